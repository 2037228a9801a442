/*
 * Proxy for remote board temperature readings, with two read-only floats and two PT100 calibration
 * calls. trimOffsetPT100 sends only the target temperature. trimGainPT100 sends the target and
 * then the reference value. Both discard the reply they receive under the shared lock, so they
 * return no calibration result.
 */
namespace LB_4700.EROA.Mainboard.Temperature
{
public sealed class TemperatureStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public TemperatureStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 189811486u)
   {
   }

   public float TemperatureLM75
   {
      get
      {
         return  getFloatValue((int)eTemperatureFunctionCodes.eTemperatureFC_get_TemperatureLM75);
      }
   }

   public float TemperaturePT100
   {
      get
      {
         return  getFloatValue((int)eTemperatureFunctionCodes.eTemperatureFC_get_TemperaturePT100);
      }
   }



   /// @param  p_fSoll Solltemperatur

   public void trimOffsetPT100(float p_fSoll)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eTemperatureFunctionCodes.eTemperatureFC_trimOffsetPT100);
      oDP.writeFloat(p_fSoll);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   /// @param  p_fSoll Solltemperatur
   /// @param  p_fReference Referenzwert bei 1000 ADU

   public void trimGainPT100(float p_fSoll, float p_fReference)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eTemperatureFunctionCodes.eTemperatureFC_trimGainPT100);
      // Target first, then reference; swapping the two writes would send each value in the other's
      // place.
      oDP.writeFloat(p_fSoll);
      oDP.writeFloat(p_fReference);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
