using ComponentFactory.Krypton.Toolkit;
using System;

namespace PC_Application.View.ControlPages
{
    partial class ErrorHistoryPage
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorHistoryPage));
            this.guiKH_ErrHistory = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.guiKDG_ErrHistory = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.guiKB_Print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiKB_Refresh = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiKB_Clear = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiTB_ErrCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiTB_ErrDate = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiTB_ErrDescriptor = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiKGB_ActualError = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.guiKB_Acknowledge = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiSplitContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.guiKDG_ErrHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKGB_ActualError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKGB_ActualError.Panel)).BeginInit();
            this.guiKGB_ActualError.Panel.SuspendLayout();
            this.guiKGB_ActualError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer.Panel1)).BeginInit();
            this.guiSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer.Panel2)).BeginInit();
            this.guiSplitContainer.Panel2.SuspendLayout();
            this.guiSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // guiKH_ErrHistory
            // 
            this.guiKH_ErrHistory.AutoSize = false;
            this.guiKH_ErrHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKH_ErrHistory.Location = new System.Drawing.Point(0, 10);
            this.guiKH_ErrHistory.Name = "guiKH_ErrHistory";
            this.guiKH_ErrHistory.Size = new System.Drawing.Size(580, 30);
            this.guiKH_ErrHistory.TabIndex = 7;
            this.guiKH_ErrHistory.Values.Description = "";
            this.guiKH_ErrHistory.Values.Heading = "History";
            this.guiKH_ErrHistory.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiKH_ErrHistory.Values.Image")));
            // 
            // guiKDG_ErrHistory
            // 
            this.guiKDG_ErrHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.guiKDG_ErrHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiKDG_ErrHistory.Location = new System.Drawing.Point(0, 40);
            this.guiKDG_ErrHistory.MultiSelect = false;
            this.guiKDG_ErrHistory.Name = "guiKDG_ErrHistory";
            this.guiKDG_ErrHistory.ReadOnly = true;
            this.guiKDG_ErrHistory.RowHeadersVisible = false;
            this.guiKDG_ErrHistory.Size = new System.Drawing.Size(580, 199);
            this.guiKDG_ErrHistory.TabIndex = 8;
            // 
            // guiKB_Print
            // 
            this.guiKB_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.guiKB_Print.Location = new System.Drawing.Point(205, 6);
            this.guiKB_Print.Name = "guiKB_Print";
            this.guiKB_Print.Size = new System.Drawing.Size(170, 25);
            this.guiKB_Print.TabIndex = 9;
            this.guiKB_Print.Values.Text = "&Print";
            this.guiKB_Print.Click += new System.EventHandler(this.guiKB_Print_Click);
            // 
            // guiKB_Refresh
            // 
            this.guiKB_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.guiKB_Refresh.Location = new System.Drawing.Point(397, 6);
            this.guiKB_Refresh.Name = "guiKB_Refresh";
            this.guiKB_Refresh.Size = new System.Drawing.Size(170, 25);
            this.guiKB_Refresh.TabIndex = 10;
            this.guiKB_Refresh.Values.Text = "&Refresh";
            this.guiKB_Refresh.Click += new System.EventHandler(this.guiKB_Refresh_Click);
            // 
            // guiKB_Clear
            // 
            this.guiKB_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.guiKB_Clear.Location = new System.Drawing.Point(13, 6);
            this.guiKB_Clear.Name = "guiKB_Clear";
            this.guiKB_Clear.Size = new System.Drawing.Size(170, 25);
            this.guiKB_Clear.TabIndex = 11;
            this.guiKB_Clear.Values.Text = "&Clear";
            this.guiKB_Clear.Click += new System.EventHandler(this.guiKB_Clear_Click);
            // 
            // guiTB_ErrCode
            // 
            this.guiTB_ErrCode.Enabled = false;
            this.guiTB_ErrCode.Location = new System.Drawing.Point(11, 4);
            this.guiTB_ErrCode.Name = "guiTB_ErrCode";
            this.guiTB_ErrCode.Size = new System.Drawing.Size(108, 27);
            this.guiTB_ErrCode.TabIndex = 12;
            this.guiTB_ErrCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guiTB_ErrDate
            // 
            this.guiTB_ErrDate.Enabled = false;
            this.guiTB_ErrDate.Location = new System.Drawing.Point(125, 4);
            this.guiTB_ErrDate.Name = "guiTB_ErrDate";
            this.guiTB_ErrDate.Size = new System.Drawing.Size(318, 27);
            this.guiTB_ErrDate.TabIndex = 13;
            this.guiTB_ErrDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guiTB_ErrDescriptor
            // 
            this.guiTB_ErrDescriptor.Enabled = false;
            this.guiTB_ErrDescriptor.Location = new System.Drawing.Point(11, 37);
            this.guiTB_ErrDescriptor.Name = "guiTB_ErrDescriptor";
            this.guiTB_ErrDescriptor.Size = new System.Drawing.Size(432, 27);
            this.guiTB_ErrDescriptor.TabIndex = 14;
            this.guiTB_ErrDescriptor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guiKGB_ActualError
            // 
            this.guiKGB_ActualError.AutoSize = true;
            this.guiKGB_ActualError.Dock = System.Windows.Forms.DockStyle.Top;
            this.guiKGB_ActualError.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.guiKGB_ActualError.Location = new System.Drawing.Point(10, 10);
            this.guiKGB_ActualError.Name = "guiKGB_ActualError";
            // 
            // guiKGB_ActualError.Panel
            // 
            this.guiKGB_ActualError.Panel.Controls.Add(this.guiKB_Acknowledge);
            this.guiKGB_ActualError.Panel.Controls.Add(this.guiTB_ErrCode);
            this.guiKGB_ActualError.Panel.Controls.Add(this.guiTB_ErrDescriptor);
            this.guiKGB_ActualError.Panel.Controls.Add(this.guiTB_ErrDate);
            this.guiKGB_ActualError.Size = new System.Drawing.Size(580, 93);
            this.guiKGB_ActualError.TabIndex = 15;
            this.guiKGB_ActualError.Text = "Actual Event";
            this.guiKGB_ActualError.Values.Heading = "Actual Event";
            // 
            // guiKB_Acknowledge
            // 
            this.guiKB_Acknowledge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.guiKB_Acknowledge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.guiKB_Acknowledge.Location = new System.Drawing.Point(450, 4);
            this.guiKB_Acknowledge.Name = "guiKB_Acknowledge";
            this.guiKB_Acknowledge.Size = new System.Drawing.Size(115, 60);
            this.guiKB_Acknowledge.TabIndex = 16;
            this.guiKB_Acknowledge.Values.Text = "&Acknowledge";
            this.guiKB_Acknowledge.Click += new System.EventHandler(this.guiKB_Acknowledge_Click);
            // 
            // guiSplitContainer
            // 
            this.guiSplitContainer.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.guiSplitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.guiSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guiSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.guiSplitContainer.Location = new System.Drawing.Point(10, 103);
            this.guiSplitContainer.Name = "guiSplitContainer";
            this.guiSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // guiSplitContainer.Panel1
            // 
            this.guiSplitContainer.Panel1.Controls.Add(this.guiKDG_ErrHistory);
            this.guiSplitContainer.Panel1.Controls.Add(this.guiKH_ErrHistory);
            this.guiSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.guiSplitContainer.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            // 
            // guiSplitContainer.Panel2
            // 
            this.guiSplitContainer.Panel2.Controls.Add(this.guiKB_Print);
            this.guiSplitContainer.Panel2.Controls.Add(this.guiKB_Refresh);
            this.guiSplitContainer.Panel2.Controls.Add(this.guiKB_Clear);
            this.guiSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(10);
            this.guiSplitContainer.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.guiSplitContainer.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.guiSplitContainer.Size = new System.Drawing.Size(580, 287);
            this.guiSplitContainer.SplitterDistance = 249;
            this.guiSplitContainer.SplitterWidth = 3;
            this.guiSplitContainer.TabIndex = 17;
            // 
            // ErrorHistoryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiSplitContainer);
            this.Controls.Add(this.guiKGB_ActualError);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "ErrorHistoryPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.guiKDG_ErrHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guiKGB_ActualError.Panel)).EndInit();
            this.guiKGB_ActualError.Panel.ResumeLayout(false);
            this.guiKGB_ActualError.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guiKGB_ActualError)).EndInit();
            this.guiKGB_ActualError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer.Panel1)).EndInit();
            this.guiSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer.Panel2)).EndInit();
            this.guiSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guiSplitContainer)).EndInit();
            this.guiSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KryptonHeader guiKH_ErrHistory;
        private KryptonDataGridView guiKDG_ErrHistory;
        private KryptonButton guiKB_Print;
        private KryptonButton guiKB_Refresh;
        private KryptonButton guiKB_Clear;
        private KryptonTextBox guiTB_ErrCode;
        private KryptonTextBox guiTB_ErrDate;
        private KryptonTextBox guiTB_ErrDescriptor;
        private KryptonGroupBox guiKGB_ActualError;
        private KryptonButton guiKB_Acknowledge;
        private KryptonSplitContainer guiSplitContainer;
    }
}
