/*
 * Proxy for a remote RID object: count rates, time constant and threshold feedback values are
 * fetched as one float per round trip through the base class, and setThreshold sends a voltage as
 * its only argument. TimeConstant is the only writable property; ThresholdFb1 and ThresholdFb2 are
 * read-only.
 */
namespace LB_4700.EROA.DetectorControl.StdRID
{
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
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_RawCps1);
      }
   }

   public float RawCps2
   {
      get
      {
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_RawCps2);
      }
   }

   public float FilteredCps
   {
      get
      {
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_FilteredCps);
      }
   }

   public float TimeConstant
   {
      get
      {
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_TimeConstant);
      }
      set
      {
              setFloatValue(value, (int)eStdRIDFunctionCodes.eStdRIDFC_set_TimeConstant);
      }
   }

   public float ThresholdFb1
   {
      get
      {
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_ThresholdFb1);
      }
   }

   public float ThresholdFb2
   {
      get
      {
         return  getFloatValue((int)eStdRIDFunctionCodes.eStdRIDFC_get_ThresholdFb2);
      }
   }


   /// @param  p_fVoltage threshold in [V]

   public void setThreshold(float p_fVoltage)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdRIDFunctionCodes.eStdRIDFC_setThreshold);
      // The threshold travels as one float; the reply is received under the shared lock and then
      // dropped.
      oDP.writeFloat(p_fVoltage);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
