namespace PC_Application.View.ControlPages
{
    partial class InfoPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoPage));
            this.guiKL_DeviceID = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKL_RemoteInterface = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKL_SoftwareName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKL_SoftwareVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKL_SoftwareDate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiKDG_ModulInfo = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.guiKH_ModuleInfo = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.guiL_SerialNr = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_IdentNr = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiTB_SerialNr = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiTB_IdentNr = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiKBE_Separator = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.guiKDG_ModulInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // guiKL_DeviceID
            // 
            this.guiKL_DeviceID.AutoSize = false;
            this.guiKL_DeviceID.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.guiKL_DeviceID.Location = new System.Drawing.Point(358, 13);
            this.guiKL_DeviceID.Name = "guiKL_DeviceID";
            this.guiKL_DeviceID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.guiKL_DeviceID.Size = new System.Drawing.Size(229, 27);
            this.guiKL_DeviceID.TabIndex = 3;
            this.guiKL_DeviceID.Values.ExtraText = ": Device ID";
            this.guiKL_DeviceID.Values.Text = "0x00";
            // 
            // guiKL_RemoteInterface
            // 
            this.guiKL_RemoteInterface.AutoSize = false;
            this.guiKL_RemoteInterface.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.guiKL_RemoteInterface.Location = new System.Drawing.Point(358, 46);
            this.guiKL_RemoteInterface.Name = "guiKL_RemoteInterface";
            this.guiKL_RemoteInterface.Size = new System.Drawing.Size(229, 27);
            this.guiKL_RemoteInterface.TabIndex = 4;
            this.guiKL_RemoteInterface.Values.ExtraText = "LB xxx";
            this.guiKL_RemoteInterface.Values.Text = "Remote Interface :";
            // 
            // guiKL_SoftwareName
            // 
            this.guiKL_SoftwareName.AutoSize = false;
            this.guiKL_SoftwareName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.guiKL_SoftwareName.Location = new System.Drawing.Point(13, 13);
            this.guiKL_SoftwareName.Name = "guiKL_SoftwareName";
            this.guiKL_SoftwareName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.guiKL_SoftwareName.Size = new System.Drawing.Size(230, 27);
            this.guiKL_SoftwareName.TabIndex = 0;
            this.guiKL_SoftwareName.Values.ExtraText = ": Name";
            this.guiKL_SoftwareName.Values.Text = "LB xxx";
            // 
            // guiKL_SoftwareVersion
            // 
            this.guiKL_SoftwareVersion.AutoSize = false;
            this.guiKL_SoftwareVersion.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.guiKL_SoftwareVersion.Location = new System.Drawing.Point(13, 46);
            this.guiKL_SoftwareVersion.Name = "guiKL_SoftwareVersion";
            this.guiKL_SoftwareVersion.Size = new System.Drawing.Size(230, 27);
            this.guiKL_SoftwareVersion.TabIndex = 1;
            this.guiKL_SoftwareVersion.Values.ExtraText = "00.00.00";
            this.guiKL_SoftwareVersion.Values.Text = "Software Version :";
            // 
            // guiKL_SoftwareDate
            // 
            this.guiKL_SoftwareDate.AutoSize = false;
            this.guiKL_SoftwareDate.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.guiKL_SoftwareDate.Location = new System.Drawing.Point(13, 71);
            this.guiKL_SoftwareDate.Name = "guiKL_SoftwareDate";
            this.guiKL_SoftwareDate.Size = new System.Drawing.Size(230, 27);
            this.guiKL_SoftwareDate.TabIndex = 2;
            this.guiKL_SoftwareDate.Values.ExtraText = "01.01.2000";
            this.guiKL_SoftwareDate.Values.Text = "Software Date :";
            // 
            // guiKDG_ModulInfo
            // 
            this.guiKDG_ModulInfo.AllowUserToAddRows = false;
            this.guiKDG_ModulInfo.AllowUserToDeleteRows = false;
            this.guiKDG_ModulInfo.AllowUserToResizeRows = false;
            this.guiKDG_ModulInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.guiKDG_ModulInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.guiKDG_ModulInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.guiKDG_ModulInfo.Location = new System.Drawing.Point(13, 226);
            this.guiKDG_ModulInfo.MinimumSize = new System.Drawing.Size(564, 0);
            this.guiKDG_ModulInfo.MultiSelect = false;
            this.guiKDG_ModulInfo.Name = "guiKDG_ModulInfo";
            this.guiKDG_ModulInfo.ReadOnly = true;
            this.guiKDG_ModulInfo.RowHeadersVisible = false;
            this.guiKDG_ModulInfo.Size = new System.Drawing.Size(574, 161);
            this.guiKDG_ModulInfo.TabIndex = 10;
            this.guiKDG_ModulInfo.Visible = false;
            // 
            // guiKH_ModuleInfo
            // 
            this.guiKH_ModuleInfo.AutoSize = false;
            this.guiKH_ModuleInfo.Location = new System.Drawing.Point(13, 197);
            this.guiKH_ModuleInfo.Name = "guiKH_ModuleInfo";
            this.guiKH_ModuleInfo.Size = new System.Drawing.Size(574, 30);
            this.guiKH_ModuleInfo.TabIndex = 9;
            this.guiKH_ModuleInfo.Values.Description = "";
            this.guiKH_ModuleInfo.Values.Heading = "Module Informations";
            this.guiKH_ModuleInfo.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiKH_ModuleInfo.Values.Image")));
            this.guiKH_ModuleInfo.Visible = false;
            // 
            // guiL_SerialNr
            // 
            this.guiL_SerialNr.Location = new System.Drawing.Point(14, 126);
            this.guiL_SerialNr.Name = "guiL_SerialNr";
            this.guiL_SerialNr.Size = new System.Drawing.Size(60, 20);
            this.guiL_SerialNr.TabIndex = 5;
            this.guiL_SerialNr.Values.Text = "Serial Nr.";
            this.guiL_SerialNr.Visible = false;
            // 
            // guiL_IdentNr
            // 
            this.guiL_IdentNr.Location = new System.Drawing.Point(358, 126);
            this.guiL_IdentNr.Name = "guiL_IdentNr";
            this.guiL_IdentNr.Size = new System.Drawing.Size(61, 20);
            this.guiL_IdentNr.TabIndex = 7;
            this.guiL_IdentNr.Values.Text = "Ident. Nr.";
            this.guiL_IdentNr.Visible = false;
            // 
            // guiTB_SerialNr
            // 
            this.guiTB_SerialNr.AlwaysActive = false;
            this.guiTB_SerialNr.Location = new System.Drawing.Point(13, 152);
            this.guiTB_SerialNr.MaxLength = 16;
            this.guiTB_SerialNr.Name = "guiTB_SerialNr";
            this.guiTB_SerialNr.Size = new System.Drawing.Size(230, 27);
            this.guiTB_SerialNr.TabIndex = 6;
            this.guiTB_SerialNr.Visible = false;
            this.guiTB_SerialNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.guiTB_SerialNr_KeyPress);
            this.guiTB_SerialNr.Validated += new System.EventHandler(this.guiTB_SerialNr_Validated);
            // 
            // guiTB_IdentNr
            // 
            this.guiTB_IdentNr.AlwaysActive = false;
            this.guiTB_IdentNr.Location = new System.Drawing.Point(358, 152);
            this.guiTB_IdentNr.MaxLength = 16;
            this.guiTB_IdentNr.Name = "guiTB_IdentNr";
            this.guiTB_IdentNr.Size = new System.Drawing.Size(229, 27);
            this.guiTB_IdentNr.TabIndex = 8;
            this.guiTB_IdentNr.Visible = false;
            this.guiTB_IdentNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.guiTB_IdentNr_KeyPress);
            this.guiTB_IdentNr.Validated += new System.EventHandler(this.guiTB_IdentNr_Validated);
            // 
            // guiKBE_Separator
            // 
            this.guiKBE_Separator.Location = new System.Drawing.Point(14, 111);
            this.guiKBE_Separator.Name = "guiKBE_Separator";
            this.guiKBE_Separator.Size = new System.Drawing.Size(573, 1);
            this.guiKBE_Separator.Text = "kryptonBorderEdge1";
            // 
            // InfoPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiKBE_Separator);
            this.Controls.Add(this.guiTB_IdentNr);
            this.Controls.Add(this.guiTB_SerialNr);
            this.Controls.Add(this.guiL_IdentNr);
            this.Controls.Add(this.guiL_SerialNr);
            this.Controls.Add(this.guiKH_ModuleInfo);
            this.Controls.Add(this.guiKDG_ModulInfo);
            this.Controls.Add(this.guiKL_RemoteInterface);
            this.Controls.Add(this.guiKL_SoftwareName);
            this.Controls.Add(this.guiKL_SoftwareDate);
            this.Controls.Add(this.guiKL_DeviceID);
            this.Controls.Add(this.guiKL_SoftwareVersion);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "InfoPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.guiKDG_ModulInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiKL_DeviceID;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiKL_RemoteInterface;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiKL_SoftwareName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiKL_SoftwareVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiKL_SoftwareDate;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView guiKDG_ModulInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader guiKH_ModuleInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_SerialNr;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_IdentNr;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox guiTB_SerialNr;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox guiTB_IdentNr;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge guiKBE_Separator;
    }
}
