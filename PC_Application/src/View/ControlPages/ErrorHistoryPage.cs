/*
 * Shows the device's current error and a list of its stored error history in a grid, and lets the
 * user acknowledge, clear, refresh or print them. loadPageValues starts a BackgroundWorker that
 * empties the list, reads the 25 history slots from the device, and adds each non-empty entry on
 * the UI thread, re-sorting newest first. Progress reaches listeners through the UpdateProgressBar
 * event. a_bReload and the worker's cancellation link a second load request to the one still
 * running. updatePageValues fills the current-error fields separately, and the Acknowledge button
 * depends on the code text it leaves there.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Selrelix.EROA.OrbConnector;
using PC_Application.Util.Security;
using ComponentFactory.Krypton.Toolkit;
using LB_4700.DataHandler;
using LB_4700.DataHandler.Util;
using System.ComponentModel;
using errorItem = LB_4700.EROA.System.Errors.errorItem;


namespace PC_Application.View.ControlPages
{
    public partial class ErrorHistoryPage : UserControl, ControlPage
    {
        #region Constant Variables

        /// <summary>
        /// Number of history slots read, indices 0 to 24; it also sets the progress step size.
        /// </summary>
        private const byte ERROR_LOG_SIZE = 25;
        /// <summary>
        /// Backing field for UpdateProgressBar, invoked directly by the progress and completion
        /// handlers.
        /// </summary>
        private UpdateProgressBarDelegate a_oUpdateProgressBar;

        #endregion

        #region Public Events
        /// <summary>
        /// Subscribing and unsubscribing swap the delegate with Interlocked.CompareExchange rather
        /// than a lock.
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar
        {
            add
            {
                UpdateProgressBarDelegate oDelegate;

                // Retries whenever another thread replaced the delegate between the read and the
                // swap, so no concurrent subscription is lost.
                do
                {
                    oDelegate = a_oUpdateProgressBar;
                }
                while ((object)System.Threading.Interlocked.CompareExchange(ref a_oUpdateProgressBar, oDelegate + value, oDelegate) != (object)oDelegate);
            }
            remove
            {
                UpdateProgressBarDelegate oDelegate;

                do
                {
                    oDelegate = a_oUpdateProgressBar;
                }
                while ((object)System.Threading.Interlocked.CompareExchange(ref a_oUpdateProgressBar, oDelegate - value, oDelegate) != (object)oDelegate);
            }
        }
        #endregion

        #region Component Variables

        private LB_4700_AccessObject a_oDevice = null;
        private SecurityManager a_oSecurity = null;
        /// <summary>
        /// Data source of the grid through a_oErrorLogBinding; it is changed only inside Invoke
        /// calls so the bound list is touched on the UI thread alone.
        /// </summary>
        private List<ErrorLogAccessor> a_oErrorItemList = new List<ErrorLogAccessor>();
        private BindingSource a_oErrorLogBinding = new BindingSource();
        /// <summary>
        /// Kept as a field so the rendered report stays alive until the print preview dialog uses
        /// it.
        /// </summary>
        private System.Windows.Forms.WebBrowser a_oPrintingBrowser = new WebBrowser();
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Set when a load comes while one is running: that load is cancelled and a new one starts
        /// when it has ended.
        /// </summary>
        private bool a_bReload = false;


        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public ErrorHistoryPage(Dictionary<string, object> p_oObjectDictionary)
        {
            
            InitializeComponent();

            // Both keys must be present; a missing key throws KeyNotFoundException and an object
            // of another type throws InvalidCastException.
            this.a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            this.a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

            a_oErrorLogBinding.DataSource = this.a_oErrorItemList;
            guiKDG_ErrHistory.DataSource = this.a_oErrorLogBinding;
            guiKDG_ErrHistory.StateCommon.Background.Color1 = System.Drawing.Color.Transparent;

            // Checked once here, so a role change later does not show or hide the Clear button.
            this.guiKB_Clear.Visible = this.a_oSecurity.ActiveUserRole >= UserRole.ADMIN;

            // Both flags are required: without them ReportProgress and CancelAsync throw
            // InvalidOperationException.
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);


        }

        #endregion

        #region Public Methods
        public void loadPageValues()
        { 
            // A second request while loading cancels the running load; the completed handler then
            // starts the new one.
            if(this.worker.IsBusy)
            { 
                this.a_bReload = true;
                this.worker.CancelAsync(); 
            }
            else
            { 
                this.worker.RunWorkerAsync(); 
            }
        }

        public void updatePageValues()
        {
            // A priority of 5 or more is shown as "No Event" with Acknowledge disabled.
            ErrorItemAccessor oActualError = new ErrorItemAccessor(this.a_oDevice.Errors.viewActualError());

            if (oActualError == null || oActualError.getPriority() >= 5)
            {
                this.guiKB_Acknowledge.Enabled = false;
                this.guiTB_ErrCode.Text = "";
                this.guiTB_ErrDate.Text = "";
                this.guiTB_ErrDescriptor.Text = "No Event";
            }
            else
            {
                this.guiKB_Acknowledge.Enabled = true;

                // Fields are rewritten only when the descriptor changes, so repeated calls for the
                // same error leave the text boxes as they are.
                if (this.guiTB_ErrCode.Text.CompareTo(oActualError.Descriptor.ToString()) != 0)
                {
                    this.guiTB_ErrCode.Text = oActualError.Descriptor.ToString();
                    this.guiTB_ErrDate.Text = oActualError.DateTime;
                    this.guiTB_ErrDescriptor.Text = oActualError.Help;
                }
            }
        }
        #endregion

        #region Private Methodes
        private void clearErrorList()
        { 
            // Invoke blocks the worker until the UI thread has emptied the list and made the grid
            // re-read it.
            this.Invoke(new MethodInvoker(delegate
            {
                this.a_oErrorItemList.Clear();
                this.a_oErrorLogBinding.ResetBindings(true);
            }));
        }

        private void updateErrorList() 
        { 
             
             this.Invoke(new MethodInvoker(delegate
             {
                 // Sort uses ErrorLogAccessor.CompareTo, which orders entries newest first.
                 this.a_oErrorItemList.Sort();
                 this.a_oErrorLogBinding.ResetBindings(true);
             }));
        }
        #endregion

        #region BackgroundWorker

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With 25 slots: 26 steps, 100 / 26 = 3 per step and 100 % 26 = 22 as the start value.
            // The loop then ends at 22 + 25 * 3 = 97, and the completed handler sends 100.
            int iStepCount = ERROR_LOG_SIZE + 1;
            int iPercentage = 100 / iStepCount;
            int iProgressCntrVal = 100 % iStepCount;
            this.worker.ReportProgress(iProgressCntrVal);

            try
            {
                this.clearErrorList();

                // A pending cancellation ends the loop early and DoWork returns normally, so the
                // completed handler runs and can start the queued reload.
                for (byte i = 0; i < ERROR_LOG_SIZE && !this.worker.CancellationPending; i++)
                {
                    errorItem historyItem = this.a_oDevice.Errors.viewErrorHistory(i);

                    // A slot with Date 0 is treated as empty and skipped, but it still advances
                    // the progress.
                    if (historyItem.Date != 0)
                    {
                        // The bound list is changed on the UI thread only; it is sorted and
                        // rebound after each added entry so the grid fills progressively.
                        this.Invoke(new MethodInvoker(delegate { this.a_oErrorItemList.Add(new ErrorLogAccessor(historyItem)); }));
                        this.updateErrorList();
                    }

                    iProgressCntrVal += iPercentage;
                    this.worker.ReportProgress(iProgressCntrVal);
                }
            }
            catch
            {
                // Any exception ends the load; entries added before it stay in the grid, and the
                // completed handler still reports 100.
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...", "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Listeners receive the page as sender and the percentage computed in worker_DoWork.
            if (a_oUpdateProgressBar != null)
            {
                a_oUpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Sent after every run, whether it finished, was cancelled or failed.
            if (a_oUpdateProgressBar != null)
            {
                a_oUpdateProgressBar(this, 100);
            }

            if (this.a_bReload)
            {
                this.a_bReload = false;
                // The worker is no longer busy inside its completed handler, so a queued reload
                // can start here.
                this.worker.RunWorkerAsync();
            }
        }

        #endregion

        #region UI-Events

        private void guiKB_Acknowledge_Click(object sender, EventArgs e)
        {
            try
            {
                // The code box holds the descriptor written by updatePageValues. Text that
                // int.Parse cannot read, such as an empty box, ends in the message below.
                this.a_oDevice.Errors.ackError(int.Parse(this.guiTB_ErrCode.Text));
                this.updatePageValues();
            }
            catch (Exception)
            {
                KryptonMessageBox.Show("Acknowledge failed.\nPlease try again...", "Event Log", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void guiKB_Print_Click(object sender, EventArgs e)
        {
            // The unique id is shown in uppercase hex; for example, 255 gives "0xFF".
            string HeaderText = "LB7xx ErrorHistory (UID: 0x" + this.a_oDevice.System.UniqueId.ToString("X") + ")";
            string Html = "<html><head><title>" + HeaderText + "</title></head><body><h2>" + HeaderText + "</h2>";
            Html += DateTime.Now.ToString("dd.MM.yyyy / HH:mm:ss");
            Html += "<table border=\"1\" cellspacing=\"0\" cellpadding=\"5\">";
            Html += "<tr>";

            // Header and cell text come from the grid as displayed, so the printout follows its
            // current columns and sort order.
            foreach (DataGridViewColumn column in this.guiKDG_ErrHistory.Columns)
            {
                Html += "<th nowrap=\"nowrap\">" + column.HeaderText + "</th>";
            }

            Html += "</tr>";

            foreach (DataGridViewRow row in this.guiKDG_ErrHistory.Rows)
            {
                Html += "<tr>";

                foreach (DataGridViewCell cell in row.Cells)
                {
                    Html += "<td nowrap=\"nowrap\">" + cell.FormattedValue + "</td>";
                }

                Html += "</tr>";
            }

            Html += "</table></body></html>";

            a_oPrintingBrowser.DocumentText = Html;
            this.Cursor = Cursors.WaitCursor;

            // DocumentText loads asynchronously, so messages are pumped until loading completes;
            // the preview dialog needs the finished document.
            do
            {
                Application.DoEvents();

            } while (a_oPrintingBrowser.ReadyState != WebBrowserReadyState.Complete);

            this.Cursor = Cursors.Default;
            a_oPrintingBrowser.ShowPrintPreviewDialog();
        }

        private void guiKB_Refresh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.loadPageValues();
            // loadPageValues returns right after starting or cancelling the worker, so the wait
            // cursor shows only briefly.
            this.Cursor = Cursors.Default;
        }

        private void guiKB_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.a_oDevice.Errors.clearAllErrors();
                this.Cursor = Cursors.WaitCursor;
                // Blocks the UI thread for one second after the clear request and before the
                // history is read again.
                System.Threading.Thread.Sleep(1000);
                this.Cursor = Cursors.Default;
                this.loadPageValues();
            }
            catch (Exception)
            {
                KryptonMessageBox.Show("ErrorLog clearing failed.\nPlease try again...", "Event Log", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

    }


    /// <summary>
    /// Wraps a device errorItem so its fields appear as grid columns and can be sorted by date.
    /// </summary>
    internal class ErrorLogAccessor : IComparable<ErrorLogAccessor>
    {
        private errorItem a_sErrorItem;

        public ErrorLogAccessor(errorItem p_sErrorItem)
        { 
            this.a_sErrorItem = p_sErrorItem;
        }

        public string DateTime
        {
            get 
            {
                // The raw Date value is converted through DateTimeUtil with the base year 2000,
                // then formatted as day.month.year / hours:minutes:seconds.
                return DateTimeUtil.secondsToDateTime(2000, a_sErrorItem.Date).ToString("dd.MM.yyyy / HH:mm:ss"); 
            }
        }

        public int Descriptor
        {
            get
            {
                return a_sErrorItem.Descriptor;
            }
        }

        public string Help
        {
            get
            {
                return a_sErrorItem.Help;
            }
        }

        public byte Priority
        {
            get
            {
                // PriorityCode is narrowed to a byte; in the default unchecked context only its
                // low 8 bits remain.
                return (byte)a_sErrorItem.PriorityCode;
            }
        }


        #region IComparable<ErrorLogAccessor> Member

        public int CompareTo(ErrorLogAccessor p_oOther)
        {
            // Compares the other entry's date with this one, which reverses the order to newest
            // first. For example, with this at 100 and the other at 200, the result is 1, so this
            // entry sorts after the other.
            return p_oOther.a_sErrorItem.Date.CompareTo(a_sErrorItem.Date);
        }

        #endregion
    }
}
