/*
 * Reads four mainboard digital input lines as bools, each through its own get code. The stub has
 * only getters and keeps no state. Every property read asks the device again, so two reads of the
 * same line can differ.
 */
namespace LB_4700.EROA.Mainboard.DigitalIn
{
/// <summary>
/// Read-only proxy for the mainboard digital inputs.
/// </summary>
public sealed class DigitalInStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public DigitalInStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3845091478u)
   {
   }

   public bool TEST_MODE
   {
      get
      {
         return  getBoolValue((int)eDigitalInFunctionCodes.eDigitalInFC_get_TEST_MODE);
      }
   }

   public bool MASTER_RESET
   {
      get
      {
         return  getBoolValue((int)eDigitalInFunctionCodes.eDigitalInFC_get_MASTER_RESET);
      }
   }

   public bool WD_OFF
   {
      get
      {
         return  getBoolValue((int)eDigitalInFunctionCodes.eDigitalInFC_get_WD_OFF);
      }
   }

   public bool WD_FLAG_1
   {
      get
      {
         return  getBoolValue((int)eDigitalInFunctionCodes.eDigitalInFC_get_WD_FLAG_1);
      }
   }
}

}
