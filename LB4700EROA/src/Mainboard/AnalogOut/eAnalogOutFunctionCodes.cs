/*
 * Get and set codes for three thresholds and the HV setpoint, plus trim codes.
 */
namespace LB_4700.EROA.Mainboard.AnalogOut
{
	//! Function Codes for device AnalogOut
	internal enum eAnalogOutFunctionCodes : int
	{
		eAnalogOutFC_get_TH_AUX = -1648780536,
		eAnalogOutFC_set_TH_AUX = -1648761780,
		eAnalogOutFC_get_TH_CTRL = -1709530973,
		eAnalogOutFC_set_TH_CTRL = -1709512217,
		eAnalogOutFC_get_TH_RID = -927425804,
		eAnalogOutFC_set_TH_RID = -927407056,
		eAnalogOutFC_get_HV_SET = 1031904796,
		eAnalogOutFC_set_HV_SET = 1031921816,
		/// <summary>
		/// These values equal the AnalogIn trim codes.
		/// </summary>
		eAnalogOutFC_trimOffset = -868067461,
		eAnalogOutFC_trimGain = 260196335,
	}
}
