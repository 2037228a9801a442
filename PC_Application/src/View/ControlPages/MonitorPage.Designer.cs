namespace PC_Application.View.ControlPages
{
    partial class MonitorPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorPage));
            this.guiL_WorkMode = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_DateTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiTB_WorkMode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiL_MeasurementCps = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_ActualHV = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Pt100 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiL_Temperature = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.guiTB_DateTime = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.guiKBE_Separator1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.guiB_DateTimeReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.guiVTB_Pt100 = new PC_Application.Util.InputOutput.ValueTextBox();
            this.guiVTB_Temperature = new PC_Application.Util.InputOutput.ValueTextBox();
            this.guiVTB_ActualHV = new PC_Application.Util.InputOutput.ValueTextBox();
            this.guiVTB_MeasurementCps = new PC_Application.Util.InputOutput.ValueTextBox();
            this.SuspendLayout();
            // 
            // guiL_WorkMode
            // 
            this.guiL_WorkMode.Location = new System.Drawing.Point(13, 13);
            this.guiL_WorkMode.Name = "guiL_WorkMode";
            this.guiL_WorkMode.Size = new System.Drawing.Size(75, 20);
            this.guiL_WorkMode.TabIndex = 1;
            this.guiL_WorkMode.Values.Text = "Work Mode";
            // 
            // guiL_DateTime
            // 
            this.guiL_DateTime.Location = new System.Drawing.Point(299, 13);
            this.guiL_DateTime.Name = "guiL_DateTime";
            this.guiL_DateTime.Size = new System.Drawing.Size(85, 20);
            this.guiL_DateTime.TabIndex = 2;
            this.guiL_DateTime.Values.Text = "Date && Time :";
            // 
            // guiTB_WorkMode
            // 
            this.guiTB_WorkMode.Location = new System.Drawing.Point(13, 40);
            this.guiTB_WorkMode.Name = "guiTB_WorkMode";
            this.guiTB_WorkMode.Size = new System.Drawing.Size(127, 27);
            this.guiTB_WorkMode.TabIndex = 0;
            this.guiTB_WorkMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guiL_MeasurementCps
            // 
            this.guiL_MeasurementCps.Location = new System.Drawing.Point(13, 121);
            this.guiL_MeasurementCps.Name = "guiL_MeasurementCps";
            this.guiL_MeasurementCps.Size = new System.Drawing.Size(104, 20);
            this.guiL_MeasurementCps.TabIndex = 4;
            this.guiL_MeasurementCps.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_MeasurementCps.Values.Image")));
            this.guiL_MeasurementCps.Values.Text = "Meas. ch [cps]";
            // 
            // guiL_ActualHV
            // 
            this.guiL_ActualHV.Location = new System.Drawing.Point(156, 121);
            this.guiL_ActualHV.Name = "guiL_ActualHV";
            this.guiL_ActualHV.Size = new System.Drawing.Size(103, 20);
            this.guiL_ActualHV.TabIndex = 5;
            this.guiL_ActualHV.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_ActualHV.Values.Image")));
            this.guiL_ActualHV.Values.Text = " Actual HV [V]";
            // 
            // guiL_Pt100
            // 
            this.guiL_Pt100.Location = new System.Drawing.Point(459, 121);
            this.guiL_Pt100.Name = "guiL_Pt100";
            this.guiL_Pt100.Size = new System.Drawing.Size(91, 20);
            this.guiL_Pt100.TabIndex = 6;
            this.guiL_Pt100.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_Pt100.Values.Image")));
            this.guiL_Pt100.Values.Text = "Pt 100 [°C] :";
            // 
            // guiL_Temperature
            // 
            this.guiL_Temperature.Location = new System.Drawing.Point(299, 121);
            this.guiL_Temperature.Name = "guiL_Temperature";
            this.guiL_Temperature.Size = new System.Drawing.Size(127, 20);
            this.guiL_Temperature.TabIndex = 7;
            this.guiL_Temperature.Values.Image = ((System.Drawing.Image)(resources.GetObject("guiL_Temperature.Values.Image")));
            this.guiL_Temperature.Values.Text = "Temperature [°C] :";
            // 
            // guiTB_DateTime
            // 
            this.guiTB_DateTime.Location = new System.Drawing.Point(299, 40);
            this.guiTB_DateTime.Name = "guiTB_DateTime";
            this.guiTB_DateTime.Size = new System.Drawing.Size(288, 27);
            this.guiTB_DateTime.TabIndex = 1;
            this.guiTB_DateTime.Text = "01.01.2000 / 00:00:00";
            this.guiTB_DateTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guiKBE_Separator1
            // 
            this.guiKBE_Separator1.Location = new System.Drawing.Point(442, 121);
            this.guiKBE_Separator1.Name = "guiKBE_Separator1";
            this.guiKBE_Separator1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.guiKBE_Separator1.Size = new System.Drawing.Size(1, 53);
            this.guiKBE_Separator1.Text = "kryptonBorderEdge1";
            // 
            // guiB_DateTimeReset
            // 
            this.guiB_DateTimeReset.Location = new System.Drawing.Point(226, 40);
            this.guiB_DateTimeReset.Name = "guiB_DateTimeReset";
            this.guiB_DateTimeReset.Size = new System.Drawing.Size(67, 27);
            this.guiB_DateTimeReset.TabIndex = 17;
            this.guiB_DateTimeReset.Values.Text = "&Set ...";
            this.guiB_DateTimeReset.Click += new System.EventHandler(this.guiB_DateTimeReset_Click);
            // 
            // guiVTB_Pt100
            // 
            this.guiVTB_Pt100.AlwaysActive = false;
            this.guiVTB_Pt100.Format = "0";
            this.guiVTB_Pt100.Location = new System.Drawing.Point(460, 148);
            this.guiVTB_Pt100.Name = "guiVTB_Pt100";
            this.guiVTB_Pt100.Size = new System.Drawing.Size(127, 27);
            this.guiVTB_Pt100.TabIndex = 15;
            this.guiVTB_Pt100.Tag = "200";
            this.guiVTB_Pt100.Text = "200";
            this.guiVTB_Pt100.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiVTB_Pt100.Value = 200F;
            // 
            // guiVTB_Temperature
            // 
            this.guiVTB_Temperature.AlwaysActive = false;
            this.guiVTB_Temperature.Format = "0";
            this.guiVTB_Temperature.Location = new System.Drawing.Point(299, 148);
            this.guiVTB_Temperature.Name = "guiVTB_Temperature";
            this.guiVTB_Temperature.Size = new System.Drawing.Size(127, 27);
            this.guiVTB_Temperature.TabIndex = 14;
            this.guiVTB_Temperature.Tag = "25";
            this.guiVTB_Temperature.Text = "25";
            this.guiVTB_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiVTB_Temperature.Value = 25F;
            // 
            // guiVTB_ActualHV
            // 
            this.guiVTB_ActualHV.AlwaysActive = false;
            this.guiVTB_ActualHV.Format = "0";
            this.guiVTB_ActualHV.Location = new System.Drawing.Point(156, 148);
            this.guiVTB_ActualHV.Name = "guiVTB_ActualHV";
            this.guiVTB_ActualHV.Size = new System.Drawing.Size(127, 27);
            this.guiVTB_ActualHV.TabIndex = 13;
            this.guiVTB_ActualHV.Tag = "1300";
            this.guiVTB_ActualHV.Text = "1300";
            this.guiVTB_ActualHV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiVTB_ActualHV.Value = 1300F;
            // 
            // guiVTB_MeasurementCps
            // 
            this.guiVTB_MeasurementCps.AlwaysActive = false;
            this.guiVTB_MeasurementCps.Format = "0";
            this.guiVTB_MeasurementCps.Location = new System.Drawing.Point(13, 148);
            this.guiVTB_MeasurementCps.Name = "guiVTB_MeasurementCps";
            this.guiVTB_MeasurementCps.Size = new System.Drawing.Size(127, 27);
            this.guiVTB_MeasurementCps.TabIndex = 12;
            this.guiVTB_MeasurementCps.Tag = "1000000";
            this.guiVTB_MeasurementCps.Text = "1000000";
            this.guiVTB_MeasurementCps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.guiVTB_MeasurementCps.Value = 1000000F;
            // 
            // MonitorPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.guiB_DateTimeReset);
            this.Controls.Add(this.guiVTB_Pt100);
            this.Controls.Add(this.guiVTB_Temperature);
            this.Controls.Add(this.guiVTB_ActualHV);
            this.Controls.Add(this.guiVTB_MeasurementCps);
            this.Controls.Add(this.guiKBE_Separator1);
            this.Controls.Add(this.guiTB_DateTime);
            this.Controls.Add(this.guiL_Temperature);
            this.Controls.Add(this.guiL_Pt100);
            this.Controls.Add(this.guiL_ActualHV);
            this.Controls.Add(this.guiL_MeasurementCps);
            this.Controls.Add(this.guiTB_WorkMode);
            this.Controls.Add(this.guiL_DateTime);
            this.Controls.Add(this.guiL_WorkMode);
            this.Name = "MonitorPage";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_WorkMode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_DateTime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox guiTB_WorkMode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_MeasurementCps;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_ActualHV;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Pt100;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel guiL_Temperature;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox guiTB_DateTime;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge guiKBE_Separator1;
        private PC_Application.Util.InputOutput.ValueTextBox guiVTB_MeasurementCps;
        private PC_Application.Util.InputOutput.ValueTextBox guiVTB_ActualHV;
        private PC_Application.Util.InputOutput.ValueTextBox guiVTB_Temperature;
        private PC_Application.Util.InputOutput.ValueTextBox guiVTB_Pt100;
        private ComponentFactory.Krypton.Toolkit.KryptonButton guiB_DateTimeReset;
    }
}
