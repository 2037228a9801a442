/*
 * Exposes the standard detector object on a remote device as C# properties plus three threshold
 * setters, all sending requests over the embedded ORB. Each property hands a member id from
 * eStdDetectorFunctionCodes to a typed get or set helper in RemoteStub, so the packet handling for
 * properties is done in the base. The three setters build their own packet: they prepare a request
 * for their id, append one float, then send it and receive the reply under a lock on the ORB's
 * communication interface. The class declares no fields, so every value comes from the device each
 * time it is accessed.
 */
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
        /// <summary>
        /// The body is empty. The ORB client, remote address, object id and interface id all go to
        /// RemoteStub, and every member below depends on the base for its exchanges.
        /// </summary>
        public StdDetectorStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3192570593) { }


        public Byte Code
        {
            // Code is read and written as a single Byte. The setter's parameter type means no
            // value outside 0 to 255 can reach the device through this property.
            get
            {
                return base.getByteValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_Code);
            }
            set
            {
                base.setByteValue(value, (int)eStdDetectorFunctionCodes.eStdDetectorFC_set_Code);
            }
        }


        /// <summary>
        /// This uses the same member id as Descriptor in DetectorStub.
        /// </summary>
        public String Descriptor
        {
            get
            {
                return base.getString32Value((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_Descriptor);
            }
        }


        /// <summary>
        /// Like Code, this state is a raw Byte. No enum in this class names its values, so callers
        /// must know what each number means to the device.
        /// </summary>
        public Byte BiasVoltageState
        {
            get
            {
                return base.getByteValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageState);
            }
            set
            {
                base.setByteValue(value, (int)eStdDetectorFunctionCodes.eStdDetectorFC_set_BiasVoltageState);
            }
        }


        /// <summary>
        /// The getter and setter are separate remote operations. A get right after a set returns
        /// whatever the device then reports, not a copy of the value just written, because nothing
        /// is stored in this object.
        /// </summary>
        public Single BiasVoltageDefault
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageDefault);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorFunctionCodes.eStdDetectorFC_set_BiasVoltageDefault);
            }
        }


        public Single BiasVoltageManual
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageManual);
            }
            set
            {
                base.setFloatValue(value, (int)eStdDetectorFunctionCodes.eStdDetectorFC_set_BiasVoltageManual);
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
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageNominal);
            }
        }


        public Single BiasVoltageAvg
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageAvg);
            }
        }


        public Single BiasVoltageFb
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageFb);
            }
        }
        

        public Single BiasVoltageFrontEndFb
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasVoltageFrontEndFb);
            }
        }


        public Single BiasCurrentFrontEndFb
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_BiasCurrentFrontEndFb);
            }
        }


        /// <summary>
        /// The measurement, control and cosmic channels each expose the same five readings: two raw
        /// rates, a filtered rate and two threshold feedbacks. Each reading is its own remote call,
        /// so values gathered one after another come from separate exchanges and need not belong to
        /// the same instant.
        /// </summary>
        public Single RawMeasCps1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawMeasCps1);
            }
        }


        public Single RawMeasCps2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawMeasCps2);
            }
        }


        public Single FilteredMeasCps
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_FilteredMeasCps);
            }
        }


        public Single ThresholdMeasFb1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdMeasFb1);
            }
        }


        public Single ThresholdMeasFb2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdMeasFb2);
            }
        }


        public Single RawCtrlCps1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawCtrlCps1);
            }
        }


        public Single RawCtrlCps2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawCtrlCps2);
            }
        }


        public Single FilteredCtrlCps
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_FilteredCtrlCps);
            }
        }


        public Single ThresholdCtrlFb1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdCtrlFb1);
            }
        }


        public Single ThresholdCtrlFb2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdCtrlFb2);
            }
        }


        public Single RawCosmicCps1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawCosmicCps1);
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
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_RawCosmicCps2);
            }
        }


        public Single FilteredCosmicCps
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_FilteredCosmicCps);
            }
        }


        public Single ThresholdCosmicFb1
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdCosmicFb1);
            }
        }


        public Single ThresholdCosmicFb2
        {
            get
            {
                return base.getFloatValue((int)eStdDetectorFunctionCodes.eStdDetectorFC_get_ThresholdCosmicFb2);
            }
        }




        /// <summary>
        /// The threshold is written through a request with a float payload rather than a property
        /// setter. The current value is read back via the ThresholdMeasFb properties.
        /// </summary>
        public void setThresholdMeas(Single p_fVoltage)
        {
            // The packet is built before the lock is taken, which keeps the locked section down to
            // the send and receive.
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eStdDetectorFunctionCodes.eStdDetectorFC_setThresholdMeas);
            // One float is the whole payload. No range check is made here, so any Single,
            // including negative values or NaN, is passed on to the device.
            oDataPacket.writeFloat(p_fVoltage);
            // This keeps the send and the receive paired under the shared channel lock.
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        /// <summary>
        /// This has the same shape as setThresholdMeas and only the request id differs. Picking the
        /// wrong enum entry would change another channel's threshold without any error here.
        /// </summary>
        public void setThresholdCtrl(Single p_fVoltage)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eStdDetectorFunctionCodes.eStdDetectorFC_setThresholdCtrl);
            oDataPacket.writeFloat(p_fVoltage);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }

        
        /// <summary>
        /// Nothing from the reply is returned. A caller that needs to confirm the new cosmic
        /// threshold has to read ThresholdCosmicFb1 or ThresholdCosmicFb2 in a separate exchange.
        /// </summary>
        public void setThresholdCosmic(Single p_fVoltage)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eStdDetectorFunctionCodes.eStdDetectorFC_setThresholdCosmic);
            oDataPacket.writeFloat(p_fVoltage);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }
    }
}
