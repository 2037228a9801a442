/*
 * Lists the int codes for StdRID operations. Only TimeConstant has a get and set pair; the two
 * thresholds are read separately and written through the single setThreshold code.
 */
namespace LB_4700.EROA.DetectorControl.StdRID
{
	//! Function Codes for device StdRID
	internal enum eStdRIDFunctionCodes : int
	{
		eStdRIDFC_get_RawCps1 = 1048830066,
		eStdRIDFC_get_RawCps2 = -1680053289,
		eStdRIDFC_get_FilteredCps = 1047251209,
		eStdRIDFC_get_TimeConstant = -1217440851,
		eStdRIDFC_set_TimeConstant = -1216953087,
		eStdRIDFC_get_ThresholdFb1 = -1066958673,
		eStdRIDFC_get_ThresholdFb2 = 889356463,
		eStdRIDFC_setThreshold = -195343659,
	}
}
