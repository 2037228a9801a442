/*
 * Read-only codes for four digital inputs; none of them has a set code.
 */
namespace LB_4700.EROA.Mainboard.DigitalIn
{
	//! Function Codes for device DigitalIn
	internal enum eDigitalInFunctionCodes : int
	{
		eDigitalInFC_get_TEST_MODE = -66710155,
		eDigitalInFC_get_MASTER_RESET = -1477800185,
		eDigitalInFC_get_WD_OFF = 5872342,
		eDigitalInFC_get_WD_FLAG_1 = 646459367,
	}
}
