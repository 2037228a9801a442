/*
 * Connects to a remote ORB and exposes each of its stub objects as a typed property. Both
 * constructors set the connector's timeout relay, a timeout of 1500 and one retry. They then call
 * connectOrb with this assembly's ORB id and the name-to-type map from
 * OrbInformation.getStubInformation. The second constructor also sets a location prefix before
 * connecting. The properties look up StubObjects by the names registered in that map and cast each
 * result to the matching stub type.
 */
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.OrbInformation;

namespace Selrelix.EROA.OrbConnector
{
    public class LB_4700_AccessObject : AccessObject
    {
        public LB_4700_AccessObject(ORB_Communication orbCommunication, uint localAddress, uint remoteAddress) : base(orbCommunication, localAddress)
        {
            // The synchronization mode is set only when the passed communication object is the
            // synchronous kind; other ORB_Communication types are used as given.
            if (orbCommunication is ORB_CommunicationSync)
            {
                ((ORB_CommunicationSync)orbCommunication).Synchronization = ORB_CommunicationSync.SyncCode.SyncOnGetComManagers;
            }

            // These values are assigned before connectOrb is called, so they are in place for that
            // call.
            OrbConnector.InterfaceTimeoutRelay = true;
            OrbConnector.Timeout = 1500;
            OrbConnector.Retries = 1;
            // StubObjects receives the connection result, and every property below indexes into it
            // by name.
            StubObjects = OrbConnector.connectOrb(remoteAddress, OrbInformation.OrbInformation.getOrbId(), OrbInformation.OrbInformation.getStubInformation(), false);
        }

        /// <summary>
        /// Same setup as the first constructor, plus LocationPrefix, which is also assigned before
        /// connectOrb so it is in place for that call.
        /// </summary>
        public LB_4700_AccessObject(ORB_Communication orbCommunication, uint localAddress, uint remoteAddress, string locationPrefix) : base(orbCommunication, localAddress)
        {
            if (orbCommunication is ORB_CommunicationSync)
            {
                ((ORB_CommunicationSync)orbCommunication).Synchronization = ORB_CommunicationSync.SyncCode.SyncOnGetComManagers;
            }

            OrbConnector.InterfaceTimeoutRelay = true;
            OrbConnector.Timeout = 1500;
            OrbConnector.Retries = 1;
            OrbConnector.LocationPrefix = locationPrefix;
            StubObjects = OrbConnector.connectOrb(remoteAddress, OrbInformation.OrbInformation.getOrbId(), OrbInformation.OrbInformation.getStubInformation(), false);
        }

        /// <summary>
        /// Gives callers the configured connector instance, for example to read its Timeout or
        /// Retries after construction.
        /// </summary>
        public OrbConnector OrbConnectorObj
        {
            get { return OrbConnector; }
        }


        /***** PROPERTIES *****/
        public LB_4700.EROA.DetectorControl.Detector.DetectorStub Detector
        {
            // Each key must match the one added in getStubInformation. If the stored object is of
            // another type, the cast throws InvalidCastException.
            get { return (LB_4700.EROA.DetectorControl.Detector.DetectorStub)StubObjects["Detector"]; }
        }

        public LB_4700.EROA.DetectorControl.Plateau.PlateauStub Plateau
        {
            get { return (LB_4700.EROA.DetectorControl.Plateau.PlateauStub)StubObjects["Plateau"]; }
        }

        public LB_4700.EROA.DetectorControl.StdDetector.StdDetectorStub StdDetector
        {
            get { return (LB_4700.EROA.DetectorControl.StdDetector.StdDetectorStub)StubObjects["StdDetector"]; }
        }

        public LB_4700.EROA.DetectorControl.StdDetectorExt.StdDetectorExtStub StdDetectorExt
        {
            get { return (LB_4700.EROA.DetectorControl.StdDetectorExt.StdDetectorExtStub)StubObjects["StdDetectorExt"]; }
        }

        public LB_4700.EROA.DetectorControl.StdNoiseControl.StdNoiseControlStub StdNoiseControl
        {
            get { return (LB_4700.EROA.DetectorControl.StdNoiseControl.StdNoiseControlStub)StubObjects["StdNoiseControl"]; }
        }

        public LB_4700.EROA.DetectorControl.StdPlateau.StdPlateauStub StdPlateau
        {
            get { return (LB_4700.EROA.DetectorControl.StdPlateau.StdPlateauStub)StubObjects["StdPlateau"]; }
        }

        public LB_4700.EROA.DetectorControl.StdRID.StdRIDStub StdRID
        {
            get { return (LB_4700.EROA.DetectorControl.StdRID.StdRIDStub)StubObjects["StdRID"]; }
        }

        public LB_4700.EROA.DetectorControl.StdTemperature.StdTemperatureStub StdTemperature
        {
            get { return (LB_4700.EROA.DetectorControl.StdTemperature.StdTemperatureStub)StubObjects["StdTemperature"]; }
        }

        public LB_4700.EROA.DetectorControl.TempControl.TempControlStub TempControl
        {
            get { return (LB_4700.EROA.DetectorControl.TempControl.TempControlStub)StubObjects["TempControl"]; }
        }

        public LB_4700.EROA.EROA_Interface.Measurement.MeasurementStub Measurement
        {
            get { return (LB_4700.EROA.EROA_Interface.Measurement.MeasurementStub)StubObjects["Measurement"]; }
        }

        public LB_4700.EROA.EROA_Interface.TestData.TestDataStub TestData
        {
            get { return (LB_4700.EROA.EROA_Interface.TestData.TestDataStub)StubObjects["TestData"]; }
        }

        public LB_4700.EROA.Mainboard.AnalogIn.AnalogInStub AnalogIn
        {
            get { return (LB_4700.EROA.Mainboard.AnalogIn.AnalogInStub)StubObjects["AnalogIn"]; }
        }

        public LB_4700.EROA.Mainboard.AnalogOut.AnalogOutStub AnalogOut
        {
            get { return (LB_4700.EROA.Mainboard.AnalogOut.AnalogOutStub)StubObjects["AnalogOut"]; }
        }

        public LB_4700.EROA.Mainboard.Counters.CountersStub Counters
        {
            get { return (LB_4700.EROA.Mainboard.Counters.CountersStub)StubObjects["Counters"]; }
        }

        public LB_4700.EROA.Mainboard.DigitalIn.DigitalInStub DigitalIn
        {
            get { return (LB_4700.EROA.Mainboard.DigitalIn.DigitalInStub)StubObjects["DigitalIn"]; }
        }

        public LB_4700.EROA.Mainboard.DigitalOut.DigitalOutStub DigitalOut
        {
            get { return (LB_4700.EROA.Mainboard.DigitalOut.DigitalOutStub)StubObjects["DigitalOut"]; }
        }

        public LB_4700.EROA.Mainboard.Temperature.TemperatureStub Temperature
        {
            get { return (LB_4700.EROA.Mainboard.Temperature.TemperatureStub)StubObjects["Temperature"]; }
        }

        public LB_4700.EROA.Measurement.StdMeasurement.StdMeasurementStub StdMeasurement
        {
            get { return (LB_4700.EROA.Measurement.StdMeasurement.StdMeasurementStub)StubObjects["StdMeasurement"]; }
        }

        /// <summary>
        /// These are the stub types that the ErrorDataHandler and ModuleInformationHandler methods
        /// take as input.
        /// </summary>
        public LB_4700.EROA.System.Errors.ErrorsStub Errors
        {
            get { return (LB_4700.EROA.System.Errors.ErrorsStub)StubObjects["Errors"]; }
        }

        public LB_4700.EROA.System.Headers.HeadersStub Headers
        {
            get { return (LB_4700.EROA.System.Headers.HeadersStub)StubObjects["Headers"]; }
        }

        public LB_4700.EROA.System.StdEvents.StdEventsStub StdEvents
        {
            get { return (LB_4700.EROA.System.StdEvents.StdEventsStub)StubObjects["StdEvents"]; }
        }

        public LB_4700.EROA.System.StdModuleInfo.StdModuleInfoStub StdModuleInfo
        {
            get { return (LB_4700.EROA.System.StdModuleInfo.StdModuleInfoStub)StubObjects["StdModuleInfo"]; }
        }

        public LB_4700.EROA.System.StdSystem.StdSystemStub StdSystem
        {
            get { return (LB_4700.EROA.System.StdSystem.StdSystemStub)StubObjects["StdSystem"]; }
        }

        public LB_4700.EROA.System.System.SystemStub System
        {
            get { return (LB_4700.EROA.System.System.SystemStub)StubObjects["System"]; }
        }
    }
}
