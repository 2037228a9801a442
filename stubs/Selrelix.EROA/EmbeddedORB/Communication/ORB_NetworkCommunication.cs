// Replacement of the device maker's ORB library, written from its callers in this project.
using System.IO;
using System.Net.Sockets;

namespace Selrelix.EROA.EmbeddedORB.Communication
{
    /// <summary>
    /// EIOP over a TCP connection to host and port.
    /// </summary>
    public class ORB_NetworkCommunication : ORB_CommunicationSync
    {
        private string a_osHost;
        private int a_iPort;

        public ORB_NetworkCommunication(string p_osHost, int p_iPort)
        {
            a_osHost = p_osHost;
            a_iPort = p_iPort;
        }

        public override string ConnectionInformation
        {
            get { return a_osHost + ":" + a_iPort; }
        }

        protected override Stream openStream()
        {
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            client.Connect(a_osHost, a_iPort);
            return client.GetStream();
        }
    }
}
