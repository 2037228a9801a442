/*
 * Supplies the identity and stub map that LB_4700_AccessObject passes to connectOrb. getOrbId
 * combines the executing assembly's title and file version into one string. getStubInformation
 * builds a fresh dictionary that maps 24 stub names to their stub types. These names are the keys
 * that the access object's properties look up, so a stub reached through a property needs its key
 * here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using LB_4700.EROA.DetectorControl.Detector;
using LB_4700.EROA.DetectorControl.Plateau;
using LB_4700.EROA.DetectorControl.StdDetector;
using LB_4700.EROA.DetectorControl.StdDetectorExt;
using LB_4700.EROA.DetectorControl.StdNoiseControl;
using LB_4700.EROA.DetectorControl.StdPlateau;
using LB_4700.EROA.DetectorControl.StdRID;
using LB_4700.EROA.DetectorControl.StdTemperature;
using LB_4700.EROA.DetectorControl.TempControl;
using LB_4700.EROA.EROA_Interface.Measurement;
using LB_4700.EROA.EROA_Interface.TestData;
using LB_4700.EROA.Mainboard.AnalogIn;
using LB_4700.EROA.Mainboard.AnalogOut;
using LB_4700.EROA.Mainboard.Counters;
using LB_4700.EROA.Mainboard.DigitalIn;
using LB_4700.EROA.Mainboard.DigitalOut;
using LB_4700.EROA.Mainboard.Temperature;
using LB_4700.EROA.Measurement.StdMeasurement;
using LB_4700.EROA.System.Errors;
using LB_4700.EROA.System.Headers;
using LB_4700.EROA.System.StdEvents;
using LB_4700.EROA.System.StdModuleInfo;
using LB_4700.EROA.System.StdSystem;

namespace Selrelix.EROA.OrbInformation
{
    public class OrbInformation
    {
        /// <summary>
        /// When no title is set or the title is empty, this falls back to the file name of the
        /// assembly's CodeBase without its extension. For example, a CodeBase ending in Foo.dll
        /// gives Foo.
        /// </summary>
        public static String AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the assembly's file name
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        // This returns the assembly's file version
        public static String AssemblyVersion
        {
          // Reads the file version resource of the assembly file on disk, which can differ from
          // the assembly version attribute.
          get { return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion; }
        }


        public static String getOrbId()
        {
            // For example, title Alpha and file version V give "Alpha (V)".
            return AssemblyTitle + " (" + AssemblyVersion + ")";
        }

       
        /// <summary>
        /// A new dictionary is built on every call, so a caller may modify the result without
        /// affecting later calls. Add throws on a repeated key, so each name can appear only once.
        /// </summary>
        public static Dictionary<String, Type> getStubInformation()
        {
            Dictionary<String, Type> returnVal = new Dictionary<string, Type>();
            
            returnVal.Add("Detector", typeof(DetectorStub));
            returnVal.Add("Plateau", typeof(PlateauStub));
            returnVal.Add("StdDetector", typeof(StdDetectorStub));
            returnVal.Add("StdDetectorExt", typeof(StdDetectorExtStub));
            returnVal.Add("StdNoiseControl", typeof(StdNoiseControlStub));
            returnVal.Add("StdPlateau", typeof(StdPlateauStub));
            returnVal.Add("StdRID", typeof(StdRIDStub));
            returnVal.Add("StdTemperature", typeof(StdTemperatureStub));
            returnVal.Add("TempControl", typeof(TempControlStub));
            returnVal.Add("Measurement", typeof(MeasurementStub));
            returnVal.Add("TestData", typeof(TestDataStub));
            returnVal.Add("AnalogIn", typeof(AnalogInStub));
            returnVal.Add("AnalogOut", typeof(AnalogOutStub));
            returnVal.Add("Counters", typeof(CountersStub));
            returnVal.Add("DigitalIn", typeof(DigitalInStub));
            returnVal.Add("DigitalOut", typeof(DigitalOutStub));
            returnVal.Add("Temperature", typeof(TemperatureStub));
            returnVal.Add("StdMeasurement", typeof(StdMeasurementStub));
            returnVal.Add("Errors", typeof(ErrorsStub));
            returnVal.Add("Headers", typeof(HeadersStub));
            returnVal.Add("StdEvents", typeof(StdEventsStub));
            returnVal.Add("StdModuleInfo", typeof(StdModuleInfoStub));
            returnVal.Add("StdSystem", typeof(StdSystemStub));
            // SystemStub's namespace is not among the using directives above, so the type is named
            // in full.
            returnVal.Add("System", typeof(LB_4700.EROA.System.System.SystemStub));
            
            return returnVal;
        }
    }
}
