/*
 * Dialog that reads the device's actual event once, in the constructor, and shows its date, code,
 * help text and priority in read-only boxes. Acknowledge sends back the descriptor kept from that
 * read, not a fresh one, and closes with OK. Close returns Cancel without touching the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LB_4700.DataHandler;
using Selrelix.EROA.OrbConnector;

namespace PC_Application.View.ControlForms
{
    /// <summary>
    /// Shows the device's actual event and acknowledges it.
    /// </summary>
    public class FormErrAcknowledge : KryptonForm
    {
        #region Member-Variables
        private LB_4700_AccessObject a_oDevice = null;
        /// <summary>
        /// Null when the read in the constructor fails; Acknowledge is then disabled, so its click
        /// handler only runs with this set.
        /// </summary>
        private ErrorItemAccessor a_oActualError = null;

        private KryptonLabel guiL_Date;
        private KryptonLabel guiL_Descriptor;
        private KryptonLabel guiL_Help;
        private KryptonLabel guiL_Priority;
        private KryptonTextBox guiTB_Date;
        private KryptonTextBox guiTB_Descriptor;
        private KryptonTextBox guiTB_Help;
        private KryptonTextBox guiTB_Priority;
        private KryptonButton guiB_Acknowledge;
        private KryptonButton guiB_Close;
        #endregion

        #region Constructor
        /// <summary>
        /// Reads the actual event of the device; a failed read leaves the fields empty and the
        /// Acknowledge button disabled.
        /// </summary>
        public FormErrAcknowledge(LB_4700_AccessObject p_oDevice)
        {
            this.InitializeComponent();
            this.a_oDevice = p_oDevice;
            // Any failure, including a null device, keeps whatever boxes were filled before the
            // exception and disables Acknowledge.
            try
            {
                this.a_oActualError = new ErrorItemAccessor(this.a_oDevice.Errors.viewActualError());
                this.guiTB_Date.Text = this.a_oActualError.DateTime;
                this.guiTB_Descriptor.Text = this.a_oActualError.Descriptor.ToString();
                this.guiTB_Help.Text = this.a_oActualError.Help;
                this.guiTB_Priority.Text = this.a_oActualError.getPriority().ToString();
            }
            catch (Exception)
            {
                this.guiB_Acknowledge.Enabled = false;
            }
        }
        #endregion

        #region Events
        private void guiB_Acknowledge_Click(object sender, EventArgs e)
        {
            try
            {
                // On success the form closes with OK; on failure it stays open and shows a
                // message.
                this.a_oDevice.Errors.ackError(this.a_oActualError.Descriptor);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                KryptonMessageBox.Show("Acknowledge failed.\nPlease try again...", "Event", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Each label sits 3 pixels below the top of its text box, and InitializeComponent places
        /// the rows 30 pixels apart.
        /// </summary>
        private KryptonLabel addLabel(string p_osText, int p_iTop)
        {
            KryptonLabel label = new KryptonLabel();
            label.Location = new Point(12, p_iTop + 3);
            label.Size = new Size(90, 20);
            label.Values.Text = p_osText;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// The boxes are read-only, so their values come only from the constructor.
        /// </summary>
        private KryptonTextBox addTextBox(int p_iTop)
        {
            KryptonTextBox textBox = new KryptonTextBox();
            textBox.Location = new Point(108, p_iTop);
            textBox.ReadOnly = true;
            textBox.Size = new Size(260, 20);
            this.Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// No AcceptButton is set, so Enter does not acknowledge; Escape acts as Close and returns
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.guiL_Date = addLabel("Date", 12);
            this.guiTB_Date = addTextBox(12);
            this.guiTB_Date.Name = "guiTB_Date";
            this.guiL_Descriptor = addLabel("Event code", 42);
            this.guiTB_Descriptor = addTextBox(42);
            this.guiTB_Descriptor.Name = "guiTB_Descriptor";
            this.guiL_Help = addLabel("Description", 72);
            this.guiTB_Help = addTextBox(72);
            this.guiTB_Help.Name = "guiTB_Help";
            this.guiL_Priority = addLabel("Priority", 102);
            this.guiTB_Priority = addTextBox(102);
            this.guiTB_Priority.Name = "guiTB_Priority";
            // 
            // guiB_Acknowledge
            // 
            this.guiB_Acknowledge = new KryptonButton();
            this.guiB_Acknowledge.Location = new Point(108, 140);
            this.guiB_Acknowledge.Name = "guiB_Acknowledge";
            this.guiB_Acknowledge.Size = new Size(125, 27);
            this.guiB_Acknowledge.Values.Text = "&Acknowledge";
            this.guiB_Acknowledge.Click += new EventHandler(this.guiB_Acknowledge_Click);
            // 
            // guiB_Close
            // 
            this.guiB_Close = new KryptonButton();
            this.guiB_Close.DialogResult = DialogResult.Cancel;
            this.guiB_Close.Location = new Point(243, 140);
            this.guiB_Close.Name = "guiB_Close";
            this.guiB_Close.Size = new Size(125, 27);
            this.guiB_Close.Values.Text = "&Close";
            // 
            // FormErrAcknowledge
            // 
            this.CancelButton = this.guiB_Close;
            this.ClientSize = new Size(380, 180);
            this.Controls.Add(this.guiB_Acknowledge);
            this.Controls.Add(this.guiB_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormErrAcknowledge";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Actual Event";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
