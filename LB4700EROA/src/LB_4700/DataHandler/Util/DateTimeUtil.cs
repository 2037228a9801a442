/*
 * Converts between DateTime values and seconds counted from 1 January of a given base year, using
 * OLE Automation dates (days as a double) as the intermediate. Multiplying or dividing by 86400
 * turns day differences into seconds and back. For example, base year 2000 and 3600 seconds give 1
 * January 2000, 01:00.
 */
using System;

namespace LB_4700.DataHandler.Util
{
    public class DateTimeUtil
    {
        public static double dateTimeToSeconds(int p_iBaseYear, DateTime p_oDateTime)
        {
            double beginDateTime = new DateTime(p_iBaseYear, 1, 1).ToOADate();
            // Dates before the base year give negative seconds.
            double duration = p_oDateTime.ToOADate() - beginDateTime;
            return (duration * (24 * 60 * 60));
        }

        public static double dateTimeToSeconds(int p_iBaseYear)
        {
            double beginDateTime = new DateTime(p_iBaseYear, 1, 1).ToOADate();
            double duration = DateTime.Now.ToOADate() - beginDateTime;
            return (duration * (24 * 60 * 60));
        }

        public static DateTime secondsToDateTime(int p_iBaseYear, double p_dSeconds)
        {
            double beginDateTime = new DateTime(p_iBaseYear, 1, 1).ToOADate();
            double endDateTime = beginDateTime + (p_dSeconds / (24 * 60 * 60));
            return DateTime.FromOADate(endDateTime);
        }
    }
}
