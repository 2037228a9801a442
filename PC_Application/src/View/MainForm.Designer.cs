namespace PC_Application.View {
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.guiPaletteSelrelix = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.splitContainerMain = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.guiSelrelixTime = new System.Windows.Forms.PictureBox();
            this.guiSelrelixLogo = new System.Windows.Forms.PictureBox();
            this.groupRight = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.guiKSC_DetailPages = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.guiDetailPage = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.guiNavigatorRight = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.guiNavigatorLeft = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.guiKNL_ButtonLeft = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.navigatorPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.guiDragTreeView = new PC_Application.Util.PageControl.PageTreeView();
            this.guiIL_TreeView = new System.Windows.Forms.ImageList(this.components);
            this.headerLinks = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.guiSS_StatusStrip = new System.Windows.Forms.StatusStrip();
            this.guiTSL_ConnectionInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_Run = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_Maintenance = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_FnCheck = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_OutOfSpec = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_Failure = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTSL_ConnectionLost = new System.Windows.Forms.ToolStripStatusLabel();
            this.guiTS_ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.guiIL_MainFormImages = new System.Windows.Forms.ImageList(this.components);
            this.guiNI_StatusIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.guiMS_MainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStandardMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAdminMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).BeginInit();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiSelrelixTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiSelrelixLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRight.Panel)).BeginInit();
            this.groupRight.Panel.SuspendLayout();
            this.groupRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages.Panel1)).BeginInit();
            this.guiKSC_DetailPages.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages.Panel2)).BeginInit();
            this.guiKSC_DetailPages.Panel2.SuspendLayout();
            this.guiKSC_DetailPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiNavigatorRight)).BeginInit();
            this.guiNavigatorRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiNavigatorLeft)).BeginInit();
            this.guiNavigatorLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigatorPage)).BeginInit();
            this.navigatorPage.SuspendLayout();
            this.guiSS_StatusStrip.SuspendLayout();
            this.guiMS_MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.guiPaletteSelrelix;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // guiPaletteSelrelix
            // 
            this.guiPaletteSelrelix.Common.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.guiPaletteSelrelix.Common.StateCommon.Border.Rounding = 3;
            this.guiPaletteSelrelix.Common.StateCommon.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guiPaletteSelrelix.Common.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.guiPaletteSelrelix.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.guiPaletteSelrelix.HeaderStyles.HeaderPrimary.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.guiPaletteSelrelix.InputControlStyles.InputControlCommon.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.guiPaletteSelrelix.InputControlStyles.InputControlCommon.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.guiPaletteSelrelix.InputControlStyles.InputControlCommon.StateCommon.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.guiPaletteSelrelix.InputControlStyles.InputControlCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.guiPaletteSelrelix.LabelStyles.LabelBoldControl.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.splitContainerMain);
            this.kryptonPanel.Controls.Add(this.guiSS_StatusStrip);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 24);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(876, 656);
            this.kryptonPanel.TabIndex = 0;
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.guiSelrelixTime);
            this.splitContainerMain.Panel1.Controls.Add(this.guiSelrelixLogo);
            this.splitContainerMain.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.groupRight);
            this.splitContainerMain.Panel2.Controls.Add(this.guiNavigatorLeft);
            this.splitContainerMain.Size = new System.Drawing.Size(876, 631);
            this.splitContainerMain.SplitterDistance = 67;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 1;
            // 
            // guiSelrelixTime
            // 
            this.guiSelrelixTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guiSelrelixTime.BackColor = System.Drawing.Color.Transparent;
            this.guiSelrelixTime.Image = ((System.Drawing.Image)(resources.GetObject("guiSelrelixTime.Image")));
            this.guiSelrelixTime.Location = new System.Drawing.Point(610, 0);
            this.guiSelrelixTime.Margin = new System.Windows.Forms.Padding(0);
            this.guiSelrelixTime.Name = "guiSelrelixTime";
            this.guiSelrelixTime.Size = new System.Drawing.Size(266, 67);
            this.guiSelrelixTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.guiSelrelixTime.TabIndex = 3;
            this.guiSelrelixTime.TabStop = false;
            // 
            // guiSelrelixLogo
            // 
            this.guiSelrelixLogo.BackColor = System.Drawing.Color.Transparent;
            this.guiSelrelixLogo.Image = ((System.Drawing.Image)(resources.GetObject("guiSelrelixLogo.Image")));
            this.guiSelrelixLogo.Location = new System.Drawing.Point(0, 0);
            this.guiSelrelixLogo.Margin = new System.Windows.Forms.Padding(0);
            this.guiSelrelixLogo.Name = "guiSelrelixLogo";
            this.guiSelrelixLogo.Size = new System.Drawing.Size(266, 67);
            this.guiSelrelixLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.guiSelrelixLogo.TabIndex = 2;
            this.guiSelrelixLogo.TabStop = false;
            // 
            // groupRight
            // 
            this.groupRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRight.Location = new System.Drawing.Point(208, 0);
            this.groupRight.Margin = new System.Windows.Forms.Padding(0);
            this.groupRight.Name = "groupRight";
            // 
            // groupRight.Panel
            // 
            this.groupRight.Panel.AutoScroll = true;
            this.groupRight.Panel.Controls.Add(this.guiKSC_DetailPages);
            this.groupRight.Panel.MinimumSize = new System.Drawing.Size(602, 402);
            this.groupRight.Panel.Padding = new System.Windows.Forms.Padding(1);
            this.groupRight.Size = new System.Drawing.Size(668, 563);
            this.groupRight.TabIndex = 5;
            // 
            // guiKSC_DetailPages
            // 
            this.guiKSC_DetailPages.Cursor = System.Windows.Forms.Cursors.Default;
            this.guiKSC_DetailPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiKSC_DetailPages.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.guiKSC_DetailPages.Location = new System.Drawing.Point(1, 1);
            this.guiKSC_DetailPages.Name = "guiKSC_DetailPages";
            this.guiKSC_DetailPages.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // guiKSC_DetailPages.Panel1
            // 
            this.guiKSC_DetailPages.Panel1.Controls.Add(this.guiDetailPage);
            this.guiKSC_DetailPages.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // guiKSC_DetailPages.Panel2
            // 
            this.guiKSC_DetailPages.Panel2.Controls.Add(this.guiNavigatorRight);
            this.guiKSC_DetailPages.Size = new System.Drawing.Size(662, 557);
            this.guiKSC_DetailPages.SplitterDistance = 30;
            this.guiKSC_DetailPages.SplitterWidth = 0;
            this.guiKSC_DetailPages.TabIndex = 0;
            // 
            // guiDetailPage
            // 
            this.guiDetailPage.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiDetailPage.Location = new System.Drawing.Point(0, 0);
            this.guiDetailPage.Name = "guiDetailPage";
            this.guiDetailPage.Size = new System.Drawing.Size(662, 30);
            this.guiDetailPage.TabIndex = 9;
            this.guiDetailPage.Values.Description = "";
            this.guiDetailPage.Values.Heading = "Detail Pages";
            this.guiDetailPage.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiDetailPage.Values.Image")));
            // 
            // guiNavigatorRight
            // 
            this.guiNavigatorRight.AllowDrop = true;
            this.guiNavigatorRight.AllowPageDrag = true;
            this.guiNavigatorRight.AllowTabFocus = false;
            this.guiNavigatorRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.guiNavigatorRight.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.guiNavigatorRight.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.guiNavigatorRight.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.guiNavigatorRight.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.guiNavigatorRight.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.ShowEnabled;
            this.guiNavigatorRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiNavigatorRight.Location = new System.Drawing.Point(0, 0);
            this.guiNavigatorRight.Name = "guiNavigatorRight";
            this.guiNavigatorRight.Size = new System.Drawing.Size(662, 527);
            this.guiNavigatorRight.TabIndex = 8;
            this.guiNavigatorRight.Text = "navigatorRight";
            this.guiNavigatorRight.SelectedPageChanged += new System.EventHandler(this.guiNavigatorRight_SelectedPageChanged);
            // 
            // guiNavigatorLeft
            // 
            this.guiNavigatorLeft.AutoSize = true;
            this.guiNavigatorLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.guiNavigatorLeft.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.guiNavigatorLeft.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.guiKNL_ButtonLeft});
            this.guiNavigatorLeft.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.guiNavigatorLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.guiNavigatorLeft.Header.HeaderPositionBar = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.guiNavigatorLeft.Location = new System.Drawing.Point(0, 0);
            this.guiNavigatorLeft.Margin = new System.Windows.Forms.Padding(0);
            this.guiNavigatorLeft.Name = "guiNavigatorLeft";
            this.guiNavigatorLeft.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderBarCheckButtonGroup;
            this.guiNavigatorLeft.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.navigatorPage});
            this.guiNavigatorLeft.PopupPages.AllowPopupPages = ComponentFactory.Krypton.Navigator.PopupPageAllow.OnlyOutlookMiniMode;
            this.guiNavigatorLeft.PopupPages.Element = ComponentFactory.Krypton.Navigator.PopupPageElement.Navigator;
            this.guiNavigatorLeft.PopupPages.Position = ComponentFactory.Krypton.Navigator.PopupPagePosition.FarTop;
            this.guiNavigatorLeft.SelectedIndex = 0;
            this.guiNavigatorLeft.Size = new System.Drawing.Size(208, 563);
            this.guiNavigatorLeft.TabIndex = 4;
            this.guiNavigatorLeft.Text = "navigatorLeft";
            // 
            // guiKNL_ButtonLeft
            // 
            this.guiKNL_ButtonLeft.Edge = ComponentFactory.Krypton.Toolkit.PaletteRelativeEdgeAlign.Near;
            this.guiKNL_ButtonLeft.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowRight;
            this.guiKNL_ButtonLeft.TypeRestricted = ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle.ArrowRight;
            this.guiKNL_ButtonLeft.UniqueName = "E120DD982BC64DC70485AC05F8E490C8";
            this.guiKNL_ButtonLeft.Click += new System.EventHandler(this.guiKNL_ButtonLeft_Click);
            // 
            // navigatorPage
            // 
            this.navigatorPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.navigatorPage.Controls.Add(this.guiDragTreeView);
            this.navigatorPage.Controls.Add(this.headerLinks);
            this.navigatorPage.Flags = 65534;
            this.navigatorPage.LastVisibleSet = true;
            this.navigatorPage.MinimumSize = new System.Drawing.Size(170, 60);
            this.navigatorPage.Name = "navigatorPage";
            this.navigatorPage.Padding = new System.Windows.Forms.Padding(1);
            this.navigatorPage.Size = new System.Drawing.Size(172, 559);
            this.navigatorPage.Text = "Navigator";
            this.navigatorPage.ToolTipTitle = "Page ToolTip";
            this.navigatorPage.UniqueName = "DB7D139EBF1A49453B9D477295D38B38";
            // 
            // guiDragTreeView
            // 
            this.guiDragTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.guiDragTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiDragTreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guiDragTreeView.ImageIndex = 0;
            this.guiDragTreeView.ImageList = this.guiIL_TreeView;
            this.guiDragTreeView.Location = new System.Drawing.Point(1, 31);
            this.guiDragTreeView.Name = "guiDragTreeView";
            this.guiDragTreeView.RemovePages = false;
            this.guiDragTreeView.SelectedImageIndex = 0;
            this.guiDragTreeView.ShowLines = false;
            this.guiDragTreeView.ShowPlusMinus = false;
            this.guiDragTreeView.ShowRootLines = false;
            this.guiDragTreeView.Size = new System.Drawing.Size(170, 527);
            this.guiDragTreeView.TabIndex = 1;
            this.guiDragTreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.guiDragTreeView_AfterCollapse);
            this.guiDragTreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.guiDragTreeView_AfterExpand);
            // 
            // guiIL_TreeView
            // 
            this.guiIL_TreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("guiIL_TreeView.ImageStream")));
            this.guiIL_TreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.guiIL_TreeView.Images.SetKeyName(0, "TreenodeOpen.png");
            this.guiIL_TreeView.Images.SetKeyName(1, "TreenodeClosed.png");
            this.guiIL_TreeView.Images.SetKeyName(2, "Page_Closed.gif");
            this.guiIL_TreeView.Images.SetKeyName(3, "Page_Opened.png");
            // 
            // headerLinks
            // 
            this.headerLinks.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerLinks.Location = new System.Drawing.Point(1, 1);
            this.headerLinks.Name = "headerLinks";
            this.headerLinks.Size = new System.Drawing.Size(170, 30);
            this.headerLinks.TabIndex = 0;
            this.headerLinks.Values.Description = "";
            this.headerLinks.Values.Heading = "Navigator";
            this.headerLinks.Values.Image = ((System.Drawing.Image)(resources.GetObject("headerLinks.Values.Image")));
            // 
            // guiSS_StatusStrip
            // 
            this.guiSS_StatusStrip.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.guiSS_StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guiTSL_ConnectionInfo,
            this.guiTSL_StatusMessage,
            this.guiTSL_Run,
            this.guiTSL_Maintenance,
            this.guiTSL_FnCheck,
            this.guiTSL_OutOfSpec,
            this.guiTSL_Failure,
            this.guiTSL_ConnectionLost,
            this.guiTS_ProgressBar});
            this.guiSS_StatusStrip.Location = new System.Drawing.Point(0, 631);
            this.guiSS_StatusStrip.Name = "guiSS_StatusStrip";
            this.guiSS_StatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.guiSS_StatusStrip.Size = new System.Drawing.Size(876, 25);
            this.guiSS_StatusStrip.SizingGrip = false;
            this.guiSS_StatusStrip.TabIndex = 0;
            // 
            // guiTSL_ConnectionInfo
            // 
            this.guiTSL_ConnectionInfo.AutoSize = false;
            this.guiTSL_ConnectionInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guiTSL_ConnectionInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.guiTSL_ConnectionInfo.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_ConnectionInfo.Name = "guiTSL_ConnectionInfo";
            this.guiTSL_ConnectionInfo.Size = new System.Drawing.Size(300, 19);
            this.guiTSL_ConnectionInfo.Text = "Connection";
            this.guiTSL_ConnectionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // guiTSL_StatusMessage
            // 
            this.guiTSL_StatusMessage.AutoSize = false;
            this.guiTSL_StatusMessage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guiTSL_StatusMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.guiTSL_StatusMessage.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_StatusMessage.Name = "guiTSL_StatusMessage";
            this.guiTSL_StatusMessage.Size = new System.Drawing.Size(284, 19);
            this.guiTSL_StatusMessage.Spring = true;
            this.guiTSL_StatusMessage.Text = "Status";
            this.guiTSL_StatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // guiTSL_Run
            // 
            this.guiTSL_Run.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guiTSL_Run.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_Run.Image")));
            this.guiTSL_Run.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_Run.Name = "guiTSL_Run";
            this.guiTSL_Run.Size = new System.Drawing.Size(16, 19);
            // 
            // guiTSL_Maintenance
            // 
            this.guiTSL_Maintenance.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_Maintenance.Image")));
            this.guiTSL_Maintenance.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_Maintenance.Name = "guiTSL_Maintenance";
            this.guiTSL_Maintenance.Size = new System.Drawing.Size(16, 19);
            // 
            // guiTSL_FnCheck
            // 
            this.guiTSL_FnCheck.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_FnCheck.Image")));
            this.guiTSL_FnCheck.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_FnCheck.Name = "guiTSL_FnCheck";
            this.guiTSL_FnCheck.Size = new System.Drawing.Size(16, 19);
            // 
            // guiTSL_OutOfSpec
            // 
            this.guiTSL_OutOfSpec.BackColor = System.Drawing.Color.LightYellow;
            this.guiTSL_OutOfSpec.ForeColor = System.Drawing.Color.Transparent;
            this.guiTSL_OutOfSpec.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_OutOfSpec.Image")));
            this.guiTSL_OutOfSpec.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_OutOfSpec.Name = "guiTSL_OutOfSpec";
            this.guiTSL_OutOfSpec.Size = new System.Drawing.Size(16, 19);
            this.guiTSL_OutOfSpec.MouseHover += new System.EventHandler(this.guiTSL_Warning_MouseHover);
            this.guiTSL_OutOfSpec.MouseLeave += new System.EventHandler(this.guiTSL_Warning_MouseLeave);
            this.guiTSL_OutOfSpec.Click += new System.EventHandler(this.guiTSL_Warning_Click);
            // 
            // guiTSL_Failure
            // 
            this.guiTSL_Failure.BackColor = System.Drawing.Color.DarkRed;
            this.guiTSL_Failure.ForeColor = System.Drawing.Color.Transparent;
            this.guiTSL_Failure.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_Failure.Image")));
            this.guiTSL_Failure.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_Failure.Name = "guiTSL_Failure";
            this.guiTSL_Failure.Size = new System.Drawing.Size(16, 19);
            this.guiTSL_Failure.MouseHover += new System.EventHandler(this.guiTSL_Error_MouseHover);
            this.guiTSL_Failure.MouseLeave += new System.EventHandler(this.guiTSL_Error_MouseLeave);
            this.guiTSL_Failure.Click += new System.EventHandler(this.guiTSL_Error_Click);
            // 
            // guiTSL_ConnectionLost
            // 
            this.guiTSL_ConnectionLost.Image = ((System.Drawing.Image)(resources.GetObject("guiTSL_ConnectionLost.Image")));
            this.guiTSL_ConnectionLost.Margin = new System.Windows.Forms.Padding(3);
            this.guiTSL_ConnectionLost.Name = "guiTSL_ConnectionLost";
            this.guiTSL_ConnectionLost.Size = new System.Drawing.Size(16, 19);
            // 
            // guiTS_ProgressBar
            // 
            this.guiTS_ProgressBar.Name = "guiTS_ProgressBar";
            this.guiTS_ProgressBar.Size = new System.Drawing.Size(100, 19);
            // 
            // guiIL_MainFormImages
            // 
            this.guiIL_MainFormImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("guiIL_MainFormImages.ImageStream")));
            this.guiIL_MainFormImages.TransparentColor = System.Drawing.Color.Transparent;
            this.guiIL_MainFormImages.Images.SetKeyName(0, "tray_disconnect.png");
            this.guiIL_MainFormImages.Images.SetKeyName(1, "tray_connect.png");
            this.guiIL_MainFormImages.Images.SetKeyName(2, "tray_failure.png");
            this.guiIL_MainFormImages.Images.SetKeyName(3, "tray_failure.png");
            this.guiIL_MainFormImages.Images.SetKeyName(4, "tray_outofspec.png");
            this.guiIL_MainFormImages.Images.SetKeyName(5, "tray_functioncheck.png");
            this.guiIL_MainFormImages.Images.SetKeyName(6, "tray_maintenance.png");
            this.guiIL_MainFormImages.Images.SetKeyName(7, "tray_run.png");
            // 
            // guiNI_StatusIcon
            // 
            this.guiNI_StatusIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("guiNI_StatusIcon.Icon")));
            this.guiNI_StatusIcon.Visible = true;
            // 
            // guiMS_MainMenu
            // 
            this.guiMS_MainMenu.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.guiMS_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmView,
            this.tsmHelp});
            this.guiMS_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.guiMS_MainMenu.Name = "guiMS_MainMenu";
            this.guiMS_MainMenu.Size = new System.Drawing.Size(876, 24);
            this.guiMS_MainMenu.TabIndex = 1;
            this.guiMS_MainMenu.Text = "menuStrip1";
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(37, 20);
            this.tsmFile.Text = "&File";
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(99, 22);
            this.tsmExit.Text = "E&xit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tsmView
            // 
            this.tsmView.Checked = true;
            this.tsmView.CheckOnClick = true;
            this.tsmView.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmStandardMode,
            this.tsmAdminMode});
            this.tsmView.Name = "tsmView";
            this.tsmView.Size = new System.Drawing.Size(44, 20);
            this.tsmView.Text = "&View";
            // 
            // tsmStandardMode
            // 
            this.tsmStandardMode.Name = "tsmStandardMode";
            this.tsmStandardMode.Size = new System.Drawing.Size(161, 22);
            this.tsmStandardMode.Text = "&Standard Mode";
            this.tsmStandardMode.Click += new System.EventHandler(this.tsmStandardMode_Click);
            // 
            // tsmAdminMode
            // 
            this.tsmAdminMode.Name = "tsmAdminMode";
            this.tsmAdminMode.Size = new System.Drawing.Size(161, 22);
            this.tsmAdminMode.Text = "&Admin Mode";
            this.tsmAdminMode.Click += new System.EventHandler(this.tsmAdminMode_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAbout});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(43, 20);
            this.tsmHelp.Text = "&Help";
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Size = new System.Drawing.Size(113, 22);
            this.tsmAbout.Text = "&About";
            this.tsmAbout.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 680);
            this.Controls.Add(this.kryptonPanel);
            this.Controls.Add(this.guiMS_MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.guiMS_MainMenu;
            this.MinimumSize = new System.Drawing.Size(884, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LBxxx PC Control";
            this.Load += new System.EventHandler(this.KryptonMainForm_Load);
            this.Shown += new System.EventHandler(this.KryptonMainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KryptonMainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).EndInit();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiSelrelixTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiSelrelixLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupRight.Panel)).EndInit();
            this.groupRight.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRight)).EndInit();
            this.groupRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages.Panel1)).EndInit();
            this.guiKSC_DetailPages.Panel1.ResumeLayout(false);
            this.guiKSC_DetailPages.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages.Panel2)).EndInit();
            this.guiKSC_DetailPages.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_DetailPages)).EndInit();
            this.guiKSC_DetailPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiNavigatorRight)).EndInit();
            this.guiNavigatorRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiNavigatorLeft)).EndInit();
            this.guiNavigatorLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigatorPage)).EndInit();
            this.navigatorPage.ResumeLayout(false);
            this.navigatorPage.PerformLayout();
            this.guiSS_StatusStrip.ResumeLayout(false);
            this.guiSS_StatusStrip.PerformLayout();
            this.guiMS_MainMenu.ResumeLayout(false);
            this.guiMS_MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer splitContainerMain;
        private System.Windows.Forms.StatusStrip guiSS_StatusStrip;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup groupRight;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_ConnectionInfo;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_StatusMessage;
        private System.Windows.Forms.ImageList guiIL_MainFormImages;
        private System.Windows.Forms.NotifyIcon guiNI_StatusIcon;
        private System.Windows.Forms.MenuStrip guiMS_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmView;
        private System.Windows.Forms.ToolStripMenuItem tsmStandardMode;
        private System.Windows.Forms.ToolStripMenuItem tsmAdminMode;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_Run;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_OutOfSpec;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_Failure;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator guiNavigatorLeft;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator guiKNL_ButtonLeft;
        private ComponentFactory.Krypton.Navigator.KryptonPage navigatorPage;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader headerLinks;
        private PC_Application.Util.PageControl.PageTreeView guiDragTreeView;
        private System.Windows.Forms.ImageList guiIL_TreeView;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer guiKSC_DetailPages;
        private System.Windows.Forms.PictureBox guiSelrelixLogo;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette guiPaletteSelrelix;
        private System.Windows.Forms.PictureBox guiSelrelixTime;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_ConnectionLost;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader guiDetailPage;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator guiNavigatorRight;
        private System.Windows.Forms.ToolStripProgressBar guiTS_ProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_Maintenance;
        private System.Windows.Forms.ToolStripStatusLabel guiTSL_FnCheck;
    }
}
