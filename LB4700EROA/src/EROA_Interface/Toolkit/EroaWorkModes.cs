namespace LB_4700.EROA.EROA_Interface.Toolkit
{
    /// <summary>
    /// Work modes of the device as System.WorkMode reports them.
    /// </summary>
    public class EroaWorkModes
    {
        public const int START_UP = 0;
        public const int STARTED_UP_IN_HIGH_LEVEL = 1;
        public const int SHUTDOWN = 2;
        public const int FAILURE = 3;
        public const int OUT_OF_SPEC = 4;
        public const int FUNCTION_CHECK = 5;
        public const int TEST = 6;
        public const int NO_EVENT = 7;
    }
}
