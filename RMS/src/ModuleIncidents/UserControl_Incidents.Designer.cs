using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace RMS.ModuleIncidents
{
    partial class UserControl_Incidents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            this.imageList1 = new ImageList(this.components);
            this.panel3 = new Panel();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.panel35 = new Panel();
            this.buttonRefresh = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelAdd = new Panel();
            this.btnAddNew = new Bunifu.Framework.UI.BunifuImageButton();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.menuFactories = new MetroFramework.Controls.MetroComboBox();
            this.panelMonthDate = new Panel();
            this.panelMonthDate1 = new Panel();
            this.dtpMonthYear = new MetroFramework.Controls.MetroDateTime();
            this.panel1 = new Panel();
            this.panel8 = new Panel();
            this.chartDailyIncidents = new Chart();
            this.panel11 = new Panel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.panel5 = new Panel();
            this.label2 = new Label();
            this.labelTotal = new Label();
            this.panel10 = new Panel();
            this.bunifuImageButton1 = new Bunifu.Framework.UI.BunifuImageButton();
            this.labelDaily = new Label();
            this.panel2 = new Panel();
            this.panelManpower = new Panel();
            this.label3 = new Label();
            this.tbManpower = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label4 = new Label();
            this.tbHours = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.btnSaveManpower = new MaterialSkin.Controls.MaterialFlatButton();
            this.btnResetManpower = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel9 = new Panel();
            this.panel4 = new Panel();
            this.cbMenu = new MetroFramework.Controls.MetroComboBox();
            this.lvReading = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel35.SuspendLayout();
            ((ISupportInitialize)(this.buttonRefresh)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((ISupportInitialize)(this.btnAddNew)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelMonthDate.SuspendLayout();
            this.panelMonthDate1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.chartDailyIncidents)).BeginInit();
            this.panel11.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(this.bunifuImageButton1)).BeginInit();
            this.panelManpower.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // imageList1
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(24, 24);
            this.imageList1.TransparentColor = Color.Transparent;
            // panel3
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(730, 49);
            this.panel3.TabIndex = 18;
            // flowLayoutPanel2
            this.flowLayoutPanel2.Anchor = AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.panel35);
            this.flowLayoutPanel2.Controls.Add(this.panelAdd);
            this.flowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new Point(648, 7);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(75, 35);
            this.flowLayoutPanel2.TabIndex = 12;
            // panel35
            this.panel35.Anchor = AnchorStyles.Right;
            this.panel35.BackColor = Color.LightGray;
            this.panel35.Controls.Add(this.buttonRefresh);
            this.panel35.Location = new Point(42, 3);
            this.panel35.Name = "panel35";
            this.panel35.Size = new Size(30, 30);
            this.panel35.TabIndex = 12;
            this.panel35.Paint += new PaintEventHandler(this.GradientPaint_Paint);
            // buttonRefresh
            this.buttonRefresh.BackColor = Color.Transparent;
            this.buttonRefresh.Image = Properties.Resources.refresh_34px;
            this.buttonRefresh.ImageActive = null;
            this.buttonRefresh.Location = new Point(3, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new Size(24, 24);
            this.buttonRefresh.SizeMode = PictureBoxSizeMode.Zoom;
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.TabStop = false;
            this.buttonRefresh.Zoom = 10;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // panelAdd
            this.panelAdd.Anchor = AnchorStyles.Right;
            this.panelAdd.BackColor = Color.LightGray;
            this.panelAdd.Controls.Add(this.btnAddNew);
            this.panelAdd.Location = new Point(6, 3);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new Size(30, 30);
            this.panelAdd.TabIndex = 9;
            this.panelAdd.Paint += new PaintEventHandler(this.GradientPaint_Paint);
            // btnAddNew
            this.btnAddNew.BackColor = Color.Transparent;
            this.btnAddNew.Image = Properties.Resources.plus_math_30px;
            this.btnAddNew.ImageActive = null;
            this.btnAddNew.Location = new Point(3, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new Size(24, 24);
            this.btnAddNew.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnAddNew.TabIndex = 7;
            this.btnAddNew.TabStop = false;
            this.btnAddNew.Zoom = 10;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panelMonthDate);
            this.flowLayoutPanel1.Location = new Point(7, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(393, 35);
            this.flowLayoutPanel1.TabIndex = 11;
            // panel6
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(284, 29);
            this.panel6.TabIndex = 5;
            this.panel6.Paint += new PaintEventHandler(this.GradientPaint_Paint);
            // panel7
            this.panel7.Controls.Add(this.menuFactories);
            this.panel7.Location = new Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(282, 27);
            this.panel7.TabIndex = 7;
            // menuFactories
            this.menuFactories.FormattingEnabled = true;
            this.menuFactories.ItemHeight = 23;
            this.menuFactories.Items.AddRange(new object[] { "Factory 1", "Factory 2", "Factory 3" });
            this.menuFactories.Location = new Point(-1, -1);
            this.menuFactories.Name = "menuFactories";
            this.menuFactories.Size = new Size(284, 29);
            this.menuFactories.TabIndex = 4;
            this.menuFactories.UseSelectable = true;
            this.menuFactories.SelectedIndexChanged += new System.EventHandler(this.menuFactories_SelectedIndexChanged);
            // panelMonthDate
            this.panelMonthDate.BackColor = Color.White;
            this.panelMonthDate.Controls.Add(this.panelMonthDate1);
            this.panelMonthDate.Location = new Point(293, 3);
            this.panelMonthDate.Name = "panelMonthDate";
            this.panelMonthDate.Size = new Size(92, 29);
            this.panelMonthDate.TabIndex = 3;
            this.panelMonthDate.Paint += new PaintEventHandler(this.GradientPaint_Paint);
            // panelMonthDate1
            this.panelMonthDate1.Controls.Add(this.dtpMonthYear);
            this.panelMonthDate1.Location = new Point(1, 1);
            this.panelMonthDate1.Name = "panelMonthDate1";
            this.panelMonthDate1.Size = new Size(90, 27);
            this.panelMonthDate1.TabIndex = 5;
            // dtpMonthYear
            this.dtpMonthYear.CustomFormat = "MMM yyyy";
            this.dtpMonthYear.Format = DateTimePickerFormat.Custom;
            this.dtpMonthYear.Location = new Point(-1, -1);
            this.dtpMonthYear.MinimumSize = new Size(0, 29);
            this.dtpMonthYear.Name = "dtpMonthYear";
            this.dtpMonthYear.Size = new Size(92, 29);
            this.dtpMonthYear.TabIndex = 21;
            this.dtpMonthYear.ValueChanged += new System.EventHandler(this.dtpMonthYear_ValueChanged);
            // panel1
            this.panel1.BackColor = Color.Silver;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(730, 1);
            this.panel1.TabIndex = 6;
            // panel8
            this.panel8.Controls.Add(this.chartDailyIncidents);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Location = new Point(0, 49);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(730, 208);
            this.panel8.TabIndex = 20;
            // chartDailyIncidents
            this.chartDailyIncidents.BorderlineColor = Color.Transparent;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisX.LineColor = Color.Transparent;
            chartArea1.AxisX.MajorTickMark.LineColor = Color.Transparent;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chartArea1.AxisY.LineColor = Color.Transparent;
            chartArea1.AxisY.MajorTickMark.LineColor = Color.Transparent;
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 98F;
            chartArea1.Position.Width = 95F;
            chartArea1.Position.X = 1F;
            chartArea1.Position.Y = 2F;
            this.chartDailyIncidents.ChartAreas.Add(chartArea1);
            this.chartDailyIncidents.Dock = DockStyle.Fill;
            this.chartDailyIncidents.Location = new Point(0, 40);
            this.chartDailyIncidents.Name = "chartDailyIncidents";
            this.chartDailyIncidents.Size = new Size(730, 168);
            this.chartDailyIncidents.TabIndex = 22;
            this.chartDailyIncidents.Text = "chart1";
            // panel11
            this.panel11.BackColor = Color.White;
            this.panel11.Controls.Add(this.flowLayoutPanel3);
            this.panel11.Controls.Add(this.bunifuImageButton1);
            this.panel11.Controls.Add(this.labelDaily);
            this.panel11.Dock = DockStyle.Top;
            this.panel11.Location = new Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(730, 40);
            this.panel11.TabIndex = 21;
            // flowLayoutPanel3
            this.flowLayoutPanel3.Controls.Add(this.panel5);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.labelTotal);
            this.flowLayoutPanel3.Controls.Add(this.panel10);
            this.flowLayoutPanel3.Location = new Point(300, 18);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new Size(345, 15);
            this.flowLayoutPanel3.TabIndex = 12;
            // panel5
            this.panel5.BackColor = Color.Silver;
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1, 9);
            this.panel5.TabIndex = 15;
            // label2
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(10, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Total Incidents:";
            // labelTotal
            this.labelTotal.Anchor = AnchorStyles.Left;
            this.labelTotal.AutoSize = true;
            this.labelTotal.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTotal.ForeColor = Color.DimGray;
            this.labelTotal.Location = new Point(110, 0);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new Size(14, 15);
            this.labelTotal.TabIndex = 17;
            this.labelTotal.Text = "0";
            // panel10
            this.panel10.BackColor = Color.Silver;
            this.panel10.Location = new Point(130, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(1, 9);
            this.panel10.TabIndex = 18;
            // bunifuImageButton1
            this.bunifuImageButton1.BackColor = Color.Transparent;
            this.bunifuImageButton1.Image = Properties.Resources.watch_your_step_30px;
            this.bunifuImageButton1.ImageActive = null;
            this.bunifuImageButton1.Location = new Point(22, 12);
            this.bunifuImageButton1.Name = "bunifuImageButton1";
            this.bunifuImageButton1.Size = new Size(26, 26);
            this.bunifuImageButton1.SizeMode = PictureBoxSizeMode.Zoom;
            this.bunifuImageButton1.TabIndex = 8;
            this.bunifuImageButton1.TabStop = false;
            this.bunifuImageButton1.Zoom = 10;
            // labelDaily
            this.labelDaily.Anchor = AnchorStyles.Left;
            this.labelDaily.AutoSize = true;
            this.labelDaily.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelDaily.ForeColor = Color.FromArgb(81, 81, 81);
            this.labelDaily.Location = new Point(50, 15);
            this.labelDaily.Name = "labelDaily";
            this.labelDaily.Size = new Size(110, 20);
            this.labelDaily.TabIndex = 1;
            this.labelDaily.Text = "Daily Incidents";
            // panel2
            this.panel2.BackColor = Color.Silver;
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 257);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(730, 1);
            this.panel2.TabIndex = 21;
            // panelManpower
            this.panelManpower.BackColor = Color.White;
            this.panelManpower.Controls.Add(this.label3);
            this.panelManpower.Controls.Add(this.tbManpower);
            this.panelManpower.Controls.Add(this.label4);
            this.panelManpower.Controls.Add(this.tbHours);
            this.panelManpower.Controls.Add(this.btnSaveManpower);
            this.panelManpower.Controls.Add(this.btnResetManpower);
            this.panelManpower.Dock = DockStyle.Top;
            this.panelManpower.Location = new Point(0, 258);
            this.panelManpower.Name = "panelManpower";
            this.panelManpower.Size = new Size(730, 44);
            this.panelManpower.TabIndex = 23;
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(22, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total Manpower:";
            // tbManpower
            this.tbManpower.Depth = 0;
            this.tbManpower.Hint = "";
            this.tbManpower.Location = new Point(130, 11);
            this.tbManpower.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbManpower.Name = "tbManpower";
            this.tbManpower.Size = new Size(90, 23);
            this.tbManpower.TabIndex = 1;
            this.tbManpower.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.DimGray;
            this.label4.Location = new Point(240, 14);
            this.label4.Name = "label4";
            this.label4.Size = new Size(128, 15);
            this.label4.TabIndex = 2;
            this.label4.Text = "Total Working Hours:";
            // tbHours
            this.tbHours.Depth = 0;
            this.tbHours.Hint = "";
            this.tbHours.Location = new Point(376, 11);
            this.tbHours.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbHours.Name = "tbHours";
            this.tbHours.Size = new Size(90, 23);
            this.tbHours.TabIndex = 3;
            this.tbHours.KeyPress += new KeyPressEventHandler(this.tbNumber_KeyPress);
            // btnSaveManpower
            this.btnSaveManpower.AutoSize = true;
            this.btnSaveManpower.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnSaveManpower.Depth = 0;
            this.btnSaveManpower.Icon = null;
            this.btnSaveManpower.Location = new Point(486, 4);
            this.btnSaveManpower.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnSaveManpower.Name = "btnSaveManpower";
            this.btnSaveManpower.Primary = false;
            this.btnSaveManpower.Size = new Size(55, 36);
            this.btnSaveManpower.TabIndex = 4;
            this.btnSaveManpower.Text = "save";
            this.btnSaveManpower.UseVisualStyleBackColor = true;
            this.btnSaveManpower.Click += new System.EventHandler(this.btnSaveManpower_Click);
            // btnResetManpower
            this.btnResetManpower.AutoSize = true;
            this.btnResetManpower.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.btnResetManpower.Depth = 0;
            this.btnResetManpower.Icon = null;
            this.btnResetManpower.Location = new Point(549, 4);
            this.btnResetManpower.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnResetManpower.Name = "btnResetManpower";
            this.btnResetManpower.Primary = false;
            this.btnResetManpower.Size = new Size(60, 36);
            this.btnResetManpower.TabIndex = 5;
            this.btnResetManpower.Text = "reset";
            this.btnResetManpower.UseVisualStyleBackColor = true;
            this.btnResetManpower.Click += new System.EventHandler(this.btnResetManpower_Click);
            // panel9
            this.panel9.BackColor = Color.Silver;
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(0, 302);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(730, 1);
            this.panel9.TabIndex = 24;
            // panel4
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.cbMenu);
            this.panel4.Controls.Add(this.lvReading);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 303);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(730, 297);
            this.panel4.TabIndex = 22;
            // cbMenu
            this.cbMenu.FormattingEnabled = true;
            this.cbMenu.ItemHeight = 23;
            this.cbMenu.Items.AddRange(new object[] { "View", "Update", "Delete" });
            this.cbMenu.Location = new Point(317, 134);
            this.cbMenu.Name = "cbMenu";
            this.cbMenu.Size = new Size(97, 29);
            this.cbMenu.TabIndex = 13;
            this.cbMenu.UseSelectable = true;
            this.cbMenu.Visible = false;
            this.cbMenu.SelectedIndexChanged += new System.EventHandler(this.cbMenu_SelectedIndexChanged);
            // lvReading
            this.lvReading.BackColor = Color.White;
            this.lvReading.BorderStyle = BorderStyle.None;
            this.lvReading.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5, this.columnHeader6 });
            this.lvReading.Dock = DockStyle.Fill;
            this.lvReading.FullRowSelect = true;
            this.lvReading.HideSelection = false;
            this.lvReading.Location = new Point(0, 0);
            this.lvReading.MultiSelect = false;
            this.lvReading.Name = "lvReading";
            this.lvReading.Size = new Size(730, 297);
            this.lvReading.SmallImageList = this.imageList1;
            this.lvReading.TabIndex = 11;
            this.lvReading.UseCompatibleStateImageBehavior = false;
            this.lvReading.View = View.Details;
            this.lvReading.MouseDoubleClick += new MouseEventHandler(this.lvReading_MouseDoubleClick);
            // columnHeader1
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 20;
            // columnHeader2
            this.columnHeader2.Text = "NAME";
            this.columnHeader2.Width = 140;
            // columnHeader3
            this.columnHeader3.Text = "DATE";
            this.columnHeader3.Width = 130;
            // columnHeader4
            this.columnHeader4.Text = "DESIGNATION";
            this.columnHeader4.Width = 130;
            // columnHeader5
            this.columnHeader5.Text = "DESCRIPTION";
            this.columnHeader5.Width = 180;
            // columnHeader6
            this.columnHeader6.Text = "LOST DAYS";
            this.columnHeader6.Width = 90;
            // UserControl_Incidents
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panelManpower);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold);
            this.Margin = new Padding(4);
            this.Name = "UserControl_Incidents";
            this.Size = new Size(730, 600);
            this.Load += new System.EventHandler(this.UserControl_Incidents_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_Incidents_SizeChanged);
            this.panel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            ((ISupportInitialize)(this.buttonRefresh)).EndInit();
            this.panelAdd.ResumeLayout(false);
            ((ISupportInitialize)(this.btnAddNew)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelMonthDate.ResumeLayout(false);
            this.panelMonthDate1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((ISupportInitialize)(this.chartDailyIncidents)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((ISupportInitialize)(this.bunifuImageButton1)).EndInit();
            this.panelManpower.ResumeLayout(false);
            this.panelManpower.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ImageList imageList1;
        private Panel panel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panel35;
        private Bunifu.Framework.UI.BunifuImageButton buttonRefresh;
        private Panel panelAdd;
        private Bunifu.Framework.UI.BunifuImageButton btnAddNew;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel6;
        private Panel panel7;
        private MetroFramework.Controls.MetroComboBox menuFactories;
        private Panel panelMonthDate;
        private Panel panelMonthDate1;
        private MetroFramework.Controls.MetroDateTime dtpMonthYear;
        private Panel panel1;
        private Panel panel8;
        private Chart chartDailyIncidents;
        private Panel panel11;
        private FlowLayoutPanel flowLayoutPanel3;
        private Panel panel5;
        private Label label2;
        private Label labelTotal;
        private Panel panel10;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton1;
        private Label labelDaily;
        private Panel panel2;
        private Panel panelManpower;
        private Label label3;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbManpower;
        private Label label4;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbHours;
        private MaterialSkin.Controls.MaterialFlatButton btnSaveManpower;
        private MaterialSkin.Controls.MaterialFlatButton btnResetManpower;
        private Panel panel9;
        private Panel panel4;
        private MetroFramework.Controls.MetroComboBox cbMenu;
        private ListView lvReading;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
    }
}
