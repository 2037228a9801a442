using ZedGraph;

namespace PC_Application.Util.Gauge
{
    /// <summary>
    /// Chart control of the pages: a ZedGraph control.
    /// </summary>
    public class KryptonChart : ZedGraphControl
    {
    }
}
