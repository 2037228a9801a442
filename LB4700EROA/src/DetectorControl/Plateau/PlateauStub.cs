/*
 * Acts as a proxy for a remote plateau object through the same embedded ORB mechanism as
 * DetectorStub. Each method starts a request tagged with an ePlateauFunctionCodes value and
 * appends its arguments. It then sends the request and receives the reply under a lock on the ORB
 * client's communication interface and decodes the reply fields in a fixed order. The setup
 * travels as four ints, while stored records are addressed by a plateau number and a record
 * number, each sent as one byte.
 */
using System;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.EIOP;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace LB_4700.EROA.DetectorControl.Plateau
{
    public sealed class PlateauStub : RemoteStub
    {
        public PlateauStub(EmbeddedORBClient p_oORB, UInt32 p_uiRemoteORBAddress, Byte p_btRemoteObjectId)
            : base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 1045938485) { }



        /// <summary>
        /// Writes Start, End, Step and Time as ints in that order, matching the read order in
        /// getPlateauSetup; no consistency check between the values is made here.
        /// </summary>
        public void setPlateauSetup(PlateauSetup p_stSetup)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_setPlateauSetup);
            oDataPacket.writeInt(p_stSetup.PlateauStart);
            oDataPacket.writeInt(p_stSetup.PlateauEnd);
            oDataPacket.writeInt(p_stSetup.PlateauStep);
            oDataPacket.writeInt(p_stSetup.PlateauTime);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }


        public PlateauSetup getPlateauSetup()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_getPlateauSetup);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            PlateauSetup st;
            st.PlateauStart = oDataPacket.readInt();
            st.PlateauEnd = oDataPacket.readInt();
            st.PlateauStep = oDataPacket.readInt();
            st.PlateauTime = oDataPacket.readInt();
            return st;
        }


        /// <summary>
        /// The plateau number is written before the record number, limiting each to 0 to 255; the
        /// reply is read as four floats: HV, MeasCps, CtrlCps, AuxCps.
        /// </summary>
        public PlateauRecord getPlateauRecord(Byte p_btPlateauNumber, Byte p_btRecordNumber)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_getPlateauRecord);
            oDataPacket.writeByte(p_btPlateauNumber);
            oDataPacket.writeByte(p_btRecordNumber);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            PlateauRecord st;
            st.HV = oDataPacket.readFloat();
            st.MeasCps = oDataPacket.readFloat();
            st.CtrlCps = oDataPacket.readFloat();
            st.AuxCps = oDataPacket.readFloat();
            return st;
        }


        /// <summary>
        /// Sends only the plateau number and returns the first byte of the reply unchanged.
        /// </summary>
        public Byte getPlateauRecNumber(Byte p_btPlateauNumber)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_getPlateauRecNumber);
            oDataPacket.writeByte(p_btPlateauNumber);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            return oDataPacket.readByte();
        }

        
        /// <summary>
        /// The reply's double is returned as is, with no conversion to a DateTime made here.
        /// </summary>
        public Double getPlateauDate(Byte p_btPlateauNumber)
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_getPlateauDate);
            oDataPacket.writeByte(p_btPlateauNumber);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
            return oDataPacket.readDouble();
        }


        /// <summary>
        /// Sends a request with no payload; the reply is received inside the lock so the exchange
        /// stays paired, but its contents are ignored.
        /// </summary>
        public void restoreWorkMode()
        {
            EIOP_DataPacket oDataPacket = base.prepareDataRequest((int)ePlateauFunctionCodes.ePlateauFC_restoreWorkMode);
            lock (a_oORB.CommunicationInterface)
            {
                base.sendDataRequest(oDataPacket);
                oDataPacket = base.receiveDataResponse();
            }
        }

    }
}
