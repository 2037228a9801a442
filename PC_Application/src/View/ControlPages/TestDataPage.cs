/*
 * Binds the controls of a test-data page to the device's TestData object, loads their values on a
 * background worker while reporting progress, and writes user edits back. The constructor gives
 * each property control the same TestData stub and a property name. loadPageValues starts the
 * worker, which calls getProperty on each control in turn. The worker then decodes three integer
 * error bitmasks into checked list boxes through Invoke and enables the controls last. Edit
 * handlers either call setProperty or rebuild a bitmask from the checked list boxes, and progress
 * reaches listeners through UpdateProgressBar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.OrbConnector;
using PC_Application.Util;

namespace PC_Application.View.ControlPages
{
    public partial class TestDataPage : UserControl, ControlPage
    {
        // DECLARATIONS
        private LB_4700_AccessObject a_oDevice = null;
        /// <summary>
        /// Runs the page load off the UI thread; its progress and completion events are wired in
        /// the constructor and relayed to UpdateProgressBar.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();

        // IMPLEMENTATION
        public TestDataPage(Dictionary<String, Object> p_oObjectDictionary)
        {
            // Inserted by the Designer.
            InitializeComponent();

            // The dictionary must hold an LB_4700_AccessObject under "DEVICE"; a missing key makes
            // the Dictionary indexer throw KeyNotFoundException, and a wrong type fails the cast.
            this.a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];

            // Background worker
            this.worker.WorkerReportsProgress = true;
            // CancelAsync, used by loadPageValues, throws InvalidOperationException unless
            // cancellation support is switched on here.
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);

            // Init page control values
            this.guiPTB_Measurement.Stub = this.a_oDevice.TestData;
            // Every control shares the one TestData stub, and the Property string names the value
            // that the control's getProperty and setProperty work on, so these strings must match
            // what TestData exposes.
            this.guiPTB_Measurement.Property = "MeasurementCps";
            this.guiPTB_Control.Stub = this.a_oDevice.TestData;
            this.guiPTB_Control.Property = "ControlCps";
            this.guiPTB_Auxiliary.Stub = this.a_oDevice.TestData;
            this.guiPTB_Auxiliary.Property = "AuxiliaryCps";
            this.guiPTB_RID.Stub = this.a_oDevice.TestData;
            this.guiPTB_RID.Property = "RID_Cps";
            this.guiPNUD_AcqTime.Stub = this.a_oDevice.TestData;
            this.guiPNUD_AcqTime.Property = "SamplingTime";
            this.guiPCHB_ImpulseRate.Stub = this.a_oDevice.TestData;
            this.guiPCHB_ImpulseRate.Property = "TestCps";

            this.guiPTB_NTC.Stub = this.a_oDevice.TestData;
            this.guiPTB_NTC.Property = "NTC";
            this.guiPTB_Pt100.Stub = this.a_oDevice.TestData;
            this.guiPTB_Pt100.Property = "Pt100";
            this.guiPCHB_Temperature.Stub = this.a_oDevice.TestData;
            this.guiPCHB_Temperature.Property = "TestTemperature";

            this.guiPTB_ActualHV.Stub = this.a_oDevice.TestData;
            this.guiPTB_ActualHV.Property = "HV_Actual";
            this.guiPCHB_HV.Stub = this.a_oDevice.TestData;
            this.guiPCHB_HV.Property = "TestHV";

            this.guiPCHB_Errors.Stub = this.a_oDevice.TestData;
            this.guiPCHB_Errors.Property = "TestError";
        }

        /// <summary>
        /// Raised with this page and a percentage from 0 to 100 while values load.
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar;

        /// <summary>
        /// A call while a load is running only requests cancellation and starts nothing, so a fresh
        /// load needs another call once the worker has completed.
        /// </summary>
        public void loadPageValues()
        {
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
        /// Left empty; every refresh of this page goes through loadPageValues.
        /// </summary>
        public void updatePageValues()
        {
        }

        // IMPLEMENTATION
        private void updateGraphic()
        {
            // The designer creates these controls with Enabled = false, and this runs on the
            // worker thread, so Invoke marshals the change to the UI thread and blocks until it is
            // done.
            this.Invoke(new MethodInvoker(delegate()
            {
                this.guiPTB_Measurement.Enabled = true;
                this.guiPTB_Control.Enabled = true;
                this.guiPTB_Auxiliary.Enabled = true;
                this.guiPTB_RID.Enabled = true;
                this.guiPNUD_AcqTime.Enabled = true;
                this.guiPCHB_ImpulseRate.Enabled = true;

                this.guiPTB_NTC.Enabled = true;
                this.guiPTB_Pt100.Enabled = true;
                this.guiPCHB_Temperature.Enabled = true;

                this.guiPTB_ActualHV.Enabled = true;
                this.guiPCHB_HV.Enabled = true;

                this.guiPCHB_Errors.Enabled = true;
            }));
        }

        private void updateSystemErrors(int p_iErrorFlags)
        {
            this.Invoke(new MethodInvoker(delegate() 
            {
                // Bit i of the mask drives item i, least significant bit first; for example, flags
                // 5 (binary 101) checks items 0 and 2 and clears items 1, 3, 4 and 5.
                for (int i = 0; i < SYSTEM_ERRORS; i++)
                {
                    this.guiCLB_System.SetItemChecked(i, (p_iErrorFlags & 0x1) == 1);
                    p_iErrorFlags = p_iErrorFlags >> 1;
                }
            }));
        }

        private void updateMainboardErrors(int p_iErrorFlags)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // Same bit-to-item mapping as the system list, over the four mainboard items, so
                // only bits 0 to 3 are read.
                for (int i = 0; i < MAINBOARD_ERROR; i++)
                {
                    this.guiCLB_Mainboard.SetItemChecked(i, (p_iErrorFlags & 0x1) == 1);
                    p_iErrorFlags = p_iErrorFlags >> 1;
                }
            }));
        }

        private void updateDetectorErrors(int p_iErrorFlags)
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                int i;
                // The 22 low bits are split over two lists: bits 0 to 10 go to Detector1, and bits
                // 11 to 21 go to Detector2 at index i - 11. For example, bit 12 (value 4096)
                // checks Detector2 item 1.
                for (i = 0; i < DETECTOR_ERRORS_1; i++)
                {
                    this.guiCLB_Detector1.SetItemChecked(i, (p_iErrorFlags & 0x1) == 1);
                    p_iErrorFlags = p_iErrorFlags >> 1;
                }
                for (i = DETECTOR_ERRORS_1; i < DETECTOR_ERRORS_2; i++)
                {
                    this.guiCLB_Detector2.SetItemChecked(i - DETECTOR_ERRORS_1, (p_iErrorFlags & 0x1) == 1);
                    p_iErrorFlags = p_iErrorFlags >> 1;
                }
            }));
        }

        // MACROS
        private const int SYSTEM_ERRORS = 6;
        /// <summary>
        /// These counts must equal the item counts of the designer's checked list boxes (6, 4, 11
        /// and 11); a larger value makes SetItemChecked or GetItemChecked index past the list and
        /// throw.
        /// </summary>
        private const int MAINBOARD_ERROR = 4;
        /// <summary>
        /// DETECTOR_ERRORS_2 is the end bit index for both detector lists together, not the size of
        /// the second list, so the second list has 22 - 11 = 11 items.
        /// </summary>
        private const int DETECTOR_ERRORS_1 = 11;
        private const int DETECTOR_ERRORS_2 = 22;

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Must equal the number of steps below that each add iProgressUnit; 100 / 17 gives a
            // unit of 5 by integer division.
            int iJobs = 17; // guiPTB_Measurement + guiPTB_Control + guiPTB_Auxiliary + guiPTB_RID + guiPNUD_AcqTime + 
                            // guiPCHB_ImpulseRate + guiPTB_NTC + guiPTB_Pt100 + guiPCHB_Temperature + guiPTB_ActualHV + 
                            // guiPCHB_HV + DetectorErrorFlag_1 + DetectorErrorFlag_2 + MainboardErrorFlags + SystemErrorFlags +
                            // guiPCHB_Errors + updateGraphic
            int iProgressUnit = 100 / iJobs;

            // The remainder 100 % 17 = 15 is reported first so that the 17 steps of 5 end exactly
            // at 15 + 85 = 100.
            int iProgressBarValue = 100 % iJobs;
            this.worker.ReportProgress(iProgressBarValue);

            // An exception in any step skips every later step, including updateGraphic, so the
            // controls after the failing one keep their previous values and stay disabled.
            try
            {
                // page mapping
                this.guiPTB_Measurement.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPTB_Control.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPTB_Auxiliary.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPTB_RID.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPNUD_AcqTime.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPCHB_ImpulseRate.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);

                this.guiPTB_NTC.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPTB_Pt100.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPCHB_Temperature.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);

                this.guiPTB_ActualHV.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.guiPCHB_HV.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);

                // The three error masks are read straight from TestData and decoded into the list
                // boxes instead of going through a bound property control.
                this.updateSystemErrors(this.a_oDevice.TestData.SystemErrors);
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.updateMainboardErrors(this.a_oDevice.TestData.MainboardErrors);
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
                this.updateDetectorErrors(this.a_oDevice.TestData.DetectorErrors);
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);

                this.guiPCHB_Errors.getProperty();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);

                // Enabling happens after every value above has been loaded, so the controls cannot
                // be edited part-way through a load.
                this.updateGraphic();
                iProgressBarValue = iProgressBarValue + iProgressUnit;
                this.worker.ReportProgress(iProgressBarValue);
            }
            catch
            {
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...", 
                                       "Navigator", 
                                       MessageBoxButtons.OK, 
                                       MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Forwards the worker's percentage unchanged; nothing is sent when no handler is attached.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        /// <summary>
        /// Reports 100 on every completion, including after the catch in worker_DoWork has handled
        /// a failed load, so the progress display always ends full.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, 100);
            }
        }

        // Page event handling methods
        private void guiPTB_Measurement_Validated(object sender, EventArgs e)
        {
            // Validated fires once focus leaves the box and validation succeeds, so the value is
            // written only when editing finishes, not on each keystroke.
            this.guiPTB_Measurement.setProperty();
        }

        private void guiPTB_Control_Validated(object sender, EventArgs e)
        {
            this.guiPTB_Control.setProperty();
        }

        private void guiPTB_Auxiliary_Validated(object sender, EventArgs e)
        {
            this.guiPTB_Auxiliary.setProperty();
        }

        private void guiPTB_RID_Validated(object sender, EventArgs e)
        {
            this.guiPTB_RID.setProperty();
        }

        private void guiPNUD_AcqTime_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the text boxes, the numeric control writes on every value change, each arrow
            // step included.
            this.guiPNUD_AcqTime.setProperty();
        }

        private void guiPCHB_ImpulseRate_CheckedChanged(object sender, EventArgs e)
        {
            // Check buttons write their state on every toggle.
            this.guiPCHB_ImpulseRate.setProperty();
        }

        private void guiPTB_NTC_Validated(object sender, EventArgs e)
        {
            this.guiPTB_NTC.setProperty();
        }

        private void guiPTB_Pt100_Validated(object sender, EventArgs e)
        {
            this.guiPTB_Pt100.setProperty();
        }

        private void guiPCHB_Temperature_CheckedChanged(object sender, EventArgs e)
        {
            this.guiPCHB_Temperature.setProperty();
        }

        private void guiPTB_ActualHV_Validated(object sender, EventArgs e)
        {
            this.guiPTB_ActualHV.setProperty();
        }

        private void guiPCHB_HV_CheckedChanged(object sender, EventArgs e)
        {
            this.guiPCHB_HV.setProperty();
        }

        private void guiCLB_System_SelectedValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the mask with bit i set for each checked item i; for example, checked items
            // 1 and 3 give 2 | 8 = 10, which then replaces SystemErrors as a whole.
            int iErrorFlags = 0, iErrorFlag;
            try
            {
                int i;

                iErrorFlag = 0x1;
                for (i = 0; i < SYSTEM_ERRORS; i++)
                {
                    if (this.guiCLB_System.GetItemChecked(i))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                this.a_oDevice.TestData.SystemErrors = iErrorFlags;
            }
            catch
            {
                // If reading the checks or the assignment throws, the checks are reloaded from the
                // device's current SystemErrors so the list matches the stored value again.
                int i;
                iErrorFlags = this.a_oDevice.TestData.SystemErrors;

                for (i = 0; i < SYSTEM_ERRORS; i++)
                {
                    this.guiCLB_System.SetItemChecked(i, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
            }
        }

        private void guiCLB_Mainboard_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same encoding as the system handler, over four items and MainboardErrors.
            int iErrorFlags = 0, iErrorFlag;
            try
            {
                int i;

                iErrorFlag = 0x1;
                for (i = 0; i < MAINBOARD_ERROR; i++)
                {
                    if (this.guiCLB_Mainboard.GetItemChecked(i))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                this.a_oDevice.TestData.MainboardErrors = iErrorFlags;
            }
            catch
            {
                // Restores the mainboard checks from MainboardErrors when building or storing the
                // mask fails.
                int i;
                iErrorFlags = this.a_oDevice.TestData.MainboardErrors;

                for (i = 0; i < MAINBOARD_ERROR; i++)
                {
                    this.guiCLB_Mainboard.SetItemChecked(i, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
            }
        }

        private void guiCLB_Detector1_SelectedValueChanged(object sender, EventArgs e)
        {
            // DetectorErrors holds both detector lists, so a change in either list rebuilds the
            // full 22-bit mask from both; Detector2 item 0 maps to 1 << 11 = 2048.
            int iErrorFlags = 0, iErrorFlag;
            try
            {
                int i;

                iErrorFlag = 0x1;
                for (i = 0; i < DETECTOR_ERRORS_1; i++)
                {
                    if (this.guiCLB_Detector1.GetItemChecked(i))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                for (i = DETECTOR_ERRORS_1; i < DETECTOR_ERRORS_2; i++)
                {
                    if (this.guiCLB_Detector2.GetItemChecked(i - DETECTOR_ERRORS_1))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                this.a_oDevice.TestData.DetectorErrors = iErrorFlags;
            }
            catch
            {
                int i;
                // On failure both detector lists are reloaded from the stored mask, not only the
                // list that raised the event.
                iErrorFlags = this.a_oDevice.TestData.DetectorErrors;

                for (i = 0; i < DETECTOR_ERRORS_1; i++)
                {
                    this.guiCLB_Detector1.SetItemChecked(i, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
                for (i = DETECTOR_ERRORS_1; i < DETECTOR_ERRORS_2; i++)
                {
                    this.guiCLB_Detector2.SetItemChecked(i - DETECTOR_ERRORS_1, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
            }
        }

        private void guiCLB_Detector2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Identical to the Detector1 handler, because writing only one half would clear the
            // bits of the other list.
            int iErrorFlags = 0, iErrorFlag;
            try
            {
                int i;

                iErrorFlag = 0x1;
                for (i = 0; i < DETECTOR_ERRORS_1; i++)
                {
                    if (this.guiCLB_Detector1.GetItemChecked(i))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                for (i = DETECTOR_ERRORS_1; i < DETECTOR_ERRORS_2; i++)
                {
                    if (this.guiCLB_Detector2.GetItemChecked(i - DETECTOR_ERRORS_1))
                        iErrorFlags |= iErrorFlag;
                    iErrorFlag = iErrorFlag << 1;
                }
                this.a_oDevice.TestData.DetectorErrors = iErrorFlags;
            }
            catch
            {
                int i;
                iErrorFlags = this.a_oDevice.TestData.DetectorErrors;

                for (i = 0; i < DETECTOR_ERRORS_1; i++)
                {
                    this.guiCLB_Detector1.SetItemChecked(i, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
                for (i = DETECTOR_ERRORS_1; i < DETECTOR_ERRORS_2; i++)
                {
                    this.guiCLB_Detector2.SetItemChecked(i - DETECTOR_ERRORS_1, (iErrorFlags & 0x1) == 1);
                    iErrorFlags = iErrorFlags >> 1;
                }
            }
        }

        private void guiPCHB_Errors_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the toggle state through the stub like the other check buttons; the three
            // error lists are written separately by their own handlers.
            this.guiPCHB_Errors.setProperty();
        }
    }
}
