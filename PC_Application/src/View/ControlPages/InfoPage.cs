using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Selrelix.EROA.OrbConnector;
using PC_Application.Util.Security;
using LB_4700;
using Selrelix.EROA.OrbInformation;

namespace PC_Application.View.ControlPages
{/// <summary>User control to show the informations about the <see cref="LB_4700_AccessObject"/></summary>
    public partial class InfoPage : UserControl, ControlPage
    {
        /// <summary>
        /// Device connection taken from the object dictionary; all reads and writes on this page go
        /// through it.
        /// </summary>
        private LB_4700_AccessObject a_oDevice = null; //!< object which contains the connected {@link LB_4700_AccessObject}
        private SecurityManager a_oSecurity = null; //!< object which contains the actual {@link SecurityManager} connfiguration
        private List<ModuleInfoAccessor> a_oModuleInfoList = new List<ModuleInfoAccessor>();
        private BindingSource a_oModuleInfoBinding = new BindingSource();
        private BackgroundWorker worker = new BackgroundWorker();

        public event UpdateProgressBarDelegate UpdateProgressBar; //<! event for changed progressbar values @see UpdateProgressBarDelegate

        /// <summary>
        /// The dictionary must contain the keys "DEVICE" and "SECURITY_MANAGER". A missing key
        /// throws, and a value of another type fails the cast.
        /// </summary>
        public InfoPage(Dictionary<string, object> p_oObjectDictionary)
        {
            InitializeComponent();

            this.a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            this.a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

            // The grid is bound through the BindingSource so that refreshing the list only needs
            // ResetBindings.
            a_oModuleInfoBinding.DataSource = a_oModuleInfoList;
            guiKDG_ModulInfo.DataSource = a_oModuleInfoBinding;
            guiKDG_ModulInfo.StateNormal.Background.Color1 = Color.Transparent;

            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        /// <summary>
        /// Executes the page commands depending on the actual values
        /// </summary>
        public void loadPageValues()
        {
            // A call while a load is running only requests cancellation and does not start a new
            // load. The page is reloaded only by a later call once the worker is idle.
            if (worker.IsBusy)
                worker.CancelAsync();
            else
                worker.RunWorkerAsync();
        }

        /**
         * Update the page value depending on the actual values
         */
        public void updatePageValues()
        {
        }

        #region ToGui functions
        /**
         * set the actual device Serial number to the corresponding textbox
         * @param p_sSerialNr device Serial number
         */
        private void updateSerialNr(string p_sSerialNr)
        {
            // Invoke runs the update on the UI thread and blocks the worker until it is done.
            this.Invoke(new MethodInvoker(delegate
            {
                guiTB_SerialNr.Text = p_sSerialNr;
                // Tag keeps the last value read from or written to the device. The Validated
                // handlers compare against it to detect edits and restore it after a failed write.
                guiTB_SerialNr.Tag = p_sSerialNr;
            }));
        }

        /**
         * set the actual Ident Number to the corresponding textbox
         * @param p_sIdentNr device Ident number
         */
        private void updateIdentNr(string p_sIdentNr)
        {
            this.Invoke(new MethodInvoker(delegate
            {
                guiTB_IdentNr.Text = p_sIdentNr;
                guiTB_IdentNr.Tag = p_sIdentNr;
            }));
        }

        /**
         * Update the module list and the visibility of the module and number controls depending on the user role
         */
        private void updateModuleInfo()
        {
            this.Invoke(new MethodInvoker(delegate
            {
                // The list is filled on the worker thread, so it is sorted and rebound here on the
                // UI thread after each module slot.
                this.a_oModuleInfoList.Sort();
                this.a_oModuleInfoBinding.ResetBindings(true);

                // Module list, header and number fields show only for roles ranked at or above
                // MAINTENANCE. This relies on the ordering of the UserRole values.
                guiKH_ModuleInfo.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
                guiKDG_ModulInfo.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
                guiL_SerialNr.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
                guiL_IdentNr.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
                guiTB_SerialNr.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
                guiTB_IdentNr.Visible = a_oSecurity.ActiveUserRole >= UserRole.MAINTENANCE;
            }));
        }
        #endregion

        #region BackgroundWorker
        /// <summary>
        /// Background functions
        /// </summary>
        /// <param name="sender">object that trigger the event</param>
        /// <param name="e">arguments</param>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Progress after the system data, serial and ident reads is 30. Each of the 8 module
            // slots adds 10, so a full run reports 110 as its last step.
            int t_iStepUp = 0;
            int t_iProgress = 0;
            // Module slots are scanned from 0xA0 (160) to 174 in steps of 2: 160, 162, …, 174,
            // which is 8 slots.
            ushort t_uiIndex = 0xA0;

            try
            {
                t_iStepUp = 10;
                t_iProgress = 0;
                worker.ReportProgress(t_iProgress);
                // A reload lists the modules anew.
                this.Invoke(new MethodInvoker(delegate { a_oModuleInfoList.Clear(); }));

                LB_4700.EROA.System.System.sApplicationData t_sAppData = a_oDevice.System.getApplicationData();
                // Only the low 24 bits of the unique id are shown. For example, 0x12ABCDEF shows
                // as 11259375.
                string t_osDeviceID = (a_oDevice.System.UniqueId & 0xFFFFFF).ToString();
                // The labels are set on the UI thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    guiKL_SoftwareName.Values.Text = t_sAppData.Name;
                    guiKL_SoftwareVersion.Values.ExtraText = t_sAppData.Version;
                    guiKL_SoftwareDate.Values.ExtraText = t_sAppData.Date;
                    guiKL_DeviceID.Values.Text = t_osDeviceID;
                    guiKL_RemoteInterface.Values.ExtraText = OrbInformation.getOrbId();
                }));
                t_iProgress += t_iStepUp; worker.ReportProgress(t_iProgress);

                updateSerialNr(a_oDevice.System.SerialNr);
                t_iProgress += t_iStepUp; worker.ReportProgress(t_iProgress);
                updateIdentNr(a_oDevice.System.IdentNr);
                t_iProgress += t_iStepUp; worker.ReportProgress(t_iProgress);

                while (t_uiIndex <= 174)
                {
                    try
                    {
                        // When the module header cannot be read, the slot is left out of the list.
                        LB_4700.EROA.System.Headers.moduleHeader t_sModuleHeader = a_oDevice.Headers.getModuleHeader((byte)t_uiIndex);
                        LB_4700.EROA.System.Headers.manufactureHeader t_sManfHeader = new LB_4700.EROA.System.Headers.manufactureHeader();
                        LB_4700.EROA.System.Headers.testHeader t_sTestHeader = new LB_4700.EROA.System.Headers.testHeader();
                        // A failed manufacture or test read keeps the default header, so the
                        // module is still listed.
                        try
                        {
                            t_sManfHeader = a_oDevice.Headers.getManufactureHeader((byte)t_uiIndex);
                        }
                        catch (Exception) { }
                        try
                        {
                            t_sTestHeader = a_oDevice.Headers.getTestHeader((byte)t_uiIndex);
                        }
                        catch (Exception) { }
                        // The bound list is changed on the UI thread only.
                        ModuleInfoAccessor t_oModuleInfo = new ModuleInfoAccessor(t_sModuleHeader, t_sManfHeader, t_sTestHeader);
                        this.Invoke(new MethodInvoker(delegate { a_oModuleInfoList.Add(t_oModuleInfo); }));
                    }
                    catch (Exception)
                    {
                    }

                    // Index, list refresh and progress advance even when the slot failed, so every
                    // slot counts towards progress.
                    t_uiIndex += 2;
                    updateModuleInfo();
                    t_iProgress += t_iStepUp; worker.ReportProgress(t_iProgress);
                }
            }
            catch (Exception)
            {
                KryptonMessageBox.Show("Error by loading page. Some values may be wrong!\nPlease close the page and try to open it again...", "Navigator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs even when an early read throws, so role-based visibility is always applied.
                updateModuleInfo();
                e.Result = t_iProgress;
            }
        }

        /// <summary>
        /// update the progressbar worker status
        /// </summary>
        /// <param name="sender">object that trigger the event</param>
        /// <param name="e">arguments</param>
        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // No subscriber means no progress display; the check avoids a null invocation.
            if (UpdateProgressBar != null)
                UpdateProgressBar(this, e.ProgressPercentage);
        }

        /// <summary>
        /// update the progressbar if the worker is finished
        /// </summary>
        /// <param name="sender">object that trigger the event</param>
        /// <param name="e">arguments</param>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Always reports 100 on completion, also after a failed read that DoWork reported.
            if (UpdateProgressBar != null)
                UpdateProgressBar(this, 100);
        }
        #endregion

        /// <summary>
        /// Writes the device serial number on user input.
        /// </summary>
        /// <param name="sender">Object that fired the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void guiTB_SerialNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter writes at once without leaving the box. A later Validated sees the Tag already
            // equal to the text and does not write again.
            if (e.KeyChar == '\r')
                guiTB_SerialNr_Validated(sender, e);
        }

        /// <summary>
        /// write the device serialnr
        /// </summary>
        /// <param name="sender">Object that fired the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void guiTB_SerialNr_Validated(object sender, EventArgs e)
        {
            try
            {
                // Only a changed value is written. Before the first load the Tag is null, so any
                // text counts as changed.
                if (!guiTB_SerialNr.Text.Equals(guiTB_SerialNr.Tag))
                {
                    a_oDevice.System.SerialNr = guiTB_SerialNr.Text;
                    // The Tag is updated only after the device accepted the value.
                    guiTB_SerialNr.Tag = guiTB_SerialNr.Text;
                }
            }
            catch (Exception ex)
            {
                KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + ex.Message + ": " + ex.InnerException + "]",
                                       "Property TextBox", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Restores the last known device value after a failed write.
                guiTB_SerialNr.Text = (string)guiTB_SerialNr.Tag;
            }
        }

        /// <summary>
        /// Writes the device ident number on user input.
        /// </summary>
        /// <param name="sender">Object that fired the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void guiTB_IdentNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter writes at once without leaving the box. A later Validated sees the Tag already
            // equal to the text and does not write again.
            if (e.KeyChar == '\r')
                guiTB_IdentNr_Validated(sender, e);
        }

        /// <summary>
        /// write the device ident nr
        /// </summary>
        /// <param name="sender">Object that fired the event.</param>
        /// <param name="e">Arguments for the event.</param>
        private void guiTB_IdentNr_Validated(object sender, EventArgs e)
        {
            try
            {
                // Only a changed value is written. Before the first load the Tag is null, so any
                // text counts as changed.
                if (!guiTB_IdentNr.Text.Equals(guiTB_IdentNr.Tag))
                {
                    a_oDevice.System.IdentNr = guiTB_IdentNr.Text;
                    // The Tag is updated only after the device accepted the value.
                    guiTB_IdentNr.Tag = guiTB_IdentNr.Text;
                }
            }
            catch (Exception ex)
            {
                KryptonMessageBox.Show("An error occurred during parameter writing. Please try again...\n[" + ex.Message + ": " + ex.InnerException + "]",
                                       "Property TextBox", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Restores the last known device value after a failed write.
                guiTB_IdentNr.Text = (string)guiTB_IdentNr.Tag;
            }
        }
    }
}
