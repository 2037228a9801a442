/*
 * Runs a four-page wizard (start, trim offset, trim gain, finish) that calibrates a device's Pt100
 * temperature input at two points. The constructor binds two read-only fields to the device's
 * TemperaturePT100 property and sets the gain setpoint to 100. Arriving on a trim page starts only
 * that page's one-second timer, which re-reads the device into that page's field. Each Accept
 * button sends one trim command to the device, waits 500 ms, and on success records the current
 * page in a_oActualPage. A failing page-show handler goes back to that recorded page, and closing
 * the form stops both timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using ComponentFactory.Krypton.Toolkit;

using Selrelix.EROA.OrbConnector;



namespace PC_Application.View.ControlForms
{
    /// <summary>
    /// The Form_Pt100_Adjustment represents a wizard to adjust the trim offset and gain 
    /// for the PT100 temperature sensor.
    /// </summary>
    public class Form_Pt100_Adjustment : KryptonForm
    {
        #region Member-Variables

        /// <summary>
        /// The Orb.Device
        /// </summary>
        private LB_4700_AccessObject a_oDevice = null;

        /// <summary>
        /// The actual Wizard-Page
        /// </summary>
        private AC.ExtendedRenderer.Toolkit.Wizard.WizardPage a_oActualPage;

        #endregion

        #region Constructor-Destructor

        /// <summary>
        /// Initializes a new instance of the Form_Pt100_Adjustment class.
        /// </summary>
        /// <param name="p_oDevice">The LB-4700_AccessObject of the device.</param>
        public Form_Pt100_Adjustment(LB_4700_AccessObject p_oDevice)
        {
            // Init component
            this.InitializeComponent();

            // Save the handled obj.-Ref
            this.a_oDevice = p_oDevice;

            // Save actual Wizard-Page
            this.a_oActualPage = this.guiWIZ_Pt100.Page;

            // Set format of the PropertyTextBox(es)
            this.guiPTB_LowerPt100.Format                               = "0.00";
            // InitializeComponent has already set Format to "0". The constructor runs after it, so
            // these "0.00" values win and the fields show two decimals, e.g. 100 shown as
            // "100.00".
            this.guiPTB_UpperPt100.Format                               = "0.00";
            // The setpoint field also shows two decimals. Its Value is what the gain Accept button
            // sends to the device.
            this.guiVTB_SetTemperatureTG.Format                         = "0.00";

            // Set the set temperatur to 100°C
            this.guiVTB_SetTemperatureTG.Value                         = 100;

            // Attach the PT100 temperature to the value fields
            this.guiPTB_LowerPt100.Stub = this.a_oDevice.Temperature;
            // Both measured fields bind to the same Temperature object and property. Each page
            // shows it in its own field, and each field is refreshed by its own timer.
            this.guiPTB_LowerPt100.Property = "TemperaturePT100";
            // The device passed to the constructor must not be null, because reading Temperature
            // from a null reference throws before the bindings are made.
            this.guiPTB_UpperPt100.Stub = this.a_oDevice.Temperature;
            // The upper field gets the same property name as the lower one, so both fields show
            // the same device reading.
            this.guiPTB_UpperPt100.Property = "TemperaturePT100";
        }

        #endregion

        #region Handlings

        /// <summary>
        /// Sets both measured fields to disabled, the same state InitializeComponent gives them, so
        /// they show values but take no user input.
        /// </summary>
        private void updateGraphic()
        {
            this.guiPTB_LowerPt100.Enabled      = false;
            this.guiPTB_UpperPt100.Enabled      = false;
        }

        #region Offset Wizard-Page

        /// <summary>
        /// Handles both ShowFromBack and ShowFromNext, so it runs on every arrival at the offset
        /// page. Only this page's timer is left running, so only the visible measured field is
        /// polled. The current page is saved last, so if anything throws, a_oActualPage still holds
        /// the page shown before and BackTo returns there.
        /// </summary>
        private void guiWP_TrimOffset_ShowFromBack(object sender, EventArgs e)
        {
            try
            {
                // Timer intervals are 1000 ms, so the measured value refreshes about once per
                // second while this page is active.
                this.guiT_Offset.Enabled = true;
                // Turning the gain timer off matters when the user presses Back from the gain
                // page, so the hidden upper field stops polling the device.
                this.guiT_Gain.Enabled = false;
                this.a_oActualPage = this.guiWIZ_Pt100.Page;
            }
            catch
            {
                // The message reports a read error even when only enabling timers or reading the
                // page fails.
                KryptonMessageBox.Show("An error occurred during parameter read.\nPlease try again...", "Pt100 - Wizard", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.guiWIZ_Pt100.BackTo(this.a_oActualPage);                
            }
        }

        /// <summary>
        /// Sends the offset trim for the 0 °C point to the device, then pauses 500 ms before the
        /// result is accepted. On failure the catch shows a message and the wizard stays on this
        /// page, so Accept can be pressed again.
        /// </summary>
        private void guiB_AcceptTO_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim offset
                this.a_oDevice.Temperature.trimOffsetPT100(0);

                // Sleep for 500 mSec
                Cursor.Current = Cursors.WaitCursor;
                // Thread.Sleep blocks the UI thread for 500 ms, so timer ticks and repaints wait
                // until it returns. The wait cursor is only visible because the thread is blocked.
                Thread.Sleep(500);
                // The wait cursor is set only after the trim call returns, so a trim that throws
                // never shows it.
                Cursor.Current = Cursors.Default;

                // Reached only if the trim call did not throw, so a failed write leaves the
                // remembered page unchanged.
                this.a_oActualPage = this.guiWIZ_Pt100.Page;
            }
            catch
            {
                // Unlike the page-show handlers, this catch does not call BackTo. The user remains
                // on the offset page.
                KryptonMessageBox.Show("An error occurred during parameter write.\nPlease try again...", "Pt100 - Wizard", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Gain Wizard-Page

        /// <summary>
        /// Mirror of the offset page handler, also wired to both ShowFromBack and ShowFromNext. It
        /// switches polling to the gain page's field and keeps the same "save page last" rule for
        /// the BackTo in the catch.
        /// </summary>
        private void guiWP_TrimGain_ShowFromBack(object sender, EventArgs e)
        {
            try
            {
                // Stops polling the lower field once the user moves on to the gain page with Next.
                this.guiT_Offset.Enabled                    = false;
                this.guiT_Gain.Enabled                      = true;
                // Saved after both timer changes, so on failure BackTo uses the page that was
                // shown before.
                this.a_oActualPage = this.guiWIZ_Pt100.Page;
            }
            catch
            {
                KryptonMessageBox.Show("An error occurred during parameter read.\nPlease try again...", "Pt100 - Wizard", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                this.guiWIZ_Pt100.BackTo(this.a_oActualPage);                
            }
        }

        /// <summary>
        /// Sends the gain trim using the setpoint the user typed. For example, an entry of 150.00
        /// sends trimGainPT100(150, 0). If the user types nothing, the constructor's default of 100
        /// is sent.
        /// </summary>
        private void guiB_AcceptTG_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim gain
                this.a_oDevice.Temperature.trimGainPT100(this.guiVTB_SetTemperatureTG.Value, 0);

                // Sleep for 500 mSec
                Cursor.Current = Cursors.WaitCursor;
                // As in the offset handler, this blocks the UI thread for 500 ms, so timer ticks
                // and repaints wait until it returns.
                Thread.Sleep(500);
                Cursor.Current = Cursors.Default;

                // Reached only if the gain trim did not throw, so a failed write leaves the
                // remembered page unchanged.
                this.a_oActualPage = this.guiWIZ_Pt100.Page;
            }
            catch
            {
                // No BackTo is called here either. The user stays on the gain page with the
                // setpoint still filled in and can retry.
                KryptonMessageBox.Show("An error occurred during parameter write.\nPlease try again...", "Pt100 - Wizard", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #endregion   

        #region Timer handlings

        private void guiT_Offset_Tick(object sender, EventArgs e)
        {
            // Re-reads the bound property from the device on each tick. The timer runs on the UI
            // thread, so this call blocks the UI until it returns.
            this.guiPTB_LowerPt100.getProperty();
        }

        private void guiT_Gain_Tick(object sender, EventArgs e)
        {
            // Re-reads the upper field's bound TemperaturePT100 property on each tick of the gain
            // timer. Like the offset timer, it runs on the UI thread and blocks it until the read
            // returns.
            this.guiPTB_UpperPt100.getProperty();
        }

        /// <summary>
        /// Whichever button closes the wizard, no measured field is shown any more: both timers
        /// stop. The page handlers start the right one again when the wizard is used again.
        /// </summary>
        private void Form_Pt100_Adjustment_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.guiT_Offset.Enabled = false;
            this.guiT_Gain.Enabled = false;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        /// <summary>
        /// Pages.AddRange fixes the page order as Start, TrimOffset, TrimGain, Finish. Only Finish
        /// has IsFinishPage set.
        /// </summary>
        private AC.ExtendedRenderer.Toolkit.Wizard.Wizard guiWIZ_Pt100;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette guiPaletteSelrelix;
        private AC.ExtendedRenderer.Toolkit.Wizard.WizardPage guiWP_Start;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Title;
        private AC.ExtendedRenderer.Toolkit.Wizard.WizardPage guiWP_TrimOffset;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Info_1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Step1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_AcceptTO;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_InfoTO;
        private AC.ExtendedRenderer.Toolkit.Wizard.WizardPage guiWP_Finish;
        private AC.ExtendedRenderer.Toolkit.Wizard.WizardPage guiWP_TrimGain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ProductTemperatureTO;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ProductTemperatureTG;
        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_AcceptTG;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_InfoTG;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_TrimGainInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_FinishInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Finish;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_SetTemperatureTG;
        /// <summary>
        /// Holds the gain setpoint typed by the user. Its Value is read only when Accept is clicked
        /// on the gain page.
        /// </summary>
        private PC_Application.Util.InputOutput.ValueTextBox guiVTB_SetTemperatureTG;
        private PC_Application.Util.PropertyControls.PropertyTextBox guiPTB_LowerPt100;
        private PC_Application.Util.PropertyControls.PropertyTextBox guiPTB_UpperPt100;
        /// <summary>
        /// Created with the components container and never enabled in the designer, so it stays off
        /// until the offset page is shown. It ticks every 1000 ms while enabled.
        /// </summary>
        private System.Windows.Forms.Timer guiT_Offset;
        /// <summary>
        /// Same setup as the offset timer, but it is enabled only by the gain page handler.
        /// </summary>
        private System.Windows.Forms.Timer guiT_Gain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Info_2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Info_3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both timers were created with this container, so disposing it also stops their
            // ticks.
            if (disposing && (components != null))
            {
                // The container owns the Krypton manager, the palette and both timers, so they are
                // all disposed here.
                components.Dispose();
            }
            // The base class disposes the child controls, including the wizard and its pages.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Pt100_Adjustment));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.guiPaletteSelrelix = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.guiWIZ_Pt100 = new AC.ExtendedRenderer.Toolkit.Wizard.Wizard();
            this.guiWP_TrimGain = new AC.ExtendedRenderer.Toolkit.Wizard.WizardPage();
            this.guiPTB_UpperPt100 = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiL_SetTemperatureTG = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ProductTemperatureTG = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiB_AcceptTG = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiL_InfoTG = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_TrimGainInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiVTB_SetTemperatureTG = new PC_Application.Util.InputOutput.ValueTextBox();
            this.guiWP_TrimOffset = new AC.ExtendedRenderer.Toolkit.Wizard.WizardPage();
            this.guiPTB_LowerPt100 = new PC_Application.Util.PropertyControls.PropertyTextBox();
            this.guiL_ProductTemperatureTO = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiB_AcceptTO = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiL_InfoTO = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Step1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiWP_Start = new AC.ExtendedRenderer.Toolkit.Wizard.WizardPage();
            this.guiL_Info_3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Info_2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Info_1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Title = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiWP_Finish = new AC.ExtendedRenderer.Toolkit.Wizard.WizardPage();
            this.guiL_FinishInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Finish = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiT_Offset = new System.Windows.Forms.Timer(this.components);
            this.guiT_Gain = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.guiWIZ_Pt100.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_TrimGain)).BeginInit();
            this.guiWP_TrimGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_TrimOffset)).BeginInit();
            this.guiWP_TrimOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_Start)).BeginInit();
            this.guiWP_Start.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_Finish)).BeginInit();
            this.guiWP_Finish.SuspendLayout();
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
            this.kryptonPanel.Controls.Add(this.guiWIZ_Pt100);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(526, 298);
            this.kryptonPanel.TabIndex = 0;
            // 
            // guiWIZ_Pt100
            // 
            this.guiWIZ_Pt100.Controls.Add(this.guiWP_Finish);
            this.guiWIZ_Pt100.Controls.Add(this.guiWP_TrimGain);
            this.guiWIZ_Pt100.Controls.Add(this.guiWP_TrimOffset);
            this.guiWIZ_Pt100.Controls.Add(this.guiWP_Start);
            this.guiWIZ_Pt100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiWIZ_Pt100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guiWIZ_Pt100.Location = new System.Drawing.Point(0, 0);
            this.guiWIZ_Pt100.Name = "guiWIZ_Pt100";
            this.guiWIZ_Pt100.Pages.AddRange(new AC.ExtendedRenderer.Toolkit.Wizard.WizardPage[] {
            this.guiWP_Start,
            this.guiWP_TrimOffset,
            this.guiWP_TrimGain,
            this.guiWP_Finish});
            this.guiWIZ_Pt100.Size = new System.Drawing.Size(526, 298);
            this.guiWIZ_Pt100.TabIndex = 0;
            // 
            // guiWP_TrimGain
            // 
            this.guiWP_TrimGain.Controls.Add(this.guiPTB_UpperPt100);
            this.guiWP_TrimGain.Controls.Add(this.guiL_SetTemperatureTG);
            this.guiWP_TrimGain.Controls.Add(this.guiL_ProductTemperatureTG);
            this.guiWP_TrimGain.Controls.Add(this.guiB_AcceptTG);
            this.guiWP_TrimGain.Controls.Add(this.guiL_InfoTG);
            this.guiWP_TrimGain.Controls.Add(this.guiL_TrimGainInfo);
            this.guiWP_TrimGain.Controls.Add(this.guiVTB_SetTemperatureTG);
            this.guiWP_TrimGain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiWP_TrimGain.IsFinishPage = false;
            this.guiWP_TrimGain.Location = new System.Drawing.Point(0, 0);
            this.guiWP_TrimGain.Name = "guiWP_TrimGain";
            this.guiWP_TrimGain.Size = new System.Drawing.Size(526, 250);
            this.guiWP_TrimGain.TabIndex = 4;
            this.guiWP_TrimGain.ShowFromBack += new System.EventHandler(this.guiWP_TrimGain_ShowFromBack);
            this.guiWP_TrimGain.ShowFromNext += new System.EventHandler(this.guiWP_TrimGain_ShowFromBack);
            // 
            // guiPTB_UpperPt100
            // 
            this.guiPTB_UpperPt100.AlwaysActive = false;
            this.guiPTB_UpperPt100.Enabled = false;
            this.guiPTB_UpperPt100.Format = "0";
            this.guiPTB_UpperPt100.Location = new System.Drawing.Point(12, 183);
            this.guiPTB_UpperPt100.Name = "guiPTB_UpperPt100";
            this.guiPTB_UpperPt100.Size = new System.Drawing.Size(145, 27);
            this.guiPTB_UpperPt100.TabIndex = 45;
            this.guiPTB_UpperPt100.Tag = "0";
            this.guiPTB_UpperPt100.Text = "0";
            this.guiPTB_UpperPt100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_UpperPt100.Value = 0F;
            // 
            // guiL_SetTemperatureTG
            // 
            this.guiL_SetTemperatureTG.Location = new System.Drawing.Point(172, 141);
            this.guiL_SetTemperatureTG.Name = "guiL_SetTemperatureTG";
            this.guiL_SetTemperatureTG.Size = new System.Drawing.Size(153, 36);
            this.guiL_SetTemperatureTG.TabIndex = 44;
            this.guiL_SetTemperatureTG.Values.Text = "Product Temperature  [°C]\r\n(Setpoint Value)";
            // 
            // guiL_ProductTemperatureTG
            // 
            this.guiL_ProductTemperatureTG.Location = new System.Drawing.Point(12, 141);
            this.guiL_ProductTemperatureTG.Name = "guiL_ProductTemperatureTG";
            this.guiL_ProductTemperatureTG.Size = new System.Drawing.Size(153, 36);
            this.guiL_ProductTemperatureTG.TabIndex = 42;
            this.guiL_ProductTemperatureTG.Values.Text = "Product Temperature  [°C]\r\n(Measured Value)";
            // 
            // guiB_AcceptTG
            // 
            this.guiB_AcceptTG.Location = new System.Drawing.Point(338, 141);
            this.guiB_AcceptTG.Name = "guiB_AcceptTG";
            this.guiB_AcceptTG.Size = new System.Drawing.Size(93, 69);
            this.guiB_AcceptTG.TabIndex = 41;
            this.guiB_AcceptTG.Values.Text = "Accept";
            this.guiB_AcceptTG.Click += new System.EventHandler(this.guiB_AcceptTG_Click);
            // 
            // guiL_InfoTG
            // 
            this.guiL_InfoTG.Location = new System.Drawing.Point(12, 70);
            this.guiL_InfoTG.Name = "guiL_InfoTG";
            this.guiL_InfoTG.Size = new System.Drawing.Size(481, 52);
            this.guiL_InfoTG.TabIndex = 39;
            this.guiL_InfoTG.Values.Text = "Connect a resistor with a known resistance > 100 Ohm or a Pt100 sensor with a known\r\ntemperature signal.\r\nEnter the temperature setpoint value and click the \"Accept\".";
            // 
            // guiL_TrimGainInfo
            // 
            this.guiL_TrimGainInfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.guiL_TrimGainInfo.Location = new System.Drawing.Point(12, 22);
            this.guiL_TrimGainInfo.Name = "guiL_TrimGainInfo";
            this.guiL_TrimGainInfo.Size = new System.Drawing.Size(125, 21);
            this.guiL_TrimGainInfo.TabIndex = 38;
            this.guiL_TrimGainInfo.Values.Text = "Step 2 - Trim Gain";
            // 
            // guiVTB_SetTemperatureTG
            // 
            this.guiVTB_SetTemperatureTG.AlwaysActive = false;
            this.guiVTB_SetTemperatureTG.Format = "0";
            this.guiVTB_SetTemperatureTG.Location = new System.Drawing.Point(172, 183);
            this.guiVTB_SetTemperatureTG.Name = "guiVTB_SetTemperatureTG";
            this.guiVTB_SetTemperatureTG.Size = new System.Drawing.Size(145, 27);
            this.guiVTB_SetTemperatureTG.TabIndex = 43;
            this.guiVTB_SetTemperatureTG.Tag = "0";
            this.guiVTB_SetTemperatureTG.Text = "0";
            this.guiVTB_SetTemperatureTG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiVTB_SetTemperatureTG.Value = 0F;
            // 
            // guiWP_TrimOffset
            // 
            this.guiWP_TrimOffset.Controls.Add(this.guiPTB_LowerPt100);
            this.guiWP_TrimOffset.Controls.Add(this.guiL_ProductTemperatureTO);
            this.guiWP_TrimOffset.Controls.Add(this.guiB_AcceptTO);
            this.guiWP_TrimOffset.Controls.Add(this.guiL_InfoTO);
            this.guiWP_TrimOffset.Controls.Add(this.guiL_Step1);
            this.guiWP_TrimOffset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiWP_TrimOffset.IsFinishPage = false;
            this.guiWP_TrimOffset.Location = new System.Drawing.Point(0, 0);
            this.guiWP_TrimOffset.Name = "guiWP_TrimOffset";
            this.guiWP_TrimOffset.Size = new System.Drawing.Size(526, 250);
            this.guiWP_TrimOffset.TabIndex = 3;
            this.guiWP_TrimOffset.ShowFromBack += new System.EventHandler(this.guiWP_TrimOffset_ShowFromBack);
            this.guiWP_TrimOffset.ShowFromNext += new System.EventHandler(this.guiWP_TrimOffset_ShowFromBack);
            // 
            // guiPTB_LowerPt100
            // 
            this.guiPTB_LowerPt100.AlwaysActive = false;
            this.guiPTB_LowerPt100.Enabled = false;
            this.guiPTB_LowerPt100.Format = "0";
            this.guiPTB_LowerPt100.Location = new System.Drawing.Point(12, 183);
            this.guiPTB_LowerPt100.Name = "guiPTB_LowerPt100";
            this.guiPTB_LowerPt100.Size = new System.Drawing.Size(145, 27);
            this.guiPTB_LowerPt100.TabIndex = 38;
            this.guiPTB_LowerPt100.Tag = "0";
            this.guiPTB_LowerPt100.Text = "0";
            this.guiPTB_LowerPt100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiPTB_LowerPt100.Value = 0F;
            // 
            // guiL_ProductTemperatureTO
            // 
            this.guiL_ProductTemperatureTO.Location = new System.Drawing.Point(12, 141);
            this.guiL_ProductTemperatureTO.Name = "guiL_ProductTemperatureTO";
            this.guiL_ProductTemperatureTO.Size = new System.Drawing.Size(153, 36);
            this.guiL_ProductTemperatureTO.TabIndex = 37;
            this.guiL_ProductTemperatureTO.Values.Text = "Product Temperature  [°C]\r\n(Measured Value)";
            // 
            // guiB_AcceptTO
            // 
            this.guiB_AcceptTO.Location = new System.Drawing.Point(181, 141);
            this.guiB_AcceptTO.Name = "guiB_AcceptTO";
            this.guiB_AcceptTO.Size = new System.Drawing.Size(93, 69);
            this.guiB_AcceptTO.TabIndex = 36;
            this.guiB_AcceptTO.Values.Text = "Accept";
            this.guiB_AcceptTO.Click += new System.EventHandler(this.guiB_AcceptTO_Click);
            // 
            // guiL_InfoTO
            // 
            this.guiL_InfoTO.Location = new System.Drawing.Point(12, 70);
            this.guiL_InfoTO.Name = "guiL_InfoTO";
            this.guiL_InfoTO.Size = new System.Drawing.Size(349, 20);
            this.guiL_InfoTO.TabIndex = 34;
            this.guiL_InfoTO.Values.Text = "Connect a 100 Ohm resistor (max. ±1 Ohm) and click \"Accept\"";
            // 
            // guiL_Step1
            // 
            this.guiL_Step1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.guiL_Step1.Location = new System.Drawing.Point(12, 22);
            this.guiL_Step1.Name = "guiL_Step1";
            this.guiL_Step1.Size = new System.Drawing.Size(135, 21);
            this.guiL_Step1.TabIndex = 33;
            this.guiL_Step1.Values.Text = "Step 1 - Trim Offset";
            // 
            // guiWP_Start
            // 
            this.guiWP_Start.Controls.Add(this.guiL_Info_3);
            this.guiWP_Start.Controls.Add(this.guiL_Info_2);
            this.guiWP_Start.Controls.Add(this.guiL_Info_1);
            this.guiWP_Start.Controls.Add(this.guiL_Title);
            this.guiWP_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiWP_Start.IsFinishPage = false;
            this.guiWP_Start.Location = new System.Drawing.Point(0, 0);
            this.guiWP_Start.Name = "guiWP_Start";
            this.guiWP_Start.Size = new System.Drawing.Size(526, 250);
            this.guiWP_Start.TabIndex = 2;
            // 
            // guiL_Info_3
            // 
            this.guiL_Info_3.Location = new System.Drawing.Point(12, 148);
            this.guiL_Info_3.Name = "guiL_Info_3";
            this.guiL_Info_3.Size = new System.Drawing.Size(290, 20);
            this.guiL_Info_3.TabIndex = 35;
            this.guiL_Info_3.Values.Text = "or a Pt100 sensor with a known temperature signal.";
            // 
            // guiL_Info_2
            // 
            this.guiL_Info_2.Location = new System.Drawing.Point(12, 115);
            this.guiL_Info_2.Name = "guiL_Info_2";
            this.guiL_Info_2.Size = new System.Drawing.Size(474, 36);
            this.guiL_Info_2.TabIndex = 34;
            this.guiL_Info_2.Values.Text = "You will need to attach a 100 Ohm resistor for the 0°C calibration point. For the \r\nupper calibration point you will need a resistor with the known resistance > 100 Ohm";
            // 
            // guiL_Info_1
            // 
            this.guiL_Info_1.Location = new System.Drawing.Point(12, 89);
            this.guiL_Info_1.Name = "guiL_Info_1";
            this.guiL_Info_1.Size = new System.Drawing.Size(527, 20);
            this.guiL_Info_1.TabIndex = 33;
            this.guiL_Info_1.Values.Text = "The Pt100 - Wizard leads you through the adjustment process of the Pt100 temperature signal.";
            // 
            // guiL_Title
            // 
            this.guiL_Title.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.guiL_Title.Location = new System.Drawing.Point(12, 22);
            this.guiL_Title.Name = "guiL_Title";
            this.guiL_Title.Size = new System.Drawing.Size(208, 21);
            this.guiL_Title.TabIndex = 32;
            this.guiL_Title.Values.Text = "Welcome to the Pt100 - Wizard";
            // 
            // guiWP_Finish
            // 
            this.guiWP_Finish.Controls.Add(this.guiL_FinishInfo);
            this.guiWP_Finish.Controls.Add(this.guiL_Finish);
            this.guiWP_Finish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiWP_Finish.IsFinishPage = true;
            this.guiWP_Finish.Location = new System.Drawing.Point(0, 0);
            this.guiWP_Finish.Name = "guiWP_Finish";
            this.guiWP_Finish.Size = new System.Drawing.Size(526, 250);
            this.guiWP_Finish.TabIndex = 5;
            // 
            // guiL_FinishInfo
            // 
            this.guiL_FinishInfo.Location = new System.Drawing.Point(12, 70);
            this.guiL_FinishInfo.Name = "guiL_FinishInfo";
            this.guiL_FinishInfo.Size = new System.Drawing.Size(486, 36);
            this.guiL_FinishInfo.TabIndex = 41;
            this.guiL_FinishInfo.Values.Text = "The Pt 100 adjustment is now completed.\r\nDo not forget to remove your reference resistance and connect the Pt100 sensor again!";
            // 
            // guiL_Finish
            // 
            this.guiL_Finish.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.guiL_Finish.Location = new System.Drawing.Point(12, 22);
            this.guiL_Finish.Name = "guiL_Finish";
            this.guiL_Finish.Size = new System.Drawing.Size(201, 21);
            this.guiL_Finish.TabIndex = 40;
            this.guiL_Finish.Values.Text = "Pt 100 adjustment completed!";
            // 
            // guiT_Offset
            // 
            this.guiT_Offset.Interval = 1000;
            this.guiT_Offset.Tick += new System.EventHandler(this.guiT_Offset_Tick);
            // 
            // guiT_Gain
            // 
            this.guiT_Gain.Interval = 1000;
            this.guiT_Gain.Tick += new System.EventHandler(this.guiT_Gain_Tick);
            // 
            // Form_Pt100_Adjustment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 298);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Pt100_Adjustment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pt 100";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Pt100_Adjustment_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.guiWIZ_Pt100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_TrimGain)).EndInit();
            this.guiWP_TrimGain.ResumeLayout(false);
            this.guiWP_TrimGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_TrimOffset)).EndInit();
            this.guiWP_TrimOffset.ResumeLayout(false);
            this.guiWP_TrimOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_Start)).EndInit();
            this.guiWP_Start.ResumeLayout(false);
            this.guiWP_Start.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiWP_Finish)).EndInit();
            this.guiWP_Finish.ResumeLayout(false);
            this.guiWP_Finish.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
