/*
 * Groups one data-log record as plain fields, with no logic of its own: a timestamp, six float
 * readings and an Int32 system state.
 */
using System;

namespace PC_Application.Util.DataLog
{
    public struct LB4700_DataLogStruct
    {
        public DateTime a_oDateTime;
        public float a_fMeasurementCps;
        public float a_fControlCps;
        public float a_fAuxiliaryCps;
        public float a_fActualHV;
        public float a_fDetectorTemperature;
        public float a_fPt100Temperature;
        public Int32 a_iSystemState;
    }
}
