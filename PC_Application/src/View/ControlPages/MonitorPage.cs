/*
 * Shows a device's work mode, clock and live measurement values, and opens a dialog for setting
 * the device's date and time. The constructor takes the device access object from the supplied
 * dictionary and wires a BackgroundWorker. loadPageValues starts that worker; its DoWork switches
 * the display fields to read-only on the UI thread and reports 0 and 50 percent through the
 * UpdateProgressBar event, and completion reports 100. updatePageValues reads the device and
 * writes straight into the controls, so as WinForms code it has to run on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;

using ComponentFactory.Krypton.Toolkit;


using PC_Application.View.ControlForms;
using LB_4700.DataHandler.Util;
using PC_Application.Util.InputOutput;

using Selrelix.EROA.OrbConnector;
using LB_4700.EROA.EROA_Interface.Toolkit;
using LB_4700.EROA.EROA_Interface.Measurement;

namespace PC_Application.View.ControlPages
{
    public partial class MonitorPage : UserControl, ControlPage
    {
        #region Variables

        /// <summary>
        /// contains the device access object
        /// </summary>
        private LB_4700_AccessObject a_oDevice = null;

        #endregion

        #region Constructor

        /// <summary>
        /// creates a new monitor page object
        /// </summary>
        /// <param name="p_oObjectDictionary">dictionary containing needed system objects</param>
        public MonitorPage(Dictionary<String, Object> p_oObjectDictionary)
        {
            // Controls must exist before anything below or the worker touches them.
            InitializeComponent();

            // A missing "DEVICE" key throws KeyNotFoundException, and a value of another type
            // throws InvalidCastException, so the page cannot be built without a device.
            a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];

            // ReportProgress throws InvalidOperationException unless progress reporting is
            // enabled, and CancelAsync throws unless cancellation is supported.
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        #endregion

        #region Events

        /// <summary>
        /// Backing delegate for UpdateProgressBar; handlers receive this page and a percentage from
        /// 0 to 100.
        /// </summary>
        private UpdateProgressBarDelegate a_oEventDelegate;
        public event UpdateProgressBarDelegate UpdateProgressBar
        {
            // Lock-free add: combine with the current value and retry the CompareExchange until no
            // other thread has replaced the field in between.
            add
            {
                UpdateProgressBarDelegate tmp;
                do
                {
                    tmp = a_oEventDelegate;
                } while (Interlocked.CompareExchange(ref a_oEventDelegate,
                     (UpdateProgressBarDelegate)Delegate.Combine(tmp, value), tmp) != tmp);
            }
            // Same retry loop as add, using Delegate.Remove so concurrent unsubscribes are not
            // lost.
            remove
            {
                UpdateProgressBarDelegate tmp;
                do
                {
                    tmp = a_oEventDelegate;
                } while (Interlocked.CompareExchange(ref a_oEventDelegate,
                    (UpdateProgressBarDelegate)Delegate.Remove(tmp, value), tmp) != tmp);
            }
        }

        #endregion

        #region System specific functions

        private BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// A new run starts only when the worker is idle; a call while it is busy only requests
        /// cancellation and starts nothing.
        /// </summary>
        public void loadPageValues()
        {
            // Check if background thread is still busy
            // --> Stop this thread
            if (worker.IsBusy) worker.CancelAsync();
            else worker.RunWorkerAsync();
        }

        /// <summary>
        /// get the values and paint it into the gui
        /// </summary>
        public void updatePageValues()
        {
            // START_UP and STARTED_UP_IN_HIGH_LEVEL both display "START UP"; any value not listed
            // falls to "UNKNOWN".
            switch (a_oDevice.System.WorkMode)
            {
                case EroaWorkModes.START_UP:
                    guiTB_WorkMode.Text = "START UP";
                    break;
                case EroaWorkModes.STARTED_UP_IN_HIGH_LEVEL:
                    guiTB_WorkMode.Text = "START UP";
                    break;
                case EroaWorkModes.SHUTDOWN:
                    guiTB_WorkMode.Text = "SHUTDOWN";
                    break;
                case EroaWorkModes.FAILURE:
                    guiTB_WorkMode.Text = "FAILURE";
                    break;
                case EroaWorkModes.OUT_OF_SPEC:
                    guiTB_WorkMode.Text = "OUT OF SPEC";
                    break;
                case EroaWorkModes.FUNCTION_CHECK:
                    guiTB_WorkMode.Text = "FUNCTION CHECK";
                    break;
                case EroaWorkModes.TEST:
                    guiTB_WorkMode.Text = "TEST";
                    break;
                case EroaWorkModes.NO_EVENT:
                    guiTB_WorkMode.Text = "NO EVENT";
                    break;
                default:
                    guiTB_WorkMode.Text = "UNKNOWN";
                    break;
            }

            // Converts the device's Time with 2000 as the first argument; the result is shown in
            // the same format as the designer's placeholder "01.01.2000 / 00:00:00".
            DateTime tmptimestamptime = DateTimeUtil.secondsToDateTime(2000, a_oDevice.System.Time);
            guiTB_DateTime.Text = tmptimestamptime.ToString("dd.MM.yyyy / HH:mm:ss");

            // One getLiveData call supplies all four values, so they come from the same record.
            liveDataRecord tmplivedata = a_oDevice.Measurement.getLiveData();
            // get measurement cps
            guiVTB_MeasurementCps.Value = tmplivedata.MeasurementCps;
            // get actual value of high voltage
            guiVTB_ActualHV.Value = tmplivedata.HV;
            // get actual value of temperature in celsius
            guiVTB_Temperature.Value = tmplivedata.DetectorTemperature;
            // get the actual value of pt 100
            guiVTB_Pt100.Value = tmplivedata.PT100_Temperature;
        }

        /// <summary>
        /// Called from the worker thread, so Invoke runs the block on the UI thread and waits for
        /// it to finish.
        /// </summary>
        private void updateGraphic()
        {
            // use delegate to call environment method from another thread
            this.Invoke(new MethodInvoker(delegate()
            {
                // The fields only display device values, so disabling them keeps the user from
                // editing them.
                guiTB_WorkMode.Enabled = false;
                guiTB_DateTime.Enabled = false;
                guiVTB_MeasurementCps.Enabled = false;
                guiVTB_ActualHV.Enabled = false;
                guiVTB_Temperature.Enabled = false;
                guiVTB_Pt100.Enabled = false;
            }));
        }

        #endregion

        #region Background thread functions

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With 2 steps, tmpstep is 100 / 2 = 50 and the start value 100 % 2 = 0, giving
            // reports of 0 and then 50; the completion handler adds 100.
            int tmpsteps = 2;
            int tmpstep = 100 / tmpsteps;

            // Start of thread --> show 0%
            int tmpprogress = 100 % tmpsteps;
            worker.ReportProgress(tmpprogress);

            // Initialize page object --> show 50%
            try
            {
                updateGraphic();
                tmpprogress += tmpstep;
                worker.ReportProgress(tmpprogress);
            }
            catch
            {
                // Reached if updateGraphic throws; the 50 percent report is skipped, but the
                // completion handler still reports 100.
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\n" +
                    "Please close the page and try to open it again...", "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Forwards the worker's percentage to subscribers of UpdateProgressBar.
            if (a_oEventDelegate != null) a_oEventDelegate(this, e.ProgressPercentage);
        }
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sends 100 whether the run finished, failed inside DoWork or was cancelled.
            if (a_oEventDelegate != null) a_oEventDelegate(this, 100);
        }

        #endregion

        #region Gui-Events

        /// <summary>
        /// Open a dialog, where you can set date and time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiB_DateTimeReset_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns; passing this makes the
            // page its owner.
            using (FormDateTime tmpform = new FormDateTime(a_oDevice))
            {
                tmpform.ShowDialog(this);
            }
        }

        #endregion

    }
}
