namespace RMS.ModuleElectricity
{
    partial class Dialog_External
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
            this.components = new System.ComponentModel.Container();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbMeter = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label2 = new System.Windows.Forms.Label();
            this.tbConsumption = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label3 = new System.Windows.Forms.Label();
            this.labelAttachment = new System.Windows.Forms.Label();
            this.btnBrowse = new MaterialSkin.Controls.MaterialFlatButton();
            this.label4 = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvReading = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAdd = new MaterialSkin.Controls.MaterialRaisedButton();
            this.btnClose = new MaterialSkin.Controls.MaterialFlatButton();
            this.btnDelete = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnUpdate = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelHeader.SuspendLayout();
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
            this.panelHeader.Size = new System.Drawing.Size(630, 34);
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
            this.labelHeader.Text = "External Readings";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label1.Location = new System.Drawing.Point(22, 56);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Meter Name:";
            // 
            // tbMeter
            // 
            this.tbMeter.Depth = 0;
            this.tbMeter.Hint = "";
            this.tbMeter.Location = new System.Drawing.Point(36, 72);
            this.tbMeter.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbMeter.Name = "tbMeter";
            this.tbMeter.Size = new System.Drawing.Size(194, 23);
            this.tbMeter.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label2.Location = new System.Drawing.Point(22, 112);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Consumption:";
            // 
            // tbConsumption
            // 
            this.tbConsumption.Depth = 0;
            this.tbConsumption.Hint = "";
            this.tbConsumption.Location = new System.Drawing.Point(36, 128);
            this.tbConsumption.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbConsumption.Name = "tbConsumption";
            this.tbConsumption.Size = new System.Drawing.Size(194, 23);
            this.tbConsumption.TabIndex = 1;
            this.tbConsumption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbConsumption_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label3.Location = new System.Drawing.Point(22, 168);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "Attachment:";
            // 
            // labelAttachment
            // 
            this.labelAttachment.AutoEllipsis = true;
            this.labelAttachment.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelAttachment.ForeColor = System.Drawing.Color.DimGray;
            this.labelAttachment.Location = new System.Drawing.Point(36, 186);
            this.labelAttachment.Name = "labelAttachment";
            this.labelAttachment.Size = new System.Drawing.Size(194, 17);
            this.labelAttachment.TabIndex = 4;
            this.labelAttachment.Text = "None";
            // 
            // btnBrowse
            // 
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Depth = 0;
            this.btnBrowse.Icon = null;
            this.btnBrowse.Location = new System.Drawing.Point(36, 208);
            this.btnBrowse.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Primary = false;
            this.btnBrowse.Size = new System.Drawing.Size(73, 36);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.label4.Location = new System.Drawing.Point(22, 260);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "Period:";
            // 
            // labelPeriod
            // 
            this.labelPeriod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelPeriod.ForeColor = System.Drawing.Color.DimGray;
            this.labelPeriod.Location = new System.Drawing.Point(36, 278);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(194, 17);
            this.labelPeriod.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Location = new System.Drawing.Point(245, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 250);
            this.panel3.TabIndex = 7;
            // 
            // lvReading
            // 
            this.lvReading.BackColor = System.Drawing.Color.White;
            this.lvReading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvReading.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvReading.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lvReading.FullRowSelect = true;
            this.lvReading.HideSelection = false;
            this.lvReading.Location = new System.Drawing.Point(246, 56);
            this.lvReading.MultiSelect = false;
            this.lvReading.Name = "lvReading";
            this.lvReading.Size = new System.Drawing.Size(372, 250);
            this.lvReading.SmallImageList = this.imageList1;
            this.lvReading.TabIndex = 8;
            this.lvReading.TabStop = false;
            this.lvReading.UseCompatibleStateImageBehavior = false;
            this.lvReading.View = System.Windows.Forms.View.Details;
            this.lvReading.SelectedIndexChanged += new System.EventHandler(this.lvReading_SelectedIndexChanged);
            // 
            // columnHeader1..5
            // 
            this.columnHeader1.Text = "";
            this.columnHeader2.Text = "METER";
            this.columnHeader3.Text = "CONSUMPTION";
            this.columnHeader4.Text = "START";
            this.columnHeader5.Text = "END";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.Depth = 0;
            this.btnAdd.Icon = null;
            this.btnAdd.Location = new System.Drawing.Point(36, 325);
            this.btnAdd.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Primary = true;
            this.btnAdd.Size = new System.Drawing.Size(101, 36);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Depth = 0;
            this.btnClose.Icon = null;
            this.btnClose.Location = new System.Drawing.Point(395, 325);
            this.btnClose.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnClose.Name = "btnClose";
            this.btnClose.Primary = false;
            this.btnClose.Size = new System.Drawing.Size(66, 36);
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Depth = 0;
            this.btnDelete.Icon = null;
            this.btnDelete.Location = new System.Drawing.Point(467, 325);
            this.btnDelete.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Primary = false;
            this.btnDelete.Size = new System.Drawing.Size(72, 36);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(545, 325);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(73, 38);
            this.panel14.TabIndex = 4;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Controls.Add(this.btnUpdate);
            this.panel15.Location = new System.Drawing.Point(1, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(71, 36);
            this.panel15.TabIndex = 0;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Depth = 0;
            this.btnUpdate.Icon = null;
            this.btnUpdate.Location = new System.Drawing.Point(0, 0);
            this.btnUpdate.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Primary = false;
            this.btnUpdate.Size = new System.Drawing.Size(71, 36);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Text = "update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // Dialog_External
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 375);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvReading);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labelPeriod);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.labelAttachment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbConsumption);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbMeter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_External";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dialog_External";
            this.panelHeader.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelHeader;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbMeter;
        private System.Windows.Forms.Label label2;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbConsumption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelAttachment;
        private MaterialSkin.Controls.MaterialFlatButton btnBrowse;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvReading;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageList1;
        private MaterialSkin.Controls.MaterialRaisedButton btnAdd;
        private MaterialSkin.Controls.MaterialFlatButton btnClose;
        private MaterialSkin.Controls.MaterialFlatButton btnDelete;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private MaterialSkin.Controls.MaterialFlatButton btnUpdate;
    }
}
