namespace LB_4700.EROA.DetectorControl.TempControl
{
/// <summary>
/// Proxy for the temperature control object; adds settable limits and mode on top of the same
/// average, minimum and maximum readings.
/// </summary>
public sealed class TempControlStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public TempControlStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 2527278517u)
   {
   }

   public float AvgTemperature
   {
      get
      {
         return  getFloatValue(-917324940);
      }
   }

   public float MinTemperature
   {
      get
      {
         return  getFloatValue(922003712);
      }
   }

   public float MaxTemperature
   {
      get
      {
         return  getFloatValue(257487162);
      }
   }

   public float LowerLimit
   {
      get
      {
         return  getFloatValue(1340428782);
      }
      set
      {
              setFloatValue(value, 1338901210);
      }
   }

   public float UpperLimit
   {
      get
      {
         return  getFloatValue(1871219942);
      }
      set
      {
              setFloatValue(value, 1871848210);
      }
   }

   public byte Mode
   {
      get
      {
         // Mode is transferred as one byte; its meaning is decided by the device.
         return  getByteValue(535202652);
      }
      set
      {
              setByteValue(value, 535203176);
      }
   }



   public void resetMinMax()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-3896375);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      // The empty reply is read to keep the shared link in step.
      oDP = receiveDataResponse();
                  }
               }
}

}
