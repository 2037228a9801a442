/*
 * Proxy for a remote standard measurement object. Tick time, system time, process-value text and
 * damping are properties, while getRadiometryData and getPV unpack fixed-layout records from a
 * single reply. Both records are value types. They are filled by reading bytes, ints and floats in
 * the order the response carries them, after the send and receive have run under the
 * communication-interface lock.
 */
namespace LB_4700.EROA.Measurement.StdMeasurement
{
public sealed class StdMeasurementStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public StdMeasurementStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 3567184156u)
   {
   }

   public float TickTime
   {
      get
      {
         return  getFloatValue((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_get_TickTime);
      }
   }


   /// <summary>
   /// SystemTime is a plain int in both directions; this side performs no conversion.
   /// </summary>
   public int SystemTime
   {
      get
      {
         return  getIntValue((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_get_SystemTime);
      }
      set
      {
              setIntValue(value, (int)eStdMeasurementFunctionCodes.eStdMeasurementFC_set_SystemTime);
      }
   }


   /// <summary>
   /// PV_Unit and PV_Description are read with different string helpers, getString16Value and
   /// getString32Value, and each getter must keep its own.
   /// </summary>
   public string PV_Unit
   {
      get
      {
         return  getString16Value((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_get_PV_Unit);
      }
   }

   public string PV_Description
   {
      get
      {
         return  getString32Value((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_get_PV_Description);
      }
   }

   public float PV_DampingValue
   {
      get
      {
         return  getFloatValue((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_get_PV_DampingValue);
      }
      set
      {
              setFloatValue(value, (int)eStdMeasurementFunctionCodes.eStdMeasurementFC_set_PV_DampingValue);
      }
   }



   public StdRadiometryData getRadiometryData()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_getRadiometryData);

    StdRadiometryData oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Mixed widths: bytes, a float and ints, then the counters and two temperatures; each read
      // must use the same type as the matching response field, since a wrong width misaligns every
      // later field.
      oRec.BiasVoltageState = oDP.readByte();
      oRec.BiasVoltageFrontEndFb = oDP.readFloat();
      oRec.ComponentCode = oDP.readInt();
      oRec.ServiceCode = oDP.readInt();
      oRec.NE107_Status = oDP.readByte();
      oRec.DeviceState = oDP.readByte();
      oRec.CounterStatus = oDP.readByte();
      oRec.CountsMeasCh = oDP.readInt();
      oRec.CountsControlCh = oDP.readInt();
      oRec.CountsCosmicCh = oDP.readInt();
      oRec.CountsRidCh = oDP.readInt();
      oRec.TotalTicks = oDP.readInt();
      oRec.ProductTemperature = oDP.readFloat();
      oRec.DeviceTemperature = oDP.readFloat();
      return oRec;
   }

   public StdPV getPV()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eStdMeasurementFunctionCodes.eStdMeasurementFC_getPV);

    StdPV oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // The value float comes first, then a status byte that is returned unchanged.
      oRec.Value = oDP.readFloat();
      oRec.Status = oDP.readByte();
      return oRec;
   }
}

}
