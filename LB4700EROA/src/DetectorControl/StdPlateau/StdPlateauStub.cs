/*
 * Client-side proxy for a remote plateau object reached through the embedded ORB. Each property
 * and method becomes one request packet tagged with a function code from eStdPlateauFunctionCodes,
 * plus any byte arguments. The request is sent and its response received while holding a lock on
 * the ORB's communication interface, and values are then read from the response outside the lock.
 * Table lookups take a table number and, for entries, also an entry number. getNumberOfTables and
 * getNumberOfTableEntries return their counts as bytes.
 */
namespace LB_4700.EROA.DetectorControl.StdPlateau
{
public sealed class StdPlateauStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   /// <summary>
   /// Hands the ORB client, remote ORB address and object id to the base class, together with a
   /// constant literal that each stub in these files sets to a different value; the stub keeps no
   /// state of its own.
   /// </summary>
   public StdPlateauStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3025974454u)
   {
   }

   /// <summary>
   /// Each get or set of Start is a separate round trip through the base class's getFloatValue or
   /// setFloatValue with its own function code, and nothing is cached, so a read right after a
   /// write asks the remote side again; End, Step and Time work the same way.
   /// </summary>
   public float Start
   {
      get
      {
         return  getFloatValue((int)eStdPlateauFunctionCodes.eStdPlateauFC_get_Start);
      }
      set
      {
              setFloatValue(value, (int)eStdPlateauFunctionCodes.eStdPlateauFC_set_Start);
      }
   }

   public float End
   {
      get
      {
         return  getFloatValue((int)eStdPlateauFunctionCodes.eStdPlateauFC_get_End);
      }
      set
      {
              setFloatValue(value, (int)eStdPlateauFunctionCodes.eStdPlateauFC_set_End);
      }
   }

   public float Step
   {
      get
      {
         return  getFloatValue((int)eStdPlateauFunctionCodes.eStdPlateauFC_get_Step);
      }
      set
      {
              setFloatValue(value, (int)eStdPlateauFunctionCodes.eStdPlateauFC_set_Step);
      }
   }

   public float Time
   {
      get
      {
         return  getFloatValue((int)eStdPlateauFunctionCodes.eStdPlateauFC_get_Time);
      }
      set
      {
              setFloatValue(value, (int)eStdPlateauFunctionCodes.eStdPlateauFC_set_Time);
      }
   }

   /// <summary>
   /// Read-only: only a get function code is used for it here.
   /// </summary>
   public bool IsPlateauRunning
   {
      get
      {
         return  getBoolValue((int)eStdPlateauFunctionCodes.eStdPlateauFC_get_IsPlateauRunning);
      }
   }



   public byte getNumberOfTables()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_getNumberOfTables);
               // Send and receive must sit under one lock on the shared communication interface so
               // that another thread's request cannot go out between this request and its response
               // and hand this call the wrong reply.
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  // Reading after the lock is released is fine because oDP now refers to this
                  // call's own response packet.
                  return oDP.readByte();
   }

   /// @param  p_btTableNumber number of the standardized plateau table

   public int getTableDate(byte p_btTableNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_getTableDate);
      // The table number is the single payload byte; argument order must match what the remote
      // function expects.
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
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_getNumberOfTableEntries);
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
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_getTableEntry);
      // Table number first, then entry number; swapping them would address a different entry.
      oDP.writeByte(p_btTableNumber);
      oDP.writeByte(p_btEntryNumber);

    // StdPlateauEntry is filled field by field without a constructor, so it is a value type, and
    // definite assignment requires every field to be set before it is returned; adding a field to
    // it needs another read here.
    StdPlateauEntry oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Voltage then count rate: the read sequence must follow the order of the values in the
      // response, or each field receives the other's value.
      oRec.BiasVoltage = oDP.readFloat();
      oRec.MeasCps = oDP.readFloat();
      return oRec;
   }

   /// @param  p_btTableNumber number of the standardized plateau table
   /// @param  p_btEntryNumber entry number

   public StdPlateauEntryExt getTableEntryExt(byte p_btTableNumber, byte p_btEntryNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_getTableEntryExt);
      oDP.writeByte(p_btTableNumber);
      oDP.writeByte(p_btEntryNumber);

    // Same pattern as getTableEntry but with five float fields, all of which must be assigned and
    // read in exactly the order below.
    StdPlateauEntryExt oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      oRec.BiasVoltage = oDP.readFloat();
      oRec.BiasCurrent = oDP.readFloat();
      oRec.MeasCps = oDP.readFloat();
      oRec.CtrlCps = oDP.readFloat();
      oRec.CosmicCps = oDP.readFloat();
      return oRec;
   }

   /// <summary>
   /// The reply carries no result and is dropped, but it is still received under the lock so it
   /// cannot be left waiting for the next request on the interface.
   /// </summary>
   public void startPlateau()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_startPlateau);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   /// <summary>
   /// Counterpart of startPlateau with its own function code; its reply is likewise received and
   /// discarded.
   /// </summary>
   public void stopPlateau()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdPlateauFunctionCodes.eStdPlateauFC_stopPlateau);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
