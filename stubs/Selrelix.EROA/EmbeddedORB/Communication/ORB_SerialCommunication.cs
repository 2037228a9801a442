// Replacement of the device maker's ORB library, written from its callers in this project.
using System.IO;
using System.IO.Ports;

namespace Selrelix.EROA.EmbeddedORB.Communication
{
    /// <summary>
    /// EIOP over a serial port (8 data bits, no parity, one stop bit).
    /// </summary>
    public class ORB_SerialCommunication : ORB_CommunicationSync
    {
        private string a_osPortName;
        private int a_iBaudRate;

        public ORB_SerialCommunication(string p_osPortName, int p_iBaudRate)
        {
            a_osPortName = p_osPortName;
            a_iBaudRate = p_iBaudRate;
        }

        public override string ConnectionInformation
        {
            get { return a_osPortName + ", " + a_iBaudRate + " Baud"; }
        }

        protected override Stream openStream()
        {
            SerialPort port = new SerialPort(a_osPortName, a_iBaudRate, Parity.None, 8, StopBits.One);
            port.Open();
            return port.BaseStream;
        }
    }
}
