/*
 * Reads error data from an ErrorsStub and wraps each raw record in a small sortable accessor that
 * exposes its fields as display strings and numbers. getErrorHistory polls a fixed number of
 * slots, keeps only records with a nonzero Date and returns them newest first. getErrorList walks
 * the component list, fetches up to 32 records per component and orders them by Descriptor. Dates
 * in both record types are seconds since 1 January 2000 and are turned into text through
 * DateTimeUtil.secondsToDateTime. Failed calls are swallowed, so both methods return whatever was
 * gathered, possibly an empty list.
 */
using System;
using System.Collections.Generic;
using LB_4700.EROA.System.Errors;

namespace LB_4700.DataHandler
{
    public class ErrorDataHandler
    {
        /// <summary>
        /// Number of history slots polled, indexes 0 to 24.
        /// </summary>
        private const byte ERROR_HISTORY_SIZE = 25;
        /// <summary>
        /// Upper bound on records fetched per component, indexes 0 to 31.
        /// </summary>
        private const byte COMPONENT_ERROR_COUNT = 32;


        public static List<ErrorItemAccessor> getErrorHistory(ErrorsStub p_oErrorsStub)
        {
            List<ErrorItemAccessor> returnVal = new List<ErrorItemAccessor>();
            
            // Each slot has its own try block, so one failing index does not stop the remaining
            // ones being read.
            for (byte i = 0; i < ERROR_HISTORY_SIZE; ++i)
            {
                try
                {
                    errorItem tempErrorItem = p_oErrorsStub.viewErrorHistory(i);

                    // A Date of 0 marks a slot with no entry, and such a slot is left out.
                    if (tempErrorItem.Date != 0)
                    {
                        returnVal.Add(new ErrorItemAccessor(tempErrorItem));
                    }
                }
                catch (System.Exception)
                {
                }
            }
            
            // Sorting uses ErrorItemAccessor.CompareTo, which puts the latest Date first.
            returnVal.Sort();

            return returnVal;
        }

        public static List<ErrorLogRecordAccessor> getErrorList(ErrorsStub p_oErrorsStub)
        {
            List<ErrorLogRecordAccessor> returnVal = new List<ErrorLogRecordAccessor>();
           
            try
            {
                int[] componentList = p_oErrorsStub.getComponentList();

                foreach (int component in componentList)
                {
                    // A component id of 0 is skipped without any call.
                    if (component != 0)
                    {
                        try
                        {
                            // Index runs from 0 to 31. An exception at any index stops this
                            // component's loop but keeps the records already added, and the next
                            // component is still read. Unlike the history, records are not
                            // filtered, so every call that returns adds an entry.
                            byte index = 0;

                            do
                            {
                                // The post-increment passes the current index and then advances
                                // it, so the calls use 0, 1, ... 31 and the while check stops once
                                // index reaches 32.
                                returnVal.Add(new ErrorLogRecordAccessor(p_oErrorsStub.getErrorInfo(component, index++)));
                            }
                            while (index < COMPONENT_ERROR_COUNT);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
            
            // Sorted ascending by Descriptor through ErrorLogRecordAccessor.CompareTo. List.Sort
            // is not stable, so records sharing a Descriptor may come out in any order.
            returnVal.Sort();

            return returnVal;
        }
    }

    public class ErrorItemAccessor : IComparable<ErrorItemAccessor>
    {
        private errorItem a_sErrorItem;
        
        public ErrorItemAccessor(errorItem p_sErrorItem)
        {
            this.a_sErrorItem = p_sErrorItem;
        }

        public string DateTime
        {
            // Formats as day.month.year / 24-hour time; for example, a Date of 86400 gives
            // 02.01.2000 / 00:00:00.
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorItem.Date).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        public int Descriptor
        {
            get { return a_sErrorItem.Descriptor; }
        }

        public string Help
        {
            get { return a_sErrorItem.Help; }
        }

        public byte getPriority()
        {
            // PriorityCode is cast to byte, so a wider value keeps only its low 8 bits.
            return (byte) a_sErrorItem.PriorityCode;
        }

        public int CompareTo(ErrorItemAccessor p_oOther)
        {
            // Compares the other item's Date against this one, which reverses the usual order so a
            // list sort puts the newest entry first. For example, Dates 100 and 200 sort as 200,
            // 100.
            return p_oOther.a_sErrorItem.Date.CompareTo(a_sErrorItem.Date);
        }
    }

    public class ErrorLogRecordAccessor : IComparable<ErrorLogRecordAccessor>
    {
        private errLogRecord a_sErrorLogRecord;

        public ErrorLogRecordAccessor(errLogRecord p_sErrorLogRecord)
        {
            this.a_sErrorLogRecord = p_sErrorLogRecord;
        }

        public int Descriptor
        {
            get { return a_sErrorLogRecord.Descriptor; }
        }

        public string Help
        {
            get { return a_sErrorLogRecord.Help; }
        }

        public int Counter
        {
            get { return a_sErrorLogRecord.Counter; }
        }

        public bool Acknowledged
        {
            get { return a_sErrorLogRecord.Acknowledged; }
        }
        
        public string DateTime
        {
            // Uses year-month-day order, unlike the dd.MM.yyyy form in ErrorItemAccessor. A Date
            // of 0 prints as 2000-01-01 00:00:00.
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date).ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        /// <summary>
        /// Date_1 to Date_4 are formatted the same way as Date.
        /// </summary>
        public string DateTime1
        {
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_1).ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public string DateTime2
        {
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_2).ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public string DateTime3
        {
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_3).ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public string DateTime4
        {
            get { return Util.DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_4).ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public int CompareTo(ErrorLogRecordAccessor p_oOther)
        {
            // Sorts ascending by Descriptor, for example 7 before 12.
            return a_sErrorLogRecord.Descriptor.CompareTo(p_oOther.a_sErrorLogRecord.Descriptor);
        }
    }
}
