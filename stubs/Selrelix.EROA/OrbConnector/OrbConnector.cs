// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using System.Collections.Generic;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace Selrelix.EROA.OrbConnector
{
    /// <summary>
    /// Asks a device for its objects and builds a proxy for each one that the caller knows.
    /// </summary>
    public class OrbConnector
    {
        private EmbeddedORBClient a_oClient;

        public OrbConnector(EmbeddedORBClient p_oClient)
        {
            a_oClient = p_oClient;
            Timeout = 1000;
            Retries = 0;
            LocationPrefix = "";
        }

        /// <summary>
        /// When set, Timeout and Retries also apply to every call of the proxies, not only to the
        /// connect.
        /// </summary>
        public bool InterfaceTimeoutRelay { get; set; }

        /// <summary>
        /// Time to wait for a reply, in ms.
        /// </summary>
        public int Timeout { get; set; }

        public int Retries { get; set; }

        /// <summary>
        /// Prefix of the object names that the device offers, e.g. a location; the rest of a name
        /// is looked up in the stub table.
        /// </summary>
        public string LocationPrefix { get; set; }

        /// <summary>
        /// Asks the device at p_uiRemoteAddress (0xFFFFFFFF: whichever answers) for its objects and
        /// returns a proxy, built with (client, address, object id), for each offered name that
        /// p_oStubTypes holds. Throws when no device answers; with p_bRequireAll also when a name of
        /// the table is not offered.
        /// </summary>
        public Dictionary<string, RemoteStub> connectOrb(uint p_uiRemoteAddress, string p_osOrbId, Dictionary<string, Type> p_oStubTypes, bool p_bRequireAll)
        {
            Dictionary<string, RemoteStub> stubs = new Dictionary<string, RemoteStub>();
            ORB_Communication communication = a_oClient.CommunicationInterface;
            EIOP_DataPacket reply;
            lock (communication)
            {
                ORB_CommunicationSync syncCommunication = communication as ORB_CommunicationSync;
                if (syncCommunication != null && syncCommunication.Synchronization == ORB_CommunicationSync.SyncCode.SyncOnGetComManagers)
                {
                    communication.discardInput();
                }
                EIOP_DataPacket request = new EIOP_DataPacket(eEIOP_MessageType.ConnectRequest, p_uiRemoteAddress, a_oClient.LocalAddress, 0);
                request.writeString32(p_osOrbId);
                a_oClient.send(request);
                reply = a_oClient.receive(Timeout, Retries);
            }
            int count = reply.readByte();
            for (int i = 0; i < count; i++)
            {
                string name = reply.readString32();
                byte objectId = reply.readByte();
                reply.readUInt();
                if (name.StartsWith(LocationPrefix) && p_oStubTypes.ContainsKey(name.Substring(LocationPrefix.Length)))
                {
                    name = name.Substring(LocationPrefix.Length);
                    stubs[name] = (RemoteStub)Activator.CreateInstance(p_oStubTypes[name], a_oClient, reply.Source, objectId);
                }
            }
            if (p_bRequireAll && stubs.Count < p_oStubTypes.Count)
            {
                throw new InvalidOperationException("The device does not offer all objects of " + p_osOrbId);
            }
            if (InterfaceTimeoutRelay)
            {
                a_oClient.Timeout = Timeout;
                a_oClient.Retries = Retries;
            }
            return stubs;
        }
    }
}
