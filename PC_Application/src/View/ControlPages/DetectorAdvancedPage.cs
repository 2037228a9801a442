/*
 * Page that binds five property text boxes to the device's Detector object. Four hold time
 * constants the user can edit, and one shows the average HV. loadPageValues reads all five on a
 * BackgroundWorker, reports progress through UpdateProgressBar, and then enables the time-constant
 * boxes on the UI thread. updatePageValues rereads only the average HV. Leaving an edited
 * time-constant box writes its value back through setProperty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.PropertyControls;
using Selrelix.EROA.OrbConnector;

namespace PC_Application.View.ControlPages
{
    /// <summary>
    /// Shows and sets the detector's time constants and shows its average HV.
    /// </summary>
    public class DetectorAdvancedPage : UserControl, ControlPage
    {
        #region Members
        /// <summary>
        /// Receives the page and a percentage; the last report of a load comes from
        /// RunWorkerCompleted and is 100.
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar;

        private LB_4700_AccessObject a_oDevice = null;
        private System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();

        private PropertyTextBox guiPTB_MeasurementRC;
        private PropertyTextBox guiPTB_ControlRC;
        private PropertyTextBox guiPTB_AuxiliaryRC;
        private PropertyTextBox guiPTB_HV_AverageRC;
        private PropertyTextBox guiPTB_HV_Average;
        #endregion

        #region Constructor
        public DetectorAdvancedPage(Dictionary<string, object> p_oObjectDictionary)
        {
            InitializeComponent();

            // The dictionary must hold an LB_4700_AccessObject under the key DEVICE; a missing key
            // or another type throws here.
            a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += worker_DoWork;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;

            // Every box gets the Detector object as its Stub, alongside the Property name set in
            // addPropertyTextBox.
            foreach (PropertyTextBox propertyTextBox in new PropertyTextBox[] { guiPTB_MeasurementRC, guiPTB_ControlRC, guiPTB_AuxiliaryRC, guiPTB_HV_AverageRC, guiPTB_HV_Average })
            {
                propertyTextBox.Stub = a_oDevice.Detector;
            }
        }
        #endregion

        #region Methods
        public void loadPageValues()
        {
            // A call while a load is running only requests cancellation and starts nothing; a
            // later call starts a fresh load.
            if (this.worker.IsBusy)
            {
                this.worker.CancelAsync();
            }
            else
            {
                this.worker.RunWorkerAsync();
            }
        }

        public void updatePageValues()
        {
            // Only the average HV is reread here; the time constants are read once per load.
            this.guiPTB_HV_Average.getProperty();
        }

        private void updateGraphic()
        {
            // DoWork runs on a worker thread, so the controls are changed through Invoke on the UI
            // thread, which blocks until the change is done.
            this.Invoke(new MethodInvoker(() =>
            {
                this.guiPTB_MeasurementRC.Enabled = true;
                this.guiPTB_ControlRC.Enabled = true;
                this.guiPTB_AuxiliaryRC.Enabled = true;
                this.guiPTB_HV_AverageRC.Enabled = true;
            }));
        }

        #region Worker
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            PropertyTextBox[] propertyTextBoxes = { guiPTB_MeasurementRC, guiPTB_ControlRC, guiPTB_AuxiliaryRC, guiPTB_HV_AverageRC, guiPTB_HV_Average };
            // With five boxes there are six steps, each adding 100 / 6 = 16. The remainder 100 % 6
            // = 4 is reported first, so the last step reaches 4 + 6 × 16 = 100.
            int percentageToAdd = 100 / (propertyTextBoxes.Length + 1);
            int progress = 100 % (propertyTextBoxes.Length + 1);
            worker.ReportProgress(progress);
            try
            {
                foreach (PropertyTextBox propertyTextBox in propertyTextBoxes)
                {
                    // A read that throws ends the loop: the remaining boxes are not read,
                    // updateGraphic is skipped and the time-constant boxes are not enabled by this
                    // load.
                    propertyTextBox.getProperty();
                    progress += percentageToAdd;
                    worker.ReportProgress(progress);
                }
                updateGraphic();
                progress += percentageToAdd;
                worker.ReportProgress(progress);
            }
            catch
            {
                // After this message the worker still completes, and RunWorkerCompleted reports
                // 100.
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...", "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Without a subscriber the report is dropped.
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after success, failure or cancellation alike, so the bar always ends at 100.
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, 100);
            }
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Writes a changed time constant to the device.
        /// </summary>
        private void guiPTB_TimeConstant_Validated(object sender, EventArgs e)
        {
            ((PropertyTextBox)sender).setProperty();
        }
        #endregion
        #endregion

        #region Designer
        /// <summary>
        /// Adds a label and, below it, a property text box for the detector property.
        /// </summary>
        private PropertyTextBox addPropertyTextBox(string p_osLabel, string p_osProperty, int p_iTop)
        {
            KryptonLabel label = new KryptonLabel();
            label.Location = new Point(13, p_iTop);
            label.Name = "guiL_" + p_osProperty;
            label.Size = new Size(200, 20);
            label.Values.Text = p_osLabel;
            // Only HV_Average is in volts and gets no Validated handler, so the page never writes
            // it back; the time constants are in seconds.
            label.Values.ExtraText = p_osProperty == "HV_Average" ? "[V]" : "[s]";

            PropertyTextBox propertyTextBox = new PropertyTextBox();
            propertyTextBox.Format = "0.0";
            // The box sits 24 pixels below its label, and InitializeComponent spaces the rows 53
            // pixels apart.
            propertyTextBox.Location = new Point(13, p_iTop + 24);
            propertyTextBox.Name = "guiPTB_" + p_osProperty;
            propertyTextBox.Property = p_osProperty;
            propertyTextBox.Size = new Size(129, 20);
            if (p_osProperty != "HV_Average")
            {
                propertyTextBox.Validated += new EventHandler(this.guiPTB_TimeConstant_Validated);
            }

            this.Controls.Add(label);
            this.Controls.Add(propertyTextBox);
            return propertyTextBox;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.guiPTB_MeasurementRC = addPropertyTextBox("Measurement time constant", "MeasurementRC", 13);
            this.guiPTB_ControlRC = addPropertyTextBox("Control time constant", "ControlRC", 66);
            this.guiPTB_AuxiliaryRC = addPropertyTextBox("Auxiliary time constant", "AuxiliaryRC", 119);
            this.guiPTB_HV_AverageRC = addPropertyTextBox("HV average time constant", "HV_AverageRC", 172);
            this.guiPTB_HV_Average = addPropertyTextBox("Average HV", "HV_Average", 225);
            // 
            // DetectorAdvancedPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = Color.Transparent;
            this.Name = "DetectorAdvancedPage";
            this.Padding = new Padding(10, 10, 20, 10);
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
