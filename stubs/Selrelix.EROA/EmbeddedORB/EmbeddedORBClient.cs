// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace Selrelix.EROA.EmbeddedORB
{
    /// <summary>
    /// The local end of the EIOP link: numbers the requests, sends them and waits for the reply
    /// that belongs to them, sending a request again when no reply came within the timeout.
    /// </summary>
    public class EmbeddedORBClient
    {
        public const uint ANY_ADDRESS = 0xFFFFFFFF;

        private ORB_Communication a_oCommunication;
        private uint a_uiLocalAddress;
        private ushort a_usRequestId = 0;
        private EIOP_DataPacket a_oLastRequest;

        public EmbeddedORBClient(ORB_Communication p_oCommunication, uint p_uiLocalAddress)
        {
            a_oCommunication = p_oCommunication;
            a_uiLocalAddress = p_uiLocalAddress;
            Timeout = 1000;
            Retries = 0;
        }

        /// <summary>
        /// The transport; also the lock that keeps a request and its reply together.
        /// </summary>
        public ORB_Communication CommunicationInterface { get { return a_oCommunication; } }

        public uint LocalAddress { get { return a_uiLocalAddress; } }

        /// <summary>
        /// Time to wait for a reply, in ms.
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// How often a request is sent again when no reply came.
        /// </summary>
        public int Retries { get; set; }

        public void send(EIOP_DataPacket p_oRequest)
        {
            p_oRequest.RequestId = ++a_usRequestId;
            a_oLastRequest = p_oRequest;
            a_oCommunication.sendFrame(p_oRequest.toArray());
        }

        /// <summary>
        /// Waits for the reply to the last request sent; replies to earlier requests are dropped.
        /// Throws a TimeoutException when no reply came after all retries.
        /// </summary>
        public EIOP_DataPacket receive(int p_iTimeout, int p_iRetries)
        {
            for (int attempt = 0; attempt <= p_iRetries; attempt++)
            {
                if (attempt > 0) a_oCommunication.sendFrame(a_oLastRequest.toArray());
                DateTime deadline = DateTime.Now.AddMilliseconds(p_iTimeout);
                int left;
                while ((left = (int)(deadline - DateTime.Now).TotalMilliseconds) > 0)
                {
                    byte[] body = a_oCommunication.receiveFrame(left);
                    if (body == null || body.Length < EIOP_DataPacket.HEADER_SIZE) continue;
                    EIOP_DataPacket reply = new EIOP_DataPacket(body);
                    if (reply.MessageType == a_oLastRequest.MessageType + 1 && reply.RequestId == a_oLastRequest.RequestId
                        && reply.Destination == a_uiLocalAddress
                        && (a_oLastRequest.Destination == ANY_ADDRESS || reply.Source == a_oLastRequest.Destination))
                    {
                        return reply;
                    }
                }
            }
            throw new TimeoutException(String.Format("No reply from EIOP address 0x{0:X8} within {1} ms", a_oLastRequest.Destination, p_iTimeout));
        }
    }
}
