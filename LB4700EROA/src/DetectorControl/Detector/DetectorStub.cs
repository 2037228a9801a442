/*
 * Gives client code typed access to a detector object reached through an embedded ORB, turning
 * each property access or method call into a request tagged with an eDetectorFunctionCodes value.
 * Scalar properties pass that code to RemoteStub helpers for float, byte or string values. The
 * structured get/set methods build an EIOP_DataPacket themselves, write the struct fields in a
 * fixed order, send it and receive the reply under a lock on the ORB client's communication
 * interface, then read the reply fields in the same order. Because that lock object belongs to the
 * shared ORB client, other code locking it cannot send between one of these requests and its
 * response.
 */
using System;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.EIOP;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace LB_4700.EROA.DetectorControl.Detector
{
    /// <summary>
    /// Declares no fields of its own, so every value a member returns comes from the RemoteStub
    /// call it makes and is not kept here between calls.
    /// </summary>
    public sealed class DetectorStub : RemoteStub
    {
        /// <summary>
        /// The remote ORB address and object id are forwarded to RemoteStub with a fixed number
        /// that is the same for every DetectorStub; PlateauStub passes a different fixed number
        /// through the same base constructor.
        /// </summary>
        public DetectorStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 1524023288) { }

        /// <summary>
        /// The three count-rate properties (MeasurementCps, ControlCps, AuxiliaryCps) have no
        /// setter, so callers can only query them through their get codes.
        /// </summary>
        public Single MeasurementCps
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_MeasurementCps);
            }
        }

        public Single ControlCps
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ControlCps);
            }
        }

        public Single AuxiliaryCps
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_AuxiliaryCps);
            }
        }

        /// <summary>
        /// Each read-write property pairs a get code with a separate set code; the setter hands
        /// value to setFloatValue unchanged, with no range or NaN check made here.
        /// </summary>
        public Single MeasurementRC
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_MeasurementRC);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_MeasurementRC);
            }
        }

        public Single ControlRC
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ControlRC);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_ControlRC);
            }
        }

        public Single AuxiliaryRC
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_AuxiliaryRC);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_AuxiliaryRC);
            }
        }

        /// <summary>
        /// HV_Default and HV_Manual can be set one at a time here or together with DetectorCode
        /// through setStaticData, which sends all three in one request.
        /// </summary>
        public Single HV_Default
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_Default);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_HV_Default);
            }
        }

        public Single HV_Manual
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_Manual);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_HV_Manual);
            }
        }

        /// <summary>
        /// HV_Actual and HV_Average have no setter, unlike HV_Default, HV_Manual and HV_AverageRC;
        /// getDynamicData returns both within a single reply.
        /// </summary>
        public Single HV_Actual
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_Actual);
            }
        }

        public Single HV_Average
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_Average);
            }
        }

        public Single HV_AverageRC
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_AverageRC);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_HV_AverageRC);
            }
        }

        /// <summary>
        /// Byte values go through getByteValue and setByteValue; the class gives no meaning to
        /// particular WorkMode or DetectorCode values and passes them through as raw bytes.
        /// </summary>
        public Byte WorkMode
        {
            get
            {
                return base.getByteValue((int)eDetectorFunctionCodes.eDetectorFC_get_WorkMode);
            }
            set
            {
                base.setByteValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_WorkMode);
            }
        }

        public Byte DetectorCode
        {
            get
            {
                return base.getByteValue((int)eDetectorFunctionCodes.eDetectorFC_get_DetectorCode);
            }
            set
            {
                base.setByteValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_DetectorCode);
            }
        }

        /// <summary>
        /// HV_Control is read-only, in contrast to the writable byte properties above it.
        /// </summary>
        public Byte HV_Control
        {
            get
            {
                return base.getByteValue((int)eDetectorFunctionCodes.eDetectorFC_get_HV_Control);
            }
        }

        /// <summary>
        /// The descriptor is fetched with getString32Value and has no setter.
        /// </summary>
        public String Descriptor
        {
            get
            {
                return base.getString32Value((int)eDetectorFunctionCodes.eDetectorFC_get_Descriptor);
            }
        }

        /// <summary>
        /// ThMeasurement has no setter, while ThControl, ThAuxiliary and ThRID below can be both
        /// read and written.
        /// </summary>
        public Single ThMeasurement
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ThMeasurement);
            }
        }

        public Single ThControl
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ThControl);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_ThControl);
            }
        }

        public Single ThAuxiliary
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ThAuxiliary);
            }

            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_ThAuxiliary);
            }
        }

        public Single ThRID
        {
            get
            {
                return base.getFloatValue((int)eDetectorFunctionCodes.eDetectorFC_get_ThRID);
            }
            set
            {
                base.setFloatValue(value, (int)eDetectorFunctionCodes.eDetectorFC_set_ThRID);
            }
        }


        /// <summary>
        /// Writes four floats in the order A, B, LowLimit, HighLimit; getPrimaryPU reads them back
        /// in that same order, so this write order, that read order and the remote packet layout
        /// must change together or values land in the wrong fields without any error.
        /// </summary>
        public void setPrimaryPU(PileUp p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setPrimaryPU);
            oDataPacket.writeFloat(p_stData.A);
            oDataPacket.writeFloat(p_stData.B);
            oDataPacket.writeFloat(p_stData.LowLimit);
            oDataPacket.writeFloat(p_stData.HighLimit);
            // The packet is built before the lock and only the send and receive sit inside it,
            // keeping the request and its response paired on the shared interface; the reply is
            // assigned to oDataPacket but nothing is read from it.
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        /// <summary>
        /// Sends a request with no payload and decodes the reply as four floats.
        /// </summary>
        public PileUp getPrimaryPU()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getPrimaryPU);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            // The reply is read after the lock is released, which works because oDataPacket is a
            // local the other threads cannot reach.
            PileUp st;
            st.A = oDataPacket.readFloat();
            st.B = oDataPacket.readFloat();
            st.LowLimit = oDataPacket.readFloat();
            st.HighLimit = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Same four-float layout as setPrimaryPU; only the function code separates the primary
        /// from the secondary set.
        /// </summary>
        public void setSecondaryPU(PileUp p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setSecondaryPU);
            oDataPacket.writeFloat(p_stData.A);
            oDataPacket.writeFloat(p_stData.B);
            oDataPacket.writeFloat(p_stData.LowLimit);
            oDataPacket.writeFloat(p_stData.HighLimit);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public PileUp getSecondaryPU()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getSecondaryPU);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            PileUp st;
            st.A = oDataPacket.readFloat();
            st.B = oDataPacket.readFloat();
            st.LowLimit = oDataPacket.readFloat();
            st.HighLimit = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// The PID packet carries just two floats, P then I, in the order getPrimaryPID reads them.
        /// </summary>
        public void setPrimaryPID(PID p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setPrimaryPID);
            oDataPacket.writeFloat(p_stData.P);
            oDataPacket.writeFloat(p_stData.I);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public PID getPrimaryPID()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getPrimaryPID);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            PID st;
            st.P = oDataPacket.readFloat();
            st.I = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Identical layout to setPrimaryPID, differing only in the function code.
        /// </summary>
        public void setSecondaryPID(PID p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setSecondaryPID);
            oDataPacket.writeFloat(p_stData.P);
            oDataPacket.writeFloat(p_stData.I);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public PID getSecondaryPID()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getSecondaryPID);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            PID st;
            st.P = oDataPacket.readFloat();
            st.I = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Minimum is written before Maximum and getTempLimits reads them in that order; nothing
        /// here checks that Minimum is not above Maximum.
        /// </summary>
        public void setTempLimits(TempLimits p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setTempLimits);
            oDataPacket.writeFloat(p_stData.Minimum);
            oDataPacket.writeFloat(p_stData.Maximum);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public TempLimits getTempLimits()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getTempLimits);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            TempLimits st;
            st.Minimum = oDataPacket.readFloat();
            st.Maximum = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Mixed layout: one byte for DetectorCode, then the HV_Default and HV_Manual floats, so
        /// the reader must take one byte before the first float; swapping the order would misalign
        /// every later field.
        /// </summary>
        public void setStaticData(DetStaticData p_stData)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_setStaticData);
            oDataPacket.writeByte(p_stData.DetectorCode);
            oDataPacket.writeFloat(p_stData.HV_Default);
            oDataPacket.writeFloat(p_stData.HV_Manual);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        /// <summary>
        /// Reads a byte then two floats, mirroring setStaticData, so the three values come from one
        /// reply rather than three separate property reads.
        /// </summary>
        public DetStaticData getStaticData()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getStaticData);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            DetStaticData st;
            st.DetectorCode = oDataPacket.readByte();
            st.HV_Default = oDataPacket.readFloat();
            st.HV_Manual = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Returns WorkMode, HV_Actual, HV_Average and MeasurementCps from one reply, whereas
        /// reading the matching properties makes four separate base calls; there is no setter for
        /// this group.
        /// </summary>
        public DetDynamicData getDynamicData()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)eDetectorFunctionCodes.eDetectorFC_getDynamicData);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            DetDynamicData st;
            st.WorkMode = oDataPacket.readByte();
            st.HV_Actual = oDataPacket.readFloat();
            st.HV_Average = oDataPacket.readFloat();
            st.MeasurementCps = oDataPacket.readFloat();
            return st;
        }

    }
}
