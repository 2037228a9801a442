/*
 * Defines codes to set and get the module, manufacture and test headers and to erase or dump the
 * repository. It also defines one struct per header.
 */
namespace LB_4700.EROA.System.Headers
{
	//! Function Codes for device Headers
	internal enum eHeadersFunctionCodes : int
	{
		/// <summary>
		/// The set and get codes of each header are distinct values.
		/// </summary>
		eHeadersFC_setModuleHeader = 1520279154,
		eHeadersFC_getModuleHeader = 1519642662,
		eHeadersFC_setManufactureHeader = 533301588,
		/// <summary>
		/// This value differs from getManufacturerHeader in eStdModuleInfoFunctionCodes, while the
		/// module and test header get codes match that enum.
		/// </summary>
		eHeadersFC_getManufactureHeader = 520654336,
		eHeadersFC_setTestHeader = 1530569373,
		eHeadersFC_getTestHeader = 1529907593,
		eHeadersFC_eraseRepository = 114597747,
		eHeadersFC_dumpRepository = -1281600419,
	}



	//! module header  structure
	public struct moduleHeader
	{
		/// <summary>
		/// All string fields of a new struct start as null.
		/// </summary>
		public string Company;
		public string Module;
		public string IdentNumber;
		public int Revision;
		public int Compatibility;
	}

	//! production header  structure
	public struct manufactureHeader
	{
		public string Company;
		public string SerialNr;
		public string Date;
	}

	//! test header  structure
	public struct testHeader
	{
		public string SoftwareName;
		public string SoftwareID;
		public string SoftwareVersion;
		public string AdapterID;
		public int AdapterRevision;
		/// <summary>
		/// TotalTests, SuccessfulTests and FailedTests are independent ints; nothing here keeps
		/// their sum consistent.
		/// </summary>
		public int TotalTests;
		public int SuccessfulTests;
		public int FailedTests;
		public string Result;
	}
}
