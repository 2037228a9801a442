/*
 * Holds the Measurement operation codes and two records. processDataRecord carries raw channel
 * counts, acquisition time, two temperatures and HV. liveDataRecord adds per-channel cps, a work
 * mode and four thresholds.
 */
namespace LB_4700.EROA.EROA_Interface.Measurement
{
	//! Function Codes for device Measurement
	internal enum eMeasurementFunctionCodes : int
	{
		/// <summary>
		/// These Time values match get_Time and set_Time in the StdPlateau and System enums.
		/// </summary>
		eMeasurementFC_get_Time = -675044170,
		eMeasurementFC_set_Time = -675043598,
		eMeasurementFC_getProcessData = -1284673047,
		eMeasurementFC_getLiveData = -184698508,
		eMeasurementFC_startPlateauRecording = -1482499590,
		eMeasurementFC_stopPlateauRecording = 978087336,
	}
	


	//! Process record structure
	public struct processDataRecord
	{
		public int SystemState;
		public int CountsMeasCh;
		public int CountsControlCh;
		public int CountsAuxCh;
		public int CountsRID_Ch;
		public int AcqTime;
		public float PT100_Temperature;
		public float DetectorTemperature;
		public float HV;
	};

	//! Any live data structure (cps data, bias voltage)
	public struct liveDataRecord
	{
		/// <summary>
		/// The field order differs from processDataRecord. Here DetectorTemperature comes before
		/// PT100_Temperature and HV sits mid-record. The control count is also named CountsCtrlCh,
		/// not CountsControlCh, so copy between the two records by field name.
		/// </summary>
		public int SystemState;
		public int CountsMeasCh;
		public int CountsCtrlCh;
		public int CountsAuxCh;
		public int CountsRID_Ch;
		public int AcqTime;
		public float MeasurementCps;
		public float ControlCps;
		public float AuxiliaryCps;
		public float RID_Cps;
		public int WorkMode;
		public float HV;
		public float ThresholdMeas;
		public float ThresholdCtrl;
		public float ThresholdAux;
		public float ThresholdRID;
		public float DetectorTemperature;
		public float PT100_Temperature;
	};
}
