/*
 * Shows one detector plateau as a chart and a grid, loaded from the device on a BackgroundWorker
 * and then extended one record at a time. loadPageValues starts the worker, which reads the record
 * count and each record, and appends records with a nonzero HV to a list. A BindingSource feeds
 * that list to the grid, and updateGraph redraws the curves from the same list; both UI updates
 * are marshalled through Invoke. updatePageValues then reads the record after the last one the
 * worker loaded. Control and auxiliary values appear only for users at ADMIN role or above.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.OrbConnector;
using PC_Application.Util.Security;
using PC_Application.Util.Gauge;
using LB_4700.EROA.DetectorControl.Plateau;
using ZedGraph;

namespace PC_Application.View.ControlPages
{
    #region --- Public Class ---

    #region --- PlateauDetailPage ---

    /// <summary>
    /// A host fills the page through loadPageValues and follows the load through the
    /// UpdateProgressBar event.
    /// </summary>
    public class PlateauDetailPage : UserControl, ControlPage
    {
        #region --- Private Member ---

        /// <summary>
        /// All plateau reads go through this object's Plateau member.
        /// </summary>
        private LB_4700_AccessObject a_oDevice = null;
        private SecurityManager a_oSecurity = null;
        private BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// Index of the next record updatePageValues reads; the worker sets it to the record count
        /// once its load loop ends.
        /// </summary>
        private byte a_btActualRecordNumber;
        /// <summary>
        /// Kept in device record order, which is also the order of the graph points.
        /// </summary>
        private List<PlateauAccessor> a_oPlateauDataList = new List<PlateauAccessor>();
        /// <summary>
        /// A plain List raises no change events, so the grid refreshes only when ResetBindings is
        /// called.
        /// </summary>
        private BindingSource a_oPlateauBinding = new BindingSource();
        /// <summary>
        /// Selects which plateau is read; the one-argument constructor passes 0.
        /// </summary>
        private byte a_btPlateauNumber = 0;

        #endregion

        #region --- Controls ---

        private System.ComponentModel.IContainer components = null;
        private KryptonSplitContainer guiKSC_Main;
        private KryptonChart guiGC_PlateauGraph;
        private KryptonDataGridView guiKDG_Plateau;

        /// <summary>
        /// These column objects are created here and set up in the constructor, and only some of
        /// them are added to the grid.
        /// </summary>
        private KryptonDataGridViewTextBoxColumn a_oColHV = new KryptonDataGridViewTextBoxColumn();
        private KryptonDataGridViewTextBoxColumn a_oColMeasCps = new KryptonDataGridViewTextBoxColumn();
        private KryptonDataGridViewTextBoxColumn a_oColCtrlCps = new KryptonDataGridViewTextBoxColumn();
        private KryptonDataGridViewTextBoxColumn a_oColAuxCps = new KryptonDataGridViewTextBoxColumn();

        #endregion

        #region --- Constructor / Destructor ---

        /// <summary>
        /// The page of plateau 0, as MainForm creates its pages.
        /// </summary>
        public PlateauDetailPage(Dictionary<string, Object> p_oObjectDictionary)
            : this(p_oObjectDictionary, 0)
        {
        }

        public PlateauDetailPage
        (
            Dictionary<string, Object> p_oObjectDictionary,
            Byte p_btPlateauNumber
        )
        {
            // Must run first because the lines below set up controls that it creates.
            this.InitializeComponent();
            this.a_btPlateauNumber = p_btPlateauNumber;

            // Both keys must be present and hold these types, or the indexer or cast throws and
            // the page is not built.
            this.a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            this.a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);

            this.guiGC_PlateauGraph.GraphPane.Title.Text = "Plateau";
            this.guiGC_PlateauGraph.GraphPane.XAxis.Title.Text = "HV";
            this.guiGC_PlateauGraph.GraphPane.YAxis.Title.Text = "Cps";

            this.a_oColHV.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.a_oColHV.DataPropertyName = "HV";
            this.a_oColHV.HeaderText = "HV";
            this.a_oColHV.Name = "gui_DGC_HV";
            this.a_oColHV.ReadOnly = true;
            
            this.a_oColMeasCps.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.a_oColMeasCps.DataPropertyName = "MeasCps";
            this.a_oColMeasCps.HeaderText = "Meas Cps";
            this.a_oColMeasCps.Name = "gui_DGC_MeasCps";
            this.a_oColMeasCps.ReadOnly = true;

            this.a_oColCtrlCps.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.a_oColCtrlCps.DataPropertyName = "CtrlCps";
            this.a_oColCtrlCps.HeaderText = "Ctrl Cps";
            this.a_oColCtrlCps.Name = "gui_DGC_CtrlCps";
            this.a_oColCtrlCps.ReadOnly = true;

            this.a_oColAuxCps.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.a_oColAuxCps.DataPropertyName = "AuxCps";
            this.a_oColAuxCps.HeaderText = "Aux Cps";
            this.a_oColAuxCps.Name = "gui_DGC_AuxCps";
            this.a_oColAuxCps.ReadOnly = true;

            // Set to false so the grid shows only the columns added below, each bound by
            // DataPropertyName to the PlateauAccessor property of the same name.
            this.guiKDG_Plateau.AutoGenerateColumns = false;
            this.a_oPlateauBinding.DataSource = this.a_oPlateauDataList;
            this.guiKDG_Plateau.DataSource = this.a_oPlateauBinding;

            this.guiKDG_Plateau.Columns.Add(this.a_oColHV);
            this.guiKDG_Plateau.Columns.Add(this.a_oColMeasCps);

            // Roles below ADMIN get only the HV and measurement columns.
            if (this.a_oSecurity.ActiveUserRole >= UserRole.ADMIN)
            {
                this.guiKDG_Plateau.Columns.Add(this.a_oColCtrlCps);
                this.guiKDG_Plateau.Columns.Add(this.a_oColAuxCps);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region --- Event ---

        /// <summary>
        /// Receives percentages from the worker's progress reports, and 100 once the worker has
        /// finished.
        /// </summary>
        public event UpdateProgressBarDelegate UpdateProgressBar;

        #endregion

        #region --- Public Method ---

        /// <summary>
        /// A call made while the worker is running requests cancellation instead of starting it
        /// again. A later call reloads from the start, because DoWork clears the list first.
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

        public void updatePageValues()
        {
            // Reads the slot at the stored index; if no load has run yet, that index is 0.
            PlateauRecord sPlateauRecord = this.a_oDevice.Plateau.getPlateauRecord(this.a_btPlateauNumber, this.a_btActualRecordNumber);

            // A zero HV is treated as no record yet, so the index does not advance and the same
            // slot is read on the next call. Example: after a load of 5 records, calls read slot 5
            // until it returns a nonzero HV, then move on to slot 6.
            if (sPlateauRecord.HV != 0)
            {
                this.a_oPlateauDataList.Add(new PlateauAccessor(sPlateauRecord));
                this.a_btActualRecordNumber++;

                this.updateGraph();
                this.updatePlateauData();
            }
        }

        #endregion

        #region --- Private Method ---

        #region --- Control ---

        private void clearPlateauData()
        {
            // Invoke blocks the calling thread until the UI thread has run the delegate, so the
            // list is already empty before the worker reads the first record.
            this.Invoke(new MethodInvoker(() =>
            {
                this.a_oPlateauDataList.Clear();
                this.a_oPlateauBinding.ResetBindings(true);
            }));
        }
        
        /// <summary>
        /// Needed after every list change, because the BindingSource is not told when its List
        /// changes.
        /// </summary>
        private void updatePlateauData()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                this.a_oPlateauBinding.ResetBindings(true);
            }));
        }

        /// <summary>
        /// Rebuilds every curve from the whole list on each call instead of appending a point, so
        /// each redraw costs more as records are added.
        /// </summary>
        private void updateGraph()
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // The Ctrl column is hidden first and shown again only for ADMIN and above, so
                // lower roles never see it.
                this.a_oColCtrlCps.Visible = false;
                // Clearing first stops repeated calls from stacking duplicate curves.
                this.guiGC_PlateauGraph.GraphPane.CurveList.Clear();

                // --- Update Ctrl Cps + Aux Cps ---
                if (this.a_oSecurity.ActiveUserRole >= UserRole.ADMIN)
                {
                    // Both lists take one point per record, with HV as X.
                    PointPairList graphPtsAux = new PointPairList();
                    PointPairList graphPtsCntr = new PointPairList();
                    foreach (PlateauAccessor record in this.a_oPlateauDataList)
                    {
                        graphPtsAux.Add(record.HV, record.AuxCps);
                        graphPtsCntr.Add(record.HV, record.CtrlCps);
                    }

                    LineItem auxCurve = this.guiGC_PlateauGraph.GraphPane.AddCurve("Auxiliary", graphPtsAux, Color.FromArgb(0, 128, 0), SymbolType.Circle);
                    auxCurve.Line.Width = 2.0F;
                    auxCurve.Line.Fill = new Fill(Color.White, Color.FromArgb(0, 128, 0), 45f);
                    auxCurve.Line.IsSmooth = true;
                    auxCurve.Line.SmoothTension = 0.3F;
                    auxCurve.Symbol.Size = 7f;
                    auxCurve.Symbol.Fill = new Fill(Color.White);

                    LineItem cntrCurve = this.guiGC_PlateauGraph.GraphPane.AddCurve("Control", graphPtsCntr, Color.FromArgb(30, 57, 91), SymbolType.Circle);
                    cntrCurve.Line.Width = 2.0F;
                    cntrCurve.Line.Fill = new Fill(Color.White, Color.FromArgb(30, 57, 91), 45f);
                    cntrCurve.Line.IsSmooth = true;
                    cntrCurve.Line.SmoothTension = 0.3F;
                    cntrCurve.Symbol.Size = 7f;
                    cntrCurve.Symbol.Fill = new Fill(Color.White);

                    // For roles below ADMIN the constructor never adds these two columns to the
                    // grid, so their Visible setting only matters for ADMIN and above.
                    this.a_oColAuxCps.Visible = true;
                    this.a_oColCtrlCps.Visible = true;
                }
                
                // --- Update Meas Cps ---
                PointPairList graphPts = new PointPairList();
                foreach (PlateauAccessor record in this.a_oPlateauDataList)
                {
                    graphPts.Add(record.HV, record.MeasCps);
                }

                LineItem measCurve = this.guiGC_PlateauGraph.GraphPane.AddCurve("Measurement", graphPts, Color.Orange, SymbolType.Circle);
                measCurve.Line.Width = 2.0F;
                measCurve.Line.Fill = new Fill(Color.White, Color.Orange, 45f);
                measCurve.Line.IsSmooth = true;
                measCurve.Line.SmoothTension = 0.3F;
                measCurve.Symbol.Size = 8f;
                measCurve.Symbol.Fill = new Fill(Color.White);

                // Fits the axes to the new data, so points outside the previous range come into
                // view.
                this.guiGC_PlateauGraph.RestoreScale(this.guiGC_PlateauGraph.GraphPane);
            }));
        }

        #endregion

        #region --- Page Loader ---

        private void worker_DoWork(
            object sender,
            DoWorkEventArgs e)
        {
            // Progress math: 100 / 43 = 2 and 100 % 43 = 14. The first report is 14, reading the
            // count adds 2, and each record adds 2. The topping-up loop brings the total to 41
            // steps, so with up to 41 records the last value reported here is 16 + 41 × 2 = 98.
            Int32 s_iCounter = 0;
            Int32 s_iNumberOfReadValues = 43;
            Int32 s_iPercentageOfOne = (100 / s_iNumberOfReadValues);
            Int32 s_iRestPercent = (100 % s_iNumberOfReadValues);

            this.worker.ReportProgress(s_iRestPercent);

            // If any read fails, a warning is shown and the list keeps whatever was loaded before
            // the failure.
            try
            {
                // The record count and the records below are read for the page's plateau.
                Byte s_btPlateauRecordsCount = this.a_oDevice.Plateau.getPlateauRecNumber(this.a_btPlateauNumber);
                
                s_iRestPercent = s_iRestPercent + s_iPercentageOfOne;
                this.worker.ReportProgress(s_iRestPercent);
                clearPlateauData();

                // The cast to Byte cannot lose data, because the count is itself a Byte.
                for (s_iCounter = 0; s_iCounter < s_btPlateauRecordsCount; s_iCounter++)
                {
                    PlateauRecord sPlateauRecord = this.a_oDevice.Plateau.getPlateauRecord(a_btPlateauNumber, (Byte)s_iCounter);

                    if (sPlateauRecord.HV != 0)
                    {
                        // The bound list is changed on the UI thread only.
                        this.Invoke(new MethodInvoker(() => this.a_oPlateauDataList.Add(new PlateauAccessor(sPlateauRecord))));

                        // Each record refreshes the grid and redraws the chart, so values appear
                        // as they arrive.
                        this.updatePlateauData();
                        this.updateGraph();
                    }

                    s_iRestPercent = s_iRestPercent + s_iPercentageOfOne;
                    this.worker.ReportProgress(s_iRestPercent);
                }
                // updatePageValues goes on with the record after the last one loaded.
                this.a_btActualRecordNumber = s_btPlateauRecordsCount;

                // --- Update Progress ---
                for(; s_iCounter < 41; s_iCounter++)
                {
                    // Continues from where s_iCounter stopped, so this loop adds 41 minus the
                    // number of slots read, and adds nothing when more than 41 were read.
                    s_iRestPercent = s_iRestPercent + s_iPercentageOfOne;
                    this.worker.ReportProgress(s_iRestPercent);
                }

                // Runs even when no record had a nonzero HV, so after clearing the chart shows an
                // empty measurement curve with reset axes.
                this.updateGraph();
            }
            catch
            {
                // This is shown from the worker thread, not from the UI thread.
                KryptonMessageBox.Show
                    (
                    "Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...",
                    "Navigator",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so when loadPageValues runs
        /// on the UI thread, handlers may touch controls.
        /// </summary>
        private void worker_ProgressChanged(
            object sender,
            ProgressChangedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, e.ProgressPercentage);
            }
        }

        /// <summary>
        /// Reports 100 even when the load ended in the catch block, because DoWork does not
        /// rethrow.
        /// </summary>
        private void worker_RunWorkerCompleted(
            Object sender,
            RunWorkerCompletedEventArgs e)
        {
            if (this.UpdateProgressBar != null)
            {
                this.UpdateProgressBar(this, 100);
            }
        }

        #endregion

        #region --- Designer ---

        /// <summary>
        /// The graph fills the left panel and the grid the right; the splitter distance of 420
        /// matches the graph's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.guiKSC_Main = new KryptonSplitContainer();
            this.guiGC_PlateauGraph = new KryptonChart();
            this.guiKDG_Plateau = new KryptonDataGridView();
            ((ISupportInitialize)(this.guiKSC_Main)).BeginInit();
            ((ISupportInitialize)(this.guiKSC_Main.Panel1)).BeginInit();
            this.guiKSC_Main.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.guiKSC_Main.Panel2)).BeginInit();
            this.guiKSC_Main.Panel2.SuspendLayout();
            this.guiKSC_Main.SuspendLayout();
            ((ISupportInitialize)(this.guiKDG_Plateau)).BeginInit();
            this.SuspendLayout();
            // 
            // guiKSC_Main
            // 
            this.guiKSC_Main.Cursor = Cursors.Default;
            this.guiKSC_Main.Dock = DockStyle.Fill;
            this.guiKSC_Main.Location = new Point(0, 0);
            this.guiKSC_Main.Name = "guiKSC_Main";
            // 
            // guiKSC_Main.Panel1
            // 
            this.guiKSC_Main.Panel1.Controls.Add(this.guiGC_PlateauGraph);
            // 
            // guiKSC_Main.Panel2
            // 
            this.guiKSC_Main.Panel2.Controls.Add(this.guiKDG_Plateau);
            this.guiKSC_Main.Panel2.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.guiKSC_Main.Size = new Size(600, 400);
            this.guiKSC_Main.SplitterDistance = 420;
            this.guiKSC_Main.SplitterWidth = 0;
            this.guiKSC_Main.TabIndex = 0;
            // 
            // guiGC_PlateauGraph
            // 
            this.guiGC_PlateauGraph.Dock = DockStyle.Fill;
            this.guiGC_PlateauGraph.Location = new Point(0, 0);
            this.guiGC_PlateauGraph.Name = "guiGC_PlateauGraph";
            this.guiGC_PlateauGraph.ScrollGrace = 0D;
            this.guiGC_PlateauGraph.ScrollMaxX = 0D;
            this.guiGC_PlateauGraph.ScrollMaxY = 0D;
            this.guiGC_PlateauGraph.ScrollMaxY2 = 0D;
            this.guiGC_PlateauGraph.ScrollMinX = 0D;
            this.guiGC_PlateauGraph.ScrollMinY = 0D;
            this.guiGC_PlateauGraph.ScrollMinY2 = 0D;
            this.guiGC_PlateauGraph.Size = new Size(420, 400);
            this.guiGC_PlateauGraph.TabIndex = 1;
            // 
            // guiKDG_Plateau
            // 
            this.guiKDG_Plateau.AllowUserToAddRows = false;
            this.guiKDG_Plateau.AllowUserToDeleteRows = false;
            this.guiKDG_Plateau.Dock = DockStyle.Fill;
            this.guiKDG_Plateau.Location = new Point(0, 0);
            this.guiKDG_Plateau.Name = "guiKDG_Plateau";
            this.guiKDG_Plateau.ReadOnly = true;
            this.guiKDG_Plateau.RowHeadersVisible = false;
            this.guiKDG_Plateau.Size = new Size(180, 400);
            this.guiKDG_Plateau.TabIndex = 0;
            // 
            // PlateauDetailPage
            // 
            this.Controls.Add(this.guiKSC_Main);
            this.Name = "PlateauDetailPage";
            this.Size = new Size(600, 400);
            ((ISupportInitialize)(this.guiKSC_Main.Panel1)).EndInit();
            this.guiKSC_Main.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.guiKSC_Main.Panel2)).EndInit();
            this.guiKSC_Main.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.guiKSC_Main)).EndInit();
            this.guiKSC_Main.ResumeLayout(false);
            ((ISupportInitialize)(this.guiKDG_Plateau)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }

    #endregion

    #endregion
 

    #region --- Private Class ---

    #region --- PlateauAccessor ---

    /// <summary>
    /// Read-only view of one PlateauRecord. Its property names match the grid columns'
    /// DataPropertyName values, and updateGraph reads the same properties for its points.
    /// </summary>
    class PlateauAccessor
    {
        private PlateauRecord a_sPlateauRecord;

        #region --- Constructor / Deconstructor ---

        public PlateauAccessor(PlateauRecord p_sPlateauRecord)
        {
            this.a_sPlateauRecord = p_sPlateauRecord;
        }

        #endregion

        #region --- Public Method ---

        /// <summary>
        /// Serves as the X value of every curve; the Single is widened to double when it is added
        /// to a PointPairList.
        /// </summary>
        public Single HV
        {
            get
            {
                return this.a_sPlateauRecord.HV;
            }
        }

        public Single MeasCps
        {
            get
            {
                return this.a_sPlateauRecord.MeasCps;
            }
        }

        public Single CtrlCps
        {
            get
            {
                return this.a_sPlateauRecord.CtrlCps;
            }
        }

        public Single AuxCps
        {
            get
            {
                return this.a_sPlateauRecord.AuxCps;
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
