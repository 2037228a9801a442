namespace LB_4700.EROA.EROA_Interface.TestData
{
/// <summary>
/// Proxy for the test data object; every value is both readable and writable.
/// </summary>
public sealed class TestDataStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public TestDataStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 1625122435u)
   {
   }

   public int MeasurementCps
   {
      get
      {
         // Rates here are transferred as ints, unlike the float rates in other objects.
         return  getIntValue(-1117832639);
      }
      set
      {
              setIntValue(value, -672403539);
      }
   }

   public int ControlCps
   {
      get
      {
         return  getIntValue(-173999676);
      }
      set
      {
              setIntValue(value, -173552424);
      }
   }

   public int AuxiliaryCps
   {
      get
      {
         return  getIntValue(174247568);
      }
      set
      {
              setIntValue(value, 183084156);
      }
   }

   public int RID_Cps
   {
      get
      {
         return  getIntValue(584614202);
      }
      set
      {
              setIntValue(value, 584632942);
      }
   }

   public float SamplingTime
   {
      get
      {
         return  getFloatValue(-60630190);
      }
      set
      {
              setFloatValue(value, -61200154);
      }
   }

   public float NTC
   {
      get
      {
         return  getFloatValue(635327946);
      }
      set
      {
              setFloatValue(value, 635328470);
      }
   }

   public float Pt100
   {
      get
      {
         return  getFloatValue(809462779);
      }
      set
      {
              setFloatValue(value, 809481423);
      }
   }

   public float HV_Actual
   {
      get
      {
         return  getFloatValue(1473883160);
      }
      set
      {
              setFloatValue(value, 1474445108);
      }
   }

   public int SystemErrors
   {
      get
      {
         // Error values are plain ints; their bit meaning is defined by the device.
         return  getIntValue(-639803077);
      }
      set
      {
              setIntValue(value, -638275705);
      }
   }

   public int MainboardErrors
   {
      get
      {
         return  getIntValue(1250104561);
      }
      set
      {
              setIntValue(value, 1268542061);
      }
   }

   public int DetectorErrors
   {
      get
      {
         return  getIntValue(1625534167);
      }
      set
      {
              setIntValue(value, 1663617803);
      }
   }

   public bool TestCps
   {
      get
      {
         return  getBoolValue(-1222643501);
      }
      set
      {
              setBoolValue(value, -1222624753);
      }
   }

   public bool TestTemperature
   {
      get
      {
         return  getBoolValue(-868953020);
      }
      set
      {
              setBoolValue(value, -838037896);
      }
   }

   public bool TestHV
   {
      get
      {
         return  getBoolValue(-285189143);
      }
      set
      {
              setBoolValue(value, -285170395);
      }
   }

   public bool TestError
   {
      get
      {
         return  getBoolValue(1086042821);
      }
      set
      {
              setBoolValue(value, 1086661641);
      }
   }
}

}
