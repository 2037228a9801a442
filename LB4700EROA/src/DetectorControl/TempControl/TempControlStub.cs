/*
 * Proxy for a remote temperature-control object with read-only average, minimum and maximum
 * readings, writable lower and upper limits, a byte-sized mode, and a command that resets the
 * minimum and maximum. Every property access is its own request through the base class helpers, so
 * a get after a set returns whatever the remote side reports at that moment.
 */
namespace LB_4700.EROA.DetectorControl.TempControl
{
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
         return  getFloatValue((int)eTempControlFunctionCodes.eTempControlFC_get_AvgTemperature);
      }
   }

   public float MinTemperature
   {
      get
      {
         return  getFloatValue((int)eTempControlFunctionCodes.eTempControlFC_get_MinTemperature);
      }
   }

   public float MaxTemperature
   {
      get
      {
         return  getFloatValue((int)eTempControlFunctionCodes.eTempControlFC_get_MaxTemperature);
      }
   }

   /// <summary>
   /// Lower and upper limits are sent separately, so nothing on this side checks that the lower one
   /// stays below the upper one.
   /// </summary>
   public float LowerLimit
   {
      get
      {
         return  getFloatValue((int)eTempControlFunctionCodes.eTempControlFC_get_LowerLimit);
      }
      set
      {
              setFloatValue(value, (int)eTempControlFunctionCodes.eTempControlFC_set_LowerLimit);
      }
   }

   public float UpperLimit
   {
      get
      {
         return  getFloatValue((int)eTempControlFunctionCodes.eTempControlFC_get_UpperLimit);
      }
      set
      {
              setFloatValue(value, (int)eTempControlFunctionCodes.eTempControlFC_set_UpperLimit);
      }
   }

   /// <summary>
   /// Mode is exchanged as a raw byte through getByteValue and setByteValue; the setter passes the
   /// value on unchecked, so any of the 256 byte values is sent as given.
   /// </summary>
   public byte Mode
   {
      get
      {
         return  getByteValue((int)eTempControlFunctionCodes.eTempControlFC_get_Mode);
      }
      set
      {
              setByteValue(value, (int)eTempControlFunctionCodes.eTempControlFC_set_Mode);
      }
   }



   public void resetMinMax()
   {
              // No payload; the response is received under the lock and discarded.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eTempControlFunctionCodes.eTempControlFC_resetMinMax);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
