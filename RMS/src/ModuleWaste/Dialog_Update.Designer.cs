namespace RMS.ModuleWaste
{
    partial class Dialog_Update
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
            this.labelFactory = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbReceipt = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelRemarks = new System.Windows.Forms.Label();
            this.tbWaste = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneration = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpDate = new MetroFramework.Controls.MetroDateTime();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.panelHeader.BackColor = System.Drawing.Color.Silver;
            this.panelHeader.Controls.Add(this.labelFactory);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(370, 34);
            this.panelHeader.TabIndex = 186;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // labelFactory
            // 
            this.labelFactory.BackColor = System.Drawing.Color.Transparent;
            this.labelFactory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFactory.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelFactory.ForeColor = System.Drawing.Color.White;
            this.labelFactory.Name = "labelFactory";
            this.labelFactory.TabIndex = 283;
            this.labelFactory.Text = "Update Waste Generation";
            this.labelFactory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label2.Location = new System.Drawing.Point(22, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Receipt #:";
            // 
            // tbReceipt
            // 
            this.tbReceipt.Depth = 0;
            this.tbReceipt.Hint = "";
            this.tbReceipt.Location = new System.Drawing.Point(36, 72);
            this.tbReceipt.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbReceipt.Name = "tbReceipt";
            this.tbReceipt.Size = new System.Drawing.Size(298, 23);
            this.tbReceipt.TabIndex = 0;
            // 
            // labelRemarks
            // 
            this.labelRemarks.AutoSize = true;
            this.labelRemarks.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelRemarks.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelRemarks.Location = new System.Drawing.Point(22, 124);
            this.labelRemarks.Name = "labelRemarks";
            this.labelRemarks.Text = "Waste Type:";
            // 
            // tbWaste
            // 
            this.tbWaste.Depth = 0;
            this.tbWaste.Hint = "";
            this.tbWaste.Location = new System.Drawing.Point(36, 140);
            this.tbWaste.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbWaste.Name = "tbWaste";
            this.tbWaste.Size = new System.Drawing.Size(298, 23);
            this.tbWaste.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label1.Location = new System.Drawing.Point(22, 192);
            this.label1.Name = "label1";
            this.label1.Text = "Generation (kgs):";
            // 
            // tbGeneration
            // 
            this.tbGeneration.Depth = 0;
            this.tbGeneration.Hint = "";
            this.tbGeneration.Location = new System.Drawing.Point(36, 208);
            this.tbGeneration.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbGeneration.Name = "tbGeneration";
            this.tbGeneration.Size = new System.Drawing.Size(298, 23);
            this.tbGeneration.TabIndex = 2;
            this.tbGeneration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbGeneration_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label3.Location = new System.Drawing.Point(22, 260);
            this.label3.Name = "label3";
            this.label3.Text = "Date Disposed:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(36, 276);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 28);
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(-1, -1);
            this.dtpDate.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(308, 29);
            this.dtpDate.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(298, 1);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Depth = 0;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(140, 325);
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
            this.panelSaveCon.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panelSaveCon.Controls.Add(this.panelSaveCon2);
            this.panelSaveCon.Location = new System.Drawing.Point(220, 325);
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
            this.panel14.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(283, 325);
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
            // Dialog_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(370, 375);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panelSaveCon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbGeneration);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbWaste);
            this.Controls.Add(this.labelRemarks);
            this.Controls.Add(this.tbReceipt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialog_Update";
            this.Load += new System.EventHandler(this.Dialog_Update_Load);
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
        private System.Windows.Forms.Label labelFactory;
        private System.Windows.Forms.Label label2;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbReceipt;
        private System.Windows.Forms.Label labelRemarks;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbWaste;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbGeneration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private System.Windows.Forms.Panel panel2;
        private MaterialSkin.Controls.MaterialFlatButton btnCancel;
        private System.Windows.Forms.Panel panelSaveCon;
        private System.Windows.Forms.Panel panelSaveCon2;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private MaterialSkin.Controls.MaterialFlatButton btnSubmit;
    }
}
