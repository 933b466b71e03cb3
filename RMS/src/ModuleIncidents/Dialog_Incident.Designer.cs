using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RMS.ModuleIncidents
{
    partial class Dialog_Incident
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panelHeader = new Panel();
            labelTitle = new Label();
            label1 = new Label();
            tbName = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label2 = new Label();
            tbAge = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label3 = new Label();
            tbGender = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label4 = new Label();
            tbSchedule = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label5 = new Label();
            tbDesignation = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label6 = new Label();
            tbInjury = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label7 = new Label();
            tbDescription = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label8 = new Label();
            tbRootCause = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label9 = new Label();
            tbIntervention = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label10 = new Label();
            tbPreventive = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label11 = new Label();
            tbLostDays = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label12 = new Label();
            tbExpense = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label13 = new Label();
            panel1 = new Panel();
            dtpDate = new MetroFramework.Controls.MetroDateTime();
            panel2 = new Panel();
            cbLostTime = new MaterialSkin.Controls.MaterialCheckBox();
            btnCancel = new MaterialSkin.Controls.MaterialFlatButton();
            panelSaveCon = new Panel();
            panelSaveCon2 = new Panel();
            btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            panel14 = new Panel();
            panel15 = new Panel();
            btnSubmit = new MaterialSkin.Controls.MaterialFlatButton();
            panelHeader.SuspendLayout();
            panel1.SuspendLayout();
            panelSaveCon.SuspendLayout();
            panelSaveCon2.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            SuspendLayout();
            // panelHeader
            panelHeader.BackColor = Color.Silver;
            panelHeader.Controls.Add(labelTitle);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(630, 34);
            panelHeader.TabIndex = 186;
            panelHeader.Paint += new PaintEventHandler(panelHeader_Paint);
            // labelTitle
            labelTitle.Anchor = AnchorStyles.Top;
            labelTitle.AutoSize = true;
            labelTitle.BackColor = Color.Transparent;
            labelTitle.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            labelTitle.ForeColor = Color.White;
            labelTitle.Location = new Point(256, 6);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(118, 20);
            labelTitle.TabIndex = 283;
            labelTitle.Text = "Incident Report";
            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(45, 45, 45);
            label1.Location = new Point(22, 50);
            label1.Name = "label1";
            label1.TabIndex = 100;
            label1.Text = "Name:";
            // tbName
            tbName.Depth = 0;
            tbName.Hint = "";
            tbName.Location = new Point(36, 66);
            tbName.MouseState = MaterialSkin.MouseState.HOVER;
            tbName.Name = "tbName";
            tbName.Size = new Size(170, 23);
            tbName.TabIndex = 0;
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(45, 45, 45);
            label2.Location = new Point(22, 102);
            label2.Name = "label2";
            label2.TabIndex = 101;
            label2.Text = "Age:";
            // tbAge
            tbAge.Depth = 0;
            tbAge.Hint = "";
            tbAge.Location = new Point(36, 118);
            tbAge.MouseState = MaterialSkin.MouseState.HOVER;
            tbAge.Name = "tbAge";
            tbAge.Size = new Size(170, 23);
            tbAge.TabIndex = 1;
            tbAge.Text = "0";
            tbAge.KeyPress += new KeyPressEventHandler(tbNumber_KeyPress);
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(45, 45, 45);
            label3.Location = new Point(22, 154);
            label3.Name = "label3";
            label3.TabIndex = 102;
            label3.Text = "Gender:";
            // tbGender
            tbGender.Depth = 0;
            tbGender.Hint = "";
            tbGender.Location = new Point(36, 170);
            tbGender.MouseState = MaterialSkin.MouseState.HOVER;
            tbGender.Name = "tbGender";
            tbGender.Size = new Size(170, 23);
            tbGender.TabIndex = 2;
            // label4
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(45, 45, 45);
            label4.Location = new Point(22, 206);
            label4.Name = "label4";
            label4.TabIndex = 103;
            label4.Text = "Schedule:";
            // tbSchedule
            tbSchedule.Depth = 0;
            tbSchedule.Hint = "";
            tbSchedule.Location = new Point(36, 222);
            tbSchedule.MouseState = MaterialSkin.MouseState.HOVER;
            tbSchedule.Name = "tbSchedule";
            tbSchedule.Size = new Size(170, 23);
            tbSchedule.TabIndex = 3;
            // label5
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.FromArgb(45, 45, 45);
            label5.Location = new Point(22, 258);
            label5.Name = "label5";
            label5.TabIndex = 104;
            label5.Text = "Designation:";
            // tbDesignation
            tbDesignation.Depth = 0;
            tbDesignation.Hint = "";
            tbDesignation.Location = new Point(36, 274);
            tbDesignation.MouseState = MaterialSkin.MouseState.HOVER;
            tbDesignation.Name = "tbDesignation";
            tbDesignation.Size = new Size(170, 23);
            tbDesignation.TabIndex = 4;
            // label6
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.FromArgb(45, 45, 45);
            label6.Location = new Point(222, 50);
            label6.Name = "label6";
            label6.TabIndex = 105;
            label6.Text = "Type of Injury:";
            // tbInjury
            tbInjury.Depth = 0;
            tbInjury.Hint = "";
            tbInjury.Location = new Point(236, 66);
            tbInjury.MouseState = MaterialSkin.MouseState.HOVER;
            tbInjury.Name = "tbInjury";
            tbInjury.Size = new Size(170, 23);
            tbInjury.TabIndex = 5;
            // label7
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.FromArgb(45, 45, 45);
            label7.Location = new Point(222, 102);
            label7.Name = "label7";
            label7.TabIndex = 106;
            label7.Text = "Description:";
            // tbDescription
            tbDescription.Depth = 0;
            tbDescription.Hint = "";
            tbDescription.Location = new Point(236, 118);
            tbDescription.MouseState = MaterialSkin.MouseState.HOVER;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(170, 23);
            tbDescription.TabIndex = 6;
            // label8
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.FromArgb(45, 45, 45);
            label8.Location = new Point(222, 154);
            label8.Name = "label8";
            label8.TabIndex = 107;
            label8.Text = "Root Cause:";
            // tbRootCause
            tbRootCause.Depth = 0;
            tbRootCause.Hint = "";
            tbRootCause.Location = new Point(236, 170);
            tbRootCause.MouseState = MaterialSkin.MouseState.HOVER;
            tbRootCause.Name = "tbRootCause";
            tbRootCause.Size = new Size(170, 23);
            tbRootCause.TabIndex = 7;
            // label9
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.FromArgb(45, 45, 45);
            label9.Location = new Point(222, 206);
            label9.Name = "label9";
            label9.TabIndex = 108;
            label9.Text = "Intervention:";
            // tbIntervention
            tbIntervention.Depth = 0;
            tbIntervention.Hint = "";
            tbIntervention.Location = new Point(236, 222);
            tbIntervention.MouseState = MaterialSkin.MouseState.HOVER;
            tbIntervention.Name = "tbIntervention";
            tbIntervention.Size = new Size(170, 23);
            tbIntervention.TabIndex = 8;
            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(45, 45, 45);
            label10.Location = new Point(222, 258);
            label10.Name = "label10";
            label10.TabIndex = 109;
            label10.Text = "Preventive Measure:";
            // tbPreventive
            tbPreventive.Depth = 0;
            tbPreventive.Hint = "";
            tbPreventive.Location = new Point(236, 274);
            tbPreventive.MouseState = MaterialSkin.MouseState.HOVER;
            tbPreventive.Name = "tbPreventive";
            tbPreventive.Size = new Size(170, 23);
            tbPreventive.TabIndex = 9;
            // label11
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.FromArgb(45, 45, 45);
            label11.Location = new Point(422, 50);
            label11.Name = "label11";
            label11.TabIndex = 110;
            label11.Text = "Lost Days:";
            // tbLostDays
            tbLostDays.Depth = 0;
            tbLostDays.Hint = "";
            tbLostDays.Location = new Point(436, 66);
            tbLostDays.MouseState = MaterialSkin.MouseState.HOVER;
            tbLostDays.Name = "tbLostDays";
            tbLostDays.Size = new Size(170, 23);
            tbLostDays.TabIndex = 10;
            tbLostDays.Text = "0";
            tbLostDays.KeyPress += new KeyPressEventHandler(tbNumber_KeyPress);
            // label12
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.FromArgb(45, 45, 45);
            label12.Location = new Point(422, 102);
            label12.Name = "label12";
            label12.TabIndex = 111;
            label12.Text = "Total Expense:";
            // tbExpense
            tbExpense.Depth = 0;
            tbExpense.Hint = "";
            tbExpense.Location = new Point(436, 118);
            tbExpense.MouseState = MaterialSkin.MouseState.HOVER;
            tbExpense.Name = "tbExpense";
            tbExpense.Size = new Size(170, 23);
            tbExpense.TabIndex = 11;
            tbExpense.Text = "0";
            tbExpense.KeyPress += new KeyPressEventHandler(tbNumber_KeyPress);
            // label13
            label13.AutoSize = true;
            label13.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.ForeColor = Color.FromArgb(45, 45, 45);
            label13.Location = new Point(22, 310);
            label13.Name = "label13";
            label13.TabIndex = 112;
            label13.Text = "Time of Accident:";
            // panel1
            panel1.Controls.Add(dtpDate);
            panel1.Controls.Add(panel2);
            panel1.Location = new Point(36, 326);
            panel1.Name = "panel1";
            panel1.Size = new Size(170, 28);
            panel1.TabIndex = 5;
            // dtpDate
            dtpDate.CustomFormat = "MMM d, yyyy h:mm tt";
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.Location = new Point(-1, -1);
            dtpDate.MinimumSize = new Size(0, 29);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(180, 29);
            dtpDate.TabIndex = 312;
            // panel2
            panel2.BackColor = Color.LightGray;
            panel2.Location = new Point(0, 27);
            panel2.Name = "panel2";
            panel2.Size = new Size(170, 1);
            panel2.TabIndex = 268;
            // cbLostTime
            cbLostTime.AutoSize = true;
            cbLostTime.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cbLostTime.Location = new Point(436, 154);
            cbLostTime.Name = "cbLostTime";
            cbLostTime.TabIndex = 12;
            cbLostTime.Text = "Has Lost Time";
            cbLostTime.UseVisualStyleBackColor = true;
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.Depth = 0;
            btnCancel.Icon = null;
            btnCancel.Location = new Point(402, 372);
            btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            btnCancel.Name = "btnCancel";
            btnCancel.Primary = false;
            btnCancel.Size = new Size(73, 36);
            btnCancel.TabIndex = 292;
            btnCancel.TabStop = false;
            btnCancel.Text = "cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // panelSaveCon
            panelSaveCon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            panelSaveCon.BackColor = Color.FromArgb(66, 165, 245);
            panelSaveCon.Controls.Add(panelSaveCon2);
            panelSaveCon.Location = new Point(482, 372);
            panelSaveCon.Name = "panelSaveCon";
            panelSaveCon.Size = new Size(57, 38);
            panelSaveCon.TabIndex = 293;
            // panelSaveCon2
            panelSaveCon2.BackColor = Color.White;
            panelSaveCon2.Controls.Add(btnSave);
            panelSaveCon2.Location = new Point(1, 1);
            panelSaveCon2.Name = "panelSaveCon2";
            panelSaveCon2.Size = new Size(55, 36);
            panelSaveCon2.TabIndex = 169;
            // btnSave
            btnSave.AutoSize = true;
            btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSave.Depth = 0;
            btnSave.Icon = null;
            btnSave.Location = new Point(0, 0);
            btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            btnSave.Name = "btnSave";
            btnSave.Primary = false;
            btnSave.Size = new Size(55, 36);
            btnSave.TabIndex = 35;
            btnSave.TabStop = false;
            btnSave.Text = "save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // panel14
            panel14.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            panel14.BackColor = Color.FromArgb(66, 165, 245);
            panel14.Controls.Add(panel15);
            panel14.Location = new Point(545, 372);
            panel14.Name = "panel14";
            panel14.Size = new Size(73, 38);
            panel14.TabIndex = 348;
            // panel15
            panel15.BackColor = Color.White;
            panel15.Controls.Add(btnSubmit);
            panel15.Location = new Point(1, 1);
            panel15.Name = "panel15";
            panel15.Size = new Size(71, 36);
            panel15.TabIndex = 170;
            // btnSubmit
            btnSubmit.AutoSize = true;
            btnSubmit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnSubmit.Depth = 0;
            btnSubmit.Icon = null;
            btnSubmit.Location = new Point(0, 0);
            btnSubmit.MouseState = MaterialSkin.MouseState.HOVER;
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Primary = false;
            btnSubmit.Size = new Size(71, 36);
            btnSubmit.TabIndex = 36;
            btnSubmit.TabStop = false;
            btnSubmit.Text = "submit";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            // Dialog_Incident
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(630, 422);
            Controls.Add(label1);
            Controls.Add(tbName);
            Controls.Add(label2);
            Controls.Add(tbAge);
            Controls.Add(label3);
            Controls.Add(tbGender);
            Controls.Add(label4);
            Controls.Add(tbSchedule);
            Controls.Add(label5);
            Controls.Add(tbDesignation);
            Controls.Add(label6);
            Controls.Add(tbInjury);
            Controls.Add(label7);
            Controls.Add(tbDescription);
            Controls.Add(label8);
            Controls.Add(tbRootCause);
            Controls.Add(label9);
            Controls.Add(tbIntervention);
            Controls.Add(label10);
            Controls.Add(tbPreventive);
            Controls.Add(label11);
            Controls.Add(tbLostDays);
            Controls.Add(label12);
            Controls.Add(tbExpense);
            Controls.Add(label13);
            Controls.Add(panel1);
            Controls.Add(cbLostTime);
            Controls.Add(btnCancel);
            Controls.Add(panelSaveCon);
            Controls.Add(panel14);
            Controls.Add(panelHeader);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Dialog_Incident";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dialog_Incident";
            Load += new EventHandler(Dialog_Incident_Load);
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            panel1.ResumeLayout(false);
            panelSaveCon.ResumeLayout(false);
            panelSaveCon2.ResumeLayout(false);
            panelSaveCon2.PerformLayout();
            panel14.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panelHeader;
        private Label labelTitle;
        private Label label1;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbName;
        private Label label2;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbAge;
        private Label label3;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbGender;
        private Label label4;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbSchedule;
        private Label label5;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbDesignation;
        private Label label6;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbInjury;
        private Label label7;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbDescription;
        private Label label8;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbRootCause;
        private Label label9;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbIntervention;
        private Label label10;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbPreventive;
        private Label label11;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbLostDays;
        private Label label12;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbExpense;
        private Label label13;
        private Panel panel1;
        private MetroFramework.Controls.MetroDateTime dtpDate;
        private Panel panel2;
        private MaterialSkin.Controls.MaterialCheckBox cbLostTime;
        private MaterialSkin.Controls.MaterialFlatButton btnCancel;
        private Panel panelSaveCon;
        private Panel panelSaveCon2;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;
        private Panel panel14;
        private Panel panel15;
        private MaterialSkin.Controls.MaterialFlatButton btnSubmit;
    }
}
