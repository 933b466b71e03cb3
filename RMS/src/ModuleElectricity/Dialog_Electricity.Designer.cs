namespace RMS.ModuleElectricity
{
    partial class Dialog_Electricity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMeter = new MetroFramework.Controls.MetroComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLastReading = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbReading = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMultiplier = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpDate = new MetroFramework.Controls.MetroDateTime();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRemarks = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btnCancel = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelSaveCon = new System.Windows.Forms.Panel();
            this.panelSaveCon2 = new System.Windows.Forms.Panel();
            this.btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnSubmit = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSaveCon.SuspendLayout();
            this.panelSaveCon2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelHeader);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(300, 34);
            this.panelHeader.TabIndex = 0;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.Transparent;
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeader.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelHeader.ForeColor = System.Drawing.Color.White;
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Electricity Reading";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label1.Location = new System.Drawing.Point(22, 50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Meter Name:";
            // 
            // cbMeter
            // 
            this.cbMeter.FormattingEnabled = true;
            this.cbMeter.ItemHeight = 23;
            this.cbMeter.Location = new System.Drawing.Point(36, 66);
            this.cbMeter.Name = "cbMeter";
            this.cbMeter.Size = new System.Drawing.Size(240, 29);
            this.cbMeter.TabIndex = 0;
            this.cbMeter.UseSelectable = true;
            this.cbMeter.SelectedIndexChanged += new System.EventHandler(this.cbMeter_Changed);
            this.cbMeter.Leave += new System.EventHandler(this.cbMeter_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label2.Location = new System.Drawing.Point(22, 104);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Previous Reading:";
            // 
            // labelLastReading
            // 
            this.labelLastReading.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelLastReading.ForeColor = System.Drawing.Color.DimGray;
            this.labelLastReading.Location = new System.Drawing.Point(36, 120);
            this.labelLastReading.Name = "labelLastReading";
            this.labelLastReading.Size = new System.Drawing.Size(240, 17);
            this.labelLastReading.TabIndex = 3;
            this.labelLastReading.Text = "N/A";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label3.Location = new System.Drawing.Point(22, 146);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Reading:";
            // 
            // tbReading
            // 
            this.tbReading.Depth = 0;
            this.tbReading.Hint = "";
            this.tbReading.Location = new System.Drawing.Point(36, 162);
            this.tbReading.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbReading.Name = "tbReading";
            this.tbReading.Size = new System.Drawing.Size(240, 23);
            this.tbReading.TabIndex = 1;
            this.tbReading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label4.Location = new System.Drawing.Point(22, 196);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "Multiplier:";
            // 
            // tbMultiplier
            // 
            this.tbMultiplier.Depth = 0;
            this.tbMultiplier.Hint = "";
            this.tbMultiplier.Location = new System.Drawing.Point(36, 212);
            this.tbMultiplier.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbMultiplier.Name = "tbMultiplier";
            this.tbMultiplier.Size = new System.Drawing.Size(240, 23);
            this.tbMultiplier.TabIndex = 2;
            this.tbMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumber_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label5.Location = new System.Drawing.Point(22, 246);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "Reading Date:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(36, 262);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 28);
            this.panel1.TabIndex = 3;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(-1, -1);
            this.dtpDate.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(250, 29);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 1);
            this.panel2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label6.Location = new System.Drawing.Point(22, 300);
            this.label6.Name = "label6";
            this.label6.TabIndex = 7;
            this.label6.Text = "Remarks:";
            // 
            // tbRemarks
            // 
            this.tbRemarks.Depth = 0;
            this.tbRemarks.Hint = "";
            this.tbRemarks.Location = new System.Drawing.Point(36, 316);
            this.tbRemarks.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(240, 23);
            this.tbRemarks.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Depth = 0;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(66, 366);
            this.btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Primary = false;
            this.btnCancel.Size = new System.Drawing.Size(73, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelSaveCon
            // 
            this.panelSaveCon.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panelSaveCon.Controls.Add(this.panelSaveCon2);
            this.panelSaveCon.Location = new System.Drawing.Point(146, 366);
            this.panelSaveCon.Name = "panelSaveCon";
            this.panelSaveCon.Size = new System.Drawing.Size(57, 38);
            this.panelSaveCon.TabIndex = 5;
            // 
            // panelSaveCon2
            // 
            this.panelSaveCon2.BackColor = System.Drawing.Color.White;
            this.panelSaveCon2.Controls.Add(this.btnSave);
            this.panelSaveCon2.Location = new System.Drawing.Point(1, 1);
            this.panelSaveCon2.Name = "panelSaveCon2";
            this.panelSaveCon2.Size = new System.Drawing.Size(55, 36);
            this.panelSaveCon2.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Depth = 0;
            this.btnSave.Icon = null;
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSave.Name = "btnSave";
            this.btnSave.Primary = false;
            this.btnSave.Size = new System.Drawing.Size(55, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(209, 366);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(73, 38);
            this.panel14.TabIndex = 6;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.btnSubmit);
            this.panel15.Location = new System.Drawing.Point(1, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(71, 36);
            this.panel15.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Depth = 0;
            this.btnSubmit.Icon = null;
            this.btnSubmit.Location = new System.Drawing.Point(0, 0);
            this.btnSubmit.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Primary = false;
            this.btnSubmit.Size = new System.Drawing.Size(71, 36);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // Dialog_Electricity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 416);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panelSaveCon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbRemarks);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbMultiplier);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbReading);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLastReading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbMeter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_Electricity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialog_Electricity";
            this.panelHeader.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelSaveCon.ResumeLayout(false);
            this.panelSaveCon2.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroComboBox cbMeter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelLastReading;
        private System.Windows.Forms.Label label3;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbReading;
        private System.Windows.Forms.Label label4;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbMultiplier;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbRemarks;
        private MaterialSkin.Controls.MaterialFlatButton btnCancel;
        private System.Windows.Forms.Panel panelSaveCon;
        private System.Windows.Forms.Panel panelSaveCon2;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private MaterialSkin.Controls.MaterialFlatButton btnSubmit;
    }
}
