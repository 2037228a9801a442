namespace LB_4700.EROA.Measurement.StdMeasurement
{
	//! Function Codes for device StdMeasurement
	internal enum eStdMeasurementFunctionCodes : int
	{
		/// <summary>
		/// The tick time is read only, while the system time can be set.
		/// </summary>
		eStdMeasurementFC_get_TickTime = -1454747868,
		eStdMeasurementFC_get_SystemTime = -827308001,
		eStdMeasurementFC_set_SystemTime = -826829229,
		eStdMeasurementFC_get_PV_Unit = -1067620147,
		eStdMeasurementFC_get_PV_Description = -1793305655,
		eStdMeasurementFC_get_PV_DampingValue = 101621004,
		eStdMeasurementFC_set_PV_DampingValue = 102347072,
		/// <summary>
		/// This returns StdRadiometryData, and getPV returns StdPV.
		/// </summary>
		eStdMeasurementFC_getRadiometryData = -1266534931,
		eStdMeasurementFC_getPV = -535446753,
	}

	
	
	//! RadiometryData structure
	public struct StdRadiometryData
	{
		/// <summary>
		/// Valid states are 1 to 5. Zero is not among the listed values.
		/// </summary>
		public byte BiasVoltageState;				//!< STATE_START = 1, STATE_ON = 2, STATE_REDUCING = 3, STATE_OFF = 4, STATE_FAILURE = 5
		public float BiasVoltageFrontEndFb;			//!< BIAS_VOLTAGE_FRONTEND_FB [V]
		public int ComponentCode;					//!< COMPONENT_CODE
		public int ServiceCode;						//!< SERVICE_CODE
		public byte NE107_Status;					//!< NE107_STATUS
		public byte DeviceState;					//!< DEVICE_STATE
		public byte CounterStatus;					//!< COUNTER_STATUS
		public int CountsMeasCh;                    //!< COUNTS_MEASCH
		public int CountsControlCh;                 //!< COUNTS_CONTROLCH
		public int CountsCosmicCh;                  //!< COUNTS_COSMICCH
		public int CountsRidCh;                     //!< COUNTS_RIDCH
		/// <summary>
		/// TotalTicks is the measuring time for the counts above, in ticks.
		/// </summary>
		public int TotalTicks;                      //!< TOTAL_TICKS
		public float ProductTemperature;			//!< PRODUCT_TEMPERATURE [Deg C]
		public float DeviceTemperature;				//!< DEVICE_TEMPERATURE [Deg C]
	}

	//! Primary Value structure
	public struct StdPV
	{
		public float Value;                         //!< PV value (e.g. CPS value or temperature value)
		public byte Status;                         //!< PV state
	}
}
