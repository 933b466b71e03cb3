namespace RMS
{
    partial class Form_Main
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
            this.panelSideNav = new System.Windows.Forms.Panel();
            this.panelInitials = new System.Windows.Forms.Panel();
            this.labelInitials = new System.Windows.Forms.Label();
            this.panelModule7 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelModule6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelModule4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelModule5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelModule3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelModule2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelModule1 = new System.Windows.Forms.Panel();
            this.labelSales = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonLogout = new Bunifu.Framework.UI.BunifuImageButton();
            this.buttonMaximize = new Bunifu.Framework.UI.BunifuImageButton();
            this.labelDeveloper = new System.Windows.Forms.Label();
            this.timerShow = new System.Windows.Forms.Timer(this.components);
            this.timerFade = new System.Windows.Forms.Timer(this.components);
            this.panelMain = new System.Windows.Forms.Panel();
            this.userControl_Results1 = new RMS.ModuleResults.UserControl_Results();
            this.userControl_Waste1 = new RMS.ModuleWaste.UserControl_Waste();
            this.userControl_Water1 = new RMS.ModuleWater.UserControl_Water();
            this.userControl_User1 = new RMS.Module_User.UserControl_User();
            this.userControl_Electricity1 = new RMS.ModuleElectricity.UserControl_Electricity();
            this.userControl_Incidents1 = new RMS.ModuleIncidents.UserControl_Incidents();
            this.userControl_Permits1 = new RMS.ModulePermits.UserControl_Permits();
            this.panelSideNav.SuspendLayout();
            this.panelInitials.SuspendLayout();
            this.panelModule7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panelModule6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panelModule4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelModule5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panelModule3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panelModule2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelModule1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMaximize)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSideNav
            // 
            this.panelSideNav.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.panelSideNav.Controls.Add(this.panelInitials);
            this.panelSideNav.Controls.Add(this.panelModule7);
            this.panelSideNav.Controls.Add(this.panelModule6);
            this.panelSideNav.Controls.Add(this.panelModule4);
            this.panelSideNav.Controls.Add(this.panelModule5);
            this.panelSideNav.Controls.Add(this.panelModule3);
            this.panelSideNav.Controls.Add(this.panelModule2);
            this.panelSideNav.Controls.Add(this.panelModule1);
            this.panelSideNav.Controls.Add(this.buttonLogout);
            this.panelSideNav.Controls.Add(this.buttonMaximize);
            this.panelSideNav.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSideNav.Location = new System.Drawing.Point(0, 0);
            this.panelSideNav.Name = "panelSideNav";
            this.panelSideNav.Size = new System.Drawing.Size(70, 600);
            this.panelSideNav.TabIndex = 2;
            this.panelSideNav.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSideNav_Paint);
            this.panelSideNav.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSideNav_MouseDown);
            this.panelSideNav.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSideNav_MouseMove);
            this.panelSideNav.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSideNav_MouseUp);
            // 
            // panelInitials
            // 
            this.panelInitials.BackColor = System.Drawing.Color.Transparent;
            this.panelInitials.BackgroundImage = global::RMS.Properties.Resources.filled_circle_60px;
            this.panelInitials.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelInitials.Controls.Add(this.labelInitials);
            this.panelInitials.Location = new System.Drawing.Point(5, 12);
            this.panelInitials.Name = "panelInitials";
            this.panelInitials.Size = new System.Drawing.Size(60, 60);
            this.panelInitials.TabIndex = 4;
            // 
            // labelInitials
            // 
            this.labelInitials.AutoSize = true;
            this.labelInitials.BackColor = System.Drawing.Color.Transparent;
            this.labelInitials.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInitials.ForeColor = System.Drawing.Color.White;
            this.labelInitials.Location = new System.Drawing.Point(19, 20);
            this.labelInitials.Name = "labelInitials";
            this.labelInitials.Size = new System.Drawing.Size(26, 21);
            this.labelInitials.TabIndex = 0;
            this.labelInitials.Text = "IA";
            // 
            // panelModule7
            // 
            this.panelModule7.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.panelModule7.Controls.Add(this.pictureBox7);
            this.panelModule7.Controls.Add(this.label7);
            this.panelModule7.Location = new System.Drawing.Point(0, 469);
            this.panelModule7.Name = "panelModule7";
            this.panelModule7.Size = new System.Drawing.Size(70, 64);
            this.panelModule7.TabIndex = 3;
            this.panelModule7.Click += new System.EventHandler(this.panelModule7_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::RMS.Properties.Resources.pass_fail_30px;
            this.pictureBox7.Location = new System.Drawing.Point(20, 10);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 30);
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.panelModule7_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(14, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Results";
            this.label7.Click += new System.EventHandler(this.panelModule7_Click);
            // 
            // panelModule6
            // 
            this.panelModule6.BackColor = System.Drawing.Color.Transparent;
            this.panelModule6.Controls.Add(this.pictureBox6);
            this.panelModule6.Controls.Add(this.label6);
            this.panelModule6.Location = new System.Drawing.Point(0, 405);
            this.panelModule6.Name = "panelModule6";
            this.panelModule6.Size = new System.Drawing.Size(70, 64);
            this.panelModule6.TabIndex = 3;
            this.panelModule6.Click += new System.EventHandler(this.panelModule6_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::RMS.Properties.Resources.guarantee_30px;
            this.pictureBox6.Location = new System.Drawing.Point(20, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.panelModule6_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(12, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "Permits";
            this.label6.Click += new System.EventHandler(this.panelModule6_Click);
            // 
            // panelModule4
            // 
            this.panelModule4.BackColor = System.Drawing.Color.Transparent;
            this.panelModule4.Controls.Add(this.pictureBox4);
            this.panelModule4.Controls.Add(this.label4);
            this.panelModule4.Location = new System.Drawing.Point(0, 277);
            this.panelModule4.Name = "panelModule4";
            this.panelModule4.Size = new System.Drawing.Size(70, 64);
            this.panelModule4.TabIndex = 3;
            this.panelModule4.Click += new System.EventHandler(this.panelModule4_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::RMS.Properties.Resources.waste_sorting_30px3;
            this.pictureBox4.Location = new System.Drawing.Point(20, 10);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(30, 30);
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.panelModule4_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(16, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Waste";
            this.label4.Click += new System.EventHandler(this.panelModule4_Click);
            // 
            // panelModule5
            // 
            this.panelModule5.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.panelModule5.Controls.Add(this.pictureBox5);
            this.panelModule5.Controls.Add(this.label5);
            this.panelModule5.Location = new System.Drawing.Point(0, 341);
            this.panelModule5.Name = "panelModule5";
            this.panelModule5.Size = new System.Drawing.Size(70, 64);
            this.panelModule5.TabIndex = 3;
            this.panelModule5.Click += new System.EventHandler(this.panelModule5_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::RMS.Properties.Resources.watch_your_step_30px;
            this.pictureBox5.Location = new System.Drawing.Point(20, 10);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            this.pictureBox5.TabIndex = 4;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.panelModule5_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(8, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "Incidents";
            this.label5.Click += new System.EventHandler(this.panelModule5_Click);
            // 
            // panelModule3
            // 
            this.panelModule3.BackColor = System.Drawing.Color.FromArgb(35, 35, 35);
            this.panelModule3.Controls.Add(this.pictureBox3);
            this.panelModule3.Controls.Add(this.label3);
            this.panelModule3.Location = new System.Drawing.Point(0, 213);
            this.panelModule3.Name = "panelModule3";
            this.panelModule3.Size = new System.Drawing.Size(70, 64);
            this.panelModule3.TabIndex = 3;
            this.panelModule3.Click += new System.EventHandler(this.panelModule3_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::RMS.Properties.Resources.water_30px;
            this.pictureBox3.Location = new System.Drawing.Point(20, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.panelModule3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(16, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "Water";
            this.label3.Click += new System.EventHandler(this.panelModule3_Click);
            // 
            // panelModule2
            // 
            this.panelModule2.BackColor = System.Drawing.Color.Transparent;
            this.panelModule2.Controls.Add(this.pictureBox2);
            this.panelModule2.Controls.Add(this.label2);
            this.panelModule2.Location = new System.Drawing.Point(0, 149);
            this.panelModule2.Name = "panelModule2";
            this.panelModule2.Size = new System.Drawing.Size(70, 64);
            this.panelModule2.TabIndex = 3;
            this.panelModule2.Click += new System.EventHandler(this.panelModule2_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::RMS.Properties.Resources.lightning_bolt_30px;
            this.pictureBox2.Location = new System.Drawing.Point(20, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.panelModule2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Electricity";
            this.label2.Click += new System.EventHandler(this.panelModule2_Click);
            // 
            // panelModule1
            // 
            this.panelModule1.BackColor = System.Drawing.Color.Transparent;
            this.panelModule1.Controls.Add(this.labelSales);
            this.panelModule1.Controls.Add(this.pictureBox1);
            this.panelModule1.Location = new System.Drawing.Point(0, 85);
            this.panelModule1.Name = "panelModule1";
            this.panelModule1.Size = new System.Drawing.Size(70, 64);
            this.panelModule1.TabIndex = 3;
            this.panelModule1.Click += new System.EventHandler(this.panelModule1_Click);
            // 
            // labelSales
            // 
            this.labelSales.AutoSize = true;
            this.labelSales.BackColor = System.Drawing.Color.Transparent;
            this.labelSales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSales.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSales.ForeColor = System.Drawing.Color.Gray;
            this.labelSales.Location = new System.Drawing.Point(18, 40);
            this.labelSales.Name = "labelSales";
            this.labelSales.Size = new System.Drawing.Size(38, 15);
            this.labelSales.TabIndex = 2;
            this.labelSales.Text = "Users";
            this.labelSales.Click += new System.EventHandler(this.panelModule1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::RMS.Properties.Resources.member_30px3;
            this.pictureBox1.Location = new System.Drawing.Point(20, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.panelModule1_Click);
            // 
            // buttonLogout
            // 
            this.buttonLogout.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonLogout.BackColor = System.Drawing.Color.Transparent;
            this.buttonLogout.Image = global::RMS.Properties.Resources.logout_rounded_left_25px;
            this.buttonLogout.ImageActive = null;
            this.buttonLogout.Location = new System.Drawing.Point(10, 574);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(20, 20);
            this.buttonLogout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonLogout.TabIndex = 2;
            this.buttonLogout.TabStop = false;
            this.buttonLogout.Zoom = 0;
            this.buttonLogout.Click += new System.EventHandler(this.buttonLogout_Click);
            // 
            // buttonMaximize
            // 
            this.buttonMaximize.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonMaximize.BackColor = System.Drawing.Color.Transparent;
            this.buttonMaximize.Image = global::RMS.Properties.Resources.expand_25px;
            this.buttonMaximize.ImageActive = null;
            this.buttonMaximize.Location = new System.Drawing.Point(41, 574);
            this.buttonMaximize.Name = "buttonMaximize";
            this.buttonMaximize.Size = new System.Drawing.Size(20, 20);
            this.buttonMaximize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonMaximize.TabIndex = 2;
            this.buttonMaximize.TabStop = false;
            this.buttonMaximize.Zoom = 0;
            this.buttonMaximize.Click += new System.EventHandler(this.buttonMaximize_Click);
            // 
            // labelDeveloper
            // 
            this.labelDeveloper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDeveloper.AutoSize = true;
            this.labelDeveloper.BackColor = System.Drawing.Color.Transparent;
            this.labelDeveloper.Font = new System.Drawing.Font("Segoe UI Semibold", 6.75F, System.Drawing.FontStyle.Bold);
            this.labelDeveloper.ForeColor = System.Drawing.Color.DimGray;
            this.labelDeveloper.Location = new System.Drawing.Point(686, 588);
            this.labelDeveloper.Name = "labelDeveloper";
            this.labelDeveloper.Size = new System.Drawing.Size(114, 12);
            this.labelDeveloper.TabIndex = 10;
            this.labelDeveloper.Text = "Developer: Alex Morgan";
            // 
            // timerShow
            // 
            this.timerShow.Interval = 18;
            this.timerShow.Tick += new System.EventHandler(this.timerShow_Tick);
            // 
            // timerFade
            // 
            this.timerFade.Interval = 20;
            this.timerFade.Tick += new System.EventHandler(this.timerFade_Tick);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.userControl_Results1);
            this.panelMain.Controls.Add(this.userControl_Waste1);
            this.panelMain.Controls.Add(this.userControl_Water1);
            this.panelMain.Controls.Add(this.userControl_User1);
            this.panelMain.Controls.Add(this.userControl_Electricity1);
            this.panelMain.Controls.Add(this.userControl_Incidents1);
            this.panelMain.Controls.Add(this.userControl_Permits1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(70, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(730, 600);
            this.panelMain.TabIndex = 14;
            // 
            // userControl_Results1
            // 
            this.userControl_Results1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Results1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Results1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Results1.Name = "userControl_Results1";
            this.userControl_Results1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Results1.TabIndex = 12;
            // 
            // userControl_Waste1
            // 
            this.userControl_Waste1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Waste1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Waste1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Waste1.Name = "userControl_Waste1";
            this.userControl_Waste1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Waste1.TabIndex = 11;
            // 
            // userControl_Water1
            // 
            this.userControl_Water1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Water1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Water1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Water1.Name = "userControl_Water1";
            this.userControl_Water1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Water1.TabIndex = 10;
            // 
            // userControl_User1
            // 
            this.userControl_User1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_User1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.userControl_User1.Location = new System.Drawing.Point(0, 0);
            this.userControl_User1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_User1.Name = "userControl_User1";
            this.userControl_User1.Size = new System.Drawing.Size(730, 600);
            this.userControl_User1.TabIndex = 8;
            // 
            // userControl_Electricity1
            // 
            this.userControl_Electricity1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Electricity1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.userControl_Electricity1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Electricity1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Electricity1.Name = "userControl_Electricity1";
            this.userControl_Electricity1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Electricity1.TabIndex = 7;
            // 
            // userControl_Incidents1
            // 
            this.userControl_Incidents1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Incidents1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Incidents1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Incidents1.Name = "userControl_Incidents1";
            this.userControl_Incidents1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Incidents1.TabIndex = 6;
            // 
            // userControl_Permits1
            // 
            this.userControl_Permits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl_Permits1.Location = new System.Drawing.Point(0, 0);
            this.userControl_Permits1.Margin = new System.Windows.Forms.Padding(5);
            this.userControl_Permits1.Name = "userControl_Permits1";
            this.userControl_Permits1.Size = new System.Drawing.Size(730, 600);
            this.userControl_Permits1.TabIndex = 13;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.labelDeveloper);
            this.Controls.Add(this.panelSideNav);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.panelSideNav.ResumeLayout(false);
            this.panelInitials.ResumeLayout(false);
            this.panelInitials.PerformLayout();
            this.panelModule7.ResumeLayout(false);
            this.panelModule7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panelModule6.ResumeLayout(false);
            this.panelModule6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panelModule4.ResumeLayout(false);
            this.panelModule4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panelModule5.ResumeLayout(false);
            this.panelModule5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panelModule3.ResumeLayout(false);
            this.panelModule3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panelModule2.ResumeLayout(false);
            this.panelModule2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelModule1.ResumeLayout(false);
            this.panelModule1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMaximize)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelSideNav;
        private System.Windows.Forms.Panel panelInitials;
        private System.Windows.Forms.Label labelInitials;
        private System.Windows.Forms.Panel panelModule7;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelModule6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panelModule4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelModule5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelModule3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelModule2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelModule1;
        private System.Windows.Forms.Label labelSales;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Bunifu.Framework.UI.BunifuImageButton buttonLogout;
        private Bunifu.Framework.UI.BunifuImageButton buttonMaximize;
        private System.Windows.Forms.Label labelDeveloper;
        private System.Windows.Forms.Timer timerShow;
        private System.Windows.Forms.Timer timerFade;
        private System.Windows.Forms.Panel panelMain;
        private RMS.ModuleResults.UserControl_Results userControl_Results1;
        private RMS.ModuleWaste.UserControl_Waste userControl_Waste1;
        private RMS.ModuleWater.UserControl_Water userControl_Water1;
        private RMS.Module_User.UserControl_User userControl_User1;
        private RMS.ModuleElectricity.UserControl_Electricity userControl_Electricity1;
        private RMS.ModuleIncidents.UserControl_Incidents userControl_Incidents1;
        private RMS.ModulePermits.UserControl_Permits userControl_Permits1;
    }
}
