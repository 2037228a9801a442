/*
 * A settings page that lets the user trigger three resets on the device taken from a shared object
 * dictionary: a software reset, a factory reset after a yes/no confirmation, and a reset of the
 * temperature min/max values. Each click handler makes exactly one device call and turns any
 * exception from it into a warning box, so a failed call leaves the page usable. The constructor
 * must get a dictionary holding "DEVICE" and "SECURITY_MANAGER" entries. The page reads no values,
 * so its load and update methods are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selrelix.EROA.OrbConnector;
using ComponentFactory.Krypton.Toolkit;
using PC_Application.Util.Security;

namespace PC_Application.View.ControlPages
{
    public class ResetPage : UserControl, ControlPage
    {
        #region constructor
        /// <param name="p_oObjectDictionary"></param>
        public ResetPage(Dictionary<string, object> p_oObjectDictionary)
        {
            // Must run first, because it creates the buttons and lines that the visibility lines
            // below use; without it those assignments would throw a null reference exception.
            InitializeComponent();
            // Both keys are required: a missing key makes the indexer throw KeyNotFoundException,
            // and an object of another type throws InvalidCastException, so construction fails.
            a_oDevice = (LB_4700_AccessObject)p_oObjectDictionary["DEVICE"];
            a_oSecurity = (SecurityManager)p_oObjectDictionary["SECURITY_MANAGER"];

           
            // Only ADMIN and higher roles see the temperature reset button and the two
            // lines around it; the designer starts the button hidden, so it stays hidden for lower
            // roles. The role is read once here, so a later role change does not update the page.
            this.guiKBE_Line1.Visible = a_oSecurity.ActiveUserRole >= UserRole.ADMIN;
            this.guiB_TemperatureReset.Visible = a_oSecurity.ActiveUserRole >= UserRole.ADMIN;
            this.guiKBE_Line2.Visible = a_oSecurity.ActiveUserRole >= UserRole.ADMIN;
        }
        #endregion

        #region members
        public event UpdateProgressBarDelegate UpdateProgressBar;

        /// <summary> 
        /// Device object
        /// </summary> 
        private LB_4700_AccessObject a_oDevice = null;
        private SecurityManager a_oSecurity = null;
        /// <summary> 
        /// Required designer variable.
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_TemperatureReset;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge guiKBE_Line1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_SoftReset;
        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_FactoryReset;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge guiKBE_Line2;
        #endregion

        #region private methods

        #region soft- and hardware reset
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiB_SoftReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the factory reset, this runs at once without asking. The bare catch shows
                // the same message for every exception type.
                a_oDevice.System.softReset();
            }
            catch
            {
                KryptonMessageBox.Show("An error occurred during reset.\nPlease try again...", "Software Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiB_FactoryReset_Click(object sender, EventArgs e)
        {
            /* show warning message */
            DialogResult l_oDialogResult = KryptonMessageBox.Show("This operation will set all parameters to default values.\nDo you want to continue?", "Factory reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //only do the reset if the answer was yes
            if (l_oDialogResult == DialogResult.Yes)
            {
                try
                {
                    // Reached only when the user answered Yes; any other answer closes the dialog
                    // without touching the device.
                    a_oDevice.System.factoryReset();
                }
                catch
                {
                    KryptonMessageBox.Show("An error occurred during reset.\nPlease try again...", "Factory Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void guiB_TemperatureReset_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler can only fire for ADMIN or higher, since lower roles never see its
                // button.
                a_oDevice.TempControl.resetMinMax();
            }
            catch
            {
                KryptonMessageBox.Show("An error occurred during reset.\nPlease try again...", "Temperature Extreme Reset", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region construction / deconstruction

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        protected override void Dispose( bool disposing ) {
            // The designer code never assigns components, so it stays null here unless components
            // are added later; the null check keeps Dispose from throwing.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always called, even when not disposing, so the base control frees its own handle and
            // child controls.
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent() {
            this.guiB_TemperatureReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiKBE_Line1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.guiB_SoftReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiB_FactoryReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiKBE_Line2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.SuspendLayout();
            // 
            // guiB_TemperatureReset
            // 
            this.guiB_TemperatureReset.Location = new System.Drawing.Point(13, 102);
            this.guiB_TemperatureReset.Name = "guiB_TemperatureReset";
            this.guiB_TemperatureReset.Size = new System.Drawing.Size(402, 31);
            this.guiB_TemperatureReset.TabIndex = 2;
            this.guiB_TemperatureReset.Values.Text = "&Temperature Extreme Reset";
            this.guiB_TemperatureReset.Visible = false;
            this.guiB_TemperatureReset.Click += new System.EventHandler(this.guiB_TemperatureReset_Click);
            // 
            // guiKBE_Line1
            // 
            this.guiKBE_Line1.Location = new System.Drawing.Point(13, 91);
            this.guiKBE_Line1.Name = "guiKBE_Line1";
            this.guiKBE_Line1.Size = new System.Drawing.Size(402, 1);
            this.guiKBE_Line1.Tag = "";
            this.guiKBE_Line1.Text = "kryptonBorderEdge1";
            // 
            // guiB_SoftReset
            // 
            this.guiB_SoftReset.Location = new System.Drawing.Point(13, 13);
            this.guiB_SoftReset.Name = "guiB_SoftReset";
            this.guiB_SoftReset.Size = new System.Drawing.Size(402, 31);
            this.guiB_SoftReset.TabIndex = 0;
            this.guiB_SoftReset.Values.Text = "&Software Reset";
            this.guiB_SoftReset.Click += new System.EventHandler(this.guiB_SoftReset_Click);
            // 
            // guiB_FactoryReset
            // 
            this.guiB_FactoryReset.Location = new System.Drawing.Point(13, 50);
            this.guiB_FactoryReset.Name = "guiB_FactoryReset";
            this.guiB_FactoryReset.Size = new System.Drawing.Size(402, 31);
            this.guiB_FactoryReset.TabIndex = 1;
            this.guiB_FactoryReset.Values.Text = "&Factory Reset";
            this.guiB_FactoryReset.Click += new System.EventHandler(this.guiB_FactoryReset_Click);
            // 
            // guiKBE_Line2
            // 
            this.guiKBE_Line2.Location = new System.Drawing.Point(13, 143);
            this.guiKBE_Line2.Name = "guiKBE_Line2";
            this.guiKBE_Line2.Size = new System.Drawing.Size(402, 1);
            this.guiKBE_Line2.Text = "kryptonBorderEdge1";
            // 
            // ResetPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiB_FactoryReset);
            this.Controls.Add(this.guiB_SoftReset);
            this.Controls.Add(this.guiKBE_Line2);
            this.Controls.Add(this.guiKBE_Line1);
            this.Controls.Add(this.guiB_TemperatureReset);
            this.Name = "ResetPage";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 20, 10);
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region public methods
        /// <summary>
        /// Required by the ControlPage contract; left empty because this page has no values to load
        /// from the device.
        /// </summary>
        public void loadPageValues()
        {
            //nothing to do
        }

        /// <summary>
        /// Same as loadPageValues: the page shows no device values, so there is nothing to refresh.
        /// </summary>
        public void updatePageValues()
        {
            //nothing to do
        }
        #endregion
    }
}
