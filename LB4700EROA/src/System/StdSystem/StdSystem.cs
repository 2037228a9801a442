/*
 * Codes for StdSystem identity, time, NE107 status, device state, reset and application data, plus
 * the StdAppData struct that holds the application name, version and build.
 */
using System;

namespace LB_4700.EROA.System.StdSystem
{
	//! Function Codes for device StdSystem
	internal enum eStdSystemFunctionCodes : int
	{
		/// <summary>
		/// The values from UniqueId through Time, and getApplicationData, match the members of the
		/// same name in eSystemFunctionCodes.
		/// </summary>
		eStdSystemFC_get_UniqueId = -1400155672,
		eStdSystemFC_get_SerialNr = -1968229322,
		eStdSystemFC_set_SerialNr = -1968210838,
		eStdSystemFC_get_IdentNr = 1020159200,
		eStdSystemFC_set_IdentNr = 1020176204,
		eStdSystemFC_get_Time = -675044170,
		eStdSystemFC_set_Time = -675043598,
		eStdSystemFC_get_NE107_Status = 506812185,
		eStdSystemFC_get_DeviceState = 1322702021,
		eStdSystemFC_reset = 1636124867,
		eStdSystemFC_getApplicationData = -1312276689,
	}
	
	
	
	//! ApplicationData structure
	public struct StdAppData
	{
		public string Name;							//!< Application name
		public string Version;						//!< Version of Application
		public string Build;						//!< Build-Number of Application
	}
}
