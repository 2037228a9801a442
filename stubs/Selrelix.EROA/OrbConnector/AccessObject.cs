// Replacement of the device maker's ORB library, written from its callers in this project.
using System.Collections.Generic;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace Selrelix.EROA.OrbConnector
{
    /// <summary>
    /// Base of a device's access object: holds the connector on the given transport and the
    /// proxies it returned, by name. Constructing it makes no exchange.
    /// </summary>
    public class AccessObject
    {
        private OrbConnector a_oOrbConnector;

        public AccessObject(ORB_Communication p_oCommunication, uint p_uiLocalAddress)
        {
            a_oOrbConnector = new OrbConnector(new EmbeddedORBClient(p_oCommunication, p_uiLocalAddress));
            StubObjects = new Dictionary<string, RemoteStub>();
        }

        protected OrbConnector OrbConnector
        {
            get { return a_oOrbConnector; }
        }

        protected Dictionary<string, RemoteStub> StubObjects { get; set; }
    }
}
