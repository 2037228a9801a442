/*
 * Exposes the device's test data object as typed properties: four int rates, four float readings,
 * three int error words and four bool test flags. Each accessor hands its own get or set function
 * code to the base-class helper that matches its type. The stub holds no fields, so nothing is
 * cached. Every read and every write is a separate call to the device, and two reads in a row may
 * come from different moments.
 */
namespace LB_4700.EROA.EROA_Interface.TestData
{
/// <summary>
/// Proxy for the test data object; every value is both readable and writable.
/// </summary>
public sealed class TestDataStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   /// <summary>
   /// The ORB client, remote ORB address and object id go to the base unchanged. The fixed number
   /// added here is what separates this interface from the other stubs, and each of them passes a
   /// different number.
   /// </summary>
   public TestDataStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 1625122435u)
   {
   }

   public int MeasurementCps
   {
      get
      {
         // Rates here are transferred as ints, unlike the float rates in other objects.
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_MeasurementCps);
      }
      set
      {
              // Setters use the set code rather than the get code. The stub checks no range, so
              // any int, even a negative one, reaches the base helper as given.
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_MeasurementCps);
      }
   }

   public int ControlCps
   {
      get
      {
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_ControlCps);
      }
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_ControlCps);
      }
   }

   public int AuxiliaryCps
   {
      get
      {
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_AuxiliaryCps);
      }
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_AuxiliaryCps);
      }
   }

   public int RID_Cps
   {
      get
      {
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_RID_Cps);
      }
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_RID_Cps);
      }
   }

   public float SamplingTime
   {
      get
      {
         // Unlike the four rate properties above, this value and the next three travel as floats.
         // Changing one of them to int would change the wire format.
         return  getFloatValue((int)eTestDataFunctionCodes.eTestDataFC_get_SamplingTime);
      }
      set
      {
              setFloatValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_SamplingTime);
      }
   }

   public float NTC
   {
      get
      {
         return  getFloatValue((int)eTestDataFunctionCodes.eTestDataFC_get_NTC);
      }
      set
      {
              setFloatValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_NTC);
      }
   }

   public float Pt100
   {
      get
      {
         return  getFloatValue((int)eTestDataFunctionCodes.eTestDataFC_get_Pt100);
      }
      set
      {
              setFloatValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_Pt100);
      }
   }

   public float HV_Actual
   {
      get
      {
         return  getFloatValue((int)eTestDataFunctionCodes.eTestDataFC_get_HV_Actual);
      }
      set
      {
              setFloatValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_HV_Actual);
      }
   }

   public int SystemErrors
   {
      get
      {
         // Error values are plain ints; their bit meaning is defined by the device.
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_SystemErrors);
      }
      // The error word is replaced as a whole int, and no single bit can be set or cleared.
      // Changing one bit takes a read and then a write, which are two separate calls with no lock
      // around them in this stub.
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_SystemErrors);
      }
   }

   public int MainboardErrors
   {
      get
      {
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_MainboardErrors);
      }
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_MainboardErrors);
      }
   }

   public int DetectorErrors
   {
      get
      {
         return  getIntValue((int)eTestDataFunctionCodes.eTestDataFC_get_DetectorErrors);
      }
      set
      {
              setIntValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_DetectorErrors);
      }
   }

   /// <summary>
   /// Each of the four test flags is its own get/set pair. This stub ties no flag to the values
   /// above or to the other flags, so setting one sends nothing else.
   /// </summary>
   public bool TestCps
   {
      get
      {
         return  getBoolValue((int)eTestDataFunctionCodes.eTestDataFC_get_TestCps);
      }
      set
      {
              setBoolValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_TestCps);
      }
   }

   public bool TestTemperature
   {
      get
      {
         return  getBoolValue((int)eTestDataFunctionCodes.eTestDataFC_get_TestTemperature);
      }
      set
      {
              setBoolValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_TestTemperature);
      }
   }

   public bool TestHV
   {
      get
      {
         return  getBoolValue((int)eTestDataFunctionCodes.eTestDataFC_get_TestHV);
      }
      set
      {
              setBoolValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_TestHV);
      }
   }

   public bool TestError
   {
      get
      {
         return  getBoolValue((int)eTestDataFunctionCodes.eTestDataFC_get_TestError);
      }
      set
      {
              setBoolValue(value, (int)eTestDataFunctionCodes.eTestDataFC_set_TestError);
      }
   }
}

}
