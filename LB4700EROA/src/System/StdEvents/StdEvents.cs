namespace LB_4700.EROA.System.StdEvents
{
	//! Function Codes for device StdEvents
	internal enum eStdEventsFunctionCodes : int
	{
		/// <summary>
		/// viewActive and acknowledge act on active events. The log and summary each have count,
		/// get and clear codes.
		/// </summary>
		eStdEventsFC_viewActive = 1170055233,
		eStdEventsFC_acknowledge = -2101387974,
		/// <summary>
		/// Read the number of entries first, then fetch by index with getLogEntry.
		/// </summary>
		eStdEventsFC_getNumberOfLogEntries = 18162302,
		eStdEventsFC_getLogEntry = -1117794527,
		eStdEventsFC_clearLog = -1203460133,
		eStdEventsFC_getNumberOfSummaryEntries = -1512438871,
		eStdEventsFC_getSummaryEntry = -688470531,
		eStdEventsFC_clearSummary = -915822944,
	}



	//! Struct defining an active event in device EROA
	public struct StdActiveEvent
	{
		public int Time;						//!< Time of active Event
		public int ComponentCode;				//!< ComponentCode
		public int ServiceCode;					//!< ServiceCode
		public string ServiceCodeDescription;	//!< ServiceCodeDescription
		public byte Severity;					//!< Severity (EventCategory: LOW = 0, MEDIUM = 1, HIGH = 2)
		public bool Acknowledge;				//!< True = Acknowledged, False = Not yet acknowledged
	}

	//! Struct defining a log event in device EROA
	public struct StdEventLogEntry
	{
		public int Time;						//!< Time of active Event
		public int ComponentCode;				//!< ComponentCode
		public int ServiceCode;					//!< ServiceCode
		public string ServiceCodeDescription;	//!< ServiceCodeDescription
		public byte Severity;					//!< Severity (EventCategory: LOW = 0, MEDIUM = 1, HIGH = 2)
		public bool InOut;						//!< State of Event --> true: Event has gone, false: active
	}

	//! Struct defining a summary entry describing an event in device EROA
	public struct StdEventSummaryEntry
	{
		public int Counter;						//!< Counts the summary entries
		public int TimeIn1;						//!< Time when Event was set first Time
		public int TimeOut1;					//!< Time when Event was reset first Time
		public int TimeIn2;						//!< Time when Event was set second Time
		public int TimeOut2;					//!< Time when Event was reset second Time
		public int TimeIn3;						//!< Time when Event was set third Time
		public int TimeOut3;					//!< Time when Event was reset third Time
		public int ComponentCode;				//!< ComponentCode
		public int ServiceCode;					//!< ServiceCode
		public string ServiceCodeDescription;	//!< ServiceCodeDescription
	}
}
