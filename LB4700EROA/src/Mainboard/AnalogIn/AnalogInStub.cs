/*
 * Proxy for a remote analog-input block: ten read-only float channels, each fetched with its own
 * function code, and two calibration calls that send a channel index with measured and target
 * values. trimOffset and trimGain both write the channel as an int, followed by their floats. Both
 * then receive and discard the reply under the shared lock.
 */
namespace LB_4700.EROA.Mainboard.AnalogIn
{
public sealed class AnalogInStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public AnalogInStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 2398991580u)
   {
   }

   /// <summary>
   /// Each channel getter is an independent request, so reading several channels yields values from
   /// separate round trips rather than one combined snapshot.
   /// </summary>
   public float GND
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_GND);
      }
   }

   public float REF_2V5_MON
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_REF_2V5_MON);
      }
   }

   public float U_5V
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_U_5V);
      }
   }

   public float U_5VM
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_U_5VM);
      }
   }

   public float FB_MEAS
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_FB_MEAS);
      }
   }

   public float FB_AUX
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_FB_AUX);
      }
   }

   public float FB_CTRL
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_FB_CTRL);
      }
   }

   public float FB_RID
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_FB_RID);
      }
   }

   public float HV_MON
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_HV_MON);
      }
   }

   public float PT100
   {
      get
      {
         return  getFloatValue((int)eAnalogInFunctionCodes.eAnalogInFC_get_PT100);
      }
   }



   /// @param  p_iANI Input Channel
   /// @param  p_fIst voltage from input pin [V]
   /// @param  p_fSoll calculated ADU value

   public void trimOffset(int p_iANI, float p_fIst, float p_fSoll)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eAnalogInFunctionCodes.eAnalogInFC_trimOffset);
      // Channel index, measured value and target value, in that order; the channel goes out as a
      // full int, whereas AnalogOutStub sends its pin as a byte.
      oDP.writeInt(p_iANI);
      oDP.writeFloat(p_fIst);
      oDP.writeFloat(p_fSoll);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   /// @param  p_iANI Input Channel
   /// @param  p_fIst current value from input pin [mV]
   /// @param  p_fSoll target value [mV]
   /// @param  p_fReference real voltage at e.g 2047 ADU [mV]

   public void trimGain(int p_iANI, float p_fIst, float p_fSoll, float p_fReference)
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eAnalogInFunctionCodes.eAnalogInFC_trimGain);
      // Same layout as trimOffset with the reference value appended as a fourth float, so the
      // order must stay channel, measured, target, reference.
      oDP.writeInt(p_iANI);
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
