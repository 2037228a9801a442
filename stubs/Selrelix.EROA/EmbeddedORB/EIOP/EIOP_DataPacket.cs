// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using System.IO;
using System.Text;

namespace Selrelix.EROA.EmbeddedORB.EIOP
{
    /// <summary>
    /// Status of a reply; any status but eEAO_OK reaches the caller as an exception that names it.
    /// </summary>
    public enum eEAO_Status : byte
    {
        eEAO_OK = 0,
        eEAO_READ_ERROR = 1,
        eEAO_WRITE_ERROR = 2,
        eEAO_UNKNOWN_OBJECT = 3
    }

    /// <summary>
    /// Kind of an EIOP message.
    /// </summary>
    public enum eEIOP_MessageType : byte
    {
        Request = 0,
        Reply = 1,
        ConnectRequest = 2,
        ConnectReply = 3
    }

    /// <summary>
    /// One EIOP message: a header (type, destination and source address, request id) followed by
    /// the payload. Values are little-endian; strings are fixed-width fields of 8, 16 or 32 bytes
    /// (Latin-1, padded with zeros). Requests carry object id, interface id and member id before
    /// the arguments; replies carry a status before the reply values.
    /// </summary>
    public class EIOP_DataPacket
    {
        public const int HEADER_SIZE = 11;
        private static readonly Encoding a_oEncoding = Encoding.GetEncoding(28591);

        private MemoryStream a_oData;
        private BinaryWriter a_oWriter;
        private BinaryReader a_oReader;

        /// <summary>
        /// Starts a message with its header; the payload is written after it.
        /// </summary>
        public EIOP_DataPacket(eEIOP_MessageType p_enType, uint p_uiDestination, uint p_uiSource, ushort p_usRequestId)
        {
            a_oData = new MemoryStream();
            a_oWriter = new BinaryWriter(a_oData);
            a_oReader = new BinaryReader(a_oData);
            writeByte((byte)p_enType);
            writeUInt(p_uiDestination);
            writeUInt(p_uiSource);
            a_oWriter.Write(p_usRequestId);
        }

        /// <summary>
        /// Wraps a received message; reading starts after the header.
        /// </summary>
        public EIOP_DataPacket(byte[] p_abtMessage)
        {
            a_oData = new MemoryStream();
            a_oData.Write(p_abtMessage, 0, p_abtMessage.Length);
            a_oWriter = new BinaryWriter(a_oData);
            a_oReader = new BinaryReader(a_oData);
            a_oData.Position = HEADER_SIZE;
        }

        public eEIOP_MessageType MessageType { get { return (eEIOP_MessageType)a_oData.GetBuffer()[0]; } }
        public uint Destination { get { return BitConverter.ToUInt32(a_oData.GetBuffer(), 1); } }
        public uint Source { get { return BitConverter.ToUInt32(a_oData.GetBuffer(), 5); } }

        public ushort RequestId
        {
            get { return BitConverter.ToUInt16(a_oData.GetBuffer(), 9); }
            set { BitConverter.GetBytes(value).CopyTo(a_oData.GetBuffer(), 9); }
        }

        /// <summary>
        /// Bytes not read yet.
        /// </summary>
        public int Remaining { get { return (int)(a_oData.Length - a_oData.Position); } }

        public byte[] toArray()
        {
            return a_oData.ToArray();
        }

        #region writing
        public void writeByte(byte p_btValue) { a_oWriter.Write(p_btValue); }
        public void writeBool(bool p_bValue) { a_oWriter.Write(p_bValue); }
        public void writeInt(int p_iValue) { a_oWriter.Write(p_iValue); }
        public void writeUInt(uint p_uiValue) { a_oWriter.Write(p_uiValue); }
        public void writeFloat(float p_fValue) { a_oWriter.Write(p_fValue); }
        public void writeDouble(double p_dValue) { a_oWriter.Write(p_dValue); }
        public void writeBytes(byte[] p_abtValue) { a_oWriter.Write(p_abtValue); }
        public void writeString8(string p_osValue) { writeString(p_osValue, 8); }
        public void writeString16(string p_osValue) { writeString(p_osValue, 16); }
        public void writeString32(string p_osValue) { writeString(p_osValue, 32); }

        private void writeString(string p_osValue, int p_iWidth)
        {
            byte[] field = new byte[p_iWidth];
            byte[] text = a_oEncoding.GetBytes(p_osValue ?? "");
            Array.Copy(text, field, Math.Min(text.Length, p_iWidth));
            a_oWriter.Write(field);
        }
        #endregion

        #region reading
        public byte readByte() { return a_oReader.ReadByte(); }
        public bool readBool() { return a_oReader.ReadBoolean(); }
        public int readInt() { return a_oReader.ReadInt32(); }
        public uint readUInt() { return a_oReader.ReadUInt32(); }
        public float readFloat() { return a_oReader.ReadSingle(); }
        public double readDouble() { return a_oReader.ReadDouble(); }
        public string readString8() { return readString(8); }
        public string readString16() { return readString(16); }
        public string readString32() { return readString(32); }

        public byte[] readByteArray(int p_iCount)
        {
            byte[] values = a_oReader.ReadBytes(p_iCount);
            if (values.Length < p_iCount) throw new EndOfStreamException();
            return values;
        }

        public int[] readIntArray(int p_iCount)
        {
            int[] values = new int[p_iCount];
            for (int i = 0; i < p_iCount; i++) values[i] = readInt();
            return values;
        }

        private string readString(int p_iWidth)
        {
            string field = a_oEncoding.GetString(readByteArray(p_iWidth));
            int end = field.IndexOf('\0');
            return end < 0 ? field : field.Substring(0, end);
        }
        #endregion
    }
}
