/*
 * Assigns an int code to each get and set of the TestData values. These are channel cps, sampling
 * time, sensor readings, actual HV, three error values and four Test inputs.
 */
namespace LB_4700.EROA.EROA_Interface.TestData
{
	//! Function Codes for device TestData
	internal enum eTestDataFunctionCodes : int
	{
		/// <summary>
		/// Every value here has both a get and a set code, fifteen pairs in all.
		/// </summary>
		eTestDataFC_get_MeasurementCps = -1117832639,
		eTestDataFC_set_MeasurementCps = -672403539,
		eTestDataFC_get_ControlCps = -173999676,
		eTestDataFC_set_ControlCps = -173552424,
		eTestDataFC_get_AuxiliaryCps = 174247568,
		eTestDataFC_set_AuxiliaryCps = 183084156,
		eTestDataFC_get_RID_Cps = 584614202,
		eTestDataFC_set_RID_Cps = 584632942,
		eTestDataFC_get_SamplingTime = -60630190,
		eTestDataFC_set_SamplingTime = -61200154,
		eTestDataFC_get_NTC = 635327946,
		eTestDataFC_set_NTC = 635328470,
		eTestDataFC_get_Pt100 = 809462779,
		eTestDataFC_set_Pt100 = 809481423,
		eTestDataFC_get_HV_Actual = 1473883160,
		eTestDataFC_set_HV_Actual = 1474445108,
		eTestDataFC_get_SystemErrors = -639803077,
		eTestDataFC_set_SystemErrors = -638275705,
		eTestDataFC_get_MainboardErrors = 1250104561,
		eTestDataFC_set_MainboardErrors = 1268542061,
		eTestDataFC_get_DetectorErrors = 1625534167,
		eTestDataFC_set_DetectorErrors = 1663617803,
		/// <summary>
		/// C# allows two members of one enum to share a value, so a new explicit code must be
		/// checked by hand against those already listed.
		/// </summary>
		eTestDataFC_get_TestCps = -1222643501,
		eTestDataFC_set_TestCps = -1222624753,
		eTestDataFC_get_TestTemperature = -868953020,
		eTestDataFC_set_TestTemperature = -838037896,
		eTestDataFC_get_TestHV = -285189143,
		eTestDataFC_set_TestHV = -285170395,
		eTestDataFC_get_TestError = 1086042821,
		eTestDataFC_set_TestError = 1086661641,
	}
}
