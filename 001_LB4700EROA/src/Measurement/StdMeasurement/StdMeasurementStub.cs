namespace LB_4700.EROA.Measurement.StdMeasurement
{
/// <summary>
/// Proxy for the standard measurement object, delivering radiometry records and the process value.
/// </summary>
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
         return  getFloatValue(-1454747868);
      }
   }


   public int SystemTime
   {
      get
      {
         return  getIntValue(-827308001);
      }
      set
      {
              setIntValue(value, -826829229);
      }
   }


   public string PV_Unit
   {
      get
      {
         // The unit and the description are fetched with differently sized string calls, so each
         // has its own fixed length on the wire.
         return  getString16Value(-1067620147);
      }
   }

   public string PV_Description
   {
      get
      {
         return  getString32Value(-1793305655);
      }
   }

   public float PV_DampingValue
   {
      get
      {
         return  getFloatValue(101621004);
      }
      set
      {
              setFloatValue(value, 102347072);
      }
   }



   public StdRadiometryData getRadiometryData()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-1266534931);

    StdRadiometryData oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Bytes, ints and floats are mixed in this record; reading one field with the wrong type
      // shifts every field after it.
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
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest(-535446753);

    StdPV oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // The process value is read as a float followed by a status byte.
      oRec.Value = oDP.readFloat();
      oRec.Status = oDP.readByte();
      return oRec;
   }
}

}
