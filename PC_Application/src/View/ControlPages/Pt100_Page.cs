/*
 * Shows the device's Pt100 temperature in a read-only text box and offers a button that opens an
 * adjustment dialog. The page loader runs on a background worker, passes its progress to the
 * UpdateProgressBar event and, besides that, only disables the text box on the UI thread. The
 * displayed value is refreshed separately through updatePageValues, which has the text box read
 * its bound device property. The adjustment dialog is created once in the constructor, reused for
 * every click and disposed together with the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.OrbConnector;
using LB_4700.EROA.DetectorControl;
using PC_Application.Util.Gauge;
using PC_Application.Util.PropertyControls;
using PC_Application.View.ControlForms;

namespace PC_Application.View.ControlPages
{
    #region --- Public Class ---

    #region --- Pt100_Page ---

    /// <summary>
    /// Built from a shared object dictionary, of which only the "DEVICE" entry is used here.
    /// </summary>
    public class Pt100_Page : UserControl, ControlPage
    {
        #region --- Private Member ---

        /// <summary>
        /// Owned by this page: created in the constructor and disposed in Dispose, so it is never
        /// null in between.
        /// </summary>
        private Form_Pt100_Adjustment a_oPt100_Adjustment;
        private LB_4700_AccessObject a_oDevice = null;
        /// <summary>
        /// Runs worker_DoWork off the UI thread; its progress and completion handlers only forward
        /// percentages to UpdateProgressBar.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        
        #endregion

        #region --- Controls ---

        private System.ComponentModel.IContainer components = null;
        private KryptonBorderEdge guiKBE_Line2;
        private KryptonButton guiB_Adjustment;
        private KryptonLabel guiL_Temperature;
        private PropertyTextBox guiPTB_Pt100;

        #endregion

        #region --- Constructor / Destructor ---

        public Pt100_Page
        (
            Dictionary<string, Object> p_oObjectDictionary
        )
        {
            this.InitializeComponent();
            // Throws if the dictionary has no "DEVICE" entry or holds another type there; it must
            // be set before the text box Stub and the dialog, which both use it.
            this.a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];

            // --- Intialize Page Loader ---
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);


            // Overrides the "0" format from the designer, so the temperature shows two decimals.
            this.guiPTB_Pt100.Format = "0.00";
            // The text box reads the TemperaturePT100 property from the device's Temperature
            // object when getProperty is called.
            this.guiPTB_Pt100.Stub = this.a_oDevice.Temperature;
            this.guiPTB_Pt100.Property = "TemperaturePT100";

            // One adjustment dialog is created per page and reused on each click; it is shown
            // modally over this page.
            this.a_oPt100_Adjustment = new Form_Pt100_Adjustment(this.a_oDevice);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
            {
                // The dialog is not among the designer components, so it has to be disposed here
                // by hand.
                this.a_oPt100_Adjustment.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --- Event ---

        /// <summary>
        /// Receives this page and a percentage from 0 to 100.
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar;

        #endregion

        #region --- Public Method ---

        public void loadPageValues()
        {
            // A repeated call during a load only requests cancellation; the loader does not check
            // for it.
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
            // Rereads the value through the Stub and Property set in the constructor and shows it
            // with the "0.00" format.
            this.guiPTB_Pt100.getProperty();
        }

        #endregion

        #region --- Private Method ---

        #region --- Control ---

        private void updateGraphic()
        {
            // Invoke is needed because the caller runs on the worker thread; it blocks until the
            // UI thread has applied the change.
            this.Invoke(new MethodInvoker(() =>
            {
                this.guiPTB_Pt100.Enabled = false;
            }));
        }

        #endregion

        #region --- Page Loader ---

        private void worker_DoWork(
            object sender,
            DoWorkEventArgs e)
        {
            Int32 s_iNumberOfReadValues = 2;
            Int32 s_iPercentageOfOne = (100 / s_iNumberOfReadValues);
            // With two values each step is worth 50 and the remainder is 0, so the bar goes 0, 50,
            // then 100 on completion.
            Int32 s_iRestPercent = (100 % s_iNumberOfReadValues);

            this.worker.ReportProgress(s_iRestPercent);

            try
            {
                // Only disables the text box on the UI thread; the temperature value itself is
                // read through updatePageValues.
                this.updateGraphic();

                s_iRestPercent = s_iRestPercent + s_iPercentageOfOne;
                this.worker.ReportProgress(s_iRestPercent);
            }
            catch
            {
                // The error is only shown, not rethrown, so the worker still completes and the bar
                // is set to 100.
                KryptonMessageBox.Show
                    (
                    "Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...",
                    "Navigator",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
            }
        }

        private void worker_ProgressChanged(
            object sender,
            ProgressChangedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        private void worker_RunWorkerCompleted(
            Object sender,
            RunWorkerCompletedEventArgs e)
        {
            // Reports 100 on completion whether or not the load succeeded.
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, 100);
            }
        }

        #endregion

        #region --- Events ---

        private void guiB_Adjustment_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is hidden rather than disposed when closed, which
            // allows the same instance to open again.
            this.a_oPt100_Adjustment.ShowDialog(this);
        }
        
        #endregion

        #region --- Designer ---

        /// <summary>
        /// The text box starts disabled with the "0" format; the constructor replaces that format
        /// after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.guiKBE_Line2 = new KryptonBorderEdge();
            this.guiB_Adjustment = new KryptonButton();
            this.guiL_Temperature = new KryptonLabel();
            this.guiPTB_Pt100 = new PropertyTextBox();
            this.SuspendLayout();
            // 
            // guiKBE_Line2
            // 
            this.guiKBE_Line2.Location = new Point(13, 74);
            this.guiKBE_Line2.Name = "guiKBE_Line2";
            this.guiKBE_Line2.Size = new Size(272, 1);
            this.guiKBE_Line2.Text = "kryptonBorderEdge1";
            // 
            // guiB_Adjustment
            // 
            this.guiB_Adjustment.Location = new Point(13, 83);
            this.guiB_Adjustment.Name = "guiB_Adjustment";
            this.guiB_Adjustment.Size = new Size(272, 27);
            this.guiB_Adjustment.TabIndex = 6;
            this.guiB_Adjustment.Values.Text = "&Adjustment";
            this.guiB_Adjustment.Click += new EventHandler(this.guiB_Adjustment_Click);
            // 
            // guiL_Temperature
            // 
            this.guiL_Temperature.Location = new Point(13, 13);
            this.guiL_Temperature.Name = "guiL_Temperature";
            this.guiL_Temperature.Size = new Size(105, 20);
            this.guiL_Temperature.TabIndex = 36;
            this.guiL_Temperature.Values.ExtraText = "[°C]";
            this.guiL_Temperature.Values.Text = "Temperature";
            // 
            // guiPTB_Pt100
            // 
            this.guiPTB_Pt100.AlwaysActive = false;
            this.guiPTB_Pt100.Enabled = false;
            this.guiPTB_Pt100.Format = "0";
            this.guiPTB_Pt100.Location = new Point(13, 39);
            this.guiPTB_Pt100.Name = "guiPTB_Pt100";
            this.guiPTB_Pt100.Size = new Size(145, 27);
            this.guiPTB_Pt100.TabIndex = 39;
            this.guiPTB_Pt100.Tag = "0";
            this.guiPTB_Pt100.Text = "0";
            this.guiPTB_Pt100.TextAlign = HorizontalAlignment.Center;
            this.guiPTB_Pt100.Value = 0F;
            // 
            // Pt100_Page
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.guiPTB_Pt100);
            this.Controls.Add(this.guiL_Temperature);
            this.Controls.Add(this.guiB_Adjustment);
            this.Controls.Add(this.guiKBE_Line2);
            this.Name = "Pt100_Page";
            this.Padding = new Padding(10, 10, 20, 10);
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }

    #endregion

    #endregion
}
