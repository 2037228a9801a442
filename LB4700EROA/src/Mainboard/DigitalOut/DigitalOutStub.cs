/*
 * Reads and writes five mainboard digital output lines as bools. A getter sends the line's get
 * code and a setter sends its set code with the new value. The stub keeps no copy, so a getter
 * reports what the device returns, not the last value set here.
 */
namespace LB_4700.EROA.Mainboard.DigitalOut
{
/// <summary>
/// Proxy for the mainboard digital outputs; every setter writes the line on the device directly.
/// </summary>
public sealed class DigitalOutStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public DigitalOutStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3459870865u)
   {
   }

   public bool SOFT_RESET
   {
      get
      {
         return  getBoolValue((int)eDigitalOutFunctionCodes.eDigitalOutFC_get_SOFT_RESET);
      }
      set
      {
              // Setting this value acts on the device's reset line, so the connection may not
              // answer normally afterwards.
              setBoolValue(value, (int)eDigitalOutFunctionCodes.eDigitalOutFC_set_SOFT_RESET);
      }
   }

   /// <summary>
   /// This line and RS485_RTS below are separate properties. Changing both takes two calls, and the
   /// device sees one change before the other.
   /// </summary>
   public bool RS485_RE
   {
      get
      {
         return  getBoolValue((int)eDigitalOutFunctionCodes.eDigitalOutFC_get_RS485_RE);
      }
      set
      {
              setBoolValue(value, (int)eDigitalOutFunctionCodes.eDigitalOutFC_set_RS485_RE);
      }
   }

   public bool RS485_RTS
   {
      get
      {
         return  getBoolValue((int)eDigitalOutFunctionCodes.eDigitalOutFC_get_RS485_RTS);
      }
      set
      {
              setBoolValue(value, (int)eDigitalOutFunctionCodes.eDigitalOutFC_set_RS485_RTS);
      }
   }

   public bool FSK_RTS
   {
      get
      {
         return  getBoolValue((int)eDigitalOutFunctionCodes.eDigitalOutFC_get_FSK_RTS);
      }
      set
      {
              setBoolValue(value, (int)eDigitalOutFunctionCodes.eDigitalOutFC_set_FSK_RTS);
      }
   }

   /// <summary>
   /// Like the other lines, this setter is a direct write with no confirming read. Checking the
   /// result means calling the getter afterwards as a separate call.
   /// </summary>
   public bool PWRON_CPU
   {
      get
      {
         return  getBoolValue((int)eDigitalOutFunctionCodes.eDigitalOutFC_get_PWRON_CPU);
      }
      set
      {
              setBoolValue(value, (int)eDigitalOutFunctionCodes.eDigitalOutFC_set_PWRON_CPU);
      }
   }
}

}
