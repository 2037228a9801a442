/*
 * Holds the three headers read for one module slot and exposes them as read-only properties, so
 * InfoPage can bind a list of these objects to its module grid, one row each. Module, Company,
 * IdentNumber and Revision come from the module header, Manufacturer, Date and SerialNr from the
 * manufacture header, and TestState is derived from the test header's result text. CompareTo lets
 * InfoPage sort the list by module name before it resets the binding.
 */
using System;

namespace PC_Application.View.ControlPages
{/// <summary>Class for accessing "ModuleList" information</summary>
    class ModuleInfoAccessor : IComparable<ModuleInfoAccessor>
    {
        private LB_4700.EROA.System.Headers.moduleHeader a_sModuleHeader;
        private LB_4700.EROA.System.Headers.manufactureHeader a_sManufactureHeader;
        private LB_4700.EROA.System.Headers.testHeader a_sTestHeader;

        public ModuleInfoAccessor(LB_4700.EROA.System.Headers.moduleHeader p_sModuleHeader, 
            LB_4700.EROA.System.Headers.manufactureHeader p_sManufactureHeader, 
            LB_4700.EROA.System.Headers.testHeader p_sTestHeader)
        {
            this.a_sModuleHeader = p_sModuleHeader;
            // When reading them fails, InfoPage passes newly constructed manufacture and test
            // headers, so the properties then show those headers' default values instead of
            // throwing.
            this.a_sManufactureHeader = p_sManufactureHeader;
            this.a_sTestHeader = p_sTestHeader;
        }

        /// <summary>Module name to be displayed.</summary>
        public string Module
        {
            get
            {
                return a_sModuleHeader.Module;
            }
        }

        /// <summary> Company name to be displayed</summary>
        public string Company
        {
            get
            {
                return a_sModuleHeader.Company;
            }
        }

        /// <summary>Ident number to be displayed</summary>
        public string IdentNumber
        {
            get
            {
                return a_sModuleHeader.IdentNumber;
            }
        }

        /// <summary>Revision to be displayed</summary>
        public int Revision
        {
            get
            {
                return a_sModuleHeader.Revision;
            }
        }

        /// <summary>Manufacturer to be displayed</summary>
        public string Manufacturer
        {
            get
            {
                return a_sManufactureHeader.Company;
            }
        }

        /// <summary>Production date to be displayed</summary>
        public string Date
        {
            get
            {
                return a_sManufactureHeader.Date;
            }
        }

        /// <summary>Serial number string to be displayed</summary>
        public string SerialNr
        {
            get
            {
                return a_sManufactureHeader.SerialNr;
            }
        }

        /// <summary>Test state to be displayed</summary>
        public string TestState
        {
            get
            {
                // An empty result string counts as a passed test.
                if (a_sTestHeader.Result.Equals(""))
                    return "OK";
                else
                {
                    try
                    {
                        // Only a parsed value of 0 means passed. Any other number, such as "3",
                        // gives FAILED, and text that Parse rejects, such as "x1", falls into the
                        // catch and also gives FAILED.
                        var t_iTestResult = Int32.Parse(a_sTestHeader.Result);
                        if (t_iTestResult == 0)
                            return "OK";
                        else
                            return "FAILED";
                    }
                    catch
                    {
                        return "FAILED";
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the grid rows by module name.
        /// </summary>
        public int CompareTo(ModuleInfoAccessor p_oOther)
        {
            // Ordinal comparison is case-sensitive and ignores culture, so "B" sorts before "a".
            return String.CompareOrdinal(Module, p_oOther.Module);
        }
    }
}
