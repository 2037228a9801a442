// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace Selrelix.EROA.EmbeddedORB
{
    /// <summary>
    /// Base of the proxies of the device's objects. A request names object, interface and member;
    /// each get/set helper does its whole exchange under the lock of the shared transport.
    /// </summary>
    public abstract class RemoteStub
    {
        protected EmbeddedORBClient a_oORB;
        private uint a_uiRemoteORBAddress;
        private byte a_btRemoteObjectId;
        private uint a_uiInterfaceId;

        public RemoteStub(EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId, uint p_uiInterfaceId)
        {
            a_oORB = p_oORB;
            a_uiRemoteORBAddress = p_uiRemoteORBAddress;
            a_btRemoteObjectId = p_btRemoteObjectId;
            a_uiInterfaceId = p_uiInterfaceId;
        }

        /// <summary>
        /// The interface this proxy expects of the remote object.
        /// </summary>
        public uint InterfaceId { get { return a_uiInterfaceId; } }

        #region request and response
        protected EIOP_DataPacket prepareDataRequest(int p_iMemberId)
        {
            EIOP_DataPacket packet = new EIOP_DataPacket(eEIOP_MessageType.Request, a_uiRemoteORBAddress, a_oORB.LocalAddress, 0);
            packet.writeByte(a_btRemoteObjectId);
            packet.writeUInt(a_uiInterfaceId);
            packet.writeInt(p_iMemberId);
            return packet;
        }

        protected void sendDataRequest(EIOP_DataPacket p_oRequest)
        {
            a_oORB.send(p_oRequest);
        }

        /// <summary>
        /// The reply, positioned at its first value; a status other than eEAO_OK throws an
        /// exception whose message names the status.
        /// </summary>
        protected EIOP_DataPacket receiveDataResponse()
        {
            EIOP_DataPacket reply = a_oORB.receive(a_oORB.Timeout, a_oORB.Retries);
            eEAO_Status status = (eEAO_Status)reply.readByte();
            if (status != eEAO_Status.eEAO_OK)
            {
                throw new InvalidOperationException(String.Format("Device answered {0} (object {1}, interface {2})", status, a_btRemoteObjectId, a_uiInterfaceId));
            }
            return reply;
        }

        private EIOP_DataPacket exchange(EIOP_DataPacket p_oRequest)
        {
            lock (a_oORB.CommunicationInterface)
            {
                sendDataRequest(p_oRequest);
                return receiveDataResponse();
            }
        }
        #endregion

        #region getters
        protected bool getBoolValue(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readBool(); }
        protected byte getByteValue(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readByte(); }
        protected int getIntValue(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readInt(); }
        protected float getFloatValue(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readFloat(); }
        protected double getDoubleValue(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readDouble(); }
        protected string getString16Value(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readString16(); }
        protected string getString32Value(int p_iMemberId) { return exchange(prepareDataRequest(p_iMemberId)).readString32(); }
        #endregion

        #region setters
        protected void setBoolValue(bool p_bValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeBool(p_bValue)); }
        protected void setByteValue(byte p_btValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeByte(p_btValue)); }
        protected void setIntValue(int p_iValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeInt(p_iValue)); }
        protected void setFloatValue(float p_fValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeFloat(p_fValue)); }
        protected void setDoubleValue(double p_dValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeDouble(p_dValue)); }
        protected void setString16Value(string p_osValue, int p_iMemberId) { setValue(p_iMemberId, request => request.writeString16(p_osValue)); }

        private void setValue(int p_iMemberId, Action<EIOP_DataPacket> p_oWriteValue)
        {
            EIOP_DataPacket request = prepareDataRequest(p_iMemberId);
            p_oWriteValue(request);
            exchange(request);
        }
        #endregion
    }
}
