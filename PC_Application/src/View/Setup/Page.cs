namespace PC_Application.View.Setup
{
    /// <summary>
    /// The application's pages; the numbers are the pageId attributes of Menu.xml.
    /// </summary>
    public enum Page
    {
        MONITOR_PAGE = 1,
        TREND = 2,
        INFO = 3,
        RESET = 4,
        DETECTOR_BASIC = 5,
        DETECTOR_ADVANCED = 6,
        PLATEAU = 7,
        TEST_DATA = 8,
        ERROR_HISTORY = 9,
        ERROR_SUMMARY = 10,
        PT100_PAGE = 11
    }
}
