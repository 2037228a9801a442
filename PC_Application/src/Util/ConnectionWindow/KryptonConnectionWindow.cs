/*
 * Builds a fixed dialog where the user picks either a serial port with a baud rate or a network
 * host with a port, and opens a communication interface to it. The Connect button and
 * createCommandLineConnection both end in openInterface, which keeps the interface only when its
 * open call succeeds. After a failure CommunicationInterface is null. Connect closes the dialog
 * with OK in every case, so callers must test CommunicationInterface rather than the dialog
 * result. Both radio buttons share one handler that enables only the fields of the chosen kind.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.EmbeddedORB.Communication;

namespace PC_Application.Util.ConnectionWindow
{
    /// <summary>
    /// Chooses and opens the communication interface to the detector: a serial port with its baud
    /// rate, or a network host with its port.
    /// </summary>
    public class KryptonConnectionWindow : KryptonForm
    {
        #region Constants
        private const int DEFAULT_BAUD_RATE = 9600;
        private const int DEFAULT_NETWORK_PORT = 4700;
        #endregion

        #region Member-Variables
        /// <summary>
        /// Null until an open succeeds; every failed open sets it back to null.
        /// </summary>
        private ORB_Communication a_oCommunicationInterface = null;

        private KryptonRadioButton guiRB_Serial;
        private KryptonComboBox guiCB_SerialPort;
        private KryptonComboBox guiCB_BaudRate;
        private KryptonRadioButton guiRB_Network;
        private KryptonTextBox guiTB_Host;
        private KryptonNumericUpDown guiNUD_Port;
        private KryptonButton guiB_Connect;
        private KryptonButton guiB_Cancel;
        #endregion

        #region Constructor
        public KryptonConnectionWindow()
        {
            this.InitializeComponent();
            this.guiCB_SerialPort.Items.AddRange(SerialPort.GetPortNames());
            // With no serial port on the PC the dialog starts on Network; checking it raises
            // CheckedChanged, which enables the host and port fields that InitializeComponent left
            // disabled.
            if (this.guiCB_SerialPort.Items.Count > 0)
            {
                this.guiCB_SerialPort.SelectedIndex = 0;
            }
            else
            {
                this.guiRB_Network.Checked = true;
            }
            foreach (int baudRate in new int[] { 9600, 19200, 38400, 57600, 115200 })
            {
                this.guiCB_BaudRate.Items.Add(baudRate.ToString());
            }
            // Setting Text rather than an index shows 9600 as the default; the Connect handler
            // parses whatever text the box then holds.
            this.guiCB_BaudRate.Text = DEFAULT_BAUD_RATE.ToString();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The opened interface, or null when none was chosen or it could not be opened.
        /// </summary>
        public ORB_Communication CommunicationInterface
        {
            get { return a_oCommunicationInterface; }
        }

        /// <summary>
        /// The chosen port and baud rate, or host and port.
        /// </summary>
        public string ConnectionInformation
        {
            get { return a_oCommunicationInterface == null ? "" : a_oCommunicationInterface.ConnectionInformation; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Opens the interface that the command line names: p_aosArgs[1] is a serial port or
        /// host[:port], the optional p_aosArgs[2] the EIOP address, which is returned (null when
        /// absent).
        /// </summary>
        public string createCommandLineConnection(string[] p_aosArgs)
        {
            // The array needs at least two entries, since index 1 is read unconditionally; index 0
            // is not used.
            string osInterface = p_aosArgs[1];
            // A name the PC lists as a serial port, or one starting with COM (any case) or /dev/,
            // opens as serial at 9600 baud; anything else is taken as a network host.
            if (Array.IndexOf(SerialPort.GetPortNames(), osInterface) >= 0 || osInterface.StartsWith("COM", StringComparison.OrdinalIgnoreCase) || osInterface.StartsWith("/dev/"))
            {
                openInterface(new ORB_SerialCommunication(osInterface, DEFAULT_BAUD_RATE));
            }
            else
            {
                // The last colon splits host from port: "detector:5000" gives host "detector" and
                // port 5000, while "detector" alone uses port 4700. A port part that is not a
                // number makes Int32.Parse throw before any open is tried.
                int iSeparator = osInterface.LastIndexOf(':');
                if (iSeparator < 0)
                {
                    openInterface(new ORB_NetworkCommunication(osInterface, DEFAULT_NETWORK_PORT));
                }
                else
                {
                    openInterface(new ORB_NetworkCommunication(osInterface.Substring(0, iSeparator), Int32.Parse(osInterface.Substring(iSeparator + 1))));
                }
            }
            // The EIOP address is passed through unchecked; only the interface is opened here.
            return p_aosArgs.Length > 2 ? p_aosArgs[2] : null;
        }

        /// <summary>
        /// Keeps the interface when it opens, else none.
        /// </summary>
        private void openInterface(ORB_Communication p_oCommunication)
        {
            // Any exception from open is swallowed, and a failure also drops an interface kept
            // from an earlier attempt.
            try
            {
                p_oCommunication.open();
                a_oCommunicationInterface = p_oCommunication;
            }
            catch (Exception)
            {
                a_oCommunicationInterface = null;
            }
        }
        #endregion

        #region Events
        private void guiB_Connect_Click(object sender, EventArgs e)
        {
            if (this.guiRB_Serial.Checked)
            {
                int iBaudRate;
                // Without a port name, or with baud text that is not a number, no open is tried
                // and any earlier interface stays.
                if (this.guiCB_SerialPort.Text.Length > 0 && Int32.TryParse(this.guiCB_BaudRate.Text, out iBaudRate))
                {
                    openInterface(new ORB_SerialCommunication(this.guiCB_SerialPort.Text, iBaudRate));
                }
            }
            else if (this.guiTB_Host.Text.Trim().Length > 0)
            {
                openInterface(new ORB_NetworkCommunication(this.guiTB_Host.Text.Trim(), (int)this.guiNUD_Port.Value));
            }
            // The result is OK even when nothing opened; CommunicationInterface tells the caller
            // whether it worked.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Shared by both radio buttons, so only the fields of the checked kind are editable.
        /// </summary>
        private void guiRB_CheckedChanged(object sender, EventArgs e)
        {
            this.guiCB_SerialPort.Enabled = this.guiRB_Serial.Checked;
            this.guiCB_BaudRate.Enabled = this.guiRB_Serial.Checked;
            this.guiTB_Host.Enabled = this.guiRB_Network.Checked;
            this.guiNUD_Port.Enabled = this.guiRB_Network.Checked;
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.guiRB_Serial = new KryptonRadioButton();
            this.guiCB_SerialPort = new KryptonComboBox();
            this.guiCB_BaudRate = new KryptonComboBox();
            this.guiRB_Network = new KryptonRadioButton();
            this.guiTB_Host = new KryptonTextBox();
            this.guiNUD_Port = new KryptonNumericUpDown();
            this.guiB_Connect = new KryptonButton();
            this.guiB_Cancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // guiRB_Serial
            // 
            this.guiRB_Serial.Checked = true;
            this.guiRB_Serial.Location = new Point(12, 14);
            this.guiRB_Serial.Name = "guiRB_Serial";
            this.guiRB_Serial.Size = new Size(90, 20);
            this.guiRB_Serial.Text = "Serial port";
            this.guiRB_Serial.CheckedChanged += new EventHandler(this.guiRB_CheckedChanged);
            // 
            // guiCB_SerialPort
            // 
            this.guiCB_SerialPort.Location = new Point(110, 12);
            this.guiCB_SerialPort.Name = "guiCB_SerialPort";
            this.guiCB_SerialPort.Size = new Size(140, 21);
            // 
            // guiCB_BaudRate
            // 
            this.guiCB_BaudRate.Location = new Point(260, 12);
            this.guiCB_BaudRate.Name = "guiCB_BaudRate";
            this.guiCB_BaudRate.Size = new Size(90, 21);
            // 
            // guiRB_Network
            // 
            this.guiRB_Network.Location = new Point(12, 48);
            this.guiRB_Network.Name = "guiRB_Network";
            this.guiRB_Network.Size = new Size(90, 20);
            this.guiRB_Network.Text = "Network";
            this.guiRB_Network.CheckedChanged += new EventHandler(this.guiRB_CheckedChanged);
            // 
            // guiTB_Host
            // 
            this.guiTB_Host.Enabled = false;
            this.guiTB_Host.Location = new Point(110, 46);
            this.guiTB_Host.Name = "guiTB_Host";
            this.guiTB_Host.Size = new Size(140, 20);
            this.guiTB_Host.Text = "localhost";
            // 
            // guiNUD_Port
            // 
            this.guiNUD_Port.Enabled = false;
            this.guiNUD_Port.Location = new Point(260, 46);
            this.guiNUD_Port.Maximum = 65535;
            this.guiNUD_Port.Minimum = 1;
            this.guiNUD_Port.Name = "guiNUD_Port";
            this.guiNUD_Port.Size = new Size(90, 20);
            this.guiNUD_Port.Value = DEFAULT_NETWORK_PORT;
            // 
            // guiB_Connect
            // 
            this.guiB_Connect.Location = new Point(110, 86);
            this.guiB_Connect.Name = "guiB_Connect";
            this.guiB_Connect.Size = new Size(115, 27);
            this.guiB_Connect.Values.Text = "C&onnect";
            this.guiB_Connect.Click += new EventHandler(this.guiB_Connect_Click);
            // 
            // guiB_Cancel
            // 
            this.guiB_Cancel.DialogResult = DialogResult.Cancel;
            this.guiB_Cancel.Location = new Point(235, 86);
            this.guiB_Cancel.Name = "guiB_Cancel";
            this.guiB_Cancel.Size = new Size(115, 27);
            this.guiB_Cancel.Values.Text = "&Cancel";
            // 
            // KryptonConnectionWindow
            // 
            this.AcceptButton = this.guiB_Connect;
            this.CancelButton = this.guiB_Cancel;
            this.ClientSize = new Size(364, 126);
            this.Controls.Add(this.guiRB_Serial);
            this.Controls.Add(this.guiCB_SerialPort);
            this.Controls.Add(this.guiCB_BaudRate);
            this.Controls.Add(this.guiRB_Network);
            this.Controls.Add(this.guiTB_Host);
            this.Controls.Add(this.guiNUD_Port);
            this.Controls.Add(this.guiB_Connect);
            this.Controls.Add(this.guiB_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KryptonConnectionWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
