namespace RMS.ModulePermits
{
    partial class UserControl_Permits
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
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.buttonRefresh = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.btnAddNew = new Bunifu.Framework.UI.BunifuImageButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.menuFactories = new MetroFramework.Controls.MetroComboBox();
            this.panelYear = new System.Windows.Forms.Panel();
            this.panelYear1 = new System.Windows.Forms.Panel();
            this.dtpYear = new MetroFramework.Controls.MetroDateTime();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.bunifuImageButton1 = new Bunifu.Framework.UI.BunifuImageButton();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbMenu = new MetroFramework.Controls.MetroComboBox();
            this.lvReading = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNew)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelYear.SuspendLayout();
            this.panelYear1.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // imageList1
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // panel3
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(730, 49);
            this.panel3.TabIndex = 18;
            // flowLayoutPanel2
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.panel35);
            this.flowLayoutPanel2.Controls.Add(this.panelAdd);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(648, 7);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(75, 35);
            this.flowLayoutPanel2.TabIndex = 12;
            // panel35
            this.panel35.BackColor = System.Drawing.Color.LightGray;
            this.panel35.Controls.Add(this.buttonRefresh);
            this.panel35.Location = new System.Drawing.Point(42, 3);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(30, 30);
            this.panel35.TabIndex = 12;
            this.panel35.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPaint_Paint);
            // buttonRefresh
            this.buttonRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefresh.Image = global::RMS.Properties.Resources.refresh_34px;
            this.buttonRefresh.ImageActive = null;
            this.buttonRefresh.Location = new System.Drawing.Point(3, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(24, 24);
            this.buttonRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.TabStop = false;
            this.buttonRefresh.Zoom = 10;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // panelAdd
            this.panelAdd.BackColor = System.Drawing.Color.LightGray;
            this.panelAdd.Controls.Add(this.btnAddNew);
            this.panelAdd.Location = new System.Drawing.Point(6, 3);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(30, 30);
            this.panelAdd.TabIndex = 9;
            this.panelAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPaint_Paint);
            // btnAddNew
            this.btnAddNew.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNew.Image = global::RMS.Properties.Resources.plus_math_30px;
            this.btnAddNew.ImageActive = null;
            this.btnAddNew.Location = new System.Drawing.Point(3, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(24, 24);
            this.btnAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAddNew.TabIndex = 7;
            this.btnAddNew.TabStop = false;
            this.btnAddNew.Zoom = 10;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panelYear);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(393, 35);
            this.flowLayoutPanel1.TabIndex = 11;
            // panel6
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(284, 29);
            this.panel6.TabIndex = 5;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPaint_Paint);
            // panel7
            this.panel7.Controls.Add(this.menuFactories);
            this.panel7.Location = new System.Drawing.Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(282, 27);
            this.panel7.TabIndex = 7;
            // menuFactories
            this.menuFactories.FormattingEnabled = true;
            this.menuFactories.ItemHeight = 23;
            this.menuFactories.Items.AddRange(new object[] { "Factory 1", "Factory 2", "Factory 3" });
            this.menuFactories.Location = new System.Drawing.Point(-1, -1);
            this.menuFactories.Name = "menuFactories";
            this.menuFactories.Size = new System.Drawing.Size(284, 29);
            this.menuFactories.TabIndex = 4;
            this.menuFactories.UseSelectable = true;
            this.menuFactories.SelectedIndexChanged += new System.EventHandler(this.menuFactories_SelectedIndexChanged);
            // panelYear
            this.panelYear.BackColor = System.Drawing.Color.White;
            this.panelYear.Controls.Add(this.panelYear1);
            this.panelYear.Location = new System.Drawing.Point(293, 3);
            this.panelYear.Name = "panelYear";
            this.panelYear.Size = new System.Drawing.Size(62, 29);
            this.panelYear.TabIndex = 3;
            this.panelYear.Paint += new System.Windows.Forms.PaintEventHandler(this.GradientPaint_Paint);
            // panelYear1
            this.panelYear1.Controls.Add(this.dtpYear);
            this.panelYear1.Location = new System.Drawing.Point(1, 1);
            this.panelYear1.Name = "panelYear1";
            this.panelYear1.Size = new System.Drawing.Size(60, 27);
            this.panelYear1.TabIndex = 5;
            // dtpYear
            this.dtpYear.CustomFormat = "yyyy";
            this.dtpYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpYear.Location = new System.Drawing.Point(-1, -1);
            this.dtpYear.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpYear.Name = "dtpYear";
            this.dtpYear.Size = new System.Drawing.Size(62, 29);
            this.dtpYear.Style = MetroFramework.MetroColorStyle.Black;
            this.dtpYear.TabIndex = 21;
            this.dtpYear.ValueChanged += new System.EventHandler(this.dtpYear_ValueChanged);
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 1);
            this.panel1.TabIndex = 6;
            // panel11
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.bunifuImageButton1);
            this.panel11.Controls.Add(this.labelTitle);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 49);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(730, 48);
            this.panel11.TabIndex = 21;
            // bunifuImageButton1
            this.bunifuImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.bunifuImageButton1.Image = global::RMS.Properties.Resources.guarantee_30px;
            this.bunifuImageButton1.ImageActive = null;
            this.bunifuImageButton1.Location = new System.Drawing.Point(22, 12);
            this.bunifuImageButton1.Name = "bunifuImageButton1";
            this.bunifuImageButton1.Size = new System.Drawing.Size(26, 26);
            this.bunifuImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton1.TabIndex = 8;
            this.bunifuImageButton1.TabStop = false;
            this.bunifuImageButton1.Zoom = 10;
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(81, 81, 81);
            this.labelTitle.Location = new System.Drawing.Point(50, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(190, 20);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "Permits and Certificates";
            // panel2
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(730, 1);
            this.panel2.TabIndex = 22;
            // panel4
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.cbMenu);
            this.panel4.Controls.Add(this.lvReading);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 98);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(730, 502);
            this.panel4.TabIndex = 23;
            // cbMenu
            this.cbMenu.FormattingEnabled = true;
            this.cbMenu.ItemHeight = 23;
            this.cbMenu.Items.AddRange(new object[] { "View", "Download", "Delete" });
            this.cbMenu.Location = new System.Drawing.Point(317, 157);
            this.cbMenu.Name = "cbMenu";
            this.cbMenu.Size = new System.Drawing.Size(97, 29);
            this.cbMenu.TabIndex = 13;
            this.cbMenu.UseSelectable = true;
            this.cbMenu.Visible = false;
            this.cbMenu.SelectedIndexChanged += new System.EventHandler(this.cbMenu_SelectedIndexChanged);
            // lvReading
            this.lvReading.BackColor = System.Drawing.Color.White;
            this.lvReading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvReading.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
            this.lvReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReading.FullRowSelect = true;
            this.lvReading.HideSelection = false;
            this.lvReading.Location = new System.Drawing.Point(0, 0);
            this.lvReading.MultiSelect = false;
            this.lvReading.Name = "lvReading";
            this.lvReading.Size = new System.Drawing.Size(730, 502);
            this.lvReading.SmallImageList = this.imageList1;
            this.lvReading.TabIndex = 11;
            this.lvReading.UseCompatibleStateImageBehavior = false;
            this.lvReading.View = System.Windows.Forms.View.Details;
            this.lvReading.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvReading_MouseDoubleClick);
            // columnHeaders
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            this.columnHeader2.Text = "AGENCY";
            this.columnHeader2.Width = 174;
            this.columnHeader3.Text = "DATE ISSUED";
            this.columnHeader3.Width = 174;
            this.columnHeader4.Text = "EXPIRY DATE";
            this.columnHeader4.Width = 174;
            this.columnHeader5.Text = "ENCODED BY";
            this.columnHeader5.Width = 174;
            // UserControl_Permits
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControl_Permits";
            this.Size = new System.Drawing.Size(730, 600);
            this.Load += new System.EventHandler(this.UserControl_Permits_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_Permits_SizeChanged);
            this.panel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).EndInit();
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNew)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelYear.ResumeLayout(false);
            this.panelYear1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel35;
        private Bunifu.Framework.UI.BunifuImageButton buttonRefresh;
        private System.Windows.Forms.Panel panelAdd;
        private Bunifu.Framework.UI.BunifuImageButton btnAddNew;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private MetroFramework.Controls.MetroComboBox menuFactories;
        private System.Windows.Forms.Panel panelYear;
        private System.Windows.Forms.Panel panelYear1;
        private MetroFramework.Controls.MetroDateTime dtpYear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel11;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private MetroFramework.Controls.MetroComboBox cbMenu;
        private System.Windows.Forms.ListView lvReading;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
