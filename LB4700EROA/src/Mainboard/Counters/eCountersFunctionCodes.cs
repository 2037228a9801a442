/*
 * Read-only codes for the four pulse counters: MEAS, CTRL, AUX and RID.
 */
namespace LB_4700.EROA.Mainboard.Counters
{
	//! Function Codes for device Counters
	internal enum eCountersFunctionCodes : int
	{
		eCountersFC_get_PULSE_MEAS = -1793586669,
		eCountersFC_get_PULSE_CTRL = -1525126530,
		eCountersFC_get_PULSE_AUX = -353205954,
		eCountersFC_get_PULSE_RID = 2030387101,
	}
}
