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
         return  getBoolValue(941247401);
      }
      set
      {
              // Setting this value acts on the device's reset line, so the connection may not
              // answer normally afterwards.
              setBoolValue(value, 935042429);
      }
   }

   public bool RS485_RE
   {
      get
      {
         return  getBoolValue(439408801);
      }
      set
      {
              setBoolValue(value, 439427437);
      }
   }

   public bool RS485_RTS
   {
      get
      {
         return  getBoolValue(1422598390);
      }
      set
      {
              setBoolValue(value, 1423213474);
      }
   }

   public bool FSK_RTS
   {
      get
      {
         return  getBoolValue(1256895038);
      }
      set
      {
              setBoolValue(value, 1256912986);
      }
   }

   public bool PWRON_CPU
   {
      get
      {
         return  getBoolValue(-244173053);
      }
      set
      {
              setBoolValue(value, -243563497);
      }
   }
}

}
