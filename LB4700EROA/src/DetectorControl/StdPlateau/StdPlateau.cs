/*
 * Defines the StdPlateau operation codes and two value structs for plateau table rows, one with
 * two fields and one with five. Besides get and set codes, the enum has codes for reading tables
 * and for starting and stopping a plateau.
 */
namespace LB_4700.EROA.DetectorControl.StdPlateau
{
	//! Function Codes for device StdPlateau
	internal enum eStdPlateauFunctionCodes : int
	{
		eStdPlateauFC_get_Start = 1934593870,
		eStdPlateauFC_set_Start = 1934612378,
		eStdPlateauFC_get_End = -1828680876,
		eStdPlateauFC_set_End = -1828680336,
		eStdPlateauFC_get_Step = 835583969,
		eStdPlateauFC_set_Step = 835584533,
		/// <summary>
		/// The Time get and set values are the same numbers used in eMeasurementFunctionCodes,
		/// eStdSystemFunctionCodes and eSystemFunctionCodes.
		/// </summary>
		eStdPlateauFC_get_Time = -675044170,
		eStdPlateauFC_set_Time = -675043598,

		eStdPlateauFC_get_IsPlateauRunning = 2084117720,

		eStdPlateauFC_getNumberOfTables = 1015266053,
		eStdPlateauFC_getTableDate = 1703477955,
		eStdPlateauFC_getNumberOfTableEntries = -1744575509,
		eStdPlateauFC_getTableEntry = 803214100,
		/// <summary>
		/// This is the entry code beside getTableEntry. StdPlateauEntryExt repeats BiasVoltage and
		/// MeasCps and adds BiasCurrent, CtrlCps and CosmicCps.
		/// </summary>
		eStdPlateauFC_getTableEntryExt = 951849026,

		/// <summary>
		/// Start and stop have no get counterpart; whether a plateau is running is read only
		/// through get_IsPlateauRunning.
		/// </summary>
		eStdPlateauFC_startPlateau = -100429933,
		eStdPlateauFC_stopPlateau = 665638309,
	}


	//! Table entry structure
	public struct StdPlateauEntry
	{
		public float BiasVoltage;				// [V]
		public float MeasCps;					// [CPS]
	}

	//! Extended table entry structure
	public struct StdPlateauEntryExt
	{
		public float BiasVoltage;				// [V]
		public float BiasCurrent;				// [uA]
		public float MeasCps;					// [CPS]
		public float CtrlCps;					// [CPS]
		public float CosmicCps;					// [CPS]
	}
}
