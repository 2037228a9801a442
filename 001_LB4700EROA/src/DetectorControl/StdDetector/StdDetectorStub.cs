using System;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.EIOP;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace LB_4700.EROA.DetectorControl.StdDetector
{
    /// <summary>
    /// Client proxy for the standard detector object. The interface id is passed as an unsigned
    /// literal above Int32.MaxValue.
    /// </summary>
    public sealed class StdDetectorStub : RemoteStub
    {
        public StdDetectorStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3192570593) { }


        public Byte Code
        {
            get
            {
                return base.getByteValue(535202646);
            }
            set
            {
                base.setByteValue(value, 535203178);
            }
        }


        /// <summary>
        /// This uses the same member id as Descriptor in DetectorStub.
        /// </summary>
        public String Descriptor
        {
            get
            {
                return base.getString32Value(342874579);
            }
        }


        public Byte BiasVoltageState
        {
            get
            {
                return base.getByteValue(-677863897);
            }
            set
            {
                base.setByteValue(value, -675828293);
            }
        }


        public Single BiasVoltageDefault
        {
            get
            {
                return base.getFloatValue(352678188);
            }
            set
            {
                base.setFloatValue(value, 416313176);
            }
        }


        public Single BiasVoltageManual
        {
            get
            {
                return base.getFloatValue(-462975548);
            }
            set
            {
                base.setFloatValue(value, -391476488);
            }
        }


        /// <summary>
        /// Nominal, average and feedback voltages are read-only here; only Default and Manual can
        /// be written.
        /// </summary>
        public Single BiasVoltageNominal
        {
            get
            {
                return base.getFloatValue(31050903);
            }
        }


        public Single BiasVoltageAvg
        {
            get
            {
                return base.getFloatValue(1243584359);
            }
        }


        public Single BiasVoltageFb
        {
            get
            {
                return base.getFloatValue(-1101555845);
            }
        }
        

        public Single BiasVoltageFrontEndFb
        {
            get
            {
                return base.getFloatValue(1699951751);
            }
        }


        public Single BiasCurrentFrontEndFb
        {
            get
            {
                return base.getFloatValue(290446441);
            }
        }


        public Single RawMeasCps1
        {
            get
            {
                return base.getFloatValue(1632645962);
            }
        }


        public Single RawMeasCps2
        {
            get
            {
                return base.getFloatValue(1229361435);
            }
        }


        public Single FilteredMeasCps
        {
            get
            {
                return base.getFloatValue(-232193420);
            }
        }


        public Single ThresholdMeasFb1
        {
            get
            {
                return base.getFloatValue(380251293);
            }
        }


        public Single ThresholdMeasFb2
        {
            get
            {
                return base.getFloatValue(-1576063843);
            }
        }


        public Single RawCtrlCps1
        {
            get
            {
                return base.getFloatValue(1995641302);
            }
        }


        public Single RawCtrlCps2
        {
            get
            {
                return base.getFloatValue(429557361);
            }
        }


        public Single FilteredCtrlCps
        {
            get
            {
                return base.getFloatValue(-1919908847);
            }
        }


        public Single ThresholdCtrlFb1
        {
            get
            {
                return base.getFloatValue(1464132217);
            }
        }


        public Single ThresholdCtrlFb2
        {
            get
            {
                return base.getFloatValue(-874519943);
            }
        }


        public Single RawCosmicCps1
        {
            get
            {
                return base.getFloatValue(2108659288);
            }
        }


        /// <summary>
        /// The id differs from RawCosmicCps1 only in its low bits, so these two are easy to swap by
        /// mistake.
        /// </summary>
        public Single RawCosmicCps2
        {
            get
            {
                return base.getFloatValue(2108659291);
            }
        }


        public Single FilteredCosmicCps
        {
            get
            {
                return base.getFloatValue(-1293093146);
            }
        }


        public Single ThresholdCosmicFb1
        {
            get
            {
                return base.getFloatValue(-1861310099);
            }
        }


        public Single ThresholdCosmicFb2
        {
            get
            {
                return base.getFloatValue(-1861375635);
            }
        }




        /// <summary>
        /// The threshold is written through a request with a float payload rather than a property
        /// setter. The current value is read back via the ThresholdMeasFb properties.
        /// </summary>
        public void setThresholdMeas(Single p_fVoltage)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest(633328620);
            oDataPacket.writeFloat(p_fVoltage);
            // This keeps the send and the receive paired under the shared channel lock.
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public void setThresholdCtrl(Single p_fVoltage)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest(2014292235);
            oDataPacket.writeFloat(p_fVoltage);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }

        
        public void setThresholdCosmic(Single p_fVoltage)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest(-1109014035);
            oDataPacket.writeFloat(p_fVoltage);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }
    }
}
