namespace LB_4700.EROA.DetectorControl.StdPlateau
{
/// <summary>
/// Client-side proxy for the standardized plateau object on the device; every member is one
/// request/response round trip, and the number passed to the base constructor identifies the remote
/// interface.
/// </summary>
public sealed class StdPlateauStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public StdPlateauStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3025974454u)
   {
   }

   public float Start
   {
      get
      {
         // Getter and setter use different numeric ids, so the request id selects both the value
         // and the direction of access.
         return  getFloatValue(1934593870);
      }
      set
      {
              setFloatValue(value, 1934612378);
      }
   }

   public float End
   {
      get
      {
         return  getFloatValue(-1828680876);
      }
      set
      {
              setFloatValue(value, -1828680336);
      }
   }

   public float Step
   {
      get
      {
         return  getFloatValue(835583969);
      }
      set
      {
              setFloatValue(value, 835584533);
      }
   }

   public float Time
   {
      get
      {
         return  getFloatValue(-675044170);
      }
      set
      {
              setFloatValue(value, -675043598);
      }
   }

   public bool IsPlateauRunning
   {
      get
      {
         return  getBoolValue(2084117720);
      }
   }



   public byte getNumberOfTables()
   {
              // The request packet is built outside the lock; only the send and the matching
              // receive need to be serialized.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(1015266053);
               // Send and receive must stay in one lock on the shared communication interface,
               // otherwise another thread's response could be read as this one's.
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  // The response is parsed after the lock is released, from the packet returned
                  // for this request only.
                  return oDP.readByte();
   }

   /// @param  p_btTableNumber number of the standardized plateau table

   public int getTableDate(byte p_btTableNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(1703477955);
      oDP.writeByte(p_btTableNumber);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  return oDP.readInt();
   }

   /// @param  p_btTableNumber number of the standardized plateau table

   public byte getNumberOfTableEntries(byte p_btTableNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-1744575509);
      oDP.writeByte(p_btTableNumber);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  return oDP.readByte();
   }

   /// @param  p_btTableNumber number of the standardized plateau table
   /// @param  p_btEntryNumber entry number

   public StdPlateauEntry getTableEntry(byte p_btTableNumber, byte p_btEntryNumber)
   {
              // Table and entry number are written in this order and must match the order the
              // device reads them.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(803214100);
      oDP.writeByte(p_btTableNumber);
      oDP.writeByte(p_btEntryNumber);

    StdPlateauEntry oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Fields are read in the order the device writes them; reordering these reads misassigns the
      // values.
      oRec.BiasVoltage = oDP.readFloat();
      oRec.MeasCps = oDP.readFloat();
      return oRec;
   }

   /// @param  p_btTableNumber number of the standardized plateau table
   /// @param  p_btEntryNumber entry number

   public StdPlateauEntryExt getTableEntryExt(byte p_btTableNumber, byte p_btEntryNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(951849026);
      oDP.writeByte(p_btTableNumber);
      oDP.writeByte(p_btEntryNumber);

    StdPlateauEntryExt oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // The extended entry carries five floats in this fixed order: voltage, current, then three
      // rates.
      oRec.BiasVoltage = oDP.readFloat();
      oRec.BiasCurrent = oDP.readFloat();
      oRec.MeasCps = oDP.readFloat();
      oRec.CtrlCps = oDP.readFloat();
      oRec.CosmicCps = oDP.readFloat();
      return oRec;
   }

   public void startPlateau()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-100429933);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      // The response is received even though nothing is read from it, so the reply does not stay
      // pending for the next request.
      oDP = receiveDataResponse();
                  }
               }

   public void stopPlateau()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(665638309);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
