/*
 * Defines codes for the error log's size, length, viewing, acknowledgement, clearing, info and
 * component list. It also defines two error structs that share Date, Descriptor and Help.
 */
namespace LB_4700.EROA.System.Errors
{
	//! Function Codes for device Errors
	internal enum eErrorsFunctionCodes : int
	{
		eErrorsFC_get_ErrLogSize = 1952190286,
		eErrorsFC_get_ErrLogLength = 361685476,
		eErrorsFC_viewErrorHistory = -886706410,
		eErrorsFC_viewActualError = -1433423121,
		eErrorsFC_ackError = 197245391,
		eErrorsFC_clearErrors = -825796114,
		eErrorsFC_clearAllErrors = -513086678,
		eErrorsFC_getErrorInfo = -193595886,
		eErrorsFC_getComponentList = -1240438433,
	}



	//! Error information struct
	public struct errorItem
	{
		/// <summary>
		/// In a default-constructed struct, Help is null and Acknowledge is false.
		/// </summary>
		public int Date;
		public int Descriptor;
		public string Help;
		public int PriorityCode;
		public bool Acknowledge;
	}

	//! Error log record struct
	public struct errLogRecord
	{
		/// <summary>
		/// Unlike errorItem, this struct adds Counter and four more Date fields, has no
		/// PriorityCode, and names its flag Acknowledged.
		/// </summary>
		public int Counter;
		public int Date;
		public int Date_1;
		public int Date_2;
		public int Date_3;
		public int Date_4;
		public int Descriptor;
		public string Help;
		public bool Acknowledged;
	}
}
