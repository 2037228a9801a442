// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace Selrelix.EROA.EmbeddedORB.Communication
{
    /// <summary>
    /// Base of the transports: frames EIOP messages on a byte stream and queues the frames that
    /// arrive. A frame is STX, the body length (2 bytes, little-endian), the body and the low byte
    /// of the sum of the body bytes.
    /// The object itself is the lock that the stubs of a device share.
    /// </summary>
    public abstract class ORB_Communication
    {
        public const byte STX = 0x02;
        private const int MAX_FRAME = 4096;

        private Stream a_oStream;
        private object a_oStreamLock = new object();
        private BlockingCollection<byte[]> a_oFrames = new BlockingCollection<byte[]>();

        /// <summary>
        /// Opens the underlying stream (a socket or a serial port).
        /// </summary>
        protected abstract Stream openStream();

        /// <summary>
        /// Text that names the connection, e.g. "COM1, 9600 Baud" or "localhost:4700".
        /// </summary>
        public abstract string ConnectionInformation { get; }

        public bool IsOpen { get { return a_oStream != null; } }

        /// <summary>
        /// Opens the stream if it is not open (again after a lost link) and starts reading frames.
        /// </summary>
        public void open()
        {
            lock (a_oStreamLock)
            {
                if (a_oStream != null) return;
                Stream stream = openStream();
                a_oStream = stream;
                Thread reader = new Thread(() => readFrames(stream));
                reader.IsBackground = true;
                reader.Start();
            }
        }

        public void close()
        {
            lock (a_oStreamLock)
            {
                if (a_oStream != null) a_oStream.Close();
                a_oStream = null;
            }
        }

        /// <summary>
        /// Drops the frames received but not taken yet.
        /// </summary>
        public void discardInput()
        {
            byte[] frame;
            while (a_oFrames.TryTake(out frame)) { }
        }

        public void sendFrame(byte[] p_abtBody)
        {
            open();
            byte[] frame = new byte[p_abtBody.Length + 4];
            frame[0] = STX;
            frame[1] = (byte)p_abtBody.Length;
            frame[2] = (byte)(p_abtBody.Length >> 8);
            Array.Copy(p_abtBody, 0, frame, 3, p_abtBody.Length);
            frame[frame.Length - 1] = checksum(p_abtBody);
            try
            {
                a_oStream.Write(frame, 0, frame.Length);
                a_oStream.Flush();
            }
            catch (Exception)
            {
                close();
                throw;
            }
        }

        /// <summary>
        /// The next frame's body, or null when none arrives within the timeout.
        /// </summary>
        public byte[] receiveFrame(int p_iTimeout)
        {
            byte[] body;
            return a_oFrames.TryTake(out body, p_iTimeout) ? body : null;
        }

        public static byte checksum(byte[] p_abtBody)
        {
            int sum = 0;
            foreach (byte b in p_abtBody) sum += b;
            return (byte)sum;
        }

        /// <summary>
        /// Reads frames until the stream ends; bytes before an STX and frames with a wrong checksum
        /// are skipped. A stream that ends is closed, so that the next send opens it again.
        /// </summary>
        private void readFrames(Stream p_oStream)
        {
            try
            {
                while (true)
                {
                    if (readExactly(p_oStream, 1)[0] != STX) continue;
                    byte[] length = readExactly(p_oStream, 2);
                    int size = length[0] | (length[1] << 8);
                    if (size > MAX_FRAME) continue;
                    byte[] body = readExactly(p_oStream, size);
                    if (readExactly(p_oStream, 1)[0] == checksum(body)) a_oFrames.Add(body);
                }
            }
            catch (Exception)
            {
            }
            lock (a_oStreamLock)
            {
                if (a_oStream == p_oStream) close();
            }
        }

        private static byte[] readExactly(Stream p_oStream, int p_iCount)
        {
            byte[] buffer = new byte[p_iCount];
            int read = 0;
            while (read < p_iCount)
            {
                int n = p_oStream.Read(buffer, read, p_iCount - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
            return buffer;
        }
    }

    /// <summary>
    /// A transport on which each request waits for its reply. With SyncOnGetComManagers, input
    /// left on the link is dropped before the device's objects are asked for.
    /// </summary>
    public abstract class ORB_CommunicationSync : ORB_Communication
    {
        public enum SyncCode
        {
            SyncNone,
            SyncOnGetComManagers
        }

        public SyncCode Synchronization { get; set; }
    }
}
