/*
 * Two adapters let ZedGraph plot a data-log manager's records as point lists, reading the log on
 * each access instead of copying it. Each index maps to one log record: X is the record's
 * timestamp turned into an XDate, and Y is the measured count rate in one class and the actual
 * high voltage in the other. Count follows the log's current size.
 */
using PC_Application.Util.DataLog;
using System;
using ZedGraph;

namespace PC_Application.View.ControlPages
{
    class MeasCpsData : IPointList
    {
        private LB4700_DataLogManager a_oDataLog;
        public MeasCpsData(LB4700_DataLogManager p_oDataLogManager)
        {
            a_oDataLog = p_oDataLogManager;
        }

        #region IPointList Members

        public PointPair this[int p_iIndex]
        {
            get
            {
                // X and Y come from the same record, so each point pairs a reading with its own
                // timestamp.
                return new PointPair(new ZedGraph.XDate(a_oDataLog.DataLog[p_iIndex].a_oDateTime), a_oDataLog.DataLog[p_iIndex].a_fMeasurementCps);
            }
        }

        public int Count
        {
            // This is read from the log each time, so points added to the log appear at the next
            // redraw.
            get { return a_oDataLog.DataLog.Count; }
        }

        #endregion


        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }

    class ActualHV_Data : IPointList
    {
        private LB4700_DataLogManager a_oDataLog;
        public ActualHV_Data(LB4700_DataLogManager p_oDataLogManager)
        {
            a_oDataLog = p_oDataLogManager;
        }

        #region IPointList Members

        public PointPair this[int p_iIndex]
        {
            get
            {
                // Same record-to-point mapping as MeasCpsData, but Y is the record's actual high
                // voltage.
                return new PointPair(new ZedGraph.XDate(a_oDataLog.DataLog[p_iIndex].a_oDateTime), a_oDataLog.DataLog[p_iIndex].a_fActualHV);
            }
        }

        public int Count
        {
            get { return a_oDataLog.DataLog.Count; }
        }

        #endregion


        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }

}
