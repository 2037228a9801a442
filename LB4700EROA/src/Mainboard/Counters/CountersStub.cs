/*
 * Reads four mainboard pulse counters, each as an int through its own get code. No setters exist,
 * so the counters cannot be written or reset through this stub. The four reads are separate calls,
 * so they do not form one snapshot.
 */
namespace LB_4700.EROA.Mainboard.Counters
{
/// <summary>
/// Read-only proxy for the four mainboard pulse counters.
/// </summary>
public sealed class CountersStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public CountersStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 289935440u)
   {
   }

   public int PULSE_MEAS
   {
      get
      {
         return  getIntValue((int)eCountersFunctionCodes.eCountersFC_get_PULSE_MEAS);
      }
   }

   public int PULSE_CTRL
   {
      get
      {
         return  getIntValue((int)eCountersFunctionCodes.eCountersFC_get_PULSE_CTRL);
      }
   }

   public int PULSE_AUX
   {
      get
      {
         return  getIntValue((int)eCountersFunctionCodes.eCountersFC_get_PULSE_AUX);
      }
   }

   public int PULSE_RID
   {
      get
      {
         return  getIntValue((int)eCountersFunctionCodes.eCountersFC_get_PULSE_RID);
      }
   }
}

}
