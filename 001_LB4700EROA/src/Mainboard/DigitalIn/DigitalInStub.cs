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
         return  getBoolValue(-66710155);
      }
   }

   public bool MASTER_RESET
   {
      get
      {
         return  getBoolValue(-1477800185);
      }
   }

   public bool WD_OFF
   {
      get
      {
         return  getBoolValue(5872342);
      }
   }

   public bool WD_FLAG_1
   {
      get
      {
         return  getBoolValue(646459367);
      }
   }
}

}
