/*
 * Codes for System identity, work mode, time, application data, the watchdog and three kinds of
 * reset, plus the sApplicationData struct.
 */
using System;

namespace LB_4700.EROA.System.System
{
	//! Function Codes for device System
	internal enum eSystemFunctionCodes : int
	{
		eSystemFC_get_UniqueId = -1400155672,
		eSystemFC_get_SerialNr = -1968229322,
		eSystemFC_set_SerialNr = -1968210838,
		eSystemFC_get_IdentNr = 1020159200,
		eSystemFC_set_IdentNr = 1020176204,
		/// <summary>
		/// WorkMode, LastValidTime, stopWatchDog and the three reset codes appear only in this
		/// enum, not in eStdSystemFunctionCodes.
		/// </summary>
		eSystemFC_get_WorkMode = 445506692,
		eSystemFC_get_Time = -675044170,
		eSystemFC_set_Time = -675043598,
		eSystemFC_get_LastValidTime = -836569405,
		eSystemFC_getApplicationData = -1312276689,
		eSystemFC_stopWatchDog = 1256630166,
		eSystemFC_softReset = -1918451451,
		eSystemFC_factoryReset = 1287840324,
		eSystemFC_deliveryReset = 2074169920,
	}



	//! structure for application data
	public struct sApplicationData
	{
		/// <summary>
		/// Compared with StdAppData, this struct has Date where that struct has Build.
		/// </summary>
		public string Name;
		public string Version;
		public string Date;
	}
}
