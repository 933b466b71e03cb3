namespace RMS.ModulePermits
{
    partial class Dialog_Permit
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

        private void InitializeComponent()
        {
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAgency = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpIssued = new MetroFramework.Controls.MetroDateTime();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpExpiry = new MetroFramework.Controls.MetroDateTime();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAttachment = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btnBrowse = new MaterialSkin.Controls.MaterialRaisedButton();
            this.btnCancel = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelSaveCon = new System.Windows.Forms.Panel();
            this.panelSaveCon2 = new System.Windows.Forms.Panel();
            this.btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelHeader.SuspendLayout();
            this.panelSaveCon.SuspendLayout();
            this.panelSaveCon2.SuspendLayout();
            this.SuspendLayout();
            // panelHeader
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(300, 34);
            this.panelHeader.TabIndex = 0;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // labelTitle
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Permits and Certificates";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label1.Location = new System.Drawing.Point(22, 50);
            this.label1.Name = "label1";
            this.label1.Text = "Agency Name:";
            // tbAgency
            this.tbAgency.Depth = 0;
            this.tbAgency.Hint = "";
            this.tbAgency.Location = new System.Drawing.Point(36, 68);
            this.tbAgency.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbAgency.Name = "tbAgency";
            this.tbAgency.Size = new System.Drawing.Size(240, 23);
            this.tbAgency.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label2.Location = new System.Drawing.Point(22, 104);
            this.label2.Name = "label2";
            this.label2.Text = "Date Issued:";
            // dtpIssued
            this.dtpIssued.Location = new System.Drawing.Point(36, 122);
            this.dtpIssued.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpIssued.Name = "dtpIssued";
            this.dtpIssued.Size = new System.Drawing.Size(240, 29);
            this.dtpIssued.TabIndex = 2;
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label3.Location = new System.Drawing.Point(22, 164);
            this.label3.Name = "label3";
            this.label3.Text = "Expiry Date (same as issued if none):";
            // dtpExpiry
            this.dtpExpiry.Location = new System.Drawing.Point(36, 182);
            this.dtpExpiry.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.Size = new System.Drawing.Size(240, 29);
            this.dtpExpiry.TabIndex = 3;
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label4.Location = new System.Drawing.Point(22, 224);
            this.label4.Name = "label4";
            this.label4.Text = "Attachment:";
            // tbAttachment
            this.tbAttachment.Depth = 0;
            this.tbAttachment.Hint = "";
            this.tbAttachment.Location = new System.Drawing.Point(36, 244);
            this.tbAttachment.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbAttachment.Name = "tbAttachment";
            this.tbAttachment.ReadOnly = true;
            this.tbAttachment.Size = new System.Drawing.Size(160, 23);
            this.tbAttachment.TabIndex = 4;
            this.tbAttachment.TabStop = false;
            // btnBrowse
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Depth = 0;
            this.btnBrowse.Icon = null;
            this.btnBrowse.Location = new System.Drawing.Point(204, 238);
            this.btnBrowse.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Primary = true;
            this.btnBrowse.Size = new System.Drawing.Size(72, 36);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // btnCancel
            this.btnCancel.AutoSize = true;
            this.btnCancel.Depth = 0;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(140, 296);
            this.btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Primary = false;
            this.btnCancel.Size = new System.Drawing.Size(73, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // panelSaveCon
            this.panelSaveCon.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panelSaveCon.Controls.Add(this.panelSaveCon2);
            this.panelSaveCon.Location = new System.Drawing.Point(219, 296);
            this.panelSaveCon.Name = "panelSaveCon";
            this.panelSaveCon.Size = new System.Drawing.Size(57, 38);
            // panelSaveCon2
            this.panelSaveCon2.BackColor = System.Drawing.Color.White;
            this.panelSaveCon2.Controls.Add(this.btnSave);
            this.panelSaveCon2.Location = new System.Drawing.Point(1, 1);
            this.panelSaveCon2.Name = "panelSaveCon2";
            this.panelSaveCon2.Size = new System.Drawing.Size(55, 36);
            // btnSave
            this.btnSave.Depth = 0;
            this.btnSave.Icon = null;
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSave.Name = "btnSave";
            this.btnSave.Primary = false;
            this.btnSave.Size = new System.Drawing.Size(55, 36);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // Dialog_Permit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 346);
            this.Controls.Add(this.panelSaveCon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbAttachment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpExpiry);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpIssued);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbAgency);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_Permit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialog_Permit";
            this.panelHeader.ResumeLayout(false);
            this.panelSaveCon.ResumeLayout(false);
            this.panelSaveCon2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbAgency;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroDateTime dtpIssued;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroDateTime dtpExpiry;
        private System.Windows.Forms.Label label4;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbAttachment;
        private MaterialSkin.Controls.MaterialRaisedButton btnBrowse;
        private MaterialSkin.Controls.MaterialFlatButton btnCancel;
        private System.Windows.Forms.Panel panelSaveCon;
        private System.Windows.Forms.Panel panelSaveCon2;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;
    }
}
