using System;

namespace LB_4700.EROA.System.StdModuleInfo
{
	//! Function Codes for device StdModuleInfo
	internal enum eStdModuleInfoFunctionCodes : int
	{
		/// <summary>
		/// Read the number of repos before getRepoNumber.
		/// </summary>
		eStdModuleInfoFC_getNumberOfRepos = 403395317,
		eStdModuleInfoFC_getRepoNumber = -1719980996,
		/// <summary>
		/// These equal the Headers module and test header codes. The manufacturer header code
		/// differs from Headers getManufactureHeader.
		/// </summary>
		eStdModuleInfoFC_getModuleHeader = 1519642662,
		eStdModuleInfoFC_getManufacturerHeader = 1424275211,
		eStdModuleInfoFC_getTestHeader = 1529907593,
	}
	

	//! ModuleHeader structure
	public struct StdModuleHeader
	{
		/// <summary>
		/// The string fields are limited to 32 characters each.
		/// </summary>
		public string Company;						//!< Company (max 32 Chars)
		public string Module;						//!< Module (max 32 Chars)
		public string IdentNumber;					//!< IdentNumber (max 32 Chars)
		public int Revision;						//!< Revision Number
		public int Compatibility;					//!< Compatibility
	}
	
	//! ManufacturerHeader structure
	public struct StdManufacturerHeader
	{
		public string Company;						//!< Company (max 32 Chars)
		public string SerialNr;						//!< Serial Number (max 32 Chars)
		public string Date;							//!< Date (max 32 Chars)
	}

	//! TestHeader structure
	public struct StdTestHeader
	{
		public string SoftwareName;					//!< Name of the software/device used for test
		public string SoftwareID;					//!< ID (Ident number) of the software/device used for test
		public string SoftwareVersion;				//!< Version of the software/device used for test
		public string AdapterID;					//!< ID (Ident number) of the adapter used for test
		public int AdapterRevision;					//!< Revision of the adapter used for test
		public int TotalTests;						//!< Total Number of tests done
		public int SuccessfulTests;					//!< Number of tests done with success
		public int FailedTests;						//!< Number of tests failed
		public string Result;						//!< Global result of the test ("PASS" or "FAIL")
	}
}
