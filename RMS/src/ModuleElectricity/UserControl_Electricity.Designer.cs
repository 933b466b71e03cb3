namespace RMS.ModuleElectricity
{
    partial class UserControl_Electricity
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.buttonRefresh = new Bunifu.Framework.UI.BunifuImageButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.buttonAnnual = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelAnnual = new System.Windows.Forms.Panel();
            this.buttonMonth = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelAdd = new System.Windows.Forms.Panel();
            this.btnAddNew = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelAttach = new System.Windows.Forms.Panel();
            this.buttonAttach = new Bunifu.Framework.UI.BunifuImageButton();
            this.panelReport = new System.Windows.Forms.Panel();
            this.buttonReport = new Bunifu.Framework.UI.BunifuImageButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.menuFactories = new MetroFramework.Controls.MetroComboBox();
            this.panelDateYear = new System.Windows.Forms.Panel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.dtpYear = new MetroFramework.Controls.MetroDateTime();
            this.panelStartDate = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.dtpStart = new MetroFramework.Controls.MetroDateTime();
            this.panelEndDate = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dtpEnd = new MetroFramework.Controls.MetroDateTime();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelMonthly = new System.Windows.Forms.Panel();
            this.panelLVcontainer = new System.Windows.Forms.Panel();
            this.cbMenu = new MetroFramework.Controls.MetroComboBox();
            this.lvReading = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lvMeter = new System.Windows.Forms.ListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.chartDailyConsumption = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel11 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTotalConsumption = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.labelAverageConsumption = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.bunifuImageButton1 = new Bunifu.Framework.UI.BunifuImageButton();
            this.labelDaily = new System.Windows.Forms.Label();
            this.panelDivider = new System.Windows.Forms.Panel();
            this.panelYear = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chartMonthlyAverage = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel13 = new System.Windows.Forms.Panel();
            this.bunifuImageButton3 = new Bunifu.Framework.UI.BunifuImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.chartMonthlyTotal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel26 = new System.Windows.Forms.Panel();
            this.bunifuImageButton2 = new Bunifu.Framework.UI.BunifuImageButton();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAnnual)).BeginInit();
            this.panelAnnual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMonth)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNew)).BeginInit();
            this.panelAttach.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAttach)).BeginInit();
            this.panelReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonReport)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panelDateYear.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panelStartDate.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panelEndDate.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMonthly.SuspendLayout();
            this.panelLVcontainer.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartDailyConsumption)).BeginInit();
            this.panel11.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).BeginInit();
            this.panelYear.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMonthlyAverage)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).BeginInit();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMonthlyTotal)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(730, 49);
            this.panel3.TabIndex = 11;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel2.Controls.Add(this.panel35);
            this.flowLayoutPanel2.Controls.Add(this.panel14);
            this.flowLayoutPanel2.Controls.Add(this.panelAnnual);
            this.flowLayoutPanel2.Controls.Add(this.panelAdd);
            this.flowLayoutPanel2.Controls.Add(this.panelAttach);
            this.flowLayoutPanel2.Controls.Add(this.panelReport);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(504, 7);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(219, 35);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // panel35
            // 
            this.panel35.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel35.BackColor = System.Drawing.Color.LightGray;
            this.panel35.Controls.Add(this.buttonRefresh);
            this.panel35.Location = new System.Drawing.Point(186, 3);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(30, 30);
            this.panel35.TabIndex = 12;
            this.panel35.Click += new System.EventHandler(this.buttonRefresh_Click);
            this.panel35.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // buttonRefresh
            // 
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
            // 
            // panel14
            // 
            this.panel14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel14.BackColor = System.Drawing.Color.LightGray;
            this.panel14.Controls.Add(this.buttonAnnual);
            this.panel14.Location = new System.Drawing.Point(150, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(30, 30);
            this.panel14.TabIndex = 10;
            this.panel14.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // buttonAnnual
            // 
            this.buttonAnnual.BackColor = System.Drawing.Color.Transparent;
            this.buttonAnnual.Image = global::RMS.Properties.Resources.line_chart_34px;
            this.buttonAnnual.ImageActive = null;
            this.buttonAnnual.Location = new System.Drawing.Point(3, 3);
            this.buttonAnnual.Name = "buttonAnnual";
            this.buttonAnnual.Size = new System.Drawing.Size(24, 24);
            this.buttonAnnual.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonAnnual.TabIndex = 11;
            this.buttonAnnual.TabStop = false;
            this.buttonAnnual.Zoom = 10;
            this.buttonAnnual.Click += new System.EventHandler(this.buttonAnnual_Click);
            // 
            // panelAnnual
            // 
            this.panelAnnual.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelAnnual.BackColor = System.Drawing.Color.LightGray;
            this.panelAnnual.Controls.Add(this.buttonMonth);
            this.panelAnnual.Location = new System.Drawing.Point(114, 3);
            this.panelAnnual.Name = "panelAnnual";
            this.panelAnnual.Size = new System.Drawing.Size(30, 30);
            this.panelAnnual.TabIndex = 8;
            this.panelAnnual.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // buttonMonth
            // 
            this.buttonMonth.BackColor = System.Drawing.Color.Transparent;
            this.buttonMonth.Image = global::RMS.Properties.Resources.month_view_34px;
            this.buttonMonth.ImageActive = null;
            this.buttonMonth.Location = new System.Drawing.Point(3, 3);
            this.buttonMonth.Name = "buttonMonth";
            this.buttonMonth.Size = new System.Drawing.Size(24, 24);
            this.buttonMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonMonth.TabIndex = 11;
            this.buttonMonth.TabStop = false;
            this.buttonMonth.Zoom = 10;
            this.buttonMonth.Click += new System.EventHandler(this.buttonMonth_Click);
            // 
            // panelAdd
            // 
            this.panelAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelAdd.BackColor = System.Drawing.Color.LightGray;
            this.panelAdd.Controls.Add(this.btnAddNew);
            this.panelAdd.Location = new System.Drawing.Point(78, 3);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(30, 30);
            this.panelAdd.TabIndex = 9;
            this.panelAdd.Click += new System.EventHandler(this.btnAddNew_Click);
            this.panelAdd.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // 
            // panelAttach
            // 
            this.panelAttach.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelAttach.BackColor = System.Drawing.Color.LightGray;
            this.panelAttach.Controls.Add(this.buttonAttach);
            this.panelAttach.Location = new System.Drawing.Point(42, 3);
            this.panelAttach.Name = "panelAttach";
            this.panelAttach.Size = new System.Drawing.Size(30, 30);
            this.panelAttach.TabIndex = 11;
            this.panelAttach.Click += new System.EventHandler(this.buttonAttach_Click);
            this.panelAttach.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // buttonAttach
            // 
            this.buttonAttach.BackColor = System.Drawing.Color.Transparent;
            this.buttonAttach.Image = global::RMS.Properties.Resources.attach_34px;
            this.buttonAttach.ImageActive = null;
            this.buttonAttach.Location = new System.Drawing.Point(3, 3);
            this.buttonAttach.Name = "buttonAttach";
            this.buttonAttach.Size = new System.Drawing.Size(24, 24);
            this.buttonAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonAttach.TabIndex = 11;
            this.buttonAttach.TabStop = false;
            this.buttonAttach.Zoom = 10;
            this.buttonAttach.Click += new System.EventHandler(this.buttonAttach_Click);
            // 
            // panelReport
            // 
            this.panelReport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panelReport.BackColor = System.Drawing.Color.LightGray;
            this.panelReport.Controls.Add(this.buttonReport);
            this.panelReport.Location = new System.Drawing.Point(6, 3);
            this.panelReport.Name = "panelReport";
            this.panelReport.Size = new System.Drawing.Size(30, 30);
            this.panelReport.TabIndex = 13;
            this.panelReport.Click += new System.EventHandler(this.buttonReport_Click);
            this.panelReport.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // buttonReport
            // 
            this.buttonReport.BackColor = System.Drawing.Color.Transparent;
            this.buttonReport.Image = global::RMS.Properties.Resources.print_34px;
            this.buttonReport.ImageActive = null;
            this.buttonReport.Location = new System.Drawing.Point(3, 3);
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.Size = new System.Drawing.Size(24, 24);
            this.buttonReport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonReport.TabIndex = 11;
            this.buttonReport.TabStop = false;
            this.buttonReport.Zoom = 10;
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Controls.Add(this.panelDateYear);
            this.flowLayoutPanel1.Controls.Add(this.panelStartDate);
            this.flowLayoutPanel1.Controls.Add(this.panelEndDate);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(556, 35);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(251, 29);
            this.panel6.TabIndex = 5;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.menuFactories);
            this.panel7.Location = new System.Drawing.Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(249, 27);
            this.panel7.TabIndex = 7;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // menuFactories
            // 
            this.menuFactories.FormattingEnabled = true;
            this.menuFactories.ItemHeight = 23;
            this.menuFactories.Items.AddRange(new object[] {
            "Factory 1",
            "Factory 2",
            "Factory 3"});
            this.menuFactories.Location = new System.Drawing.Point(-1, -1);
            this.menuFactories.Name = "menuFactories";
            this.menuFactories.Size = new System.Drawing.Size(251, 29);
            this.menuFactories.TabIndex = 4;
            this.menuFactories.UseSelectable = true;
            this.menuFactories.SelectedIndexChanged += new System.EventHandler(this.menuFactories_SelectedIndexChanged);
            // 
            // panelDateYear
            // 
            this.panelDateYear.BackColor = System.Drawing.Color.White;
            this.panelDateYear.Controls.Add(this.panel50);
            this.panelDateYear.Location = new System.Drawing.Point(260, 3);
            this.panelDateYear.Name = "panelDateYear";
            this.panelDateYear.Size = new System.Drawing.Size(61, 29);
            this.panelDateYear.TabIndex = 6;
            this.panelDateYear.Visible = false;
            this.panelDateYear.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.dtpYear);
            this.panel50.Location = new System.Drawing.Point(1, 1);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(59, 27);
            this.panel50.TabIndex = 5;
            // 
            // dtpYear
            // 
            this.dtpYear.CustomFormat = "yyyy";
            this.dtpYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpYear.Location = new System.Drawing.Point(-1, -1);
            this.dtpYear.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpYear.Name = "dtpYear";
            this.dtpYear.Size = new System.Drawing.Size(61, 29);
            this.dtpYear.Style = MetroFramework.MetroColorStyle.Black;
            this.dtpYear.TabIndex = 4;
            this.dtpYear.Value = new System.DateTime(2020, 3, 12, 10, 13, 0, 0);
            this.dtpYear.ValueChanged += new System.EventHandler(this.dtpYear_ValueChanged);
            // 
            // panelStartDate
            // 
            this.panelStartDate.Controls.Add(this.panel16);
            this.panelStartDate.Location = new System.Drawing.Point(327, 3);
            this.panelStartDate.Name = "panelStartDate";
            this.panelStartDate.Size = new System.Drawing.Size(110, 29);
            this.panelStartDate.TabIndex = 5;
            this.panelStartDate.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.dtpStart);
            this.panel16.Location = new System.Drawing.Point(1, 1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(108, 27);
            this.panel16.TabIndex = 6;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "MMM dd yyyy";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(-1, -1);
            this.dtpStart.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 29);
            this.dtpStart.TabIndex = 23;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // panelEndDate
            // 
            this.panelEndDate.Controls.Add(this.panel19);
            this.panelEndDate.Location = new System.Drawing.Point(443, 3);
            this.panelEndDate.Name = "panelEndDate";
            this.panelEndDate.Size = new System.Drawing.Size(110, 29);
            this.panelEndDate.TabIndex = 5;
            this.panelEndDate.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGradient_Paint);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.dtpEnd);
            this.panel19.Location = new System.Drawing.Point(1, 1);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(108, 27);
            this.panel19.TabIndex = 6;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "MMM dd yyyy";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(-1, -1);
            this.dtpEnd.MinimumSize = new System.Drawing.Size(0, 29);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 29);
            this.dtpEnd.TabIndex = 24;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(730, 1);
            this.panel1.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelMonthly);
            this.panel2.Controls.Add(this.panelYear);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(730, 551);
            this.panel2.TabIndex = 12;
            // 
            // panelMonthly
            // 
            this.panelMonthly.BackColor = System.Drawing.Color.White;
            this.panelMonthly.Controls.Add(this.panelLVcontainer);
            this.panelMonthly.Controls.Add(this.panel9);
            this.panelMonthly.Controls.Add(this.panel8);
            this.panelMonthly.Controls.Add(this.panelDivider);
            this.panelMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMonthly.Location = new System.Drawing.Point(0, 0);
            this.panelMonthly.Name = "panelMonthly";
            this.panelMonthly.Size = new System.Drawing.Size(730, 551);
            this.panelMonthly.TabIndex = 4;
            // 
            // panelLVcontainer
            // 
            this.panelLVcontainer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLVcontainer.Controls.Add(this.cbMenu);
            this.panelLVcontainer.Controls.Add(this.lvReading);
            this.panelLVcontainer.Controls.Add(this.lvMeter);
            this.panelLVcontainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLVcontainer.Location = new System.Drawing.Point(1, 209);
            this.panelLVcontainer.Name = "panelLVcontainer";
            this.panelLVcontainer.Size = new System.Drawing.Size(729, 342);
            this.panelLVcontainer.TabIndex = 16;
            // 
            // cbMenu
            // 
            this.cbMenu.FormattingEnabled = true;
            this.cbMenu.ItemHeight = 23;
            this.cbMenu.Items.AddRange(new object[] {
            "View",
            "Update",
            "Delete"});
            this.cbMenu.Location = new System.Drawing.Point(380, 91);
            this.cbMenu.Name = "cbMenu";
            this.cbMenu.Size = new System.Drawing.Size(97, 29);
            this.cbMenu.TabIndex = 11;
            this.cbMenu.UseSelectable = true;
            this.cbMenu.Visible = false;
            this.cbMenu.SelectedIndexChanged += new System.EventHandler(this.cbMenu_SelectedIndexChanged);
            // 
            // lvReading
            // 
            this.lvReading.BackColor = System.Drawing.Color.White;
            this.lvReading.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvReading.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader6,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.lvReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReading.FullRowSelect = true;
            this.lvReading.HideSelection = false;
            this.lvReading.Location = new System.Drawing.Point(0, 0);
            this.lvReading.MultiSelect = false;
            this.lvReading.Name = "lvReading";
            this.lvReading.Size = new System.Drawing.Size(729, 342);
            this.lvReading.SmallImageList = this.imageList1;
            this.lvReading.TabIndex = 10;
            this.lvReading.UseCompatibleStateImageBehavior = false;
            this.lvReading.View = System.Windows.Forms.View.Details;
            this.lvReading.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvReading_ColumnClick);
            this.lvReading.SelectedIndexChanged += new System.EventHandler(this.lvReading_SelectedIndexChanged);
            this.lvReading.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvReading_MouseDoubleClick);
            this.lvReading.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvReading_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "METER";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "READING";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "MULTIPLIER";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "CONSUMPTION";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "DATE";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvMeter
            // 
            this.lvMeter.BackColor = System.Drawing.Color.White;
            this.lvMeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMeter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader12});
            this.lvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMeter.FullRowSelect = true;
            this.lvMeter.HideSelection = false;
            this.lvMeter.Location = new System.Drawing.Point(0, 0);
            this.lvMeter.MultiSelect = false;
            this.lvMeter.Name = "lvMeter";
            this.lvMeter.Size = new System.Drawing.Size(729, 342);
            this.lvMeter.SmallImageList = this.imageList1;
            this.lvMeter.TabIndex = 9;
            this.lvMeter.UseCompatibleStateImageBehavior = false;
            this.lvMeter.View = System.Windows.Forms.View.Details;
            this.lvMeter.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvMeter_ColumnClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "DATE";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "METER";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "METER";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "METER";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "METER";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Silver;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(1, 208);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(729, 1);
            this.panel9.TabIndex = 15;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chartDailyConsumption);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(1, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(729, 208);
            this.panel8.TabIndex = 14;
            // 
            // chartDailyConsumption
            // 
            this.chartDailyConsumption.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 98F;
            chartArea1.Position.Width = 95F;
            chartArea1.Position.X = 1F;
            chartArea1.Position.Y = 2F;
            this.chartDailyConsumption.ChartAreas.Add(chartArea1);
            this.chartDailyConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartDailyConsumption.Location = new System.Drawing.Point(0, 40);
            this.chartDailyConsumption.Name = "chartDailyConsumption";
            this.chartDailyConsumption.Size = new System.Drawing.Size(729, 168);
            this.chartDailyConsumption.TabIndex = 22;
            this.chartDailyConsumption.Text = "chart1";
            this.chartDailyConsumption.Click += new System.EventHandler(this.chartDailyConsumption_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.flowLayoutPanel3);
            this.panel11.Controls.Add(this.bunifuImageButton1);
            this.panel11.Controls.Add(this.labelDaily);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(729, 40);
            this.panel11.TabIndex = 21;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.panel5);
            this.flowLayoutPanel3.Controls.Add(this.label2);
            this.flowLayoutPanel3.Controls.Add(this.labelTotalConsumption);
            this.flowLayoutPanel3.Controls.Add(this.panel10);
            this.flowLayoutPanel3.Controls.Add(this.label5);
            this.flowLayoutPanel3.Controls.Add(this.labelAverageConsumption);
            this.flowLayoutPanel3.Controls.Add(this.panel12);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(300, 18);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(429, 16);
            this.flowLayoutPanel3.TabIndex = 12;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Silver;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 9);
            this.panel5.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(10, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Total Consumption:";
            // 
            // labelTotalConsumption
            // 
            this.labelTotalConsumption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTotalConsumption.AutoSize = true;
            this.labelTotalConsumption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTotalConsumption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalConsumption.ForeColor = System.Drawing.Color.DimGray;
            this.labelTotalConsumption.Location = new System.Drawing.Point(127, 0);
            this.labelTotalConsumption.Name = "labelTotalConsumption";
            this.labelTotalConsumption.Size = new System.Drawing.Size(14, 15);
            this.labelTotalConsumption.TabIndex = 17;
            this.labelTotalConsumption.Text = "0";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Silver;
            this.panel10.Location = new System.Drawing.Point(147, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 9);
            this.panel10.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(154, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 15);
            this.label5.TabIndex = 21;
            this.label5.Text = "Average Consumption:";
            // 
            // labelAverageConsumption
            // 
            this.labelAverageConsumption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAverageConsumption.AutoSize = true;
            this.labelAverageConsumption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAverageConsumption.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAverageConsumption.ForeColor = System.Drawing.Color.DimGray;
            this.labelAverageConsumption.Location = new System.Drawing.Point(288, 0);
            this.labelAverageConsumption.Name = "labelAverageConsumption";
            this.labelAverageConsumption.Size = new System.Drawing.Size(14, 15);
            this.labelAverageConsumption.TabIndex = 22;
            this.labelAverageConsumption.Text = "0";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Silver;
            this.panel12.Location = new System.Drawing.Point(308, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 9);
            this.panel12.TabIndex = 23;
            // 
            // bunifuImageButton1
            // 
            this.bunifuImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.bunifuImageButton1.Image = global::RMS.Properties.Resources.speed_26px;
            this.bunifuImageButton1.ImageActive = null;
            this.bunifuImageButton1.Location = new System.Drawing.Point(22, 12);
            this.bunifuImageButton1.Name = "bunifuImageButton1";
            this.bunifuImageButton1.Size = new System.Drawing.Size(26, 26);
            this.bunifuImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton1.TabIndex = 8;
            this.bunifuImageButton1.TabStop = false;
            this.bunifuImageButton1.Zoom = 10;
            // 
            // labelDaily
            // 
            this.labelDaily.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDaily.AutoSize = true;
            this.labelDaily.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDaily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelDaily.Location = new System.Drawing.Point(50, 15);
            this.labelDaily.Name = "labelDaily";
            this.labelDaily.Size = new System.Drawing.Size(192, 20);
            this.labelDaily.TabIndex = 1;
            this.labelDaily.Text = "Daily Electric Consumption";
            // 
            // panelDivider
            // 
            this.panelDivider.BackColor = System.Drawing.Color.Silver;
            this.panelDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDivider.Location = new System.Drawing.Point(0, 0);
            this.panelDivider.Name = "panelDivider";
            this.panelDivider.Size = new System.Drawing.Size(1, 551);
            this.panelDivider.TabIndex = 11;
            // 
            // panelYear
            // 
            this.panelYear.BackColor = System.Drawing.Color.White;
            this.panelYear.Controls.Add(this.tableLayoutPanel1);
            this.panelYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelYear.Location = new System.Drawing.Point(0, 0);
            this.panelYear.Name = "panelYear";
            this.panelYear.Size = new System.Drawing.Size(730, 551);
            this.panelYear.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel23, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel24, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(730, 551);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chartMonthlyAverage);
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 279);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(724, 269);
            this.panel4.TabIndex = 3;
            // 
            // chartMonthlyAverage
            // 
            this.chartMonthlyAverage.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea2.AxisX.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea2.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 98F;
            chartArea2.Position.Width = 95F;
            chartArea2.Position.X = 1F;
            chartArea2.Position.Y = 2F;
            this.chartMonthlyAverage.ChartAreas.Add(chartArea2);
            this.chartMonthlyAverage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartMonthlyAverage.Location = new System.Drawing.Point(0, 60);
            this.chartMonthlyAverage.Name = "chartMonthlyAverage";
            this.chartMonthlyAverage.Size = new System.Drawing.Size(724, 209);
            this.chartMonthlyAverage.TabIndex = 27;
            this.chartMonthlyAverage.Text = "chart2";
            this.chartMonthlyAverage.Click += new System.EventHandler(this.chartMonthlyAverage_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.bunifuImageButton3);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(724, 60);
            this.panel13.TabIndex = 26;
            // 
            // bunifuImageButton3
            // 
            this.bunifuImageButton3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bunifuImageButton3.BackColor = System.Drawing.Color.Transparent;
            this.bunifuImageButton3.Image = global::RMS.Properties.Resources.sonometer_26px;
            this.bunifuImageButton3.ImageActive = null;
            this.bunifuImageButton3.Location = new System.Drawing.Point(23, 22);
            this.bunifuImageButton3.Name = "bunifuImageButton3";
            this.bunifuImageButton3.Size = new System.Drawing.Size(26, 26);
            this.bunifuImageButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton3.TabIndex = 10;
            this.bunifuImageButton3.TabStop = false;
            this.bunifuImageButton3.Zoom = 10;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.label1.Location = new System.Drawing.Point(51, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Average Monthly Electric Consumption";
            // 
            // panel23
            // 
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(3, 278);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(724, 1);
            this.panel23.TabIndex = 1;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.chartMonthlyTotal);
            this.panel24.Controls.Add(this.panel26);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(3, 3);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(724, 269);
            this.panel24.TabIndex = 0;
            // 
            // chartMonthlyTotal
            // 
            this.chartMonthlyTotal.BorderlineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea3.AxisX.LineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea3.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.IsLabelAutoFit = false;
            chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            chartArea3.AxisY.LineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(193)))), ((int)(((byte)(162)))));
            chartArea3.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
            chartArea3.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 98F;
            chartArea3.Position.Width = 95F;
            chartArea3.Position.X = 1F;
            chartArea3.Position.Y = 2F;
            this.chartMonthlyTotal.ChartAreas.Add(chartArea3);
            this.chartMonthlyTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartMonthlyTotal.Location = new System.Drawing.Point(0, 60);
            this.chartMonthlyTotal.Name = "chartMonthlyTotal";
            this.chartMonthlyTotal.Size = new System.Drawing.Size(724, 209);
            this.chartMonthlyTotal.TabIndex = 26;
            this.chartMonthlyTotal.Text = "chart1";
            this.chartMonthlyTotal.Click += new System.EventHandler(this.chartMonthlyTotal_Click);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.bunifuImageButton2);
            this.panel26.Controls.Add(this.label15);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(724, 60);
            this.panel26.TabIndex = 25;
            // 
            // bunifuImageButton2
            // 
            this.bunifuImageButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bunifuImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.bunifuImageButton2.Image = global::RMS.Properties.Resources.conflict_26px;
            this.bunifuImageButton2.ImageActive = null;
            this.bunifuImageButton2.Location = new System.Drawing.Point(22, 22);
            this.bunifuImageButton2.Name = "bunifuImageButton2";
            this.bunifuImageButton2.Size = new System.Drawing.Size(26, 26);
            this.bunifuImageButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton2.TabIndex = 9;
            this.bunifuImageButton2.TabStop = false;
            this.bunifuImageButton2.Zoom = 10;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.label15.Location = new System.Drawing.Point(50, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(252, 20);
            this.label15.TabIndex = 0;
            this.label15.Text = "Total Monthly Electric Consumption";
            // 
            // UserControl_Electricity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControl_Electricity";
            this.Size = new System.Drawing.Size(730, 600);
            this.Load += new System.EventHandler(this.UserControl_Electricity_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_Electricity_SizeChanged);
            this.panel3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonAnnual)).EndInit();
            this.panelAnnual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonMonth)).EndInit();
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAddNew)).EndInit();
            this.panelAttach.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonAttach)).EndInit();
            this.panelReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonReport)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelDateYear.ResumeLayout(false);
            this.panel50.ResumeLayout(false);
            this.panelStartDate.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panelEndDate.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelMonthly.ResumeLayout(false);
            this.panelLVcontainer.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartDailyConsumption)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).EndInit();
            this.panelYear.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartMonthlyAverage)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).EndInit();
            this.panel24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartMonthlyTotal)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panelAdd;
        private Bunifu.Framework.UI.BunifuImageButton btnAddNew;
        private System.Windows.Forms.Panel panelAttach;
        private Bunifu.Framework.UI.BunifuImageButton buttonAttach;
        private System.Windows.Forms.Panel panelAnnual;
        private Bunifu.Framework.UI.BunifuImageButton buttonMonth;
        private System.Windows.Forms.Panel panel14;
        private Bunifu.Framework.UI.BunifuImageButton buttonAnnual;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelDateYear;
        private System.Windows.Forms.Panel panel50;
        private MetroFramework.Controls.MetroDateTime dtpYear;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private MetroFramework.Controls.MetroComboBox menuFactories;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelMonthly;
        private System.Windows.Forms.Panel panelLVcontainer;
        private System.Windows.Forms.ListView lvReading;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ListView lvMeter;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelDivider;
        private System.Windows.Forms.Panel panelYear;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label labelDaily;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel35;
        private Bunifu.Framework.UI.BunifuImageButton buttonRefresh;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDailyConsumption;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMonthlyAverage;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartMonthlyTotal;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label15;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton1;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton2;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton3;
        private System.Collections.Generic.List<LorlaDor.Datasource.Factory> con_factory = new System.Collections.Generic.List<LorlaDor.Datasource.Factory>();
        private System.Collections.Generic.List<Module_User.Access> con_existing_access = new System.Collections.Generic.List<Module_User.Access>();
        private System.Collections.Generic.List<Electricity> con_electricties = new System.Collections.Generic.List<Electricity>();
        private System.Collections.Generic.List<Electricity> con_annual_chart = new System.Collections.Generic.List<Electricity>();
        private System.Collections.Generic.List<Electricity> daily_chart = new System.Collections.Generic.List<Electricity>();
        private System.Collections.Generic.List<string> month_names = new System.Collections.Generic.List<string>();
        private System.Windows.Forms.Panel panelReport;
        private Bunifu.Framework.UI.BunifuImageButton buttonReport;
        private MetroFramework.Controls.MetroComboBox cbMenu;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTotalConsumption;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelAverageConsumption;
        private System.Windows.Forms.Panel panel12;
        private MetroFramework.Controls.MetroDateTime dtpEnd;
        private MetroFramework.Controls.MetroDateTime dtpStart;
        private System.Windows.Forms.Panel panelStartDate;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panelEndDate;
        private System.Windows.Forms.Panel panel19;
    }
}
