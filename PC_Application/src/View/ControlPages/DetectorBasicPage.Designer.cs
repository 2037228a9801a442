using PC_Application.Util.PropertyControls;
namespace PC_Application.View.ControlPages
{
    partial class DetectorBasicPage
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetectorBasicPage));
            this.guiL_ControlModeHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_MeasurementCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ActualHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_DefaultHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ManualHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ControlCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_AuxiliaryCh = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiPCB_ControlModeHV = new PropertyComboBox();
            this.guiKBE_separatorHV = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.guiL_DetectorCode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiCM_DetectorCode = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuRadioButton1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton5 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton6 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton8 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton10 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton12 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton14 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton16 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.guiCB_DetectorCode = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.guiL_Threshold = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_TemperatureMax = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Extreme = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Actual = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKHG_Channels = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.guiPTB_ThresholdRID = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiL_RID_Ch = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiPTB_RID_Cps = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiPTB_ThresholdAux = new PropertyTextBox();
            this.guiPTB_ThresholdCtrl = new PropertyTextBox();
            this.guiPTB_ThresholdMeas = new PropertyTextBox();
            this.guiPTB_AuxiliaryCps = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiPTB_ControlCps = new PropertyTextBox();
            this.guiPTB_MeasurementCps = new PropertyTextBox();
            this.guiL_Pulses = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_TemperatureMin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiPTB_Temperature = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiPTB_MaxTemperature = new PropertyTextBox();
            this.guiPTB_MinTemperature = new PropertyTextBox();
            this.guiPTB_ActualHV = new PropertyTextBox();
            this.guiPTB_ManualHV = new PropertyTextBox();
            this.guiPTB_DefaultHV = new PropertyTextBox();
            this.guiPTB_DetectorCode = new PropertyTextBox();
            this.kryptonContextMenuRadioButton2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton7 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton9 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton41 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton43 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton18 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuRadioButton19 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            ((System.ComponentModel.ISupportInitialize)(this.guiPCB_ControlModeHV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiCB_DetectorCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Channels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Channels.Panel)).BeginInit();
            this.guiKHG_Channels.Panel.SuspendLayout();
            this.guiKHG_Channels.SuspendLayout();
            this.SuspendLayout();
            // 
            // guiL_ControlModeHV
            // 
            this.guiL_ControlModeHV.Location = new System.Drawing.Point(12, 79);
            this.guiL_ControlModeHV.Name = "guiL_ControlModeHV";
            this.guiL_ControlModeHV.Size = new System.Drawing.Size(106, 20);
            this.guiL_ControlModeHV.TabIndex = 1;
            this.guiL_ControlModeHV.Values.Text = "HV Control Mode";
            // 
            // guiL_MeasurementCh
            // 
            this.guiL_MeasurementCh.Location = new System.Drawing.Point(118, 11);
            this.guiL_MeasurementCh.Name = "guiL_MeasurementCh";
            this.guiL_MeasurementCh.Size = new System.Drawing.Size(86, 20);
            this.guiL_MeasurementCh.TabIndex = 4;
            this.guiL_MeasurementCh.Values.Text = "Measurement";
            // 
            // guiL_ActualHV
            // 
            this.guiL_ActualHV.Location = new System.Drawing.Point(518, 79);
            this.guiL_ActualHV.Name = "guiL_ActualHV";
            this.guiL_ActualHV.Size = new System.Drawing.Size(106, 20);
            this.guiL_ActualHV.TabIndex = 5;
            this.guiL_ActualHV.Values.ExtraText = "[V]";
            this.guiL_ActualHV.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_ActualHV.Values.Image")));
            this.guiL_ActualHV.Values.Text = " Actual HV";
            // 
            // guiL_DefaultHV
            // 
            this.guiL_DefaultHV.Location = new System.Drawing.Point(158, 80);
            this.guiL_DefaultHV.Name = "guiL_DefaultHV";
            this.guiL_DefaultHV.Size = new System.Drawing.Size(91, 20);
            this.guiL_DefaultHV.TabIndex = 6;
            this.guiL_DefaultHV.Values.ExtraText = "[V]";
            this.guiL_DefaultHV.Values.Text = "Default HV";
            // 
            // guiL_ManualHV
            // 
            this.guiL_ManualHV.Location = new System.Drawing.Point(330, 79);
            this.guiL_ManualHV.Name = "guiL_ManualHV";
            this.guiL_ManualHV.Size = new System.Drawing.Size(92, 20);
            this.guiL_ManualHV.TabIndex = 7;
            this.guiL_ManualHV.Values.ExtraText = "[V]";
            this.guiL_ManualHV.Values.Text = "Manual HV";
            // 
            // guiL_ControlCh
            // 
            this.guiL_ControlCh.Location = new System.Drawing.Point(246, 11);
            this.guiL_ControlCh.Name = "guiL_ControlCh";
            this.guiL_ControlCh.Size = new System.Drawing.Size(51, 20);
            this.guiL_ControlCh.TabIndex = 13;
            this.guiL_ControlCh.Values.Text = "Control";
            // 
            // guiL_AuxiliaryCh
            // 
            this.guiL_AuxiliaryCh.Location = new System.Drawing.Point(373, 11);
            this.guiL_AuxiliaryCh.Name = "guiL_AuxiliaryCh";
            this.guiL_AuxiliaryCh.Size = new System.Drawing.Size(57, 20);
            this.guiL_AuxiliaryCh.TabIndex = 14;
            this.guiL_AuxiliaryCh.Values.Text = "Auxiliary";
            // 
            // guiPCB_ControlModeHV
            // 
            this.guiPCB_ControlModeHV.AlwaysActive = false;
            this.guiPCB_ControlModeHV.DropDownWidth = 117;
            this.guiPCB_ControlModeHV.Enabled = false;
            this.guiPCB_ControlModeHV.Items.AddRange(new object[] {
            "AUTO",
            "MANUAL"});
            this.guiPCB_ControlModeHV.Location = new System.Drawing.Point(13, 105);
            this.guiPCB_ControlModeHV.Name = "guiPCB_ControlModeHV";
            this.guiPCB_ControlModeHV.Size = new System.Drawing.Size(129, 21);
            this.guiPCB_ControlModeHV.TabIndex = 17;
            this.guiPCB_ControlModeHV.Tag = -1;
            this.guiPCB_ControlModeHV.Value = -1;
            this.guiPCB_ControlModeHV.SelectionChangeCommitted += new System.EventHandler(this.guiPCB_ControlModeHV_SelectionChangeCommitted);
            // 
            // guiKBE_separatorHV
            // 
            this.guiKBE_separatorHV.Location = new System.Drawing.Point(488, 106);
            this.guiKBE_separatorHV.Name = "guiKBE_separatorHV";
            this.guiKBE_separatorHV.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.guiKBE_separatorHV.Size = new System.Drawing.Size(1, 98);
            this.guiKBE_separatorHV.Text = "kryptonBorderEdge1";
            // 
            // guiL_DetectorCode
            // 
            this.guiL_DetectorCode.Location = new System.Drawing.Point(12, 13);
            this.guiL_DetectorCode.Name = "guiL_DetectorCode";
            this.guiL_DetectorCode.Size = new System.Drawing.Size(90, 20);
            this.guiL_DetectorCode.TabIndex = 21;
            this.guiL_DetectorCode.Values.Text = "Detector Code";
            // 
            // guiCM_DetectorCode
            // 
            this.guiCM_DetectorCode.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuRadioButton1,
            this.kryptonContextMenuRadioButton2,
            this.kryptonContextMenuRadioButton4,
            this.kryptonContextMenuRadioButton7,
            this.kryptonContextMenuRadioButton43,
            this.kryptonContextMenuRadioButton3,
            this.kryptonContextMenuRadioButton5,
            this.kryptonContextMenuRadioButton9,
            this.kryptonContextMenuRadioButton6,
            this.kryptonContextMenuRadioButton8,
            this.kryptonContextMenuRadioButton10,
            this.kryptonContextMenuRadioButton12,
            this.kryptonContextMenuRadioButton14,
            this.kryptonContextMenuRadioButton18,
            this.kryptonContextMenuRadioButton16,
            this.kryptonContextMenuRadioButton19,
            this.kryptonContextMenuRadioButton41});
            // 
            // kryptonContextMenuRadioButton1
            // 
            this.kryptonContextMenuRadioButton1.Checked = true;
            this.kryptonContextMenuRadioButton1.ExtraText = "";
            this.kryptonContextMenuRadioButton1.Tag = "0";
            this.kryptonContextMenuRadioButton1.Text = "0  - CrystalSENS NaI (Standard)";
            // 
            // kryptonContextMenuRadioButton5
            // 
            this.kryptonContextMenuRadioButton5.ExtraText = "";
            this.kryptonContextMenuRadioButton5.Tag = "8";
            this.kryptonContextMenuRadioButton5.Text = "8  - CrystalSENS NaI (low BG)";
            // 
            // kryptonContextMenuRadioButton6
            // 
            this.kryptonContextMenuRadioButton6.ExtraText = "";
            this.kryptonContextMenuRadioButton6.Tag = "10";
            this.kryptonContextMenuRadioButton6.Text = "10 - UniSENS 1500, 2000mm (Standard)";
            // 
            // kryptonContextMenuRadioButton8
            // 
            this.kryptonContextMenuRadioButton8.ExtraText = "";
            this.kryptonContextMenuRadioButton8.Tag = "13";
            this.kryptonContextMenuRadioButton8.Text = "13 - UniSENS 1000, 1250mm (Standard)";
            // 
            // kryptonContextMenuRadioButton10
            // 
            this.kryptonContextMenuRadioButton10.ExtraText = "";
            this.kryptonContextMenuRadioButton10.Tag = "16";
            this.kryptonContextMenuRadioButton10.Text = "16 - UniSENS (Service code 10)";
            // 
            // kryptonContextMenuRadioButton12
            // 
            this.kryptonContextMenuRadioButton12.ExtraText = "";
            this.kryptonContextMenuRadioButton12.Tag = "19";
            this.kryptonContextMenuRadioButton12.Text = "19 - UniSENS (Service code 13)";
            // 
            // kryptonContextMenuRadioButton14
            // 
            this.kryptonContextMenuRadioButton14.ExtraText = "";
            this.kryptonContextMenuRadioButton14.Tag = "22";
            this.kryptonContextMenuRadioButton14.Text = "22 - UniSENS 500, 750mm (Standard)";
            // 
            // kryptonContextMenuRadioButton16
            // 
            this.kryptonContextMenuRadioButton16.ExtraText = "";
            this.kryptonContextMenuRadioButton16.Tag = "25";
            this.kryptonContextMenuRadioButton16.Text = "25 - UniSENS (Service code 22)";
            // 
            // guiCB_DetectorCode
            // 
            this.guiCB_DetectorCode.AlwaysActive = false;
            this.guiCB_DetectorCode.DropDownWidth = 365;
            this.guiCB_DetectorCode.Location = new System.Drawing.Point(12, 40);
            this.guiCB_DetectorCode.Name = "guiCB_DetectorCode";
            this.guiCB_DetectorCode.Size = new System.Drawing.Size(635, 21);
            this.guiCB_DetectorCode.TabIndex = 0;
            this.guiCB_DetectorCode.SelectionChangeCommitted += new System.EventHandler(this.guiCB_DetectorCode_SelectionChangeCommitted);
            // 
            // guiL_Threshold
            // 
            this.guiL_Threshold.Location = new System.Drawing.Point(4, 73);
            this.guiL_Threshold.Name = "guiL_Threshold";
            this.guiL_Threshold.Size = new System.Drawing.Size(101, 20);
            this.guiL_Threshold.TabIndex = 30;
            this.guiL_Threshold.Values.ExtraText = "[mV]";
            this.guiL_Threshold.Values.Text = "Thresholds";
            // 
            // guiL_TemperatureMax
            // 
            this.guiL_TemperatureMax.Location = new System.Drawing.Point(330, 151);
            this.guiL_TemperatureMax.Name = "guiL_TemperatureMax";
            this.guiL_TemperatureMax.Size = new System.Drawing.Size(79, 20);
            this.guiL_TemperatureMax.TabIndex = 3;
            this.guiL_TemperatureMax.Values.ExtraText = "[°C]";
            this.guiL_TemperatureMax.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_TemperatureMax.Values.Image")));
            this.guiL_TemperatureMax.Values.Text = " Max";
            // 
            // guiL_Extreme
            // 
            this.guiL_Extreme.Location = new System.Drawing.Point(13, 180);
            this.guiL_Extreme.Name = "guiL_Extreme";
            this.guiL_Extreme.Size = new System.Drawing.Size(133, 20);
            this.guiL_Extreme.TabIndex = 2;
            this.guiL_Extreme.Values.Text = "Temperature extremes ";
            // 
            // guiL_Actual
            // 
            this.guiL_Actual.Location = new System.Drawing.Point(518, 151);
            this.guiL_Actual.Name = "guiL_Actual";
            this.guiL_Actual.Size = new System.Drawing.Size(122, 20);
            this.guiL_Actual.TabIndex = 36;
            this.guiL_Actual.Values.ExtraText = "[°C]";
            this.guiL_Actual.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_Actual.Values.Image")));
            this.guiL_Actual.Values.Text = "Temperature";
            // 
            // guiKHG_Channels
            // 
            this.guiKHG_Channels.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.guiKHG_Channels.HeaderVisiblePrimary = false;
            this.guiKHG_Channels.Location = new System.Drawing.Point(12, 289);
            this.guiKHG_Channels.MinimumSize = new System.Drawing.Size(575, 105);
            this.guiKHG_Channels.Name = "guiKHG_Channels";
            // 
            // guiKHG_Channels.Panel
            // 
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_ThresholdRID);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_RID_Ch);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_RID_Cps);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_ThresholdAux);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_ThresholdCtrl);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_ThresholdMeas);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_AuxiliaryCps);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_ControlCps);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiPTB_MeasurementCps);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_Pulses);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_MeasurementCh);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_Threshold);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_AuxiliaryCh);
            this.guiKHG_Channels.Panel.Controls.Add(this.guiL_ControlCh);
            this.guiKHG_Channels.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.guiKHG_Channels.Size = new System.Drawing.Size(635, 138);
            this.guiKHG_Channels.TabIndex = 33;
            this.guiKHG_Channels.ValuesSecondary.Heading = "Channels";
            // 
            // guiPTB_ThresholdRID
            // 
            this.guiPTB_ThresholdRID.AlwaysActive = false;
            this.guiPTB_ThresholdRID.Enabled = false;
            this.guiPTB_ThresholdRID.Format = "0";
            this.guiPTB_ThresholdRID.Location = new System.Drawing.Point(502, 70);
            this.guiPTB_ThresholdRID.Name = "guiPTB_ThresholdRID";
            this.guiPTB_ThresholdRID.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_ThresholdRID.TabIndex = 42;
            this.guiPTB_ThresholdRID.Tag = "2400";
            this.guiPTB_ThresholdRID.Text = "2400";
            this.guiPTB_ThresholdRID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ThresholdRID.Value = 2400F;
            this.guiPTB_ThresholdRID.Validated += new System.EventHandler(this.guiPTB_ThresholdRID_Validated);
            // 
            // guiL_RID_Ch
            // 
            this.guiL_RID_Ch.Location = new System.Drawing.Point(502, 11);
            this.guiL_RID_Ch.Name = "guiL_RID_Ch";
            this.guiL_RID_Ch.Size = new System.Drawing.Size(30, 20);
            this.guiL_RID_Ch.TabIndex = 41;
            this.guiL_RID_Ch.Values.Text = "RID";
            // 
            // guiPTB_RID_Cps
            // 
            this.guiPTB_RID_Cps.AlwaysActive = false;
            this.guiPTB_RID_Cps.Enabled = false;
            this.guiPTB_RID_Cps.Format = "0";
            this.guiPTB_RID_Cps.Location = new System.Drawing.Point(502, 37);
            this.guiPTB_RID_Cps.Name = "guiPTB_RID_Cps";
            this.guiPTB_RID_Cps.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_RID_Cps.TabIndex = 40;
            this.guiPTB_RID_Cps.Tag = "1000000";
            this.guiPTB_RID_Cps.Text = "1000000";
            this.guiPTB_RID_Cps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_RID_Cps.Value = 1000000F;
            // 
            // guiPTB_ThresholdAux
            // 
            this.guiPTB_ThresholdAux.AlwaysActive = false;
            this.guiPTB_ThresholdAux.Enabled = false;
            this.guiPTB_ThresholdAux.Format = "0";
            this.guiPTB_ThresholdAux.Location = new System.Drawing.Point(374, 70);
            this.guiPTB_ThresholdAux.Name = "guiPTB_ThresholdAux";
            this.guiPTB_ThresholdAux.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_ThresholdAux.TabIndex = 39;
            this.guiPTB_ThresholdAux.Tag = "2400";
            this.guiPTB_ThresholdAux.Text = "2400";
            this.guiPTB_ThresholdAux.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ThresholdAux.Value = 2400F;
            this.guiPTB_ThresholdAux.Validated += new System.EventHandler(this.guiPTB_ThresholdAux_Validated);
            // 
            // guiPTB_ThresholdCtrl
            // 
            this.guiPTB_ThresholdCtrl.AlwaysActive = false;
            this.guiPTB_ThresholdCtrl.Enabled = false;
            this.guiPTB_ThresholdCtrl.Format = "0";
            this.guiPTB_ThresholdCtrl.Location = new System.Drawing.Point(246, 70);
            this.guiPTB_ThresholdCtrl.Name = "guiPTB_ThresholdCtrl";
            this.guiPTB_ThresholdCtrl.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_ThresholdCtrl.TabIndex = 38;
            this.guiPTB_ThresholdCtrl.Tag = "1700";
            this.guiPTB_ThresholdCtrl.Text = "1700";
            this.guiPTB_ThresholdCtrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ThresholdCtrl.Value = 1700F;
            this.guiPTB_ThresholdCtrl.Validated += new System.EventHandler(this.guiPTB_ThresholdCtrl_Validated);
            // 
            // guiPTB_ThresholdMeas
            // 
            this.guiPTB_ThresholdMeas.AlwaysActive = false;
            this.guiPTB_ThresholdMeas.Enabled = false;
            this.guiPTB_ThresholdMeas.Format = "0";
            this.guiPTB_ThresholdMeas.Location = new System.Drawing.Point(118, 70);
            this.guiPTB_ThresholdMeas.Name = "guiPTB_ThresholdMeas";
            this.guiPTB_ThresholdMeas.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_ThresholdMeas.TabIndex = 37;
            this.guiPTB_ThresholdMeas.Tag = "100";
            this.guiPTB_ThresholdMeas.Text = "100";
            this.guiPTB_ThresholdMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ThresholdMeas.Value = 100F;
            // 
            // guiPTB_AuxiliaryCps
            // 
            this.guiPTB_AuxiliaryCps.AlwaysActive = false;
            this.guiPTB_AuxiliaryCps.Enabled = false;
            this.guiPTB_AuxiliaryCps.Format = "0";
            this.guiPTB_AuxiliaryCps.Location = new System.Drawing.Point(374, 37);
            this.guiPTB_AuxiliaryCps.Name = "guiPTB_AuxiliaryCps";
            this.guiPTB_AuxiliaryCps.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_AuxiliaryCps.TabIndex = 36;
            this.guiPTB_AuxiliaryCps.Tag = "1000000";
            this.guiPTB_AuxiliaryCps.Text = "1000000";
            this.guiPTB_AuxiliaryCps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_AuxiliaryCps.Value = 1000000F;
            // 
            // guiPTB_ControlCps
            // 
            this.guiPTB_ControlCps.AlwaysActive = false;
            this.guiPTB_ControlCps.Enabled = false;
            this.guiPTB_ControlCps.Format = "0";
            this.guiPTB_ControlCps.Location = new System.Drawing.Point(246, 37);
            this.guiPTB_ControlCps.Name = "guiPTB_ControlCps";
            this.guiPTB_ControlCps.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_ControlCps.TabIndex = 35;
            this.guiPTB_ControlCps.Tag = "1000000";
            this.guiPTB_ControlCps.Text = "1000000";
            this.guiPTB_ControlCps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ControlCps.Value = 1000000F;
            // 
            // guiPTB_MeasurementCps
            // 
            this.guiPTB_MeasurementCps.AlwaysActive = false;
            this.guiPTB_MeasurementCps.Enabled = false;
            this.guiPTB_MeasurementCps.Format = "0";
            this.guiPTB_MeasurementCps.Location = new System.Drawing.Point(118, 37);
            this.guiPTB_MeasurementCps.Name = "guiPTB_MeasurementCps";
            this.guiPTB_MeasurementCps.Size = new System.Drawing.Size(114, 20);
            this.guiPTB_MeasurementCps.TabIndex = 34;
            this.guiPTB_MeasurementCps.Tag = "1000000";
            this.guiPTB_MeasurementCps.Text = "1000000";
            this.guiPTB_MeasurementCps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_MeasurementCps.Value = 1000000F;
            // 
            // guiL_Pulses
            // 
            this.guiL_Pulses.Location = new System.Drawing.Point(4, 40);
            this.guiL_Pulses.Name = "guiL_Pulses";
            this.guiL_Pulses.Size = new System.Drawing.Size(108, 20);
            this.guiL_Pulses.TabIndex = 33;
            this.guiL_Pulses.Values.Text = "Pulses per second";
            // 
            // guiL_TemperatureMin
            // 
            this.guiL_TemperatureMin.Location = new System.Drawing.Point(167, 151);
            this.guiL_TemperatureMin.Name = "guiL_TemperatureMin";
            this.guiL_TemperatureMin.Size = new System.Drawing.Size(77, 20);
            this.guiL_TemperatureMin.TabIndex = 37;
            this.guiL_TemperatureMin.Values.ExtraText = "[°C]";
            this.guiL_TemperatureMin.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_TemperatureMin.Values.Image")));
            this.guiL_TemperatureMin.Values.Text = " Min";
            // 
            // guiPTB_Temperature
            // 
            this.guiPTB_Temperature.AlwaysActive = false;
            this.guiPTB_Temperature.Enabled = false;
            this.guiPTB_Temperature.Format = "0";
            this.guiPTB_Temperature.Location = new System.Drawing.Point(518, 177);
            this.guiPTB_Temperature.Name = "guiPTB_Temperature";
            this.guiPTB_Temperature.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_Temperature.TabIndex = 45;
            this.guiPTB_Temperature.Tag = "23";
            this.guiPTB_Temperature.Text = "23";
            this.guiPTB_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_Temperature.Value = 23F;
            // 
            // guiPTB_MaxTemperature
            // 
            this.guiPTB_MaxTemperature.AlwaysActive = false;
            this.guiPTB_MaxTemperature.Enabled = false;
            this.guiPTB_MaxTemperature.Format = "0";
            this.guiPTB_MaxTemperature.Location = new System.Drawing.Point(330, 177);
            this.guiPTB_MaxTemperature.Name = "guiPTB_MaxTemperature";
            this.guiPTB_MaxTemperature.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_MaxTemperature.TabIndex = 43;
            this.guiPTB_MaxTemperature.Tag = "85";
            this.guiPTB_MaxTemperature.Text = "85";
            this.guiPTB_MaxTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_MaxTemperature.Value = 85F;
            // 
            // guiPTB_MinTemperature
            // 
            this.guiPTB_MinTemperature.AlwaysActive = false;
            this.guiPTB_MinTemperature.Enabled = false;
            this.guiPTB_MinTemperature.Format = "0";
            this.guiPTB_MinTemperature.Location = new System.Drawing.Point(167, 177);
            this.guiPTB_MinTemperature.Name = "guiPTB_MinTemperature";
            this.guiPTB_MinTemperature.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_MinTemperature.TabIndex = 42;
            this.guiPTB_MinTemperature.Tag = "-40";
            this.guiPTB_MinTemperature.Text = "-40";
            this.guiPTB_MinTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_MinTemperature.Value = -40F;
            // 
            // guiPTB_ActualHV
            // 
            this.guiPTB_ActualHV.AlwaysActive = false;
            this.guiPTB_ActualHV.Enabled = false;
            this.guiPTB_ActualHV.Format = "0";
            this.guiPTB_ActualHV.Location = new System.Drawing.Point(518, 106);
            this.guiPTB_ActualHV.Name = "guiPTB_ActualHV";
            this.guiPTB_ActualHV.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_ActualHV.TabIndex = 41;
            this.guiPTB_ActualHV.Tag = "1300";
            this.guiPTB_ActualHV.Text = "1300";
            this.guiPTB_ActualHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ActualHV.Value = 1300F;
            // 
            // guiPTB_ManualHV
            // 
            this.guiPTB_ManualHV.AlwaysActive = false;
            this.guiPTB_ManualHV.Enabled = false;
            this.guiPTB_ManualHV.Format = "0";
            this.guiPTB_ManualHV.Location = new System.Drawing.Point(330, 106);
            this.guiPTB_ManualHV.Name = "guiPTB_ManualHV";
            this.guiPTB_ManualHV.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_ManualHV.TabIndex = 40;
            this.guiPTB_ManualHV.Tag = "800";
            this.guiPTB_ManualHV.Text = "800";
            this.guiPTB_ManualHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_ManualHV.Value = 800F;
            this.guiPTB_ManualHV.Validated += new System.EventHandler(this.guiPTB_ManualHV_Validated);
            // 
            // guiPTB_DefaultHV
            // 
            this.guiPTB_DefaultHV.AlwaysActive = false;
            this.guiPTB_DefaultHV.Enabled = false;
            this.guiPTB_DefaultHV.Format = "0";
            this.guiPTB_DefaultHV.Location = new System.Drawing.Point(167, 106);
            this.guiPTB_DefaultHV.Name = "guiPTB_DefaultHV";
            this.guiPTB_DefaultHV.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_DefaultHV.TabIndex = 39;
            this.guiPTB_DefaultHV.Tag = "800";
            this.guiPTB_DefaultHV.Text = "800";
            this.guiPTB_DefaultHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_DefaultHV.Value = 800F;
            this.guiPTB_DefaultHV.Validated += new System.EventHandler(this.guiPTB_DefaultHV_Validated);
            // 
            // guiPTB_DetectorCode
            // 
            this.guiPTB_DetectorCode.AlwaysActive = false;
            this.guiPTB_DetectorCode.Enabled = false;
            this.guiPTB_DetectorCode.Format = "0";
            this.guiPTB_DetectorCode.Location = new System.Drawing.Point(518, 7);
            this.guiPTB_DetectorCode.Name = "guiPTB_DetectorCode";
            this.guiPTB_DetectorCode.Size = new System.Drawing.Size(129, 20);
            this.guiPTB_DetectorCode.TabIndex = 47;
            this.guiPTB_DetectorCode.Tag = "0";
            this.guiPTB_DetectorCode.Text = "0";
            this.guiPTB_DetectorCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_DetectorCode.Value = 0F;
            this.guiPTB_DetectorCode.Validated += new System.EventHandler(this.guiPTB_DetectorCode_Validated);
            // 
            // kryptonContextMenuRadioButton2
            // 
            this.kryptonContextMenuRadioButton2.ExtraText = "";
            this.kryptonContextMenuRadioButton2.Tag = "2";
            this.kryptonContextMenuRadioButton2.Text = "2  - CrystalSENS NaI (44x5)";
            // 
            // kryptonContextMenuRadioButton3
            // 
            this.kryptonContextMenuRadioButton3.ExtraText = "";
            this.kryptonContextMenuRadioButton3.Tag = "7";
            this.kryptonContextMenuRadioButton3.Text = "7  - K-40 high stability, < T-Range";
            // 
            // kryptonContextMenuRadioButton4
            // 
            this.kryptonContextMenuRadioButton4.ExtraText = "";
            this.kryptonContextMenuRadioButton4.Tag = "3";
            this.kryptonContextMenuRadioButton4.Text = "3  - Cm-244 high stability, < T-Range";
            // 
            // kryptonContextMenuRadioButton7
            // 
            this.kryptonContextMenuRadioButton7.ExtraText = "";
            this.kryptonContextMenuRadioButton7.Tag = "4";
            this.kryptonContextMenuRadioButton7.Text = "4  - Cm-244, > T-Range";
            // 
            // kryptonContextMenuRadioButton9
            // 
            this.kryptonContextMenuRadioButton9.ExtraText = "";
            this.kryptonContextMenuRadioButton9.Tag = "9";
            this.kryptonContextMenuRadioButton9.Text = "9  - K-40, > T-Range";
            // 
            // kryptonContextMenuRadioButton41
            // 
            this.kryptonContextMenuRadioButton41.ExtraText = "";
            this.kryptonContextMenuRadioButton41.Tag = "52";
            this.kryptonContextMenuRadioButton41.Text = "52 - CrystalSENS Polymer (Standard)";
            // 
            // kryptonContextMenuRadioButton43
            // 
            this.kryptonContextMenuRadioButton43.ExtraText = "";
            this.kryptonContextMenuRadioButton43.Tag = "6";
            this.kryptonContextMenuRadioButton43.Text = "6  - CrystalSENS Polymer (Standard)";
            // 
            // kryptonContextMenuRadioButton18
            // 
            this.kryptonContextMenuRadioButton18.ExtraText = "";
            this.kryptonContextMenuRadioButton18.Tag = "23";
            this.kryptonContextMenuRadioButton18.Text = "23 - SuperSENS 150x150";
            // 
            // kryptonContextMenuRadioButton19
            // 
            this.kryptonContextMenuRadioButton19.ExtraText = "";
            this.kryptonContextMenuRadioButton19.Tag = "26";
            this.kryptonContextMenuRadioButton19.Text = "26 - UniSENS (Service code 23)";
            // 
            // DetectorBasicPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiPTB_DetectorCode);
            this.Controls.Add(this.guiPTB_Temperature);
            this.Controls.Add(this.guiPTB_MaxTemperature);
            this.Controls.Add(this.guiPTB_MinTemperature);
            this.Controls.Add(this.guiPTB_ActualHV);
            this.Controls.Add(this.guiPTB_ManualHV);
            this.Controls.Add(this.guiPTB_DefaultHV);
            this.Controls.Add(this.guiL_TemperatureMin);
            this.Controls.Add(this.guiL_Actual);
            this.Controls.Add(this.guiL_TemperatureMax);
            this.Controls.Add(this.guiL_Extreme);
            this.Controls.Add(this.guiKHG_Channels);
            this.Controls.Add(this.guiCB_DetectorCode);
            this.Controls.Add(this.guiL_DetectorCode);
            this.Controls.Add(this.guiKBE_separatorHV);
            this.Controls.Add(this.guiPCB_ControlModeHV);
            this.Controls.Add(this.guiL_ManualHV);
            this.Controls.Add(this.guiL_DefaultHV);
            this.Controls.Add(this.guiL_ActualHV);
            this.Controls.Add(this.guiL_ControlModeHV);
            this.MinimumSize = new System.Drawing.Size(660, 440);
            this.Name = "DetectorBasicPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(660, 440);
            ((System.ComponentModel.ISupportInitialize)(this.guiPCB_ControlModeHV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiCB_DetectorCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Channels.Panel)).EndInit();
            this.guiKHG_Channels.Panel.ResumeLayout(false);
            this.guiKHG_Channels.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKHG_Channels)).EndInit();
            this.guiKHG_Channels.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ControlModeHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_MeasurementCh;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ActualHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_DefaultHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ManualHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ControlCh;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_AuxiliaryCh;
        private Util.PropertyControls.PropertyComboBox guiPCB_ControlModeHV;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge guiKBE_separatorHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_DetectorCode;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu guiCM_DetectorCode;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton5;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton6;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton8;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton10;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton12;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton14;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton16;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox guiCB_DetectorCode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Threshold;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_TemperatureMax;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Extreme;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Actual;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup guiKHG_Channels;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_TemperatureMin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Pulses;
        private PropertyTextBox guiPTB_ControlCps;
        private PropertyTextBox guiPTB_MeasurementCps;
        private PropertyTextBox guiPTB_ActualHV;
        private PropertyTextBox guiPTB_DefaultHV;
        private PropertyTextBox guiPTB_ManualHV;
        private PropertyTextBox guiPTB_MinTemperature;
        private PropertyTextBox guiPTB_MaxTemperature;
        private PropertyTextBox guiPTB_ThresholdCtrl;
        private PropertyTextBox guiPTB_ThresholdMeas;
        private PropertyTextBox guiPTB_Temperature;
        private PropertyTextBox guiPTB_AuxiliaryCps;
        private PropertyTextBox guiPTB_ThresholdAux;
        private PropertyTextBox guiPTB_DetectorCode;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton41;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton43;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_RID_Ch;
        private PropertyTextBox guiPTB_RID_Cps;
        private PropertyTextBox guiPTB_ThresholdRID;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton18;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton19;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton7;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuRadioButton kryptonContextMenuRadioButton9;
    }
}
