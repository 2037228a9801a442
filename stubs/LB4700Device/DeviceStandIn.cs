// Stand-in for the LB 4700 device: no logic per call. It offers the objects of
// OrbInformation.getStubInformation(), keeps what a setter writes for its getter, answers other
// getters from a seed file (else with zeros) and every other call with OK; it prints each request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Selrelix.EROA.EmbeddedORB;
using Selrelix.EROA.EmbeddedORB.Communication;
using Selrelix.EROA.EmbeddedORB.EIOP;

namespace LB4700Device
{
    public class DeviceStandIn
    {
        private const int ZERO_REPLY_SIZE = 1024;

        /// <summary>
        /// One object of the device.
        /// </summary>
        private class DeviceObject
        {
            public string Name;
            public Type StubType;
            public uint InterfaceId;
            public Dictionary<int, string> Members = new Dictionary<int, string>();
        }

        /// <summary>
        /// One line of the seed file: the arguments (null for any) and the reply or error status.
        /// </summary>
        private class SeedLine
        {
            public byte[] Arguments;
            public byte[] Reply;
            public eEAO_Status Status;
        }

        /// <summary>
        /// A transport over one accepted connection.
        /// </summary>
        private class AcceptedConnection : ORB_Communication
        {
            private Stream a_oStream;
            public AcceptedConnection(Stream p_oStream) { a_oStream = p_oStream; }
            public override string ConnectionInformation { get { return "client"; } }
            protected override Stream openStream() { return a_oStream; }
        }

        private uint a_uiAddress;
        private List<DeviceObject> a_oObjects = new List<DeviceObject>();
        private Dictionary<string, List<SeedLine>> a_oSeed = new Dictionary<string, List<SeedLine>>();
        private Dictionary<string, List<byte[]>> a_oWritten = new Dictionary<string, List<byte[]>>();
        private TcpListener a_oListener;
        private List<TcpClient> a_oClients = new List<TcpClient>();
        private TextWriter a_oLog;

        /// <summary>
        /// A device at p_uiAddress answering from the seed lines; each request is printed to
        /// p_oLog.
        /// </summary>
        public DeviceStandIn(uint p_uiAddress, IEnumerable<string> p_oSeedLines, TextWriter p_oLog)
        {
            a_uiAddress = p_uiAddress;
            a_oLog = p_oLog;
            foreach (KeyValuePair<string, Type> stub in Selrelix.EROA.OrbInformation.OrbInformation.getStubInformation())
            {
                DeviceObject obj = new DeviceObject { Name = stub.Key, StubType = stub.Value };
                obj.InterfaceId = ((RemoteStub)Activator.CreateInstance(stub.Value, null, p_uiAddress, (byte)0)).InterfaceId;
                foreach (Type codes in stub.Value.Assembly.GetTypes().Where(t => t.IsEnum && t.Namespace == stub.Value.Namespace && t.Name.EndsWith("FunctionCodes")))
                {
                    foreach (string name in Enum.GetNames(codes))
                    {
                        int id = Convert.ToInt32(Enum.Parse(codes, name));
                        if (!obj.Members.ContainsKey(id)) obj.Members[id] = name.Substring(name.IndexOf("FC_") + 3);
                    }
                }
                a_oObjects.Add(obj);
            }
            int lineNumber = 0;
            foreach (string line in p_oSeedLines)
            {
                lineNumber++;
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                try
                {
                    addSeedLine(line);
                }
                catch (Exception e)
                {
                    throw new FormatException("Seed line " + lineNumber + ": " + e.Message, e);
                }
            }
        }

        public int Port { get { return ((IPEndPoint)a_oListener.LocalEndpoint).Port; } }

        /// <summary>
        /// Listens on 127.0.0.1 at p_iPort (0: any free port) and serves each client on a thread.
        /// </summary>
        public void start(int p_iPort)
        {
            a_oListener = new TcpListener(IPAddress.Loopback, p_iPort);
            a_oListener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            a_oListener.Start();
            Thread acceptor = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = a_oListener.AcceptTcpClient();
                        lock (a_oClients) a_oClients.Add(client);
                        Thread serving = new Thread(() => serve(client));
                        serving.IsBackground = true;
                        serving.Start();
                    }
                }
                catch (Exception) { }
            });
            acceptor.IsBackground = true;
            acceptor.Start();
        }

        /// <summary>
        /// Stops listening and drops the connected clients, as a device that is switched off.
        /// </summary>
        public void stop()
        {
            a_oListener.Stop();
            lock (a_oClients)
            {
                foreach (TcpClient client in a_oClients) client.Close();
                a_oClients.Clear();
            }
        }

        private void serve(TcpClient p_oClient)
        {
            AcceptedConnection connection = new AcceptedConnection(p_oClient.GetStream());
            connection.open();
            while (connection.IsOpen)
            {
                byte[] body = connection.receiveFrame(500);
                if (body == null || body.Length < EIOP_DataPacket.HEADER_SIZE) continue;
                EIOP_DataPacket reply = answer(new EIOP_DataPacket(body));
                if (reply != null)
                {
                    try { connection.sendFrame(reply.toArray()); } catch (Exception) { }
                }
            }
            p_oClient.Close();
        }

        /// <summary>
        /// The reply to a message, or null when it is not addressed to this device.
        /// </summary>
        private EIOP_DataPacket answer(EIOP_DataPacket p_oRequest)
        {
            if (p_oRequest.Destination != a_uiAddress && p_oRequest.Destination != EmbeddedORBClient.ANY_ADDRESS) return null;
            EIOP_DataPacket reply = new EIOP_DataPacket(p_oRequest.MessageType + 1, p_oRequest.Source, a_uiAddress, p_oRequest.RequestId);
            if (p_oRequest.MessageType == eEIOP_MessageType.ConnectRequest)
            {
                log("connect " + p_oRequest.readString32());
                reply.writeByte((byte)a_oObjects.Count);
                for (int i = 0; i < a_oObjects.Count; i++)
                {
                    reply.writeString32(a_oObjects[i].Name);
                    reply.writeByte((byte)(i + 1));
                    reply.writeUInt(a_oObjects[i].InterfaceId);
                }
                return reply;
            }
            if (p_oRequest.MessageType != eEIOP_MessageType.Request) return null;
            int objectId = p_oRequest.readByte();
            uint interfaceId = p_oRequest.readUInt();
            int memberId = p_oRequest.readInt();
            byte[] arguments = p_oRequest.readByteArray(p_oRequest.Remaining);
            if (objectId < 1 || objectId > a_oObjects.Count || a_oObjects[objectId - 1].InterfaceId != interfaceId)
            {
                log("request for unknown object " + objectId + ", interface " + interfaceId);
                reply.writeByte((byte)eEAO_Status.eEAO_UNKNOWN_OBJECT);
                return reply;
            }
            DeviceObject obj = a_oObjects[objectId - 1];
            string member;
            if (!obj.Members.TryGetValue(memberId, out member)) member = memberId.ToString();
            log(obj.Name + "." + member + "(" + describe(obj.StubType, member, arguments) + ")");
            lock (this)
            {
                string getter = pairedGetter(obj, member);
                if (getter != null)
                {
                    List<byte[]> written;
                    string key = obj.Name + "." + getter;
                    if (!a_oWritten.TryGetValue(key, out written)) a_oWritten[key] = written = new List<byte[]>();
                    written.Add(arguments);
                    reply.writeByte((byte)eEAO_Status.eEAO_OK);
                    return reply;
                }
                if (!member.StartsWith("get") && !member.StartsWith("view"))
                {
                    reply.writeByte((byte)eEAO_Status.eEAO_OK);
                    return reply;
                }
                byte[] stored = storedValue(obj.Name + "." + member, arguments);
                SeedLine seed = seedLine(obj.Name + "." + member, arguments);
                reply.writeByte((byte)(stored == null && seed != null ? seed.Status : eEAO_Status.eEAO_OK));
                reply.writeBytes(stored ?? (seed != null ? seed.Reply : new byte[ZERO_REPLY_SIZE]));
                return reply;
            }
        }

        /// <summary>
        /// The getter that a setter writes for (set_X: get_X, setX: getX), if the object has it.
        /// </summary>
        private static string pairedGetter(DeviceObject p_oObject, string p_osMember)
        {
            if (!p_osMember.StartsWith("set")) return null;
            string getter = "get" + p_osMember.Substring(3);
            return p_oObject.Members.ContainsValue(getter) ? getter : null;
        }

        /// <summary>
        /// The value of the latest write whose payload holds the getter's arguments before or
        /// after the value.
        /// </summary>
        private byte[] storedValue(string p_osKey, byte[] p_abtArguments)
        {
            List<byte[]> written;
            if (!a_oWritten.TryGetValue(p_osKey, out written)) return null;
            int n = p_abtArguments.Length;
            for (int i = written.Count - 1; i >= 0; i--)
            {
                byte[] payload = written[i];
                if (payload.Length < n) continue;
                if (payload.Take(n).SequenceEqual(p_abtArguments)) return payload.Skip(n).ToArray();
                if (payload.Skip(payload.Length - n).SequenceEqual(p_abtArguments)) return payload.Take(payload.Length - n).ToArray();
            }
            return null;
        }

        private SeedLine seedLine(string p_osKey, byte[] p_abtArguments)
        {
            List<SeedLine> lines;
            if (!a_oSeed.TryGetValue(p_osKey, out lines)) return null;
            return lines.FirstOrDefault(l => l.Arguments != null && l.Arguments.SequenceEqual(p_abtArguments))
                ?? lines.FirstOrDefault(l => l.Arguments == null);
        }

        #region seed file
        /// <summary>
        /// "Stub.member | arguments or * | reply values or !status", values as "type value" joined
        /// by ';', types byte, bool, int, float, double, str8, str16, str32.
        /// </summary>
        private void addSeedLine(string p_osLine)
        {
            string[] parts = p_osLine.Split('|');
            if (parts.Length != 3) throw new FormatException("expected 'Stub.member | arguments | reply'");
            string key = parts[0].Trim();
            DeviceObject obj = a_oObjects.FirstOrDefault(o => key.StartsWith(o.Name + ".") && o.Members.ContainsValue(key.Substring(o.Name.Length + 1)));
            if (obj == null) throw new FormatException("unknown member " + key);
            SeedLine line = new SeedLine();
            line.Arguments = parts[1].Trim() == "*" ? null : encode(parts[1]);
            string reply = parts[2].Trim();
            if (reply.StartsWith("!"))
            {
                line.Status = (eEAO_Status)Enum.Parse(typeof(eEAO_Status), reply.Substring(1));
                line.Reply = new byte[0];
            }
            else
            {
                line.Reply = encode(reply);
            }
            if (!a_oSeed.ContainsKey(key)) a_oSeed[key] = new List<SeedLine>();
            a_oSeed[key].Add(line);
        }

        private static byte[] encode(string p_osValues)
        {
            EIOP_DataPacket packet = new EIOP_DataPacket(eEIOP_MessageType.Reply, 0, 0, 0);
            foreach (string item in p_osValues.Split(';'))
            {
                string value = item.Trim();
                if (value.Length == 0) continue;
                int space = value.IndexOf(' ');
                string type = space < 0 ? value : value.Substring(0, space);
                string text = space < 0 ? "" : value.Substring(space + 1).Trim();
                switch (type)
                {
                    case "byte": packet.writeByte((byte)parseInteger(text)); break;
                    case "bool": packet.writeBool(text == "true" || text == "1"); break;
                    case "int": packet.writeInt((int)parseInteger(text)); break;
                    case "float": packet.writeFloat(Single.Parse(text, CultureInfo.InvariantCulture)); break;
                    case "double": packet.writeDouble(Double.Parse(text, CultureInfo.InvariantCulture)); break;
                    case "str8": packet.writeString8(text); break;
                    case "str16": packet.writeString16(text); break;
                    case "str32": packet.writeString32(text); break;
                    default: throw new FormatException("unknown type " + type);
                }
            }
            return packet.toArray().Skip(EIOP_DataPacket.HEADER_SIZE).ToArray();
        }

        private static long parseInteger(string p_osText)
        {
            return p_osText.StartsWith("0x") ? Convert.ToInt64(p_osText.Substring(2), 16) : Int64.Parse(p_osText, CultureInfo.InvariantCulture);
        }
        #endregion

        #region request lines
        /// <summary>
        /// The arguments decoded by the types of the stub's method or property; what cannot be
        /// decoded so is shown as hex bytes.
        /// </summary>
        private static string describe(Type p_oStubType, string p_osMember, byte[] p_abtArguments)
        {
            List<Type> types = new List<Type>();
            if (p_osMember.StartsWith("set_"))
            {
                PropertyInfo property = p_oStubType.GetProperty(p_osMember.Substring(4));
                if (property != null) types.Add(property.PropertyType);
            }
            else
            {
                MethodInfo method = p_oStubType.GetMethods().FirstOrDefault(m => m.Name == p_osMember);
                if (method != null) types.AddRange(method.GetParameters().Select(p => p.ParameterType));
            }
            EIOP_DataPacket packet = new EIOP_DataPacket(new byte[EIOP_DataPacket.HEADER_SIZE].Concat(p_abtArguments).ToArray());
            try
            {
                string text = String.Join(", ", types.Select(t => describeValue(packet, t)));
                if (packet.Remaining == 0) return text;
            }
            catch (Exception) { }
            return BitConverter.ToString(p_abtArguments).Replace('-', ' ');
        }

        private static string describeValue(EIOP_DataPacket p_oPacket, Type p_oType)
        {
            if (p_oType == typeof(byte)) return p_oPacket.readByte().ToString();
            if (p_oType == typeof(bool)) return p_oPacket.readBool().ToString();
            if (p_oType == typeof(int)) return p_oPacket.readInt().ToString();
            if (p_oType == typeof(float)) return p_oPacket.readFloat().ToString(CultureInfo.InvariantCulture);
            if (p_oType == typeof(double)) return p_oPacket.readDouble().ToString(CultureInfo.InvariantCulture);
            if (p_oType == typeof(string)) return "\"" + p_oPacket.readString16() + "\"";
            if (p_oType.IsValueType && !p_oType.IsPrimitive)
            {
                return "{" + String.Join(", ", p_oType.GetFields().Select(f => f.Name + "=" + describeValue(p_oPacket, f.FieldType))) + "}";
            }
            throw new NotSupportedException(p_oType.Name);
        }

        private void log(string p_osLine)
        {
            lock (a_oLog)
            {
                a_oLog.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + p_osLine);
                a_oLog.Flush();
            }
        }
        #endregion
    }
}
