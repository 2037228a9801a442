using Selrelix.EROA.OrbConnector;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.Security;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PC_Application.View.ControlPages
{
    /// <summary>
    /// Page to represent the DetectorBasic properties
    /// </summary>
    public partial class DetectorBasicPage : UserControl, ControlPage
    {
        #region Members

        public event UpdateProgressBarDelegate UpdateProgressBar;

        /// <summary>
        /// Device access object
        /// </summary>
        private LB_4700_AccessObject a_oDevice = null;
        /// <summary>
        /// Security manager
        /// </summary>
        private SecurityManager a_oSecurity = null;

        /// <summary>
        /// Worker to handle the loading of the properties
        /// </summary>
        private System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();

        #endregion

        #region Constructor

        /// <summary>
        /// User Interface representation of the DetectorBasic object
        /// </summary>
        /// <param name="p_oObjectDictionary"></param>
        public DetectorBasicPage(Dictionary<string, object> p_oObjectDictionary)
        {
            InitializeComponent();
            a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += worker_DoWork;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;

            this.guiPTB_DetectorCode.Stub = a_oDevice.Detector;
            this.guiPTB_DetectorCode.Property = "DetectorCode";

            this.guiPCB_ControlModeHV.Stub = a_oDevice.Detector;
            this.guiPCB_ControlModeHV.Property = "WorkMode";

            this.guiPTB_DefaultHV.Stub = a_oDevice.Detector;
            this.guiPTB_DefaultHV.Property = "HV_Default";

            this.guiPTB_ManualHV.Stub = a_oDevice.Detector;
            this.guiPTB_ManualHV.Property = "HV_Manual";

            this.guiPTB_ThresholdMeas.Stub = a_oDevice.Detector;
            this.guiPTB_ThresholdMeas.Property = "ThMeasurement";

            this.guiPTB_ThresholdCtrl.Stub = a_oDevice.Detector;
            this.guiPTB_ThresholdCtrl.Property = "ThControl";

            this.guiPTB_ThresholdAux.Stub = a_oDevice.Detector;
            this.guiPTB_ThresholdAux.Property = "ThAuxiliary";

            this.guiPTB_ThresholdRID.Stub = a_oDevice.Detector;
            this.guiPTB_ThresholdRID.Property = "ThRID";

            this.guiPTB_ActualHV.Stub = a_oDevice.Detector;
            this.guiPTB_ActualHV.Property = "HV_Actual";

            // Temperatures show two decimals and pulse rates one, overriding the designer's "0"
            // format.
            this.guiPTB_MinTemperature.Format = "0.00";
            this.guiPTB_MinTemperature.Stub = a_oDevice.TempControl;
            this.guiPTB_MinTemperature.Property = "MinTemperature";

            this.guiPTB_MaxTemperature.Format = "0.00";
            this.guiPTB_MaxTemperature.Stub = a_oDevice.TempControl;
            this.guiPTB_MaxTemperature.Property = "MaxTemperature";

            this.guiPTB_Temperature.Format = "0.00";
            this.guiPTB_Temperature.Stub = a_oDevice.TempControl;
            this.guiPTB_Temperature.Property = "AvgTemperature";

            this.guiPTB_MeasurementCps.Format = "0.0";
            this.guiPTB_MeasurementCps.Stub = a_oDevice.Detector;
            this.guiPTB_MeasurementCps.Property = "MeasurementCps";

            this.guiPTB_ControlCps.Format = "0.0";
            this.guiPTB_ControlCps.Stub = a_oDevice.Detector;
            this.guiPTB_ControlCps.Property = "ControlCps";

            this.guiPTB_AuxiliaryCps.Format = "0.0";
            this.guiPTB_AuxiliaryCps.Stub = a_oDevice.Detector;
            this.guiPTB_AuxiliaryCps.Property = "AuxiliaryCps";

            this.guiPTB_RID_Cps.Format = "0.0";
            this.guiPTB_RID_Cps.Stub = a_oDevice.Counters;
            this.guiPTB_RID_Cps.Property = "PULSE_RID";

            // Fills the visible combo box from the context menu items in menu order, so a combo
            // index equals the menu index. This is the reason updateGraphic can use IndexOf on the
            // menu for SelectedIndex.
            foreach (KryptonContextMenuRadioButton kryptonContextMenuRadioButton in this.guiCM_DetectorCode.Items)
            {
                this.guiCB_DetectorCode.Items.Add(kryptonContextMenuRadioButton.Text);
                if (kryptonContextMenuRadioButton.Checked)
                {
                    this.guiCB_DetectorCode.SelectedIndex = this.guiCM_DetectorCode.Items.IndexOf(kryptonContextMenuRadioButton);
                }
            }

            // Thresholds are shown only from the ADMIN role upward. The label's visibility is
            // the flag that the refresh methods test before reading thresholds, so it must stay in
            // step with the threshold boxes.
            this.guiL_Threshold.Visible = this.a_oSecurity.ActiveUserRole >= UserRole.ADMIN;
            this.guiPTB_ThresholdMeas.Visible = this.guiL_Threshold.Visible;
            this.guiPTB_ThresholdCtrl.Visible = this.guiL_Threshold.Visible;
            this.guiPTB_ThresholdAux.Visible = this.guiL_Threshold.Visible;
            this.guiPTB_ThresholdRID.Visible = this.guiL_Threshold.Visible;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the parameters of the page
        /// </summary>
        public void loadPageValues()
        {
            // A second request while a load is running only asks the running load to stop; it does
            // not queue a new one, so the caller has to request again after completion. DoWork
            // does not check CancellationPending, so the running load still finishes.
            if (this.worker.IsBusy)
            {
                this.worker.CancelAsync();
            }
            else
            {
                this.worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Refreshes the live readings: actual HV, temperatures and pulse rates, plus the
        /// thresholds when they are shown. The editable HV settings are left alone so that pending
        /// user input is kept.
        /// </summary>
        public void updatePageValues()
        {
            this.guiPTB_ActualHV.getProperty();

            this.guiPTB_Temperature.getProperty();
            this.guiPTB_MinTemperature.getProperty();
            this.guiPTB_MaxTemperature.getProperty();

            this.guiPTB_MeasurementCps.getProperty();
            this.guiPTB_ControlCps.getProperty();
            this.guiPTB_AuxiliaryCps.getProperty();
            this.guiPTB_RID_Cps.getProperty();
            if (this.guiL_Threshold.Visible)
            {
                // Thresholds are scaled by 1000 on read and by 0.001 on write in the Validated
                // handlers, so the text boxes show millivolts; with a device value of 2.4 the box
                // shows 2400. Both factors must change together. A box that the user is editing
                // keeps the typed text until its Validated handler writes it.
                this.guiPTB_ThresholdMeas.getProperty(1000.0f);
                if (!this.guiPTB_ThresholdCtrl.ContainsFocus) this.guiPTB_ThresholdCtrl.getProperty(1000.0f);
                if (!this.guiPTB_ThresholdAux.ContainsFocus) this.guiPTB_ThresholdAux.getProperty(1000.0f);
                if (!this.guiPTB_ThresholdRID.ContainsFocus) this.guiPTB_ThresholdRID.getProperty(1000.0f);
            }
        }

        /// <summary>
        /// Update the graphic of the page
        /// </summary>
        private void updateGraphic()
        {
            // DoWork runs off the UI thread, so every control change here is marshalled through
            // Invoke. The event handlers call this method on the UI thread as well, where Invoke
            // runs the delegate directly.
            this.Invoke(
                new MethodInvoker(
                () =>
                {
                    this.guiPTB_DetectorCode.Visible = false;

                    foreach (KryptonContextMenuRadioButton kryptonContextMenuRadioButton in this.guiCM_DetectorCode.Items)
                    {
                        // The code is read from the first two characters of the item text, so
                        // every item must begin with a two-character number ("0 " parses as 0,
                        // "52" as 52). An item whose code had three digits would be matched on its
                        // first two only.
                        if (float.Parse(kryptonContextMenuRadioButton.Text.Substring(0, 2)) == this.guiPTB_DetectorCode.Value)
                        {
                            this.guiCB_DetectorCode.SelectedIndex = this.guiCM_DetectorCode.Items.IndexOf(kryptonContextMenuRadioButton);
                            this.guiCB_DetectorCode.Tag = this.guiCB_DetectorCode.SelectedIndex;
                        }
                    }

                    this.guiPCB_ControlModeHV.Enabled = true;

                    // Only the voltage of the active mode is editable: index 0 (AUTO) enables the
                    // default HV, index 1 (MANUAL) enables the manual HV. Before the mode is
                    // loaded the index is -1 and both stay disabled.
                    this.guiPTB_DefaultHV.Enabled = this.guiPCB_ControlModeHV.SelectedIndex == 0;
                    this.guiPTB_ManualHV.Enabled = this.guiPCB_ControlModeHV.SelectedIndex == 1;

                    // The measurement threshold is always read-only here; only the control,
                    // auxiliary and RID thresholds can be written back.
                    this.guiPTB_ThresholdMeas.Enabled = false;
                    this.guiPTB_ThresholdCtrl.Enabled = true;
                    this.guiPTB_ThresholdAux.Enabled = true;
                    this.guiPTB_ThresholdRID.Enabled = true;
                })
            );
        }

        /// <summary>
        /// Update the values of the control to ensure the multiplication of 1000
        /// </summary>
        private void updateControlValues()
        {
            // Called after a detector code change, which may change the thresholds on the device,
            // so they are read again with the same 1000 scale.
            try
            {
                if (this.guiL_Threshold.Visible)
                {
                    this.guiPTB_ThresholdMeas.getProperty(1000.0f);
                    this.guiPTB_ThresholdCtrl.getProperty(1000.0f);
                    this.guiPTB_ThresholdAux.getProperty(1000.0f);
                    this.guiPTB_ThresholdRID.getProperty(1000.0f);
                }
            }
            catch
            {
                KryptonMessageBox.Show("Error by refreshing controls. Some values may be wrong!\nPlease close the page and try to open it again...", "Detector Basic", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #region Worker

        /// <summary>
        /// Handler to reload the parameters of the page
        /// </summary>
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Six shares of progress: 100 / 6 = 16 per step and the remainder 100 % 6 = 4 as the
            // starting value, so five steps reach 4 + 5 * 16 = 84, and RunWorkerCompleted reports
            // the final 100.
            Int16 numberOfElements = 6;
            Int16 percentageToAdd = (Int16)(100 / numberOfElements);
            Int16 progress = (Int16)(100 % numberOfElements);

            worker.ReportProgress(progress);

            try
            {
                // The detector code and HV mode are loaded before updateGraphic, which selects the
                // combo entry and enables the HV boxes from these values.
                this.guiPTB_DetectorCode.getProperty();
                progress += percentageToAdd;
                worker.ReportProgress(progress);

                this.guiPCB_ControlModeHV.getProperty();
                progress += percentageToAdd;
                worker.ReportProgress(progress);

                this.guiPTB_DefaultHV.getProperty();
                progress += percentageToAdd;
                worker.ReportProgress(progress);

                this.guiPTB_ManualHV.getProperty();
                progress += percentageToAdd;
                worker.ReportProgress(progress);

                updateGraphic();
                progress += percentageToAdd;
                worker.ReportProgress(progress);
            }
            catch
            {
                // A failure in any step ends the load at that step; the values read so far stay on
                // screen and the progress bar still jumps to 100 on completion.
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...", "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void worker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, 100);
            }
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Set the selected code of detector by changing it in the combobox
        /// </summary>
        private void guiCB_DetectorCode_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string cs_DetectorCodeWithString = this.guiCB_DetectorCode.SelectedItem.ToString();
            // Takes the same two-character code prefix that updateGraphic parses, then pushes it
            // through the same path as a typed entry, so the device write and the page refresh
            // happen once in one place.
            this.guiPTB_DetectorCode.Text = cs_DetectorCodeWithString.Substring(0, 2);
            this.guiPTB_DetectorCode_Validated(this, null);
        }

        /// <summary>
        /// Set the detector code by changing it in the textbox
        /// </summary>
        private void guiPTB_DetectorCode_Validated(object sender, EventArgs e)
        {
            // The code is written first and the page is rebuilt afterwards, so the combo selection
            // and the thresholds reflect the device after the change.
            this.guiPTB_DetectorCode.setProperty();
            updateGraphic();
            updateControlValues();
        }

        /// <summary>
        /// Set the control mode of HV by changing it in the combobox
        /// </summary>
        private void guiPCB_ControlModeHV_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes the new mode before updateGraphic so that the enabled state of the HV boxes
            // follows the committed selection.
            this.guiPCB_ControlModeHV.setProperty();
            updateGraphic();
        }

        /// <summary>
        /// Set the default HV by changing it in the textbox
        /// </summary>
        private void guiPTB_DefaultHV_Validated(object sender, EventArgs e)
        {
            this.guiPTB_DefaultHV.setProperty();
        }

        /// <summary>
        /// Set the manual HV by changing it in the textbox
        /// </summary>
        private void guiPTB_ManualHV_Validated(object sender, EventArgs e)
        {
            this.guiPTB_ManualHV.setProperty();
        }

        /// <summary>
        /// Set the control threshold by changing it in the textbox
        /// </summary>
        private void guiPTB_ThresholdCtrl_Validated(object sender, EventArgs e)
        {
            // Converts the millivolt text back by 0.001 before writing; 1700 in the box is written
            // as 1.7.
            this.guiPTB_ThresholdCtrl.setProperty(0.001f);
        }

        /// <summary>
        /// Set the auxiliary threshold by changing it in the textbox
        /// </summary>
        private void guiPTB_ThresholdAux_Validated(object sender, EventArgs e)
        {
            this.guiPTB_ThresholdAux.setProperty(0.001f);
        }

        /// <summary>
        /// Set the RID threshold by changing it in the textbox
        /// </summary>
        private void guiPTB_ThresholdRID_Validated(object sender, EventArgs e)
        {
            this.guiPTB_ThresholdRID.setProperty(0.001f);
        }
        #endregion

        #endregion
    }
}
