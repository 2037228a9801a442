namespace LB_4700.EROA.DetectorControl.StdRID
{
/// <summary>
/// Proxy for the standardized RID object; the threshold is only written through setThreshold, while
/// the feedback values are read-only.
/// </summary>
public sealed class StdRIDStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public StdRIDStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 4122479378u)
   {
   }

   public float RawCps1
   {
      get
      {
         return  getFloatValue(1048830066);
      }
   }

   public float RawCps2
   {
      get
      {
         return  getFloatValue(-1680053289);
      }
   }

   public float FilteredCps
   {
      get
      {
         return  getFloatValue(1047251209);
      }
   }

   public float TimeConstant
   {
      get
      {
         return  getFloatValue(-1217440851);
      }
      set
      {
              setFloatValue(value, -1216953087);
      }
   }

   public float ThresholdFb1
   {
      get
      {
         return  getFloatValue(-1066958673);
      }
   }

   public float ThresholdFb2
   {
      get
      {
         return  getFloatValue(889356463);
      }
   }


   /// @param  p_fVoltage threshold in [V]

   public void setThreshold(float p_fVoltage)
   {
              // The single float argument is the threshold in volts, as documented above.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-195343659);
      oDP.writeFloat(p_fVoltage);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      // The empty reply is still consumed to keep requests and responses paired on the shared
      // link.
      oDP = receiveDataResponse();
                  }
               }
}

}
