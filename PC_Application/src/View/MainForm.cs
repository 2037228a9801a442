using System;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using LB_4700;
using LB_4700.DataHandler;
using PC_Application.Util.XmlMenu;
using PC_Application.Util.PageControl;
using PC_Application.Util.InputOutput;
using PC_Application.Util.ConnectionWindow;
using PC_Application.Util.SplashScreen;
using PC_Application.Util.Security;
using PC_Application.View.ControlPages;
using PC_Application.View.ControlForms;
using PC_Application.Util.DataLog;
using Selrelix.EROA.OrbConnector;
using Selrelix.EROA.GUI.Util;
using AC.ExtendedRenderer.Toolkit;

namespace PC_Application.View {
    public partial class MainForm : KryptonForm {
        private static string[] PASSWORDS = { null, null,
                                              "ADMIN_PASSWORD_PLACEHOLDER", "ADMIN_PASSWORD_PLACEHOLDER" };

        public delegate void doLoginCallback();
        public delegate void isPageSimulatingCallback();
        public delegate void updateCallback();

        #region GUI Elements

        // Base
        private bool a_bFirstPageFound = false;
        // Menu
        private XmlMenuCreator a_oMenuCreator = new XmlMenuCreator();
        // DragManager to drag pages between different navigators
        private DragManager a_oDragManager = new DragManager();
        // Connects Pages with the ControlPage-Object
        private Dictionary<KryptonPage, ControlPage> a_oControlPageDictionary = new Dictionary<KryptonPage, ControlPage>();
        private Dictionary<string, Object> a_oObjectDictionary = new Dictionary<string, Object>();
        #endregion

        // Variables for LB4700-Protocol-Access
        private LB_4700_AccessObject a_oDevice = null;

        // Application menu system
        private Dictionary<int, Type> a_oPageSetup;
        
        /// <summary>
        /// The application always starts in the standard role.
        /// </summary>
        protected SecurityManager a_oSecurityManager = new SecurityManager(UserRole.STANDARD, PASSWORDS);

        #region Assembly Attribute Accessors
        public string AssemblyTitle {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0) {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "") return titleAttribute.Title;
                }
                // Falls back to the assembly file name when no title attribute exists or its title
                // is empty.
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0) return "";
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0) return "";
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) return "";
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany {
            get {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0) return "";
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        /// <summary>
        /// Constructor of the main application window/form.
        /// </summary>
        /// <param name="p_oPageSetup">Dictionary with all application pages</param>
        public MainForm(Dictionary<int, Type> p_oPageSetup) {

            //Init components in main window.
            InitializeComponent();
            //Assign application setup (all connections between Pages and ControlPages) to form property
            this.a_oPageSetup = p_oPageSetup;
            //Create different notify icons for each status
            a_oStatusIcon[0] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[0]).GetHicon());
            // Icon order follows guiIL_MainFormImages: 0 and 1 connection states, 2..6 event
            // priorities, 7 running.
            a_oStatusIcon[1] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[1]).GetHicon());
            a_oStatusIcon[2] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[2]).GetHicon());                        
            a_oStatusIcon[3] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[3]).GetHicon());
            a_oStatusIcon[4] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[4]).GetHicon());
            a_oStatusIcon[5] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[5]).GetHicon());
            a_oStatusIcon[6] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[6]).GetHicon());
            a_oStatusIcon[7] = Icon.FromHandle(((Bitmap)this.guiIL_MainFormImages.Images[7]).GetHicon());

            a_oLogManager.LoadConfiguration();

            //load Application title
            Text = AssemblyDescription;
            //Disable warning and status infos in status strip
            guiTSL_Run.Visible = false;           
            guiTSL_OutOfSpec.Visible = false;
            guiTSL_Failure.Visible = false;
            guiTSL_ConnectionLost.Visible = false;           
            //Hide progress bar
            guiTS_ProgressBar.Visible = false;
            guiTS_ProgressBar.ForeColor = Color.FromArgb(30, 57, 91);
            //Set notify icon
            guiNI_StatusIcon.Text = Text;
            guiNI_StatusIcon.BalloonTipTitle = Text;
            // Index 1 is shown until the device is connected; Shown switches it to 0 on success.
            guiNI_StatusIcon.Icon = a_oStatusIcon[1];
            //Adapt menu check state to security manager:
            switch (a_oSecurityManager.ActiveUserRole) {
                case UserRole.BASIC:
                case UserRole.STANDARD:
                    tsmStandardMode.CheckState = CheckState.Checked;
                    tsmAdminMode.CheckState = CheckState.Unchecked;
                    break;
                case UserRole.ADMIN:
                case UserRole.MAINTENANCE:
                    tsmStandardMode.CheckState = CheckState.Unchecked;
                    tsmAdminMode.CheckState = CheckState.Checked;
                    break;
            }
            //Define event handlers
            guiDragTreeView.PageNodeClicked += new PageTreeView.PageNodeClickEventHandler(onPageNode_Clicked);
            guiDragTreeView.PageNodeDoubleClicked += new PageTreeView.PageNodeDoubleClickEventHandler(this.onPageNode_DoubleClicked);
            guiNavigatorRight.Pages.Inserted += new TypedHandler<KryptonPage>(this.onPages_Inserted);
            guiNavigatorRight.Pages.Removed += new TypedHandler<KryptonPage>(this.onPages_Removed);
        }

        /// <summary>
        /// Event that is raised when loaded is called
        /// </summary>
        private void KryptonMainForm_Load(object sender, EventArgs e) {
            //Show title + description + version + copyright in application header
            this.Text = String.Format("{0} (Version {1}) - {2}", AssemblyDescription, AssemblyVersion, AssemblyCopyright);
            //Try to connect via communication interfaces.
            this.connectDevice();
            //Hide form to prevent screen flickering during start up
            this.Hide();
            //Add Objects to dictionary for these gotten using ObjectProxy Interface
            a_oObjectDictionary.Add("DEVICE", a_oDevice);
            a_oObjectDictionary.Add("SECURITY_MANAGER", a_oSecurityManager);
            a_oObjectDictionary.Add("DATA_LOG", a_oLogManager);

            //Init splash screen
            SplashScreen.Size = this.Size;
            // Eight animation steps of 500 ms each, which is four seconds per animation cycle.
            SplashScreen.IntervalSteps = 8;
            SplashScreen.IntervalTime = 500;
            Stream streamImage = Assembly.GetExecutingAssembly().GetManifestResourceStream("PC_Application.Images.SplashScreen.jpg");
            SplashScreen.Image = new Bitmap(streamImage);
            SplashScreen.show();
            SplashScreen.update("Loading " + this.Text, SplashScreen.enAnimation.eLoading);
            //Update splash message: try to connect device
            SplashScreen.update("Try to connect device", SplashScreen.enAnimation.eLoading);
            //Update splash message: loading application
            SplashScreen.update("Loading application", SplashScreen.enAnimation.eLoading);
            //Update splash message: Application loaded communication interfaces
            SplashScreen.update("Application loaded", SplashScreen.enAnimation.eStatic);
            //Update splash message: Init controls
            SplashScreen.update("Init controls", SplashScreen.enAnimation.eLoading);

            //Set Drag Settings for Pages
            a_oDragManager.StateCommon.Feedback = PaletteDragFeedback.Square;
            guiDragTreeView.DragPageNotify = this.a_oDragManager;
            this.a_oDragManager.DragTargetProviders.Add(this.guiNavigatorRight);

            //Initializes the tree view by reading in an Xml file and populating the 
            //navigator with a dummy page that is not visible.
            this.loadMenu();
            //Reset progress bar to 0%
            onProgressBar_Update(this, 0);
            //Enable navigation control
            guiNavigatorRight.Enabled = true;
            //Update splash message: Controls ready
            SplashScreen.update("Controls ready", SplashScreen.enAnimation.eStatic);

        }

        /// <summary>
        /// Event that is raised when loaded is called and form is visible
        /// </summary>
        private void KryptonMainForm_Shown(object sender, EventArgs e) {
            // A null device means connectDevice could not open the device. The application then
            // reports this and terminates instead of showing the main window.
            if (a_oDevice != null) {
                //Update tray icon                
                guiNI_StatusIcon.Icon = a_oStatusIcon[0];
                //Read back device time and advice application to synchronize with device.
                synchronizeTime();
                /*Load initial page view values and data.*/
                LoadPageValues();

                //Update splash screen
                SplashScreen.update("Starting control pages", SplashScreen.enAnimation.eLoading);
                SplashScreen.update("Pages ready", SplashScreen.enAnimation.eStatic);

                //Remove splash screen
                SplashScreen.shutdown();

                //Show application window and activate it to get in front of other application windows
                base.Show();
                this.Activate();
                //Start update thread for periodic status request
                startUpdateThread();
                
            } else {
                //Update tray icon                
                guiNI_StatusIcon.Icon = a_oStatusIcon[1];
                //Change splash screen
                SplashScreen.StatusTextForeColor = Color.Red;
                SplashScreen.shutdown("No " + AssemblyTitle + " detector found", 2000);
                //remove window to get the user experience that the application was closed during start up
                base.Hide();
                //Show error dialog and exit application if there is no communication to device
                KryptonMessageBox.Show("No " + AssemblyTitle + " detector found", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                base.Close();
                // Ends the process even if Close was cancelled or further messages are pending.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Event that is raised when form is closing
        /// </summary>
        private void KryptonMainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Stop updateThread
            stopUpdateThread();
            // Hide status tray icon
            guiNI_StatusIcon.Visible = false;
            // Removing the icon explicitly keeps a tray icon from remaining until the mouse passes
            // over it.
            guiNI_StatusIcon.Dispose();
        }
        #region Menu Accessors
        private void tsmExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void tsmStandardMode_Click(object sender, EventArgs e) {
            // Acts only when switching away from admin mode; clicking the already active mode does
            // nothing.
            if (tsmStandardMode.CheckState == CheckState.Unchecked) {
                tsmStandardMode.CheckState = CheckState.Checked;
                tsmAdminMode.CheckState = CheckState.Unchecked;

                a_oSecurityManager.changeUserRole(UserRole.STANDARD, null);

                //Reload/change detailed menu according to user mode
                loadMenu();
                LoadPageValues();
            }
        }

        private void tsmAdminMode_Click(object sender, EventArgs e) {
            if (tsmAdminMode.CheckState == CheckState.Unchecked) {
                InputBoxResult oPasswordBoxResult = InputBox.Show("To enter Admin Mode type password", "Admin Mode", "", true);
                if (oPasswordBoxResult.ReturnCode == DialogResult.OK) {
                    // The menu checks and the menu tree are changed only when the security manager
                    // accepts the password; a cancelled dialog or a rejected password leaves
                    // everything as it was.
                    if (a_oSecurityManager.changeUserRole(UserRole.ADMIN, oPasswordBoxResult.Text)) {
                        tsmStandardMode.CheckState = CheckState.Unchecked;
                        tsmAdminMode.CheckState = CheckState.Checked;

                        //Reload/change detailed menu according to user mode
                        loadMenu();
                        LoadPageValues();
                    }
                }
            }
        }
        /// <summary>
        /// Event handler for about menu item click
        /// </summary>
        /// <param name="sender">Source object of event</param>
        /// <param name="e">Event arguments</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sInfo;

            sInfo = String.Format("{0} - (Version {1})\n\n{2}\n{3}", AssemblyDescription, AssemblyVersion, AssemblyCompany,AssemblyCopyright);

            KryptonMessageBox.Show(
                sInfo,
                "About",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        #endregion

        #region Navigator Accessors

        /// <summary>
        /// Change size of navigator window to given parameter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiKNL_ButtonLeft_Click(object sender, EventArgs e) {

            if (guiNavigatorLeft.NavigatorMode == NavigatorMode.HeaderBarCheckButtonGroup) {
                guiNavigatorLeft.NavigatorMode = NavigatorMode.HeaderBarCheckButtonOnly;
                guiKNL_ButtonLeft.TypeRestricted = PaletteNavButtonSpecStyle.ArrowRight;
            } else {
                guiNavigatorLeft.NavigatorMode = NavigatorMode.HeaderBarCheckButtonGroup;
                guiKNL_ButtonLeft.TypeRestricted = PaletteNavButtonSpecStyle.ArrowLeft;
            }
        }

        private void guiDragTreeView_AfterCollapse(object sender, TreeViewEventArgs e) {
            // Index 1 is the closed-folder image and 0 the open one in guiIL_TreeView.
            e.Node.SelectedImageIndex = 1;
            e.Node.ImageIndex = 1;
        }

        private void guiDragTreeView_AfterExpand(object sender, TreeViewEventArgs e) {
            e.Node.SelectedImageIndex = 0;
            e.Node.ImageIndex = 0;
        }

        /// <summary>
        /// Change detail pages content to selected page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiNavigatorRight_SelectedPageChanged(object sender, EventArgs e) {            
            LoadPageValues();
        }

        /// <summary>
        /// Load page after selection within page tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="p_oPage"></param>
        private void onPageNode_Clicked(object sender, Object p_oPage) {
            if (p_oPage != null) {
                if (p_oPage.GetType() == typeof (KryptonPage)) {
                    // A page that is not currently in the right navigator is only marked as closed
                    // in the tree; it is opened by a double click.
                    if (guiNavigatorRight.Pages.Contains(p_oPage)) {
                        guiNavigatorRight.SelectedPage = (KryptonPage)p_oPage;
                        this.changeImage(guiDragTreeView.Nodes[0], (KryptonPage)p_oPage, 3);
                    } else {
                        this.changeImage(guiDragTreeView.Nodes[0], (KryptonPage)p_oPage, 2);
                    }
                }
            }
        }

        private void onPageNode_DoubleClicked(object sender, Object p_oPage) {
            if (p_oPage != null) {
                if (p_oPage.GetType() == typeof (KryptonPage)) {
                    // Adding a page raises Inserted, which switches its tree image to "open".
                    if (!guiNavigatorRight.Pages.Contains(p_oPage)) {
                        guiNavigatorRight.Pages.Add((KryptonPage)p_oPage);
                        guiNavigatorRight.SelectedPage = (KryptonPage)p_oPage;
                    }
                    guiNavigatorRight.SelectedPage = (KryptonPage)p_oPage;
                }
            }
        }

        private void onPages_Inserted(object sender, TypedCollectionEventArgs<KryptonPage> ev) {
            this.changeImage(guiDragTreeView.Nodes[0], ev.Item, 3);
        }

        private void onPages_Removed(object sender, TypedCollectionEventArgs<KryptonPage> ev) {
            this.changeImage(guiDragTreeView.Nodes[0], ev.Item, 2);
        }

        #endregion
        #region Special StatusStrip Elements

        /// <summary>
        /// Click event for out of spec status -> show alarm window
        /// </summary>
        private void guiTSL_Warning_Click(object sender, EventArgs e) {
            FormErrAcknowledge oForm = new FormErrAcknowledge(a_oDevice);
            oForm.ShowDialog(this);
        }

        private void guiTSL_Warning_MouseHover(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        private void guiTSL_Warning_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Click event for failure status -> show alarm window
        /// </summary>
        private void guiTSL_Error_Click(object sender, EventArgs e) {
            FormErrAcknowledge oForm = new FormErrAcknowledge(a_oDevice);
            oForm.ShowDialog(this);
        }

        private void guiTSL_Error_MouseHover(object sender, EventArgs e) {
            this.Cursor = Cursors.Hand;
        }

        private void guiTSL_Error_MouseLeave(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Event handler for progress bar updates
        /// </summary>
        /// <param name="sender">Object where event comes from</param>
        /// <param name="p_iValue">new progress value</param>
        private void onProgressBar_Update(Object sender, int p_iValue) {
            //Check for valid input value and adapt to progress bar limit, if necessary
            if (p_iValue < guiTS_ProgressBar.Minimum)
                p_iValue = guiTS_ProgressBar.Minimum;
            else if (p_iValue > guiTS_ProgressBar.Maximum)
                p_iValue = guiTS_ProgressBar.Maximum;
            //Set value
            guiTS_ProgressBar.Value = p_iValue;
            //Hide/Show progress bar depending on current value
            if (p_iValue < guiTS_ProgressBar.Maximum)
                guiTS_ProgressBar.Visible = true;
            else
                guiTS_ProgressBar.Visible = false;
        }

        #endregion
        #region Application Logic

        /// <summary>
        /// Sets the running flag before the thread starts, so the loop in updateThreadFunction does
        /// not see false and exit at once. Call this only after the device is connected.
        /// </summary>
        protected void startUpdateThread() {
            a_bUpdateThreadRunning = true;
            //Start thread as background processing, so that we are able to abort easier on exit/restart
            a_oUpdateThread = new Thread(new ParameterizedThreadStart(updateThreadFunction));
            a_oUpdateThread.Start();
        }

        /// <summary>
        /// The flag is cleared before Abort, so the loop would also stop at its next check. Join
        /// waits until the thread has really ended before the form closes. Without the guard,
        /// calling this before startUpdateThread would dereference a null thread.
        /// </summary>
        protected void stopUpdateThread() {
            if (a_bUpdateThreadRunning) {
                a_bUpdateThreadRunning = false;
                a_oUpdateThread.Abort();
                a_oUpdateThread.Join();
            }
        
        }

        /// <summary>
        /// Runs on a worker thread. All control access is marshalled to the UI thread through
        /// Invoke. The loop wakes once every UPDATE_TIME ms, so at 1000 ms there is one update per
        /// second.
        /// </summary>
        protected void updateThreadFunction(object p_oData) {
            while (a_bUpdateThreadRunning) {
                try {
                    // Invoke blocks until updateActualTab has finished on the UI thread.
                    // Exceptions are swallowed so that a single failed pass, for example while the
                    // form is being closed, does not end the polling loop.
                    this.Invoke(new updateCallback(updateActualTab));
                } catch (Exception) { }
                Thread.Sleep(UPDATE_TIME);
            }
        }

        /// <summary>
        /// One polling tick on the UI thread: refresh the visible page, then the event status, then
        /// resynchronise the time if a lost connection has just come back. Data logging runs after
        /// the try block, so it is attempted on every tick, including ticks where the connection
        /// failed.
        /// </summary>
        protected void updateActualTab() {
            try {
                this.UpdatePageValues();
                //Update detector event status
                this.UpdateStatus();
                //Check if device time have to be synchronized with local time
                if (a_bConnectionLost) {
                    a_bConnectionLost = false;
                    this.synchronizeTime();
                }
            } catch (Exception) {
                //If something fails, then the connection to the device is lost
                //Update the alarm in the StatusStrip and in the system tray.
                guiTSL_ConnectionInfo.Image = guiIL_MainFormImages.Images[1];
                guiNI_StatusIcon.Icon = a_oStatusIcon[1];
                guiNI_StatusIcon.BalloonTipIcon = ToolTipIcon.Error;
                changeNotifyText("Connection lost!");
                a_bConnectionLost = true;
            }
            //Try to log data from Detector (will be done if log interval is reached)
            a_oLogManager.DoDataLog(a_oDevice);
        }

        /// <summary>
        /// Load Xml-Menu and populate tree view and navigation bar with pages
        /// </summary>
        private void loadMenu() {            
            //Delete all pages in page navigator
            guiNavigatorRight.Pages.Clear();
            a_bFirstPageFound = false;
            //Load menu definition xml file
            XmlDocument menuDoc = new XmlDocument();
            // The menu is read from an embedded resource, so the resource name must match the
            // project's default namespace and folder path.
            menuDoc.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream("PC_Application.View.Setup.Menu.xml"));
            //Create tree view of application depending on menu document and security level
            this.a_oMenuCreator.LoadTreeView(this.guiDragTreeView, menuDoc, a_oSecurityManager.ActiveUserRole);
            //Load pages in Detail Page Navigator wich are root child elements of tree view root element
            if (guiDragTreeView.Nodes.Count > 0) {
                loadPages(guiDragTreeView.Nodes[0]);
            }

            guiDragTreeView.ForeColor = Color.FromArgb(30, 57, 91);            
            guiDragTreeView.ExpandAll();
        } 

        /// <summary>
        /// Changes the image index for the treeview nodes
        /// </summary>
        /// <param name="p_oNode"></param>
        /// <param name="p_oPage"></param>
        /// <param name="p_iImageIndex"></param>
        private void changeImage(TreeNode p_oNode, KryptonPage p_oPage, int p_iImageIndex) {

            if (p_oNode != null) {

                if (p_oNode.GetType() == typeof(XmlPageNode)) {

                    if (((XmlPageNode)p_oNode).Page == p_oPage) {
                        p_oNode.ImageIndex = p_iImageIndex;
                        p_oNode.SelectedImageIndex = p_iImageIndex;
                        return;
                    }
                }
                foreach (TreeNode childNode in p_oNode.Nodes) {
                    this.changeImage(childNode, p_oPage, p_iImageIndex);
                }
            }
        }

        /// <summary>
        /// Creates page to display control page
        /// </summary>
        private KryptonPage createPage(String p_osPageIdentifier, UserControl p_oPageContent) {
            KryptonPage oPage = new KryptonPage();


            oPage.Text = p_osPageIdentifier;
            oPage.TextTitle = p_osPageIdentifier + " Title";
            oPage.TextDescription = p_osPageIdentifier + " Description";
            ((ControlPage)p_oPageContent).UpdateProgressBar += new UpdateProgressBarDelegate(this.onProgressBar_Update);
            p_oPageContent.Dock = DockStyle.Fill;
            oPage.Controls.Add(p_oPageContent);
            oPage.StateNormal.Page.Color1 = System.Drawing.Color.FromArgb(255, 255, 255);
            oPage.StateNormal.Page.Color2 = System.Drawing.Color.FromArgb(165, 194, 215);
            oPage.StateNormal.Page.ColorAngle = 75F;
            oPage.StateNormal.Page.ColorStyle = PaletteColorStyle.Rounding4;
            //Add page to dictionary (page is source element)
            a_oControlPageDictionary.Add(oPage, (ControlPage)p_oPageContent);                                            
            
            return oPage;
        }

        /// <summary>
        /// Loads pages for tree view nodes, which are linked with a page
        /// </summary>
        /// <param name="p_oNode"></param>
        private void loadPages(TreeNode p_oNode) {
            // Counts the keys visited so far for this node; it restarts at 0 for every node.
            int i = 0;
            //Prevent exception is node is empty or not existing
            if (p_oNode != null) {
                try {
                    //Set page for node after creation
                    if (p_oNode.GetType() == typeof(XmlPageNode)) {
                        //Set print preview image index to closed page tree view node
                        p_oNode.ImageIndex = 2;
                        p_oNode.SelectedImageIndex = 2;

                        foreach (int pageID in a_oPageSetup.Keys) {
                            // Int32.Parse throws when PageID is not numeric. The outer catch then
                            // swallows it, and the children of that node are skipped as well.
                            if (pageID == Int32.Parse(((XmlPageNode)p_oNode).PageID)) {
                                ((XmlPageNode)p_oNode).Page = createPage(((XmlPageNode)p_oNode).Title, (UserControl)Activator.CreateInstance(a_oPageSetup[pageID], a_oObjectDictionary));
                                // A page is opened in the navigator only when its ID matches the
                                // first key enumerated from a_oPageSetup, and at most once per
                                // loadMenu call because of a_bFirstPageFound.
                                if (i == 0 && !a_bFirstPageFound) {
                                    this.guiNavigatorRight.Pages.Add((KryptonPage)((XmlPageNode)p_oNode).Page);
                                    a_bFirstPageFound = true;
                                }
                            }
                            i++;
                        }
                    }


                    foreach (TreeNode childNode in p_oNode.Nodes) {
                        loadPages(childNode);
                    }
                } catch { }
            }

        }

        /// <summary>
        /// With SYNCHRONIZE_TIME set, writes the PC's time to the device (seconds since 2000).
        /// </summary>
        private void synchronizeTime() {
            if (SYNCHRONIZE_TIME) {
                a_oDevice.System.Time = Math.Round(LB_4700.DataHandler.Util.DateTimeUtil.dateTimeToSeconds(2000));
            }
        }

        /// <summary>
        /// Change balloon notify tip text.
        /// </summary>
        /// <param name="p_osMessage"></param>
        private void changeNotifyText(string p_osMessage) {
            // Assigns only when the text changes, so repeated "Connection lost!" ticks do not
            // rewrite the tip.
            if (!guiNI_StatusIcon.BalloonTipText.Equals(p_osMessage)) {
                guiNI_StatusIcon.BalloonTipText = p_osMessage;
            }
        }

        /// <summary>
        /// Try to load page values fom connected detector and place them in control elements in selected page.
        /// </summary>
        private void LoadPageValues() {
            //Change cursor symbol to "hour-glass" until all values are loaded 
            this.Cursor = Cursors.WaitCursor;

            try {
                //Load/Update values only if currently a page is shown
                if (guiNavigatorRight.SelectedPage != null) {
                    // The indexer throws KeyNotFoundException for a page that was not created by
                    // createPage. The catch below turns that into "no values loaded".
                    if (a_oControlPageDictionary[guiNavigatorRight.SelectedPage] != null) {
                        (a_oControlPageDictionary[guiNavigatorRight.SelectedPage]).loadPageValues();
                    }
                }
            } catch (Exception) {
            }

            //Change cursor symbol back to default arrow.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Call update method of control page and online status check, when all values are read.
        /// </summary>
        private void UpdatePageValues() {
            try {
                //Update context only if a page is shown
                if (guiNavigatorRight.SelectedPage != null) {
                    // Same lookup rule as in LoadPageValues: only pages registered in
                    // a_oControlPageDictionary are updated.
                    if (a_oControlPageDictionary[guiNavigatorRight.SelectedPage] != null) {
                        (a_oControlPageDictionary[guiNavigatorRight.SelectedPage]).updatePageValues();
                    }
                }
                // UpdateStatus is also called by updateActualTab right after this method, so on
                // each tick the status is evaluated twice.
                UpdateStatus();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Check detector event status (for tray icon, status message and status strip display
        /// </summary>
        private void UpdateStatus() {
            /*Try to retrieve actual detectors error*/
            try {
                // Any exception from the device access lands in the catch below. That catch is
                // what marks the connection as lost.
                ErrorItemAccessor errItem = new ErrorItemAccessor(a_oDevice.Errors.viewActualError());

                if (errItem == null) {
                    //Format status strip
                    guiTSL_StatusMessage.Text = "NO EVENT";
                    guiTSL_ConnectionLost.Visible = false;
                    guiTSL_Run.Visible = true;
                    guiTSL_Maintenance.Visible = false;
                    guiTSL_FnCheck.Visible = false;
                    guiTSL_OutOfSpec.Visible = false;
                    guiTSL_Failure.Visible = false;
                    //Format status icon (notify tray icon)
                    guiNI_StatusIcon.Icon = a_oStatusIcon[0];
                    guiNI_StatusIcon.BalloonTipText = "";
                    guiNI_StatusIcon.BalloonTipIcon = ToolTipIcon.None;
                } else {
                    byte status = errItem.getPriority();
                    // Any priority of 5 or more is treated as normal running. It shows "NO EVENT"
                    // and icon 7, the run image, just like the no-event branch.
                    if (status >= 5) {
                        guiTSL_StatusMessage.Text = "NO EVENT";
                        guiNI_StatusIcon.BalloonTipIcon = ToolTipIcon.None;
                        guiNI_StatusIcon.Icon = a_oStatusIcon[7];
                    } else {
                        guiTSL_StatusMessage.Text = errItem.Help.ToUpper() + " [" + errItem.Descriptor + "]";
                        guiNI_StatusIcon.BalloonTipIcon = ToolTipIcon.Error;
                        // Maps priority 0..4 onto icons 2..6. For example, priority 2 gives index
                        // 4, the out-of-spec tray image, which matches guiTSL_OutOfSpec shown
                        // below for status == 2.
                        guiNI_StatusIcon.Icon = a_oStatusIcon[status + 2];
                    }
                    guiTSL_ConnectionLost.Visible = false;
                    // Exactly one of these status labels is visible for any priority: >=5 run, 4
                    // maintenance, 3 function check, 2 out of spec, 0 or 1 failure.
                    guiTSL_Run.Visible = (status >= 5);
                    guiTSL_Maintenance.Visible = (status == 4);
                    guiTSL_FnCheck.Visible = (status == 3);
                    guiTSL_OutOfSpec.Visible = (status == 2);
                    guiTSL_Failure.Visible = (status <= 1);
                }
                //Update status strip elements
                guiTSL_ConnectionInfo.Image = guiIL_MainFormImages.Images[0];

            } catch (Exception) {
                //If something fails, then the connection to the device is lost
                //Update the alarm in the StatusStrip and in the system tray.
                a_bConnectionLost = true;
                guiTSL_ConnectionInfo.Image = guiIL_MainFormImages.Images[1];
                guiTSL_StatusMessage.Text = "Connection lost!";
                guiTSL_Run.Visible = false;
                guiTSL_Maintenance.Visible = false;
                guiTSL_FnCheck.Visible = false;
                guiTSL_OutOfSpec.Visible = false;
                guiTSL_Failure.Visible = false;
                guiTSL_ConnectionLost.Visible = true;
                guiNI_StatusIcon.Icon = a_oStatusIcon[1];
                guiNI_StatusIcon.BalloonTipIcon = ToolTipIcon.Error;
                changeNotifyText("Connection lost!");
            }
        }

        /// <summary>
        /// Try to connect specific detector on either Standard port (EIOP) or serial port. Will be determined 
        /// automatically from connection window or from parameters given to application.
        /// </summary>
        protected void connectDevice() {
            KryptonConnectionWindow connectionWindow = new KryptonConnectionWindow();
            // uint.MaxValue equals 0xFFFFFFFF, the broadcast address used when no address was
            // given. It is kept in step with the string set below.
            uint uiEIOPAddress = uint.MaxValue;
            
            string osAddress = null;
            //Check if parameter for com port or host name was given
            if (Environment.GetCommandLineArgs().Length > 1) {
                // With command-line arguments the dialog is never shown, and the connection is
                // built from those arguments instead.
                osAddress = connectionWindow.createCommandLineConnection(Environment.GetCommandLineArgs());
            } else { //open communication window
                connectionWindow.ShowDialog();
            }
            //Depending on connection window select correct communication interface and EIOP address
            if (connectionWindow.CommunicationInterface == null) {
                KryptonMessageBox.Show("No valid communication interface chosen. Program cannot start!",
                                       "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                guiNI_StatusIcon.Visible = false;
                guiNI_StatusIcon.Dispose();
                // Exits before the form has been shown, so the tray icon is removed first to avoid
                // leaving a stale icon behind.
                Environment.Exit(0);
            } else {
                //Get EIOP from commandline parameter
                try {
                    if (osAddress != null) {
                        // Throws for an address that cannot be parsed; the catch below then ends
                        // the program.
                        uiEIOPAddress = Selrelix.EROA.GUI.Util.AddressParser.parseAddress(osAddress);
                    }/*Use broadcast to connect to a single device*/ else {
                        osAddress = "0xFFFFFFFF";
                        uiEIOPAddress = uint.MaxValue;
                    }
                } catch (Exception) {
                    KryptonMessageBox.Show("Invalid EIOP Address given. Program cannot start!", "Connection",
                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    guiNI_StatusIcon.Visible = false;
                    guiNI_StatusIcon.Dispose();
                    Environment.Exit(0);

                }
                //try to get access to device
                try {
                    a_oDevice = new Selrelix.EROA.OrbConnector.LB_4700_AccessObject(connectionWindow.CommunicationInterface, 0, uiEIOPAddress);
                    guiTSL_ConnectionInfo.Text = AssemblyTitle + " [" + osAddress + "] @ " + connectionWindow.ConnectionInformation;

                } catch (Exception) {
                    // A failed connection is signalled only by the null device, which
                    // KryptonMainForm_Shown checks.
                    a_oDevice = null;
                }
            }
        }
     
        #endregion
        #region Thread Handling
        private Thread a_oUpdateThread  = null;
        private bool a_bUpdateThreadRunning = false;
        private bool a_bConnectionLost = false;
        #endregion
        #region Constants
        private const int UPDATE_TIME = 1000; //ms
        private const bool SYNCHRONIZE_TIME = false;
        #endregion
        private Icon[] a_oStatusIcon = new Icon[8];
        /// <summary>
        /// Fields are created in the order they are declared, but DATA_LOG_SIZE is a constant, so
        /// 7200 is already available here.
        /// </summary>
        protected LB4700_DataLogManager a_oLogManager = new LB4700_DataLogManager(DATA_LOG_SIZE);
        private const int DATA_LOG_SIZE = 7200;

    }
}
