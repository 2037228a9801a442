/*
 * Read-only codes for each analog input, plus the trimOffset and trimGain codes.
 */
namespace LB_4700.EROA.Mainboard.AnalogIn
{
	//! Function Codes for device AnalogIn
	internal enum eAnalogInFunctionCodes : int
	{
		eAnalogInFC_get_GND = 1039267826,
		eAnalogInFC_get_REF_2V5_MON = 688271232,
		eAnalogInFC_get_U_5V = 974063,
		eAnalogInFC_get_U_5VM = -925066967,
		eAnalogInFC_get_FB_MEAS = 1668533451,
		eAnalogInFC_get_FB_AUX = -1625056202,
		eAnalogInFC_get_FB_CTRL = -1685544495,
		eAnalogInFC_get_FB_RID = -905274302,
		eAnalogInFC_get_HV_MON = 357146130,
		eAnalogInFC_get_PT100 = 740256763,
		/// <summary>
		/// trimOffset and trimGain carry the same values as the members of the same name in
		/// eAnalogOutFunctionCodes.
		/// </summary>
		eAnalogInFC_trimOffset = -868067461,
		eAnalogInFC_trimGain = 260196335,
	}
}
