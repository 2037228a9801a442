/*
 * Proxy for a remote temperature object. Average, minimum and maximum are read-only floats fetched
 * anew on every access, and resetExtremes sends a command with no payload. getNumberOfSensors
 * returns the sensor count as a byte, which a caller can use to pick sensor numbers for
 * getTemperature. Whether sensor numbers start at zero or one is not fixed by this code.
 */
namespace LB_4700.EROA.DetectorControl.StdTemperature
{
public sealed class StdTemperatureStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public StdTemperatureStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 146966686u)
   {
   }

   public float AvgTemperature
   {
      get
      {
         return  getFloatValue((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_get_AvgTemperature);
      }
   }

   public float MinTemperature
   {
      get
      {
         return  getFloatValue((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_get_MinTemperature);
      }
   }

   public float MaxTemperature
   {
      get
      {
         return  getFloatValue((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_get_MaxTemperature);
      }
   }




   public void resetExtremes()
   {
              // No arguments and no result, yet the reply is still awaited under the lock so the
              // next request on the interface cannot be paired with it.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_resetExtremes);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   public byte getNumberOfSensors()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_getNumberOfSensors);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  return oDP.readByte();
   }

   public float getTemperature(byte p_btSensorNumber)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdTemperatureFunctionCodes.eStdTemperatureFC_getTemperature);
      // The sensor number is the only payload byte, and the reply is read as a single float.
      oDP.writeByte(p_btSensorNumber);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
                  return oDP.readFloat();
   }
}

}
