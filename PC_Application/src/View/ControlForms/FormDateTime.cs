/*
 * Dialog that shows the device clock in a date picker and a time picker and writes the edited
 * value back. The device counts time in seconds from BASE_YEAR, and DateTimeUtil converts in both
 * directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LB_4700.DataHandler.Util;
using Selrelix.EROA.OrbConnector;

namespace PC_Application.View.ControlForms
{
    /// <summary>
    /// Sets the device's date and time (System.Time, seconds since 2000).
    /// </summary>
    public class FormDateTime : KryptonForm
    {
        #region Member-Variables
        private const int BASE_YEAR = 2000;

        private LB_4700_AccessObject a_oDevice = null;

        private KryptonLabel guiL_Date;
        private KryptonLabel guiL_Time;
        private DateTimePicker guiDTP_Date;
        private DateTimePicker guiDTP_Time;
        private KryptonButton guiB_OK;
        private KryptonButton guiB_Cancel;
        #endregion

        #region Constructor
        /// <summary>
        /// Shows the device time; when it cannot be read the PC's time is shown.
        /// </summary>
        public FormDateTime(LB_4700_AccessObject p_oDevice)
        {
            this.InitializeComponent();
            this.a_oDevice = p_oDevice;
            // Starts as the PC time, so a failed read, including one on a null device, still fills
            // both pickers.
            DateTime deviceTime = DateTime.Now;
            try
            {
                deviceTime = DateTimeUtil.secondsToDateTime(BASE_YEAR, this.a_oDevice.System.Time);
            }
            catch (Exception)
            {
            }
            // The date picker gets only the date part; the time picker gets the full value but
            // shows only HH:mm:ss.
            this.guiDTP_Date.Value = deviceTime.Date;
            this.guiDTP_Time.Value = deviceTime;
        }
        #endregion

        #region Events
        /// <summary>
        /// Writes the chosen date and time to the device and closes.
        /// </summary>
        private void guiB_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // Joins the date picker's date with the time picker's time of day, converts the
                // result to seconds and rounds it to a whole number before writing.
                this.a_oDevice.System.Time = Math.Round(DateTimeUtil.dateTimeToSeconds(BASE_YEAR, this.guiDTP_Date.Value.Date + this.guiDTP_Time.Value.TimeOfDay));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception)
            {
                // On failure the dialog stays open so the user can retry or cancel.
                KryptonMessageBox.Show("Setting the device time failed.\nPlease try again...", "Date / Time", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.guiL_Date = new KryptonLabel();
            this.guiL_Time = new KryptonLabel();
            this.guiDTP_Date = new DateTimePicker();
            this.guiDTP_Time = new DateTimePicker();
            this.guiB_OK = new KryptonButton();
            this.guiB_Cancel = new KryptonButton();
            this.SuspendLayout();
            // 
            // guiL_Date
            // 
            this.guiL_Date.Location = new Point(12, 15);
            this.guiL_Date.Name = "guiL_Date";
            this.guiL_Date.Size = new Size(60, 20);
            this.guiL_Date.Values.Text = "Date";
            // 
            // guiDTP_Date
            // 
            this.guiDTP_Date.CustomFormat = "dd.MM.yyyy";
            this.guiDTP_Date.Format = DateTimePickerFormat.Custom;
            this.guiDTP_Date.Location = new Point(80, 12);
            this.guiDTP_Date.Name = "guiDTP_Date";
            this.guiDTP_Date.Size = new Size(150, 20);
            // 
            // guiL_Time
            // 
            this.guiL_Time.Location = new Point(12, 45);
            this.guiL_Time.Name = "guiL_Time";
            this.guiL_Time.Size = new Size(60, 20);
            this.guiL_Time.Values.Text = "Time";
            // 
            // guiDTP_Time
            // 
            this.guiDTP_Time.CustomFormat = "HH:mm:ss";
            this.guiDTP_Time.Format = DateTimePickerFormat.Custom;
            this.guiDTP_Time.Location = new Point(80, 42);
            this.guiDTP_Time.Name = "guiDTP_Time";
            this.guiDTP_Time.ShowUpDown = true;
            this.guiDTP_Time.Size = new Size(150, 20);
            // 
            // guiB_OK
            // 
            this.guiB_OK.Location = new Point(12, 80);
            this.guiB_OK.Name = "guiB_OK";
            this.guiB_OK.Size = new Size(105, 27);
            this.guiB_OK.Values.Text = "&OK";
            this.guiB_OK.Click += new EventHandler(this.guiB_OK_Click);
            // 
            // guiB_Cancel
            // 
            this.guiB_Cancel.DialogResult = DialogResult.Cancel;
            this.guiB_Cancel.Location = new Point(125, 80);
            this.guiB_Cancel.Name = "guiB_Cancel";
            this.guiB_Cancel.Size = new Size(105, 27);
            this.guiB_Cancel.Values.Text = "&Cancel";
            // 
            // FormDateTime
            // 
            this.AcceptButton = this.guiB_OK;
            this.CancelButton = this.guiB_Cancel;
            this.ClientSize = new Size(244, 120);
            this.Controls.Add(this.guiL_Date);
            this.Controls.Add(this.guiDTP_Date);
            this.Controls.Add(this.guiL_Time);
            this.Controls.Add(this.guiDTP_Time);
            this.Controls.Add(this.guiB_OK);
            this.Controls.Add(this.guiB_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDateTime";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Date / Time";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
