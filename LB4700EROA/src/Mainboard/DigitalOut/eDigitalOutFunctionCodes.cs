/*
 * Codes for five digital outputs, each with both a get and a set code.
 */
namespace LB_4700.EROA.Mainboard.DigitalOut
{
	//! Function Codes for device DigitalOut
	internal enum eDigitalOutFunctionCodes : int
	{
		/// <summary>
		/// The get and set values of one output are distinct numbers, so each direction must use
		/// its own member.
		/// </summary>
		eDigitalOutFC_get_SOFT_RESET = 941247401,
		eDigitalOutFC_set_SOFT_RESET = 935042429,
		eDigitalOutFC_get_RS485_RE = 439408801,
		eDigitalOutFC_set_RS485_RE = 439427437,
		eDigitalOutFC_get_RS485_RTS = 1422598390,
		eDigitalOutFC_set_RS485_RTS = 1423213474,
		eDigitalOutFC_get_FSK_RTS = 1256895038,
		eDigitalOutFC_set_FSK_RTS = 1256912986,
		eDigitalOutFC_get_PWRON_CPU = -244173053,
		eDigitalOutFC_set_PWRON_CPU = -243563497,
	}
}
