using System;
using System.IO;
using LB4700Device;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.OrbConnector;

namespace LB4700.Tests
{
    /// <summary>
    /// A device stand-in seeded by the test, listening on a free port, and the request lines it
    /// printed.
    /// </summary>
    public sealed class TestDevice : IDisposable
    {
        public const uint ADDRESS = 0x00000017;
        public readonly StringWriter Requests = new StringWriter();
        public readonly DeviceStandIn StandIn;

        public TestDevice(params string[] p_aosSeed)
        {
            StandIn = new DeviceStandIn(ADDRESS, p_aosSeed, Requests);
            StandIn.start(0);
        }

        public LB_4700_AccessObject connect()
        {
            return new LB_4700_AccessObject(new ORB_NetworkCommunication("127.0.0.1", StandIn.Port), 0, ADDRESS);
        }

        public string Log { get { lock (Requests) return Requests.ToString(); } }

        public void Dispose()
        {
            StandIn.stop();
        }
    }
}
