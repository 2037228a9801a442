/*
 * A borderless, topmost splash window with a picture area above a status label and progress bar,
 * whose public action methods can be called from any thread. Each action method checks
 * InvokeRequired and re-enters itself on the form's UI thread through a matching private delegate
 * before touching controls. Closing depends on a private flag: the FormClosing handler cancels
 * every close request until CloseSplashScreen has set it, so that method is the only way the
 * window actually closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace PC_Application.Util.SplashScreen
{
    /// <summary>
    /// Default SplashScreen form.
    /// </summary>
    public class SplashScreenForm : Form
    {
        #region Public Properties

        /// <summary>
        /// Gets the splash box.
        /// </summary>
        /// <value>The splash box.</value>
        public PictureBox SplashBox
        {
            get { return guiPicture; }
        }

        /// <summary>
        /// Gets the splash label.
        /// </summary>
        /// <value>The splash label.</value>
        public KryptonLabel SplashLabel
        {
            get { return guiLabel; }
        }

        #endregion

        #region Private Data

        /// <summary>
        /// Set only by CloseSplashScreen; while it is false, SplashForm_FormClosing cancels any
        /// close request.
        /// </summary>
        private bool a_bCloseSplashScreenFlag = false;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SplashScreenForm"/> class.
        /// </summary>
        public SplashScreenForm()
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();

            //set the color shades in Panel1 containing the image box
            guiKSC_MainSplit.Panel1.StateNormal.Color1 = Color.FromArgb(255, 255, 255);
            // Panel1 fades from white into this light blue, and Panel2 uses the same blue as its
            // solid fill.
            guiKSC_MainSplit.Panel1.StateNormal.Color2 = Color.FromArgb(165, 194, 215);
            guiKSC_MainSplit.Panel1.StateNormal.ColorAngle = 75;
            guiKSC_MainSplit.Panel1.StateNormal.ColorStyle = PaletteColorStyle.LinearVertical;

            //set the colors for the Panel2 containing the label and the progressbar 
            guiKSC_MainSplit.Panel2.StateNormal.Color1 = Color.FromArgb(165, 194, 215);
            guiKSC_MainSplit.Panel2.StateNormal.ColorStyle = PaletteColorStyle.Solid;

            //turn on the progressbar
            guiPB_SplashScreen.Show();

        }

        #endregion



        #region Public Action Methods

        public void ShowSplashScreen()
        {
            // See if invoke is required
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the call and returns at once, so the calling thread does not
                // wait for the window to appear; the other action methods use Invoke and block
                // until the UI thread has run them.
                this.BeginInvoke(new SplashShowCloseDelegate(ShowSplashScreen));
            }
            else
                Show();

        }

        public void CloseSplashScreen()
        {

            // See if invoke is required
            if (this.InvokeRequired)
            {
                this.Invoke(new SplashShowCloseDelegate(CloseSplashScreen));
            }
            else
            {

                // The flag must be set before Close, because Close raises FormClosing and the
                // handler would otherwise cancel it.
                a_bCloseSplashScreenFlag = true;
                Close();
            }

        }

        /// <summary>
        /// Updates the status text.
        /// </summary>
        /// <param name="p_osText">The text.</param>
        /// <param name="p_iProgress">The progress.</param>
        public void UpdateStatusText(string p_osText, int p_iProgress)
        {
            // See if invoke is required
            if (this.InvokeRequired)
            {
                // Invoke blocks the caller until the label and bar have been updated on the UI
                // thread.
                this.Invoke(new ParameterDelegate(UpdateStatusText), new object[] { p_osText, p_iProgress });
            }
            else
            {
                //handle the P.B. properly keep from incrementing wrong
                guiLabel.Text = p_osText;
                // An increment that would pass Maximum is dropped while the text still changes:
                // with Value 90 and Maximum 100, a step of 15 gives 105, so the bar stays at 90.
                if (guiPB_SplashScreen.Value + p_iProgress <= guiPB_SplashScreen.Maximum)
                    guiPB_SplashScreen.Value += p_iProgress;
                // Refresh repaints synchronously, without waiting for the message loop to handle
                // the invalidation.
                this.Refresh();
            }


        }



        //In case you need to assign the Max value of the Progress bar during the Runtime
        public void SetMaxValue(int p_iValue)
        {
            if (this.InvokeRequired)
            {
                // The new Maximum bounds the increments that UpdateStatusText accepts afterwards.
                this.Invoke(new SetMaxValueDelegate(SetMaxValue), new object[] { p_iValue });
            }
            else
                guiPB_SplashScreen.Maximum = p_iValue;

        }




        /// <summary>
        /// Wired to FormClosing in InitializeComponent; cancels close requests such as Alt+F4 until
        /// CloseSplashScreen has set the flag.
        /// </summary>
        private void SplashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!a_bCloseSplashScreenFlag)
                e.Cancel = true;
        }

        #endregion

        #region Designer code

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer guiKSC_MainSplit;
        private System.Windows.Forms.PictureBox guiPicture;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiLabel;
        private System.Windows.Forms.ProgressBar guiPB_SplashScreen;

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
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.guiKSC_MainSplit = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.guiPicture = new System.Windows.Forms.PictureBox();
            this.guiPB_SplashScreen = new System.Windows.Forms.ProgressBar();
            this.guiLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit.Panel1)).BeginInit();
            this.guiKSC_MainSplit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit.Panel2)).BeginInit();
            this.guiKSC_MainSplit.Panel2.SuspendLayout();
            this.guiKSC_MainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // guiKSC_MainSplit
            // 
            this.guiKSC_MainSplit.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.guiKSC_MainSplit.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.guiKSC_MainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiKSC_MainSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.guiKSC_MainSplit.Location = new System.Drawing.Point(0, 0);
            this.guiKSC_MainSplit.Name = "guiKSC_MainSplit";
            this.guiKSC_MainSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // guiKSC_MainSplit.Panel1
            // 
            this.guiKSC_MainSplit.Panel1.Controls.Add(this.guiPicture);
            this.guiKSC_MainSplit.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.guiKSC_MainSplit.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.guiKSC_MainSplit.Panel1.UseWaitCursor = true;
            // 
            // guiKSC_MainSplit.Panel2
            // 
            this.guiKSC_MainSplit.Panel2.Controls.Add(this.guiPB_SplashScreen);
            this.guiKSC_MainSplit.Panel2.Controls.Add(this.guiLabel);
            this.guiKSC_MainSplit.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.guiKSC_MainSplit.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.guiKSC_MainSplit.Panel2.UseWaitCursor = true;
            this.guiKSC_MainSplit.Size = new System.Drawing.Size(391, 250);
            this.guiKSC_MainSplit.SplitterDistance = 209;
            this.guiKSC_MainSplit.SplitterWidth = 2;
            this.guiKSC_MainSplit.TabIndex = 0;
            this.guiKSC_MainSplit.UseWaitCursor = true;
            // 
            // guiPicture
            // 
            this.guiPicture.BackColor = System.Drawing.Color.Transparent;
            this.guiPicture.Location = new System.Drawing.Point(0, 0);
            this.guiPicture.Name = "guiPicture";
            this.guiPicture.Size = new System.Drawing.Size(391, 209);
            this.guiPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.guiPicture.TabIndex = 0;
            this.guiPicture.TabStop = false;
            this.guiPicture.UseWaitCursor = true;
            // 
            // guiPB_SplashScreen
            // 
            this.guiPB_SplashScreen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.guiPB_SplashScreen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.guiPB_SplashScreen.Location = new System.Drawing.Point(3, 21);
            this.guiPB_SplashScreen.Name = "guiPB_SplashScreen";
            this.guiPB_SplashScreen.Size = new System.Drawing.Size(385, 15);
            this.guiPB_SplashScreen.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.guiPB_SplashScreen.TabIndex = 5;
            this.guiPB_SplashScreen.UseWaitCursor = true;
            // 
            // guiLabel
            // 
            this.guiLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiLabel.Location = new System.Drawing.Point(3, 0);
            this.guiLabel.Name = "guiLabel";
            this.guiLabel.Size = new System.Drawing.Size(385, 20);
            this.guiLabel.TabIndex = 4;
            this.guiLabel.UseWaitCursor = true;
            this.guiLabel.Values.Text = "Status: ";
            // 
            // SplashScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(391, 250);
            this.Controls.Add(this.guiKSC_MainSplit);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Black;
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit.Panel1)).EndInit();
            this.guiKSC_MainSplit.Panel1.ResumeLayout(false);
            this.guiKSC_MainSplit.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit.Panel2)).EndInit();
            this.guiKSC_MainSplit.Panel2.ResumeLayout(false);
            this.guiKSC_MainSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKSC_MainSplit)).EndInit();
            this.guiKSC_MainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiPicture)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Delegates
        /// <summary>
        /// Each signature matches the method it marshals, so that method can pass itself to Invoke
        /// or BeginInvoke.
        /// </summary>
        private delegate void ParameterDelegate(string p_osText, int p_iProgress);
        private delegate void SetMaxValueDelegate(int p_iValue);
        private delegate void SplashShowCloseDelegate();
        #endregion

    }
}
