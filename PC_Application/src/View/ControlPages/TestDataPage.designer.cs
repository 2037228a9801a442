using PC_Application.Util.PropertyControls;

namespace PC_Application.View.ControlPages
{
    partial class TestDataPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

  #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.guiKP_ImpulseRate = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.guiKHG_ImpulseRate = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonTC_Up = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.guiL_RID_Ch = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Interval = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_AuxiliaryCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ControlCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_MeasurementCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKP_Temperature = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.guiKHG_Temperature = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.guiL_Pt100 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_NTC = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKP_HV = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.guiKHG_HV = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonWorkModeUp = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.guiL_ActualHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKP_Errors = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.guiKHG_Errors = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.buttonSpecHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.guiCLB_Detector2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.guiCLB_Detector1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.guiL_Detector = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiCLB_Mainboard = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.guiL_Mainboard = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_System = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiCLB_System = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.guiPCHB_Errors = new PropertyCheckButton();
            this.guiPCHB_HV = new PropertyCheckButton();
            this.guiPTB_ActualHV = new PropertyTextBox();
            this.guiPCHB_Temperature = new PropertyCheckButton();
            this.guiPTB_Pt100 = new PropertyTextBox();
            this.guiPTB_NTC = new PropertyTextBox();
            this.guiPTB_RID = new PropertyTextBox();
            this.guiPNUD_AcqTime = new PropertyNumericUpDown();
            this.guiPCHB_ImpulseRate = new PropertyCheckButton();
            this.guiPTB_Auxiliary = new PropertyTextBox();
            this.guiPTB_Control = new PropertyTextBox();
            this.guiPTB_Measurement = new PropertyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_ImpulseRate)).BeginInit();
            this.guiKP_ImpulseRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_ImpulseRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_ImpulseRate.Panel)).BeginInit();
            this.guiKHG_ImpulseRate.Panel.SuspendLayout();
            this.guiKHG_ImpulseRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_Temperature)).BeginInit();
            this.guiKP_Temperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Temperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Temperature.Panel)).BeginInit();
            this.guiKHG_Temperature.Panel.SuspendLayout();
            this.guiKHG_Temperature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_HV)).BeginInit();
            this.guiKP_HV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_HV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_HV.Panel)).BeginInit();
            this.guiKHG_HV.Panel.SuspendLayout();
            this.guiKHG_HV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_Errors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Errors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Errors.Panel)).BeginInit();
            this.guiKHG_Errors.Panel.SuspendLayout();
            this.guiKHG_Errors.SuspendLayout();
            this.SuspendLayout();
            // 
            // guiKP_ImpulseRate
            // 
            this.guiKP_ImpulseRate.AutoSize = true;
            this.guiKP_ImpulseRate.Controls.Add(this.guiKHG_ImpulseRate);
            this.guiKP_ImpulseRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKP_ImpulseRate.Location = new System.Drawing.Point(10, 10);
            this.guiKP_ImpulseRate.Name = "guiKP_ImpulseRate";
            this.guiKP_ImpulseRate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.guiKP_ImpulseRate.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.guiKP_ImpulseRate.Size = new System.Drawing.Size(640, 158);
            this.guiKP_ImpulseRate.TabIndex = 21;
            // 
            // guiKHG_ImpulseRate
            // 
            this.guiKHG_ImpulseRate.AutoSize = true;
            // 
            // 
            // 
            this.guiKHG_ImpulseRate.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonTC_Up});
            this.guiKHG_ImpulseRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKHG_ImpulseRate.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.guiKHG_ImpulseRate.HeaderVisibleSecondary = false;
            this.guiKHG_ImpulseRate.Location = new System.Drawing.Point(0, 0);
            this.guiKHG_ImpulseRate.Name = "guiKHG_ImpulseRate";
            // 
            // guiKHG_ImpulseRate.Panel
            // 
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPTB_RID);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiL_RID_Ch);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiL_Interval);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPNUD_AcqTime);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPCHB_ImpulseRate);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPTB_Auxiliary);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPTB_Control);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiPTB_Measurement);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiL_AuxiliaryCh);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiL_ControlCh);
            this.guiKHG_ImpulseRate.Panel.Controls.Add(this.guiL_MeasurementCh);
            this.guiKHG_ImpulseRate.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.guiKHG_ImpulseRate.Size = new System.Drawing.Size(640, 153);
            this.guiKHG_ImpulseRate.TabIndex = 18;
            this.guiKHG_ImpulseRate.ValuesPrimary.Heading = "Impulse Rate";
            this.guiKHG_ImpulseRate.ValuesPrimary.Image = null;
            // 
            // buttonTC_Up
            // 
            this.buttonTC_Up.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonTC_Up.UniqueName = "103466D1EA294B56A6AA1FCFA42B01EB";
            // 
            // guiL_RID_Ch
            // 
            this.guiL_RID_Ch.Location = new System.Drawing.Point(275, 13);
            this.guiL_RID_Ch.Name = "guiL_RID_Ch";
            this.guiL_RID_Ch.Size = new System.Drawing.Size(60, 20);
            this.guiL_RID_Ch.TabIndex = 8;
            this.guiL_RID_Ch.Values.ExtraText = "[1/s]";
            this.guiL_RID_Ch.Values.Text = "RID";
            // 
            // guiL_Interval
            // 
            this.guiL_Interval.Location = new System.Drawing.Point(406, 13);
            this.guiL_Interval.Name = "guiL_Interval";
            this.guiL_Interval.Size = new System.Drawing.Size(109, 20);
            this.guiL_Interval.TabIndex = 7;
            this.guiL_Interval.Values.ExtraText = "[s]";
            this.guiL_Interval.Values.Text = "Sampling Time";
            // 
            // guiL_AuxiliaryCh
            // 
            this.guiL_AuxiliaryCh.Location = new System.Drawing.Point(144, 72);
            this.guiL_AuxiliaryCh.Name = "guiL_AuxiliaryCh";
            this.guiL_AuxiliaryCh.Size = new System.Drawing.Size(87, 20);
            this.guiL_AuxiliaryCh.TabIndex = 3;
            this.guiL_AuxiliaryCh.Values.ExtraText = "[1/s]";
            this.guiL_AuxiliaryCh.Values.Text = "Auxiliary";
            // 
            // guiL_ControlCh
            // 
            this.guiL_ControlCh.Location = new System.Drawing.Point(13, 72);
            this.guiL_ControlCh.Name = "guiL_ControlCh";
            this.guiL_ControlCh.Size = new System.Drawing.Size(81, 20);
            this.guiL_ControlCh.TabIndex = 2;
            this.guiL_ControlCh.Values.ExtraText = "[1/s]";
            this.guiL_ControlCh.Values.Text = "Control";
            // 
            // guiL_MeasurementCh
            // 
            this.guiL_MeasurementCh.Location = new System.Drawing.Point(13, 13);
            this.guiL_MeasurementCh.Name = "guiL_MeasurementCh";
            this.guiL_MeasurementCh.Size = new System.Drawing.Size(116, 20);
            this.guiL_MeasurementCh.TabIndex = 1;
            this.guiL_MeasurementCh.Values.ExtraText = "[1/s]";
            this.guiL_MeasurementCh.Values.Text = "Measurement";
            // 
            // guiKP_Temperature
            // 
            this.guiKP_Temperature.AutoSize = true;
            this.guiKP_Temperature.Controls.Add(this.guiKHG_Temperature);
            this.guiKP_Temperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKP_Temperature.Location = new System.Drawing.Point(10, 168);
            this.guiKP_Temperature.Name = "guiKP_Temperature";
            this.guiKP_Temperature.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.guiKP_Temperature.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.guiKP_Temperature.Size = new System.Drawing.Size(640, 106);
            this.guiKP_Temperature.TabIndex = 22;
            // 
            // guiKHG_Temperature
            // 
            this.guiKHG_Temperature.AutoSize = true;
            // 
            // 
            // 
            this.guiKHG_Temperature.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1});
            this.guiKHG_Temperature.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKHG_Temperature.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.guiKHG_Temperature.HeaderVisibleSecondary = false;
            this.guiKHG_Temperature.Location = new System.Drawing.Point(0, 0);
            this.guiKHG_Temperature.Name = "guiKHG_Temperature";
            // 
            // guiKHG_Temperature.Panel
            // 
            this.guiKHG_Temperature.Panel.Controls.Add(this.guiPCHB_Temperature);
            this.guiKHG_Temperature.Panel.Controls.Add(this.guiPTB_Pt100);
            this.guiKHG_Temperature.Panel.Controls.Add(this.guiPTB_NTC);
            this.guiKHG_Temperature.Panel.Controls.Add(this.guiL_Pt100);
            this.guiKHG_Temperature.Panel.Controls.Add(this.guiL_NTC);
            this.guiKHG_Temperature.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.guiKHG_Temperature.Size = new System.Drawing.Size(640, 101);
            this.guiKHG_Temperature.TabIndex = 18;
            this.guiKHG_Temperature.ValuesPrimary.Heading = "Temperature";
            this.guiKHG_Temperature.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonSpecHeaderGroup1.UniqueName = "103466D1EA294B56A6AA1FCFA42B01EB";
            // 
            // guiL_Pt100
            // 
            this.guiL_Pt100.Location = new System.Drawing.Point(144, 13);
            this.guiL_Pt100.Name = "guiL_Pt100";
            this.guiL_Pt100.Size = new System.Drawing.Size(70, 20);
            this.guiL_Pt100.TabIndex = 2;
            this.guiL_Pt100.Values.ExtraText = "[°C]";
            this.guiL_Pt100.Values.Text = "Pt 100";
            // 
            // guiL_NTC
            // 
            this.guiL_NTC.Location = new System.Drawing.Point(13, 13);
            this.guiL_NTC.Name = "guiL_NTC";
            this.guiL_NTC.Size = new System.Drawing.Size(59, 20);
            this.guiL_NTC.TabIndex = 1;
            this.guiL_NTC.Values.ExtraText = "[°C]";
            this.guiL_NTC.Values.Text = "NTC";
            // 
            // guiKP_HV
            // 
            this.guiKP_HV.Controls.Add(this.guiKHG_Errors);
            this.guiKP_HV.Controls.Add(this.guiKHG_HV);
            this.guiKP_HV.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKP_HV.Location = new System.Drawing.Point(10, 274);
            this.guiKP_HV.Name = "guiKP_HV";
            this.guiKP_HV.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.guiKP_HV.Size = new System.Drawing.Size(640, 430);
            this.guiKP_HV.TabIndex = 37;
            // 
            // guiKHG_HV
            // 
            this.guiKHG_HV.AutoSize = true;
            // 
            // 
            // 
            this.guiKHG_HV.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonWorkModeUp});
            this.guiKHG_HV.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKHG_HV.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.guiKHG_HV.HeaderVisibleSecondary = false;
            this.guiKHG_HV.Location = new System.Drawing.Point(0, 0);
            this.guiKHG_HV.Name = "guiKHG_HV";
            // 
            // guiKHG_HV.Panel
            // 
            this.guiKHG_HV.Panel.Controls.Add(this.guiPCHB_HV);
            this.guiKHG_HV.Panel.Controls.Add(this.guiPTB_ActualHV);
            this.guiKHG_HV.Panel.Controls.Add(this.guiL_ActualHV);
            this.guiKHG_HV.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.guiKHG_HV.Size = new System.Drawing.Size(640, 101);
            this.guiKHG_HV.TabIndex = 32;
            this.guiKHG_HV.ValuesPrimary.Heading = "HV";
            this.guiKHG_HV.ValuesPrimary.Image = null;
            // 
            // buttonWorkModeUp
            // 
            this.buttonWorkModeUp.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonWorkModeUp.UniqueName = "9F3B62FB63F3403E049EB079F49838DC";
            // 
            // guiL_ActualHV
            // 
            this.guiL_ActualHV.Location = new System.Drawing.Point(13, 13);
            this.guiL_ActualHV.Name = "guiL_ActualHV";
            this.guiL_ActualHV.Size = new System.Drawing.Size(85, 20);
            this.guiL_ActualHV.TabIndex = 21;
            this.guiL_ActualHV.Values.ExtraText = "[V]";
            this.guiL_ActualHV.Values.Text = "Actual HV";
            // 
            // guiKP_Errors
            // 
            this.guiKP_Errors.AutoSize = true;
            this.guiKP_Errors.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKP_Errors.Location = new System.Drawing.Point(10, 704);
            this.guiKP_Errors.Name = "guiKP_Errors";
            this.guiKP_Errors.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.guiKP_Errors.Size = new System.Drawing.Size(640, 0);
            this.guiKP_Errors.TabIndex = 38;
            // 
            // guiKHG_Errors
            // 
            this.guiKHG_Errors.AutoSize = true;
            // 
            // 
            // 
            this.guiKHG_Errors.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup2});
            this.guiKHG_Errors.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKHG_Errors.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.guiKHG_Errors.HeaderVisibleSecondary = false;
            this.guiKHG_Errors.Location = new System.Drawing.Point(0, 101);
            this.guiKHG_Errors.Name = "guiKHG_Errors";
            // 
            // guiKHG_Errors.Panel
            // 
            this.guiKHG_Errors.Panel.Controls.Add(this.guiCLB_Detector2);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiCLB_Detector1);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiL_Detector);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiCLB_Mainboard);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiL_Mainboard);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiL_System);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiCLB_System);
            this.guiKHG_Errors.Panel.Controls.Add(this.guiPCHB_Errors);
            this.guiKHG_Errors.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.guiKHG_Errors.Size = new System.Drawing.Size(640, 300);
            this.guiKHG_Errors.TabIndex = 32;
            this.guiKHG_Errors.ValuesPrimary.Heading = "Errors";
            this.guiKHG_Errors.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup2
            // 
            this.buttonSpecHeaderGroup2.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.buttonSpecHeaderGroup2.UniqueName = "9F3B62FB63F3403E049EB079F49838DC";
            // 
            // guiCLB_Detector2
            // 
            this.guiCLB_Detector2.Items.AddRange(new object[] {
            "311",
            "312",
            "313",
            "314",
            "315",
            "316",
            "317",
            "318",
            "319",
            "320",
            "321"});
            this.guiCLB_Detector2.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.guiCLB_Detector2.Location = new System.Drawing.Point(406, 39);
            this.guiCLB_Detector2.Name = "guiCLB_Detector2";
            this.guiCLB_Detector2.Size = new System.Drawing.Size(116, 226);
            this.guiCLB_Detector2.TabIndex = 14;
            this.guiCLB_Detector2.SelectedValueChanged += new System.EventHandler(this.guiCLB_Detector2_SelectedValueChanged);
            // 
            // guiCLB_Detector1
            // 
            this.guiCLB_Detector1.Items.AddRange(new object[] {
            "300",
            "301",
            "302",
            "303",
            "304",
            "305",
            "306",
            "307",
            "308",
            "309",
            "310"});
            this.guiCLB_Detector1.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.guiCLB_Detector1.Location = new System.Drawing.Point(275, 39);
            this.guiCLB_Detector1.Name = "guiCLB_Detector1";
            this.guiCLB_Detector1.Size = new System.Drawing.Size(116, 226);
            this.guiCLB_Detector1.TabIndex = 13;
            this.guiCLB_Detector1.SelectedValueChanged += new System.EventHandler(this.guiCLB_Detector1_SelectedValueChanged);
            // 
            // guiL_Detector
            // 
            this.guiL_Detector.Location = new System.Drawing.Point(275, 13);
            this.guiL_Detector.Name = "guiL_Detector";
            this.guiL_Detector.Size = new System.Drawing.Size(58, 20);
            this.guiL_Detector.TabIndex = 45;
            this.guiL_Detector.Values.Text = "Detector";
            // 
            // guiCLB_Mainboard
            // 
            this.guiCLB_Mainboard.Items.AddRange(new object[] {
            "200",
            "201",
            "202",
            "203"});
            this.guiCLB_Mainboard.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.guiCLB_Mainboard.Location = new System.Drawing.Point(144, 39);
            this.guiCLB_Mainboard.Name = "guiCLB_Mainboard";
            this.guiCLB_Mainboard.Size = new System.Drawing.Size(116, 143);
            this.guiCLB_Mainboard.TabIndex = 12;
            this.guiCLB_Mainboard.SelectedValueChanged += new System.EventHandler(this.guiCLB_Mainboard_SelectedValueChanged);
            // 
            // guiL_Mainboard
            // 
            this.guiL_Mainboard.Location = new System.Drawing.Point(144, 13);
            this.guiL_Mainboard.Name = "guiL_Mainboard";
            this.guiL_Mainboard.Size = new System.Drawing.Size(70, 20);
            this.guiL_Mainboard.TabIndex = 43;
            this.guiL_Mainboard.Values.Text = "Mainboard";
            // 
            // guiL_System
            // 
            this.guiL_System.Location = new System.Drawing.Point(13, 13);
            this.guiL_System.Name = "guiL_System";
            this.guiL_System.Size = new System.Drawing.Size(50, 20);
            this.guiL_System.TabIndex = 42;
            this.guiL_System.Values.Text = "System";
            // 
            // guiCLB_System
            // 
            this.guiCLB_System.Items.AddRange(new object[] {
            "101",
            "102",
            "103",
            "104",
            "105",
            "106"});
            this.guiCLB_System.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.guiCLB_System.Location = new System.Drawing.Point(13, 39);
            this.guiCLB_System.Name = "guiCLB_System";
            this.guiCLB_System.Size = new System.Drawing.Size(116, 143);
            this.guiCLB_System.TabIndex = 11;
            this.guiCLB_System.SelectedValueChanged += new System.EventHandler(this.guiCLB_System_SelectedValueChanged);
            // 
            // guiPCHB_Errors
            // 
            this.guiPCHB_Errors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guiPCHB_Errors.Enabled = false;
            this.guiPCHB_Errors.Location = new System.Drawing.Point(543, 13);
            this.guiPCHB_Errors.Name = "guiPCHB_Errors";
            this.guiPCHB_Errors.Size = new System.Drawing.Size(80, 53);
            this.guiPCHB_Errors.TabIndex = 15;
            this.guiPCHB_Errors.Tag = false;
            this.guiPCHB_Errors.Value = false;
            this.guiPCHB_Errors.Values.Text = "On";
            this.guiPCHB_Errors.CheckedChanged += new System.EventHandler(this.guiPCHB_Errors_CheckedChanged);
            // 
            // guiPCHB_HV
            // 
            this.guiPCHB_HV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guiPCHB_HV.Enabled = false;
            this.guiPCHB_HV.Location = new System.Drawing.Point(543, 13);
            this.guiPCHB_HV.Name = "guiPCHB_HV";
            this.guiPCHB_HV.Size = new System.Drawing.Size(80, 53);
            this.guiPCHB_HV.TabIndex = 10;
            this.guiPCHB_HV.Tag = false;
            this.guiPCHB_HV.Value = false;
            this.guiPCHB_HV.Values.Text = "On";
            this.guiPCHB_HV.CheckedChanged += new System.EventHandler(this.guiPCHB_HV_CheckedChanged);
            // 
            // guiPTB_ActualHV
            // 
            this.guiPTB_ActualHV.AlwaysActive = false;
            this.guiPTB_ActualHV.Enabled = false;
            this.guiPTB_ActualHV.Format = "0";
            this.guiPTB_ActualHV.Location = new System.Drawing.Point(13, 39);
            this.guiPTB_ActualHV.Name = "guiPTB_ActualHV";
            this.guiPTB_ActualHV.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_ActualHV.TabIndex = 9;
            this.guiPTB_ActualHV.Tag = "800";
            this.guiPTB_ActualHV.Text = "800";
            this.guiPTB_ActualHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ActualHV.Value = 800F;
            this.guiPTB_ActualHV.Validated += new System.EventHandler(this.guiPTB_ActualHV_Validated);
            // 
            // guiPCHB_Temperature
            // 
            this.guiPCHB_Temperature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guiPCHB_Temperature.Enabled = false;
            this.guiPCHB_Temperature.Location = new System.Drawing.Point(543, 13);
            this.guiPCHB_Temperature.Name = "guiPCHB_Temperature";
            this.guiPCHB_Temperature.Size = new System.Drawing.Size(80, 53);
            this.guiPCHB_Temperature.TabIndex = 8;
            this.guiPCHB_Temperature.Tag = false;
            this.guiPCHB_Temperature.Value = false;
            this.guiPCHB_Temperature.Values.Text = "On";
            this.guiPCHB_Temperature.CheckedChanged += new System.EventHandler(this.guiPCHB_Temperature_CheckedChanged);
            // 
            // guiPTB_Pt100
            // 
            this.guiPTB_Pt100.AlwaysActive = false;
            this.guiPTB_Pt100.Enabled = false;
            this.guiPTB_Pt100.Format = "0";
            this.guiPTB_Pt100.Location = new System.Drawing.Point(144, 39);
            this.guiPTB_Pt100.Name = "guiPTB_Pt100";
            this.guiPTB_Pt100.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_Pt100.TabIndex = 7;
            this.guiPTB_Pt100.Tag = "0";
            this.guiPTB_Pt100.Text = "0";
            this.guiPTB_Pt100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_Pt100.Value = 0F;
            this.guiPTB_Pt100.Validated += new System.EventHandler(this.guiPTB_Pt100_Validated);
            // 
            // guiPTB_NTC
            // 
            this.guiPTB_NTC.AlwaysActive = false;
            this.guiPTB_NTC.Enabled = false;
            this.guiPTB_NTC.Format = "0";
            this.guiPTB_NTC.Location = new System.Drawing.Point(13, 39);
            this.guiPTB_NTC.Name = "guiPTB_NTC";
            this.guiPTB_NTC.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_NTC.TabIndex = 6;
            this.guiPTB_NTC.Tag = "0";
            this.guiPTB_NTC.Text = "0";
            this.guiPTB_NTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_NTC.Value = 0F;
            this.guiPTB_NTC.Validated += new System.EventHandler(this.guiPTB_NTC_Validated);
            // 
            // guiPTB_RID
            // 
            this.guiPTB_RID.AlwaysActive = false;
            this.guiPTB_RID.Enabled = false;
            this.guiPTB_RID.Format = "0";
            this.guiPTB_RID.Location = new System.Drawing.Point(275, 39);
            this.guiPTB_RID.Name = "guiPTB_RID";
            this.guiPTB_RID.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_RID.TabIndex = 3;
            this.guiPTB_RID.Tag = "0";
            this.guiPTB_RID.Text = "0";
            this.guiPTB_RID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_RID.Value = 0F;
            this.guiPTB_RID.Validated += new System.EventHandler(this.guiPTB_RID_Validated);
            // 
            // guiPNUD_AcqTime
            // 
            this.guiPNUD_AcqTime.AlwaysActive = false;
            this.guiPNUD_AcqTime.DecimalPlaces = 1;
            this.guiPNUD_AcqTime.Enabled = false;
            this.guiPNUD_AcqTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.guiPNUD_AcqTime.Location = new System.Drawing.Point(406, 40);
            this.guiPNUD_AcqTime.Name = "guiPNUD_AcqTime";
            this.guiPNUD_AcqTime.Size = new System.Drawing.Size(116, 22);
            this.guiPNUD_AcqTime.TabIndex = 4;
            this.guiPNUD_AcqTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPNUD_AcqTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.guiPNUD_AcqTime.ValueChanged += new System.EventHandler(this.guiPNUD_AcqTime_ValueChanged);
            // 
            // guiPCHB_ImpulseRate
            // 
            this.guiPCHB_ImpulseRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guiPCHB_ImpulseRate.Enabled = false;
            this.guiPCHB_ImpulseRate.Location = new System.Drawing.Point(543, 13);
            this.guiPCHB_ImpulseRate.Name = "guiPCHB_ImpulseRate";
            this.guiPCHB_ImpulseRate.Size = new System.Drawing.Size(80, 53);
            this.guiPCHB_ImpulseRate.TabIndex = 5;
            this.guiPCHB_ImpulseRate.Tag = false;
            this.guiPCHB_ImpulseRate.Value = false;
            this.guiPCHB_ImpulseRate.Values.Text = "On";
            this.guiPCHB_ImpulseRate.CheckedChanged += new System.EventHandler(this.guiPCHB_ImpulseRate_CheckedChanged);
            // 
            // guiPTB_Auxiliary
            // 
            this.guiPTB_Auxiliary.AlwaysActive = false;
            this.guiPTB_Auxiliary.Enabled = false;
            this.guiPTB_Auxiliary.Format = "0";
            this.guiPTB_Auxiliary.Location = new System.Drawing.Point(144, 98);
            this.guiPTB_Auxiliary.Name = "guiPTB_Auxiliary";
            this.guiPTB_Auxiliary.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_Auxiliary.TabIndex = 2;
            this.guiPTB_Auxiliary.Tag = "0";
            this.guiPTB_Auxiliary.Text = "0";
            this.guiPTB_Auxiliary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_Auxiliary.Value = 0F;
            this.guiPTB_Auxiliary.Validated += new System.EventHandler(this.guiPTB_Auxiliary_Validated);
            // 
            // guiPTB_Control
            // 
            this.guiPTB_Control.AlwaysActive = false;
            this.guiPTB_Control.Enabled = false;
            this.guiPTB_Control.Format = "0";
            this.guiPTB_Control.Location = new System.Drawing.Point(13, 98);
            this.guiPTB_Control.Name = "guiPTB_Control";
            this.guiPTB_Control.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_Control.TabIndex = 1;
            this.guiPTB_Control.Tag = "0";
            this.guiPTB_Control.Text = "0";
            this.guiPTB_Control.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_Control.Value = 0F;
            this.guiPTB_Control.Validated += new System.EventHandler(this.guiPTB_Control_Validated);
            // 
            // guiPTB_Measurement
            // 
            this.guiPTB_Measurement.AlwaysActive = false;
            this.guiPTB_Measurement.Enabled = false;
            this.guiPTB_Measurement.Format = "0";
            this.guiPTB_Measurement.Location = new System.Drawing.Point(13, 39);
            this.guiPTB_Measurement.Name = "guiPTB_Measurement";
            this.guiPTB_Measurement.Size = new System.Drawing.Size(116, 20);
            this.guiPTB_Measurement.TabIndex = 0;
            this.guiPTB_Measurement.Tag = "0";
            this.guiPTB_Measurement.Text = "0";
            this.guiPTB_Measurement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_Measurement.Value = 0F;
            this.guiPTB_Measurement.Validated += new System.EventHandler(this.guiPTB_Measurement_Validated);
            // 
            // TestDataPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiKP_Errors);
            this.Controls.Add(this.guiKP_HV);
            this.Controls.Add(this.guiKP_Temperature);
            this.Controls.Add(this.guiKP_ImpulseRate);
            this.MinimumSize = new System.Drawing.Size(660, 400);
            this.Name = "TestDataPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(660, 709);
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_ImpulseRate)).EndInit();
            this.guiKP_ImpulseRate.ResumeLayout(false);
            this.guiKP_ImpulseRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_ImpulseRate.Panel)).EndInit();
            this.guiKHG_ImpulseRate.Panel.ResumeLayout(false);
            this.guiKHG_ImpulseRate.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_ImpulseRate)).EndInit();
            this.guiKHG_ImpulseRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_Temperature)).EndInit();
            this.guiKP_Temperature.ResumeLayout(false);
            this.guiKP_Temperature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Temperature.Panel)).EndInit();
            this.guiKHG_Temperature.Panel.ResumeLayout(false);
            this.guiKHG_Temperature.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Temperature)).EndInit();
            this.guiKHG_Temperature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_HV)).EndInit();
            this.guiKP_HV.ResumeLayout(false);
            this.guiKP_HV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_HV.Panel)).EndInit();
            this.guiKHG_HV.Panel.ResumeLayout(false);
            this.guiKHG_HV.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_HV)).EndInit();
            this.guiKHG_HV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiKP_Errors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Errors.Panel)).EndInit();
            this.guiKHG_Errors.Panel.ResumeLayout(false);
            this.guiKHG_Errors.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Errors)).EndInit();
            this.guiKHG_Errors.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel guiKP_ImpulseRate;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup guiKHG_ImpulseRate;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonTC_Up;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_AuxiliaryCh;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ControlCh;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_MeasurementCh;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel guiKP_Temperature;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup guiKHG_Temperature;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Pt100;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_NTC;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel guiKP_HV;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup guiKHG_HV;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonWorkModeUp;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ActualHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Interval;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel guiKP_Errors;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup guiKHG_Errors;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup2;
        private PropertyCheckButton guiPCHB_Errors;
        private PropertyCheckButton guiPCHB_HV;
        private PropertyCheckButton guiPCHB_Temperature;
        private PropertyCheckButton guiPCHB_ImpulseRate;
        private PropertyTextBox guiPTB_Auxiliary;
        private PropertyTextBox guiPTB_Control;
        private PropertyTextBox guiPTB_Measurement;
        private PropertyTextBox guiPTB_ActualHV;
        private PropertyTextBox guiPTB_Pt100;
        private PropertyTextBox guiPTB_NTC;
        private PropertyTextBox guiPTB_RID;
        private PropertyNumericUpDown guiPNUD_AcqTime;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox guiCLB_System;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_System;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Mainboard;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox guiCLB_Detector1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Detector;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox guiCLB_Detector2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox guiCLB_Mainboard;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_RID_Ch;
    }
}
