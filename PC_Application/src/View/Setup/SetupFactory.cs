/*
 * Maps Page enum values, cast to int, to the types of the page classes that show them, so a caller
 * can look up a page type by its integer key.
 */
using System;
using System.Collections.Generic;
using PC_Application.View.ControlPages;

namespace PC_Application.View.Setup
{
    class SetupFactory
    {
        /// <summary>
        /// Returns types rather than instances, so creating each page is left to the caller.
        /// </summary>
        public static Dictionary<int, Type> getPageSetup()
        {
            // A new dictionary is built on every call, so changing the returned map does not
            // affect later calls; a repeated key in this initializer would throw ArgumentException
            // when it runs.
            return new Dictionary<int, Type>
            {
                {(int)Page.MONITOR_PAGE,typeof(MonitorPage)},
                {(int)Page.TREND,typeof(Trend)},
                {(int)Page.INFO,typeof(InfoPage)},
                {(int)Page.RESET,typeof(ResetPage)},
                {(int)Page.DETECTOR_BASIC,typeof(DetectorBasicPage)},
                {(int)Page.DETECTOR_ADVANCED,typeof(DetectorAdvancedPage)},
                {(int)Page.PLATEAU,typeof(PlateauDetailPage)},
                {(int)Page.TEST_DATA,typeof(TestDataPage)},
                {(int)Page.ERROR_HISTORY,typeof(ErrorHistoryPage)},
                {(int)Page.ERROR_SUMMARY,typeof(ErrorSummaryPage)},
                {(int)Page.PT100_PAGE,typeof(Pt100_Page)},
            };
        }
    }
}
