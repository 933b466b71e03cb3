namespace RMS.ModuleWater
{
    partial class Dialog_Water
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbMeter = new MetroFramework.Controls.MetroComboBox();
            this.labelLast = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbReading = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpDate = new MetroFramework.Controls.MetroDateTime();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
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
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(330, 34);
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Water Consumption";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.label1.Location = new System.Drawing.Point(22, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Meter Name:";
            // 
            // cbMeter
            // 
            this.cbMeter.FormattingEnabled = true;
            this.cbMeter.ItemHeight = 23;
            this.cbMeter.Location = new System.Drawing.Point(36, 66);
            this.cbMeter.Name = "cbMeter";
            this.cbMeter.Size = new System.Drawing.Size(260, 29);
            this.cbMeter.TabIndex = 0;
            this.cbMeter.UseSelectable = true;
            this.cbMeter.SelectedIndexChanged += new System.EventHandler(this.cbMeter_Changed);
            this.cbMeter.Leave += new System.EventHandler(this.cbMeter_Changed);
            // 
            // labelLast
            // 
            this.labelLast.AutoSize = true;
            this.labelLast.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLast.ForeColor = System.Drawing.Color.DimGray;
            this.labelLast.Location = new System.Drawing.Point(36, 100);
            this.labelLast.Name = "labelLast";
            this.labelLast.Text = "Previous Reading: N/A";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.label2.Location = new System.Drawing.Point(22, 124);
            this.label2.Name = "label2";
            this.label2.Text = "Reading:";
            // 
            // tbReading
            // 
            this.tbReading.Depth = 0;
            this.tbReading.Hint = "";
            this.tbReading.Location = new System.Drawing.Point(36, 140);
            this.tbReading.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbReading.Name = "tbReading";
            this.tbReading.Size = new System.Drawing.Size(260, 23);
            this.tbReading.TabIndex = 1;
            this.tbReading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbReading_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.label3.Location = new System.Drawing.Point(22, 176);
            this.label3.Name = "label3";
            this.label3.Text = "Reading Date:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(36, 192);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 28);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "MMM dd yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(-1, -1);
            this.dtpDate.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(270, 29);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.ValueChanged += new System.EventHandler(this.cbMeter_Changed);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.label4.Location = new System.Drawing.Point(22, 232);
            this.label4.Name = "label4";
            this.label4.Text = "Remarks:";
            // 
            // tbRemarks
            // 
            this.tbRemarks.Depth = 0;
            this.tbRemarks.Hint = "";
            this.tbRemarks.Location = new System.Drawing.Point(36, 248);
            this.tbRemarks.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbRemarks.Name = "tbRemarks";
            this.tbRemarks.Size = new System.Drawing.Size(260, 23);
            this.tbRemarks.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCancel.Depth = 0;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(102, 295);
            this.btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Primary = false;
            this.btnCancel.Size = new System.Drawing.Size(73, 36);
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelSaveCon
            // 
            this.panelSaveCon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSaveCon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(165)))), ((int)(((byte)(245)))));
            this.panelSaveCon.Controls.Add(this.panelSaveCon2);
            this.panelSaveCon.Location = new System.Drawing.Point(182, 295);
            this.panelSaveCon.Name = "panelSaveCon";
            this.panelSaveCon.Size = new System.Drawing.Size(57, 38);
            // 
            // panelSaveCon2
            // 
            this.panelSaveCon2.BackColor = System.Drawing.Color.White;
            this.panelSaveCon2.Controls.Add(this.btnSave);
            this.panelSaveCon2.Location = new System.Drawing.Point(1, 1);
            this.panelSaveCon2.Name = "panelSaveCon2";
            this.panelSaveCon2.Size = new System.Drawing.Size(55, 36);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSave.Depth = 0;
            this.btnSave.Icon = null;
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSave.Name = "btnSave";
            this.btnSave.Primary = false;
            this.btnSave.Size = new System.Drawing.Size(55, 36);
            this.btnSave.TabStop = false;
            this.btnSave.Text = "save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel14
            // 
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(165)))), ((int)(((byte)(245)))));
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(245, 295);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(73, 38);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.btnSubmit);
            this.panel15.Location = new System.Drawing.Point(1, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(71, 36);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSubmit.Depth = 0;
            this.btnSubmit.Icon = null;
            this.btnSubmit.Location = new System.Drawing.Point(0, 0);
            this.btnSubmit.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Primary = false;
            this.btnSubmit.Size = new System.Drawing.Size(71, 36);
            this.btnSubmit.TabStop = false;
            this.btnSubmit.Text = "submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // Dialog_Water
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 345);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panelSaveCon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbRemarks);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbReading);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLast);
            this.Controls.Add(this.cbMeter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_Water";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialog_Water";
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
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroComboBox cbMeter;
        private System.Windows.Forms.Label labelLast;
        private System.Windows.Forms.Label label2;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbReading;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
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
