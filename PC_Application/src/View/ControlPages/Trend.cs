/*
 * Draws a two-axis ZedGraph chart of the data log's measurement cps and actual HV over time. Both
 * curves are bound to the data log once, in the constructor, so refreshing never rebuilds them:
 * updatePageValues only rescales the axes and repaints. loadPageValues runs the refresh through a
 * BackgroundWorker. The worker reports 0 through UpdateProgressBar, runs updatePageValues on the
 * UI thread with Invoke, and on completion reports 100. This lets the page fit the same
 * progress-bar protocol as other control pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PC_Application.Util.DataLog;
using PC_Application.Util.Gauge;
using ZedGraph;

namespace PC_Application.View.ControlPages
{
    #region --- Public Class ---

    #region --- Trend ---

    /// <summary>
    /// Shows the measurement cps and the actual HV of the data log over time.
    /// </summary>
    public class Trend : UserControl, ControlPage
    {
        #region --- Private Member ---

        /// <summary>
        /// Assigned once in the constructor from the shared object dictionary and read by both
        /// curves afterwards.
        /// </summary>
        private LB4700_DataLogManager a_oDataLog = null;
        /// <summary>
        /// Reused for every load, so a second RunWorkerAsync is only legal after the previous run
        /// has completed.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();

        #endregion

        #region --- Controls ---

        private KryptonChart guiGC_Trend;

        #endregion

        #region --- Constructor / Destructor ---

        public Trend(Dictionary<string, Object> p_oObjectDictionary)
        {
            this.InitializeComponent();

            // A missing "DATA_LOG" key throws KeyNotFoundException, and an object of another type
            // throws InvalidCastException, so the page cannot be built without the log.
            this.a_oDataLog = (LB4700_DataLogManager)p_oObjectDictionary["DATA_LOG"];

            // --- Intialize Page Loader ---
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);

            GraphPane pane = this.guiGC_Trend.GraphPane;
            pane.Title.Text = "Trend";
            pane.XAxis.Title.Text = "Time";
            // With a Date axis ZedGraph reads X values as XDate day numbers, and the "HH:mm:ss"
            // format shows only the time of day, so samples from different days share labels.
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Scale.Format = "HH:mm:ss";
            pane.YAxis.Title.Text = "Cps";
            pane.Y2Axis.Title.Text = "HV [V]";
            // ZedGraph hides the Y2 axis by default; without this line the HV curve would have no
            // visible scale.
            pane.Y2Axis.IsVisible = true;

            // The curves read the data log on each redraw; their point lists cannot be cloned.
            LineItem measCurve = pane.AddCurve("Measurement Cps", new MeasCpsData(this.a_oDataLog), Color.Orange, SymbolType.None);
            measCurve.Line.Width = 2.0F;
            LineItem hvCurve = pane.AddCurve("Actual HV", new ActualHV_Data(this.a_oDataLog), Color.FromArgb(30, 57, 91), SymbolType.None);
            hvCurve.Line.Width = 2.0F;
            // Plotting HV against the right axis keeps its volt range from squeezing the cps curve
            // on the left scale, and vice versa.
            hvCurve.IsY2Axis = true;
        }

        #endregion

        #region --- Event ---

        public event UpdateProgressBarDelegate UpdateProgressBar;

        #endregion

        #region --- Public Method ---

        /// <summary>
        /// When a run is still in progress this call only requests cancellation and starts nothing,
        /// because RunWorkerAsync on a busy worker throws InvalidOperationException; the caller
        /// must call again after completion to refresh.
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
        /// Redraws the curves with the samples logged so far.
        /// </summary>
        public void updatePageValues()
        {
            // AxisChange recomputes the scale ranges from the current point lists; Invalidate only
            // queues a repaint. Both touch the control, so the call must happen on the UI thread.
            this.guiGC_Trend.AxisChange();
            this.guiGC_Trend.Invalidate();
        }

        #endregion

        #region --- Private Method ---

        #region --- Page Loader ---

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ProgressChanged is raised through the synchronization context captured when the run
            // started, so a start from the UI thread delivers 0 there.
            this.worker.ReportProgress(0);
            // Invoke blocks the worker until the UI thread has run the refresh, so completion (and
            // its 100) follows the redraw.
            this.Invoke(new MethodInvoker(this.updatePageValues));
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        /// <summary>
        /// Reports 100 however the run ended, whether normally, cancelled or with an exception in
        /// DoWork.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, 100);
            }
        }

        #endregion

        #region --- Designer ---

        private void InitializeComponent()
        {
            this.guiGC_Trend = new KryptonChart();
            this.SuspendLayout();
            // 
            // guiGC_Trend
            // 
            this.guiGC_Trend.Dock = DockStyle.Fill;
            this.guiGC_Trend.Location = new Point(0, 0);
            this.guiGC_Trend.Name = "guiGC_Trend";
            this.guiGC_Trend.Size = new Size(600, 400);
            this.guiGC_Trend.TabIndex = 0;
            // 
            // Trend
            // 
            this.Controls.Add(this.guiGC_Trend);
            this.Name = "Trend";
            this.Size = new Size(600, 400);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }

    #endregion

    #endregion
}
