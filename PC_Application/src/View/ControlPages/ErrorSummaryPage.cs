using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

using LB_4700.EROA.System.Errors;

using Selrelix.EROA.OrbConnector;

using ComponentFactory.Krypton.Toolkit;

using LB_4700.DataHandler.Util;
using PC_Application.Util.Security;

namespace PC_Application.View.ControlPages
{
    public partial class ErrorSummaryPage : UserControl, ControlPage
    {
        #region Private Data Members

        private LB_4700_AccessObject a_oDevice = null;
        private SecurityManager a_oSecurity = null;

        /// <summary>
        /// This is the upper bound of log entries read per component. The index is a Byte, and 32
        /// fits comfortably in its range.
        /// </summary>
        private const Byte COMPONENT_ERROR_COUNT = 32;

        private List<ServiceLogAccessor> a_oServiceLogList = new List<ServiceLogAccessor>();
        private BindingSource a_oServiceLogBinding = new BindingSource();

        private WebBrowser a_oPrintingBrowser = new WebBrowser();

        private BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// Set when a load or a clear comes while a read is running: that read is cancelled and a
        /// new one starts when it has ended.
        /// </summary>
        private bool a_bReload = false;

        #endregion

        #region Constructor

        /// <summary>
        /// This constructor initializes the ErrorSummaryPage
        /// </summary>
        public ErrorSummaryPage(Dictionary<string, object> p_oObjectDictionary)
        {
            InitializeComponent();

            // set local members
            a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

            // bind ServiceLogAccessor list to BindingSource
            a_oServiceLogBinding.DataSource = a_oServiceLogList;

            // bind BindingSource to kryptonDataGridView
            this.guiKDG_ServiceLog.DataSource = a_oServiceLogBinding;

            // set style of kryptonDataGridView
            this.guiKDG_ServiceLog.StateCommon.Background.Color1 = Color.Transparent;

            // show/hide clear button depending on user role
            guiKB_Clear.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;

            // Background Thread Configuration
            worker.WorkerReportsProgress = true;
            // Cancellation support must be enabled, or the CancelAsync calls would throw
            // InvalidOperationException.
            worker.WorkerSupportsCancellation = true;

            // register eventhandler functions for background thread
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        #endregion

        #region Events

        /// <summary>
        /// This event gets raised when the progress bar should be updated
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar;

        #endregion

        #region Methods

        /// <summary>
        /// This public methode loads all page values which have to be read from the device
        /// </summary>
        public void loadPageValues()
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy. A call
            // during a running read therefore cancels it, and the completed handler starts the
            // new read.
            if (worker.IsBusy)
            {
                a_bReload = true;
                worker.CancelAsync();
            }
            else
            {
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// This is a dummy methode. It's not allowed to write to the errors list
        /// </summary>
        public void updatePageValues()
        {
            // nothing to do here, because you can't write to the device
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This private methode clear the list of error accessors
        /// </summary>
        private void clearErrorList()
        {
            // DoWork runs on the worker thread, while the list is bound to the grid through the
            // BindingSource. Clearing and resetting therefore has to happen on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                a_oServiceLogList.Clear();
                a_oServiceLogBinding.ResetBindings(true);

            }));
        }

        /// <summary>
        /// This private methode updates the list of error accessors
        /// </summary>
        private void updateErrorList()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // update kryptonDataGridView
                a_oServiceLogBinding.ResetBindings(true);
                // Sorting uses ServiceLogAccessor.CompareTo, so entries are ordered by Descriptor
                // across all components.
                a_oServiceLogList.Sort();
            }));
        }

        #endregion

        #region Event handling

        /// <summary>
        /// This event handling function is raised when the background-thread starts
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Starting at 1 keeps val above zero, so the division below is safe even when the
                // device reports no components.
                int val = 1;

                // read component errors
                Int32[] componentList = a_oDevice.Errors.getComponentList();

                // add component count to progress bar count
                val += componentList.Length;

                // Progress is split into one share per component plus one spare share. For
                // example, 6 components give val = 7, step = 14 and modu = 2. The bar starts at 2
                // and reaches 2 + 6 × 14 = 86 after the loop. The completed handler then jumps it
                // to 100.
                Int32 step = 100 / val;
                Int32 modu = 100 % val;
                // report starting progress
                worker.ReportProgress(modu);

                // clear service log list
                clearErrorList();

                // read errorLog entries
                Byte index;
                foreach (Int32 component in componentList)
                {
                    // A Stop, load or clear request ends the read here.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    // A zero entry for a component is not read at all, but its progress step is
                    // still added below, so the bar stays consistent with val.
                    if (component != 0)
                    {
                        // iterate through all lines
                        for (index = 0; index < COMPONENT_ERROR_COUNT && !worker.CancellationPending; index++)
                        {
                            try
                            {
                                // Each record is wrapped as it is read, so the grid fills up entry
                                // by entry instead of after the whole read. The bound list is
                                // changed on the UI thread only.
                                ServiceLogAccessor accessor = new ServiceLogAccessor(a_oDevice.Errors.getErrorInfo(component, index));
                                this.Invoke(new MethodInvoker(() => a_oServiceLogList.Add(accessor)));
                                updateErrorList();

                            }
                            catch (Exception exc)
                            {
                                // A read error on an index ends the reading of this component, and
                                // the loop moves on to the next component. Any other exception
                                // skips only this index and goes on with the next one.
                                if (exc.Message.Contains("eEAO_READ_ERROR"))
                                {
                                    break;
                                }
                            }
                        }
                    }
                    modu += step;
                    worker.ReportProgress(modu);
                }
            }
            catch
            {
                // This catches failures outside the per-entry handling, such as reading the
                // component list. The entries added so far stay in the grid.
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\n" +
                    "Please close the page and try to open it again...",
                    "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This event handling function is raised when background-thread creates progress
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress value is only forwarded when a host page has subscribed. Without a
            // subscriber, progress is dropped silently.
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        /// <summary>
        /// This event handling function is raised when background-thread finished 
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (UpdateProgressBar != null)
            {
                UpdateProgressBar(this, 100);
            }
            guiKB_Refresh.Text = "&Refresh";

            if (a_bReload)
            {
                a_bReload = false;
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// This event handling function is raised when the print button is clicked
        /// </summary>
        private void guiKB_Print_Click(object sender, EventArgs e)
        {
            // create title string
            string title = "LB7xx ErrorSummary (UID: 0x" + a_oDevice.System.UniqueId.ToString("X") + ")";

            // create printing html document
            string document = "<html><head><title>" + title + "</title></head><body><h2>" + title + "</h2>";
            // The print time is written directly below the heading, before the table.
            document += DateTime.Now.ToString("dd.MM.yyyy / HH:mm:ss");
            document += "<table border=\"1\" cellspacing=\"0\" cellpadding=\"5\">";

            document += "<tr>";
            foreach (DataGridViewColumn column in guiKDG_ServiceLog.Columns)
            {
                document += "<th nowrap=\"nowrap\">" + column.HeaderText + "</th>";
            }
            document += "</tr>";

            foreach (DataGridViewRow row in guiKDG_ServiceLog.Rows)
            {
                document += "<tr>";
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // FormattedValue is used so the printed cells match what the grid displays,
                    // including the date strings built by ServiceLogAccessor.
                    document += "<td nowrap=\"nowrap\">" + cell.FormattedValue + "</td>";
                }
                document += "</tr>";
            }
            document += "</table></body></html>";

            // set document to print browser
            a_oPrintingBrowser.DocumentText = document;

            // set waitcursor
            this.Cursor = Cursors.WaitCursor;

            // wait for loading html document is completet
            do
            {
                // DocumentText loads asynchronously, so messages are pumped until the browser
                // reports Complete. Without this, the preview could show an empty or partial page.
                Application.DoEvents();
            } while (a_oPrintingBrowser.ReadyState != WebBrowserReadyState.Complete);

            // set defaultcursor
            this.Cursor = Cursors.Default;

            // print page
            a_oPrintingBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// This event handling function is raised when the refresh button is clicked
        /// </summary>
        private void guiKB_Refresh_Click(object sender, EventArgs e)
        {
            // The button toggles between starting a read and requesting its cancellation. Its
            // caption shows the action the next click will take.
            if (worker.IsBusy)
            {
                a_bReload = false;
                worker.CancelAsync();
                guiKB_Refresh.Text = "&Refresh";
            }
            else
            {
                worker.RunWorkerAsync();
                guiKB_Refresh.Text = "&Stop";
            }
        }

        /// <summary>
        /// This event handling function is raised when the clear button is clicked
        /// </summary>
        private void guiKB_Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // clear error log
                a_oDevice.Errors.clearAllErrors();

                // set waitcursor
                this.Cursor = Cursors.WaitCursor;
                // wait for 1 seconds
                Thread.Sleep(1000);
                // set defaultcursor
                this.Cursor = Cursors.Default;

                // reload/refresh ComponentErrorList
                if (worker.IsBusy)
                {
                    // This follows the same rule as loadPageValues: a running read is cancelled
                    // and a new one starts when it has ended.
                    a_bReload = true;
                    worker.CancelAsync();
                }
                else
                {
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
                // This also covers a failure of clearAllErrors itself. In that case the list is
                // not reloaded.
                KryptonMessageBox.Show("ServiceLog clearing failed.\n" +
                    "Please try again...", "Service Log",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        #endregion
    }

    /// <summary>
    /// This class represents an accessor for the ErrorLog class
    /// </summary>
    class ServiceLogAccessor : IComparable<ServiceLogAccessor>
    {
        // private data members
        private errLogRecord a_sErrorLogRecord;

        /// <summary>
        /// This constructor initializes the ServiceLogAccessor
        /// </summary>
        public ServiceLogAccessor(errLogRecord p_sErrorLogRecord)
        {
            a_sErrorLogRecord = p_sErrorLogRecord;
        }

        #region Properties

        /// <summary>
        /// This property returns the descriptor. Its accessor is readonly.
        /// </summary>
        public Int32 Descriptor
        {
            // All properties read straight from the wrapped record. The grid builds its columns
            // from these public properties.
            get { return a_sErrorLogRecord.Descriptor; }
        }

        /// <summary>
        /// This property returns the shorthelp. Its accessor is readonly.
        /// </summary>
        public String Help
        {
            get { return a_sErrorLogRecord.Help; }
        }

        /// <summary>
        /// This property returns the double occurence count. Its accessor is readonly.
        /// </summary>
        public Int32 Counter
        {
            get { return a_sErrorLogRecord.Counter; }
        }

        /// <summary>
        /// This property returns the confirmation of the device. Its accessor is readonly.
        /// </summary>
        public Boolean Acknowledged
        {
            get { return a_sErrorLogRecord.Acknowledged; }
        }

        /// <summary>
        /// This property returns the time and date of occurring error. Its accessor is readonly.
        /// </summary>
        public String DateTime
        {
            // The raw Date value is converted by DateTimeUtil with 2000 as the base year argument.
            // It is then formatted the same way as the print timestamp.
            get { return DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        /// <summary>
        /// This property returns the time and date after counter 1 has been reached. Its accessor is readonly.
        /// </summary>
        public String DateTime1
        {
            get { return DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_1).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        /// <summary>
        /// This property returns the time and date after counter 2 has been reached. Its accessor is readonly.
        /// </summary>
        public String DateTime2
        {
            get { return DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_2).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        /// <summary>
        /// This property returns the time and date after counter 3 has been reached. Its accessor is readonly.
        /// </summary>
        public String DateTime3
        {
            get { return DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_3).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        /// <summary>
        /// This property returns the time and date after counter 4 has been reached. Its accessor is readonly.
        /// </summary>
        public String DateTime4
        {
            get { return DateTimeUtil.secondsToDateTime(2000, a_sErrorLogRecord.Date_4).ToString("dd.MM.yyyy / HH:mm:ss"); }
        }

        #endregion

        #region IComparable<ServiceLogAccessor> Members

        /// <summary>
        /// This methode compares two ServiceLogAccessor objects by their Descriptor number.
        /// </summary>
        /// <param name="p_oOther">The other object that is compare to this one.</param>
        /// <returns>Integer whether the current instance precedes, follows, or occurs in the same position in the sort order as the p_oOther object.</returns>
        public int CompareTo(ServiceLogAccessor p_oOther)
        {
            // Only Descriptor is compared, so records with equal descriptors have no defined
            // relative order after List.Sort.
            return this.a_sErrorLogRecord.Descriptor.CompareTo(p_oOther.a_sErrorLogRecord.Descriptor);
        }

        #endregion
    }
}
