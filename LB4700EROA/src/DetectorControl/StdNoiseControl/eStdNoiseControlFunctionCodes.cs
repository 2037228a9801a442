/*
 * Gives each StdNoiseControl value read or write a fixed int code. The enum is internal, so only
 * this assembly can use it. Thresholds, ratios, cps limits and scaling are grouped by blank lines.
 */
namespace LB_4700.EROA.DetectorControl.StdNoiseControl
{
	//! Function Codes for device StdNoiseControl
	internal enum eStdNoiseControlFunctionCodes : int
	{
		/// <summary>
		/// Every member has an explicit value, so reordering or renaming members leaves the codes
		/// unchanged. A member added without a value would get the previous member's value plus
		/// one.
		/// </summary>
		eStdNoiseControlFC_get_Enabled = -724229434,
		eStdNoiseControlFC_set_Enabled = -724211638,

		/// <summary>
		/// ThresholdNominal and ThresholdFb can only be read, while ThresholdStep has both a get
		/// and a set code.
		/// </summary>
		eStdNoiseControlFC_get_ThresholdNominal = -2090217196,
		eStdNoiseControlFC_get_ThresholdFb = 35422383,
		eStdNoiseControlFC_get_ThresholdStep = -706008088,
		eStdNoiseControlFC_set_ThresholdStep = -620704772,

		eStdNoiseControlFC_get_Ratio = -1762984497,
		eStdNoiseControlFC_get_WarningRatio = 2042183638,
		eStdNoiseControlFC_set_WarningRatio = 2040705298,
		eStdNoiseControlFC_get_AlarmRatio = 660434316,
		eStdNoiseControlFC_set_AlarmRatio = 659833736,

		/// <summary>
		/// RawMeasCps and RawNoiseCps are read-only, whereas the cps limits below them can also be
		/// written.
		/// </summary>
		eStdNoiseControlFC_get_RawMeasCps = -681634970,
		eStdNoiseControlFC_get_RawNoiseCps = -1787542533,
		eStdNoiseControlFC_get_MinimalCps = 1142292729,
		eStdNoiseControlFC_set_MinimalCps = 1142732493,

		eStdNoiseControlFC_get_MaximalCps = 1353926747,
		eStdNoiseControlFC_set_MaximalCps = 1352269359,

		eStdNoiseControlFC_get_Multiplicator = -1148047035,
		eStdNoiseControlFC_set_Multiplicator = -1124875519,
		eStdNoiseControlFC_get_Offset = 2002018670,
		eStdNoiseControlFC_set_Offset = 2002035970,

	}
}
