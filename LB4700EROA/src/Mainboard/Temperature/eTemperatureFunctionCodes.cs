/*
 * Codes for reading the LM75 and PT100 temperatures and trimming the PT100 offset and gain.
 */
namespace LB_4700.EROA.Mainboard.Temperature
{
	//! Function Codes for device Temperature
	internal enum eTemperatureFunctionCodes : int
	{
		eTemperatureFC_get_TemperatureLM75 = 481249662,
		eTemperatureFC_get_TemperaturePT100 = -1363433640,
		eTemperatureFC_trimOffsetPT100 = -2010540843,
		eTemperatureFC_trimGainPT100 = -1486919324,
	}
}
