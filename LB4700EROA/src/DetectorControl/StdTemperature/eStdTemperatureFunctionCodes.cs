/*
 * Codes for reading average, minimum and maximum temperatures, resetting the extremes, and reading
 * the sensor count and a single temperature.
 */
namespace LB_4700.EROA.DetectorControl.StdTemperature
{
	//! Function Codes for device StdTemperature
	internal enum eStdTemperatureFunctionCodes : int
	{
		/// <summary>
		/// These first three values equal the matching Temperature codes in
		/// eTempControlFunctionCodes.
		/// </summary>
		eStdTemperatureFC_get_AvgTemperature = -917324940,
		eStdTemperatureFC_get_MinTemperature = 922003712,
		eStdTemperatureFC_get_MaxTemperature = 257487162,
		eStdTemperatureFC_resetExtremes = 330194768,
		eStdTemperatureFC_getNumberOfSensors = 1455597415,
		eStdTemperatureFC_getTemperature = -967113238,
	}
}
