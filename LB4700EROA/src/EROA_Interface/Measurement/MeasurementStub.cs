/*
 * Proxy for a remote measurement object: a double Time property, two snapshot calls that return
 * fixed-layout records, and commands to start and stop plateau recording. Each snapshot sends a
 * request with no arguments and waits for the reply under the communication-interface lock. It
 * then unpacks ints and floats in a set order into a value-type record. The process record holds
 * counts, acquisition time, two temperatures and HV; the live record also has per-channel rates, a
 * work mode and thresholds.
 */
namespace LB_4700.EROA.EROA_Interface.Measurement
{
public sealed class MeasurementStub: Selrelix.EROA.EmbeddedORB.RemoteStub
{
   public MeasurementStub(Selrelix.EROA.EmbeddedORB.EmbeddedORBClient p_oORB, uint p_uiRemoteORBAddress, byte p_btRemoteObjectId)
      :base(p_oORB, p_uiRemoteORBAddress, p_btRemoteObjectId, 1722677382u)
   {
   }

   /// <summary>
   /// Unlike the float properties in the other stubs, Time travels as a double through
   /// getDoubleValue and setDoubleValue.
   /// </summary>
   public double Time
   {
      get
      {
         return  getDoubleValue((int)eMeasurementFunctionCodes.eMeasurementFC_get_Time);
      }
      set
      {
              setDoubleValue(value, (int)eMeasurementFunctionCodes.eMeasurementFC_set_Time);
      }
   }



   public processDataRecord getProcessData()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eMeasurementFunctionCodes.eMeasurementFC_getProcessData);

    // processDataRecord is filled without a constructor, so it is a struct, and all nine fields
    // must be assigned before it can be returned.
    processDataRecord oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Six ints followed by three floats; the reads must mirror the response layout, and one
      // misplaced or wrongly typed read would shift every field after it.
      oRec.SystemState = oDP.readInt();
      oRec.CountsMeasCh = oDP.readInt();
      oRec.CountsControlCh = oDP.readInt();
      oRec.CountsAuxCh = oDP.readInt();
      oRec.CountsRID_Ch = oDP.readInt();
      oRec.AcqTime = oDP.readInt();
      oRec.PT100_Temperature = oDP.readFloat();
      oRec.DetectorTemperature = oDP.readFloat();
      oRec.HV = oDP.readFloat();
      return oRec;
   }

   public liveDataRecord getLiveData()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eMeasurementFunctionCodes.eMeasurementFC_getLiveData);

    liveDataRecord oRec;

               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
      // Starts with the same six ints as getProcessData, though the control-channel count is named
      // CountsCtrlCh here; WorkMode is an int read between the rate floats and the HV float and
      // must stay in that position.
      oRec.SystemState = oDP.readInt();
      oRec.CountsMeasCh = oDP.readInt();
      oRec.CountsCtrlCh = oDP.readInt();
      oRec.CountsAuxCh = oDP.readInt();
      oRec.CountsRID_Ch = oDP.readInt();
      oRec.AcqTime = oDP.readInt();
      oRec.MeasurementCps = oDP.readFloat();
      oRec.ControlCps = oDP.readFloat();
      oRec.AuxiliaryCps = oDP.readFloat();
      oRec.RID_Cps = oDP.readFloat();
      oRec.WorkMode = oDP.readInt();
      oRec.HV = oDP.readFloat();
      oRec.ThresholdMeas = oDP.readFloat();
      oRec.ThresholdCtrl = oDP.readFloat();
      oRec.ThresholdAux = oDP.readFloat();
      oRec.ThresholdRID = oDP.readFloat();
      oRec.DetectorTemperature = oDP.readFloat();
      oRec.PT100_Temperature = oDP.readFloat();
      return oRec;
   }

   public void startPlateauRecording()
   {
              // Command only; the reply is consumed and ignored, as in stopPlateauRecording.
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eMeasurementFunctionCodes.eMeasurementFC_startPlateauRecording);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }

   public void stopPlateauRecording()
   {
              Selrelix.EROA.EmbeddedORB.EIOP.EIOP_DataPacket oDP = prepareDataRequest((int)eMeasurementFunctionCodes.eMeasurementFC_stopPlateauRecording);
               lock (a_oORB.CommunicationInterface)
                  {
      sendDataRequest(oDP);
      oDP = receiveDataResponse();
                  }
               }
}

}
