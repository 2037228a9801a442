/*
 * Codes for reading temperatures, getting and setting the lower limit, the upper limit and the
 * mode, and resetting the minimum and maximum.
 */
namespace LB_4700.EROA.DetectorControl.TempControl
{
	//! Function Codes for device TempControl
	internal enum eTempControlFunctionCodes : int
	{
		eTempControlFC_get_AvgTemperature = -917324940,
		eTempControlFC_get_MinTemperature = 922003712,
		eTempControlFC_get_MaxTemperature = 257487162,
		eTempControlFC_get_LowerLimit = 1340428782,
		eTempControlFC_set_LowerLimit = 1338901210,
		eTempControlFC_get_UpperLimit = 1871219942,
		eTempControlFC_set_UpperLimit = 1871848210,
		eTempControlFC_get_Mode = 535202652,
		eTempControlFC_set_Mode = 535203176,
		/// <summary>
		/// This value differs from resetExtremes in eStdTemperatureFunctionCodes, although the
		/// three temperature getters share values with that enum.
		/// </summary>
		eTempControlFC_resetMinMax = -3896375,
	}
}
