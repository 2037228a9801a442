/*
 * Proxy for a remote analog-output block. Three threshold outputs and the HV set value are read
 * and written as floats, each access being a separate request. Two calibration calls send a pin
 * byte with measured and target values, plus a reference value for the gain trim. Getters always
 * query the remote side, so they show whatever value it holds after a set.
 */
namespace LB_4700.EROA.Mainboard.AnalogOut
{
public sealed class AnalogOutStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public AnalogOutStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3197238323u)
   {
   }

   public float TH_AUX
   {
      get
      {
         return  getFloatValue((int)eAnalogOutFunctionCodes.eAnalogOutFC_get_TH_AUX);
      }
      set
      {
              setFloatValue(value, (int)eAnalogOutFunctionCodes.eAnalogOutFC_set_TH_AUX);
      }
   }

   public float TH_CTRL
   {
      get
      {
         return  getFloatValue((int)eAnalogOutFunctionCodes.eAnalogOutFC_get_TH_CTRL);
      }
      set
      {
              setFloatValue(value, (int)eAnalogOutFunctionCodes.eAnalogOutFC_set_TH_CTRL);
      }
   }

   public float TH_RID
   {
      get
      {
         return  getFloatValue((int)eAnalogOutFunctionCodes.eAnalogOutFC_get_TH_RID);
      }
      set
      {
              setFloatValue(value, (int)eAnalogOutFunctionCodes.eAnalogOutFC_set_TH_RID);
      }
   }

   public float HV_SET
   {
      get
      {
         return  getFloatValue((int)eAnalogOutFunctionCodes.eAnalogOutFC_get_HV_SET);
      }
      set
      {
              // The caller's float is passed straight to setFloatValue, so no limit is applied on
              // this side.
              setFloatValue(value, (int)eAnalogOutFunctionCodes.eAnalogOutFC_set_HV_SET);
      }
   }



   /// @param  p_btPin DAC output
   /// @param  p_fIst deviation [V]
   /// @param  p_fSoll calculated DAC value

   public void trimOffset(byte p_btPin, float p_fIst, float p_fSoll)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eAnalogOutFunctionCodes.eAnalogOutFC_trimOffset);
      // The pin goes out as a single byte, while AnalogInStub.trimOffset sends its channel as an
      // int; confusing the two changes the packet layout.
      oDP.writeByte(p_btPin);
      oDP.writeFloat(p_fIst);
      oDP.writeFloat(p_fSoll);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   /// @param  p_btPin DAC Output Pin
   /// @param  p_fIst gemessenen Istwert
   /// @param  p_fSoll gewünschter Sollwert
   /// @param  p_fReference Referenzwert bei 4095 DAC_VALUE

   public void trimGain(byte p_btPin, float p_fIst, float p_fSoll, float p_fReference)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eAnalogOutFunctionCodes.eAnalogOutFC_trimGain);
      // Same layout as trimOffset with the reference float written last.
      oDP.writeByte(p_btPin);
      oDP.writeFloat(p_fIst);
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
