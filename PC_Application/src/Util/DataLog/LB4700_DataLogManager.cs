using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using LB_4700.EROA.EROA_Interface.Measurement;
using Selrelix.EROA.OrbConnector;

namespace PC_Application.Util.DataLog
{
    /// <summary>
    /// Keeps the latest live data samples of the device, at most one per log interval; when the
    /// log is full the oldest sample is dropped.
    /// </summary>
    public class LB4700_DataLogManager
    {
        #region attributes
        /// <summary>
        /// Key of the log interval (seconds) in the program's appSettings.
        /// </summary>
        private const string LOG_INTERVAL_SETTING = "DataLogInterval";

        private int a_iSize;
        private List<LB4700_DataLogStruct> a_oDataLog = new List<LB4700_DataLogStruct>();
        private TimeSpan a_oLogInterval = TimeSpan.FromSeconds(1);
        private DateTime a_oLastLogTime = DateTime.MinValue;
        #endregion

        #region configuration
        public LB4700_DataLogManager(int p_iSize)
        {
            a_iSize = p_iSize;
        }

        /// <summary>
        /// Reads the log interval from the program's settings; without a setting it stays one
        /// second.
        /// </summary>
        public void LoadConfiguration()
        {
            string interval = ConfigurationManager.AppSettings[LOG_INTERVAL_SETTING];
            if (interval != null)
            {
                a_oLogInterval = TimeSpan.FromSeconds(Double.Parse(interval, CultureInfo.InvariantCulture));
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// The samples, oldest first.
        /// </summary>
        public List<LB4700_DataLogStruct> DataLog
        {
            get { return a_oDataLog; }
        }
        #endregion

        #region functions
        /// <summary>
        /// Adds a sample of the device's live data once the log interval has passed; a missing
        /// device or one that does not answer adds nothing.
        /// </summary>
        public void DoDataLog(LB_4700_AccessObject p_oDevice)
        {
            DateTime now = DateTime.Now;
            if (p_oDevice == null || now - a_oLastLogTime < a_oLogInterval) return;
            try
            {
                liveDataRecord liveData = p_oDevice.Measurement.getLiveData();
                LB4700_DataLogStruct sample;
                sample.a_oDateTime = now;
                sample.a_fMeasurementCps = liveData.MeasurementCps;
                sample.a_fControlCps = liveData.ControlCps;
                sample.a_fAuxiliaryCps = liveData.AuxiliaryCps;
                sample.a_fActualHV = liveData.HV;
                sample.a_fDetectorTemperature = liveData.DetectorTemperature;
                sample.a_fPt100Temperature = liveData.PT100_Temperature;
                sample.a_iSystemState = liveData.SystemState;
                if (a_oDataLog.Count >= a_iSize) a_oDataLog.RemoveAt(0);
                a_oDataLog.Add(sample);
                a_oLastLogTime = now;
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
