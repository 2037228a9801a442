/*
 * Collects header information for each module slot from a HeadersStub and wraps it for display.
 * getModuleInformationList probes even addresses from 160 to 174 and keeps a slot only if its
 * module header can be read. It then adds the manufacture and test headers where they are
 * available. ModuleInformationAccessor exposes the header fields and reduces the test result to OK
 * or FAILED.
 */
using System;
using System.Collections.Generic;
using LB_4700.EROA.System.Headers;

namespace LB_4700.DataHandler
{
    public class ModuleInformationHandler
    {
        /// <summary>
        /// The address range is inclusive and stepped by 2, giving the eight addresses 160, 162,
        /// ..., 174.
        /// </summary>
        private const byte DEVICE_MEMORY_ADDRESS_MIN = 160;
        private const byte DEVICE_MEMORY_ADDRESS_MAX = 174;


        public static List<ModuleInformationAccessor> getModuleInformationList(HeadersStub p_oModuleInformationStub)
        {
            List<ModuleInformationAccessor> returnVal = new List<ModuleInformationAccessor>();

            // The loop counter is a ushort while the limits are bytes. Each address is cast back
            // to byte for the stub calls, which loses nothing within this range.
            for (ushort address = DEVICE_MEMORY_ADDRESS_MIN; address <= DEVICE_MEMORY_ADDRESS_MAX; address += 2)
            {
                try
                {
                    // If the module header cannot be read, the outer catch skips the slot entirely
                    // and no entry is added.
                    moduleHeader sModuleHeader = p_oModuleInformationStub.getModuleHeader((byte)address);

                    // These defaults are used when the later reads fail, so the accessor still has
                    // a manufacture header and a test header to read from.
                    manufactureHeader sManufactureHeader = new manufactureHeader();
                    testHeader sTestHeader = new testHeader();

                    try
                    {
                        // A failed manufacture read leaves the default-constructed header in place
                        // without marking it.
                        sManufactureHeader = p_oModuleInformationStub.getManufactureHeader((byte)address);
                    }
                    catch (System.Exception)
                    {

                    }

                    try
                    {
                        sTestHeader = p_oModuleInformationStub.getTestHeader((byte)address);
                    }
                    catch (System.Exception)
                    {
                        // A failed test read sets Result to ERROR. TestState later reports this as
                        // FAILED because it is neither empty nor parsable.
                        sTestHeader.Result = "ERROR";
                    }

                    returnVal.Add(new ModuleInformationAccessor(sModuleHeader, sManufactureHeader, sTestHeader));
                }
                catch (System.Exception)
                {
                }
            }


            return returnVal;
        }
    }

    public class ModuleInformationAccessor
    {
        private moduleHeader a_sModuleHeader;
        private manufactureHeader a_sManufactureHeader;
        private testHeader a_sTestHeader;

        public ModuleInformationAccessor(moduleHeader p_sModuleHeader, manufactureHeader p_sManufactureHeader, testHeader p_sTestHeader)
        {
            a_sModuleHeader = p_sModuleHeader;
            a_sManufactureHeader = p_sManufactureHeader;
            a_sTestHeader = p_sTestHeader;
        }

        public string Module
        {
            get { return a_sModuleHeader.Module; }
        }

        public string Company
        {
            get { return a_sModuleHeader.Company; }
        }

        public string IdentNumber
        {
            get { return a_sModuleHeader.IdentNumber; }
        }

        public int Revision
        {
            get { return a_sModuleHeader.Revision; }
        }

        /// <summary>
        /// Manufacturer comes from the manufacture header's Company, while Company reads the module
        /// header.
        /// </summary>
        public string Manufacturer
        {
            get { return a_sManufactureHeader.Company; }
        }

        public string Date
        {
            get { return a_sManufactureHeader.Date; }
        }

        public string SerialNr
        {
            get { return a_sManufactureHeader.SerialNr; }
        }

        public string TestState
        {
            get 
            {
                // An empty Result counts as a pass. For example, "" gives OK, "0" gives OK, "3"
                // gives FAILED, and text such as ERROR fails int.Parse and gives FAILED.
                if (a_sTestHeader.Result.Equals(""))
                {
                    return "OK";
                }
                else
                {
                    try
                    {
                        int result = int.Parse(a_sTestHeader.Result);

                        if (result == 0)
                        {
                            return "OK";
                        }

                        return "FAILED";
                    }
                    catch
                    {
                        return "FAILED";
                    }
                }
            }
        }
    }
}
