namespace RMS.Module_User
{
    partial class Dialog_User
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
            this.labelFirstName = new System.Windows.Forms.Label();
            this.tbFirstName = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelLastName = new System.Windows.Forms.Label();
            this.tbLastName = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelEmail = new System.Windows.Forms.Label();
            this.tbEmail = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelDepartment = new System.Windows.Forms.Label();
            this.tbDepartment = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelSection = new System.Windows.Forms.Label();
            this.tbSection = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelPosition = new System.Windows.Forms.Label();
            this.tbPosition = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelUsername = new System.Windows.Forms.Label();
            this.tbUsername = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelPassword = new System.Windows.Forms.Label();
            this.tbPassword = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.labelRole = new System.Windows.Forms.Label();
            this.cbRole = new MetroFramework.Controls.MetroComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelModules = new System.Windows.Forms.Label();
            this.cbUsers = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbElectricity = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbWater = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbWaste = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbIncidents = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbPermits = new MaterialSkin.Controls.MaterialCheckBox();
            this.cbResults = new MaterialSkin.Controls.MaterialCheckBox();
            this.labelFactories = new System.Windows.Forms.Label();
            this.flpFactories = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelSaveCon = new System.Windows.Forms.Panel();
            this.panelSaveCon2 = new System.Windows.Forms.Panel();
            this.btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            this.panelHeader.SuspendLayout();
            this.panelSaveCon.SuspendLayout();
            this.panelSaveCon2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelTitle);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(690, 34);
            this.panelHeader.TabIndex = 186;
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 283;
            this.labelTitle.Text = "New User";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFirstName.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelFirstName.Location = new System.Drawing.Point(22, 56);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.TabIndex = 100;
            this.labelFirstName.Text = "First Name:";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Depth = 0;
            this.tbFirstName.Hint = "";
            this.tbFirstName.Location = new System.Drawing.Point(36, 72);
            this.tbFirstName.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new System.Drawing.Size(194, 23);
            this.tbFirstName.TabIndex = 0;
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLastName.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelLastName.Location = new System.Drawing.Point(22, 112);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.TabIndex = 101;
            this.labelLastName.Text = "Last Name:";
            // 
            // tbLastName
            // 
            this.tbLastName.Depth = 0;
            this.tbLastName.Hint = "";
            this.tbLastName.Location = new System.Drawing.Point(36, 128);
            this.tbLastName.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new System.Drawing.Size(194, 23);
            this.tbLastName.TabIndex = 1;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelEmail.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelEmail.Location = new System.Drawing.Point(22, 168);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.TabIndex = 102;
            this.labelEmail.Text = "Email:";
            // 
            // tbEmail
            // 
            this.tbEmail.Depth = 0;
            this.tbEmail.Hint = "";
            this.tbEmail.Location = new System.Drawing.Point(36, 184);
            this.tbEmail.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(194, 23);
            this.tbEmail.TabIndex = 2;
            // 
            // labelDepartment
            // 
            this.labelDepartment.AutoSize = true;
            this.labelDepartment.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDepartment.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelDepartment.Location = new System.Drawing.Point(22, 224);
            this.labelDepartment.Name = "labelDepartment";
            this.labelDepartment.TabIndex = 103;
            this.labelDepartment.Text = "Department:";
            // 
            // tbDepartment
            // 
            this.tbDepartment.Depth = 0;
            this.tbDepartment.Hint = "";
            this.tbDepartment.Location = new System.Drawing.Point(36, 240);
            this.tbDepartment.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbDepartment.Name = "tbDepartment";
            this.tbDepartment.Size = new System.Drawing.Size(194, 23);
            this.tbDepartment.TabIndex = 3;
            // 
            // labelSection
            // 
            this.labelSection.AutoSize = true;
            this.labelSection.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSection.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelSection.Location = new System.Drawing.Point(22, 280);
            this.labelSection.Name = "labelSection";
            this.labelSection.TabIndex = 104;
            this.labelSection.Text = "Section:";
            // 
            // tbSection
            // 
            this.tbSection.Depth = 0;
            this.tbSection.Hint = "";
            this.tbSection.Location = new System.Drawing.Point(36, 296);
            this.tbSection.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbSection.Name = "tbSection";
            this.tbSection.Size = new System.Drawing.Size(194, 23);
            this.tbSection.TabIndex = 4;
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPosition.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelPosition.Location = new System.Drawing.Point(245, 56);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.TabIndex = 105;
            this.labelPosition.Text = "Position:";
            // 
            // tbPosition
            // 
            this.tbPosition.Depth = 0;
            this.tbPosition.Hint = "";
            this.tbPosition.Location = new System.Drawing.Point(259, 72);
            this.tbPosition.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Size = new System.Drawing.Size(194, 23);
            this.tbPosition.TabIndex = 5;
            // 
            // labelUsername
            // 
            this.labelUsername.AutoSize = true;
            this.labelUsername.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelUsername.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelUsername.Location = new System.Drawing.Point(245, 112);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.TabIndex = 106;
            this.labelUsername.Text = "Username:";
            // 
            // tbUsername
            // 
            this.tbUsername.Depth = 0;
            this.tbUsername.Hint = "";
            this.tbUsername.Location = new System.Drawing.Point(259, 128);
            this.tbUsername.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(194, 23);
            this.tbUsername.TabIndex = 6;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelPassword.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelPassword.Location = new System.Drawing.Point(245, 168);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 107;
            this.labelPassword.Text = "Password:";
            // 
            // tbPassword
            // 
            this.tbPassword.Depth = 0;
            this.tbPassword.Hint = "";
            this.tbPassword.Location = new System.Drawing.Point(259, 184);
            this.tbPassword.MouseState = MaterialSkin.MouseState.HOVER;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(194, 23);
            this.tbPassword.TabIndex = 7;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelRole.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelRole.Location = new System.Drawing.Point(245, 224);
            this.labelRole.Name = "labelRole";
            this.labelRole.TabIndex = 108;
            this.labelRole.Text = "User Role:";
            // 
            // cbRole
            // 
            this.cbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRole.Items.AddRange(new object[] { "Encoder", "Administrator", "Super Admin" });
            this.cbRole.Location = new System.Drawing.Point(259, 240);
            this.cbRole.Name = "cbRole";
            this.cbRole.Size = new System.Drawing.Size(194, 29);
            this.cbRole.TabIndex = 8;
            this.cbRole.UseSelectable = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Location = new System.Drawing.Point(468, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 306);
            this.panel3.TabIndex = 310;
            // 
            // labelModules
            // 
            this.labelModules.AutoSize = true;
            this.labelModules.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelModules.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelModules.Location = new System.Drawing.Point(482, 56);
            this.labelModules.Name = "labelModules";
            this.labelModules.TabIndex = 109;
            this.labelModules.Text = "Module Access:";
            // 
            // cbUsers
            // 
            this.cbUsers.AutoSize = true;
            this.cbUsers.Location = new System.Drawing.Point(496, 74);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.TabIndex = 9;
            this.cbUsers.Text = "User Module";
            // 
            // cbElectricity
            // 
            this.cbElectricity.AutoSize = true;
            this.cbElectricity.Location = new System.Drawing.Point(496, 96);
            this.cbElectricity.Name = "cbElectricity";
            this.cbElectricity.TabIndex = 10;
            this.cbElectricity.Text = "Electricity Consumption";
            // 
            // cbWater
            // 
            this.cbWater.AutoSize = true;
            this.cbWater.Location = new System.Drawing.Point(496, 118);
            this.cbWater.Name = "cbWater";
            this.cbWater.TabIndex = 11;
            this.cbWater.Text = "Water Consumption";
            // 
            // cbWaste
            // 
            this.cbWaste.AutoSize = true;
            this.cbWaste.Location = new System.Drawing.Point(496, 140);
            this.cbWaste.Name = "cbWaste";
            this.cbWaste.TabIndex = 12;
            this.cbWaste.Text = "Waste Disposal";
            // 
            // cbIncidents
            // 
            this.cbIncidents.AutoSize = true;
            this.cbIncidents.Location = new System.Drawing.Point(496, 162);
            this.cbIncidents.Name = "cbIncidents";
            this.cbIncidents.TabIndex = 13;
            this.cbIncidents.Text = "Accident/Incident Reports";
            // 
            // cbPermits
            // 
            this.cbPermits.AutoSize = true;
            this.cbPermits.Location = new System.Drawing.Point(496, 184);
            this.cbPermits.Name = "cbPermits";
            this.cbPermits.TabIndex = 14;
            this.cbPermits.Text = "Permits and Certificates";
            // 
            // cbResults
            // 
            this.cbResults.AutoSize = true;
            this.cbResults.Location = new System.Drawing.Point(496, 206);
            this.cbResults.Name = "cbResults";
            this.cbResults.TabIndex = 15;
            this.cbResults.Text = "Testing Results";
            // 
            // labelFactories
            // 
            this.labelFactories.AutoSize = true;
            this.labelFactories.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFactories.ForeColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.labelFactories.Location = new System.Drawing.Point(482, 240);
            this.labelFactories.Name = "labelFactories";
            this.labelFactories.TabIndex = 110;
            this.labelFactories.Text = "Factory Access:";
            // 
            // flpFactories
            // 
            this.flpFactories.AutoScroll = true;
            this.flpFactories.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFactories.Location = new System.Drawing.Point(496, 258);
            this.flpFactories.Name = "flpFactories";
            this.flpFactories.Size = new System.Drawing.Size(184, 104);
            this.flpFactories.TabIndex = 16;
            this.flpFactories.WrapContents = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Depth = 0;
            this.btnCancel.Icon = null;
            this.btnCancel.Location = new System.Drawing.Point(534, 385);
            this.btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Primary = false;
            this.btnCancel.Size = new System.Drawing.Size(73, 36);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelSaveCon
            // 
            this.panelSaveCon.BackColor = System.Drawing.Color.FromArgb(66, 165, 245);
            this.panelSaveCon.Controls.Add(this.panelSaveCon2);
            this.panelSaveCon.Location = new System.Drawing.Point(614, 385);
            this.panelSaveCon.Name = "panelSaveCon";
            this.panelSaveCon.Size = new System.Drawing.Size(57, 38);
            this.panelSaveCon.TabIndex = 293;
            // 
            // panelSaveCon2
            // 
            this.panelSaveCon2.BackColor = System.Drawing.Color.White;
            this.panelSaveCon2.Controls.Add(this.btnSave);
            this.panelSaveCon2.Location = new System.Drawing.Point(1, 1);
            this.panelSaveCon2.Name = "panelSaveCon2";
            this.panelSaveCon2.Size = new System.Drawing.Size(55, 36);
            this.panelSaveCon2.TabIndex = 169;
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
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Dialog_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(690, 435);
            this.Controls.Add(this.labelFirstName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.labelLastName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.labelDepartment);
            this.Controls.Add(this.tbDepartment);
            this.Controls.Add(this.labelSection);
            this.Controls.Add(this.tbSection);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.tbPosition);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.labelRole);
            this.Controls.Add(this.cbRole);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labelModules);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.cbElectricity);
            this.Controls.Add(this.cbWater);
            this.Controls.Add(this.cbWaste);
            this.Controls.Add(this.cbIncidents);
            this.Controls.Add(this.cbPermits);
            this.Controls.Add(this.cbResults);
            this.Controls.Add(this.labelFactories);
            this.Controls.Add(this.flpFactories);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelSaveCon);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Dialog_User";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dialog_User";
            this.Load += new System.EventHandler(this.Dialog_User_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelSaveCon.ResumeLayout(false);
            this.panelSaveCon2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Panel panelHeader;
        internal System.Windows.Forms.Label labelTitle;
        internal System.Windows.Forms.Label labelFirstName;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbFirstName;
        internal System.Windows.Forms.Label labelLastName;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbLastName;
        internal System.Windows.Forms.Label labelEmail;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbEmail;
        internal System.Windows.Forms.Label labelDepartment;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbDepartment;
        internal System.Windows.Forms.Label labelSection;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbSection;
        internal System.Windows.Forms.Label labelPosition;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbPosition;
        internal System.Windows.Forms.Label labelUsername;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbUsername;
        internal System.Windows.Forms.Label labelPassword;
        internal MaterialSkin.Controls.MaterialSingleLineTextField tbPassword;
        internal System.Windows.Forms.Label labelRole;
        internal MetroFramework.Controls.MetroComboBox cbRole;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label labelModules;
        internal MaterialSkin.Controls.MaterialCheckBox cbUsers;
        internal MaterialSkin.Controls.MaterialCheckBox cbElectricity;
        internal MaterialSkin.Controls.MaterialCheckBox cbWater;
        internal MaterialSkin.Controls.MaterialCheckBox cbWaste;
        internal MaterialSkin.Controls.MaterialCheckBox cbIncidents;
        internal MaterialSkin.Controls.MaterialCheckBox cbPermits;
        internal MaterialSkin.Controls.MaterialCheckBox cbResults;
        internal System.Windows.Forms.Label labelFactories;
        internal System.Windows.Forms.FlowLayoutPanel flpFactories;
        internal MaterialSkin.Controls.MaterialFlatButton btnCancel;
        internal System.Windows.Forms.Panel panelSaveCon;
        internal System.Windows.Forms.Panel panelSaveCon2;
        internal MaterialSkin.Controls.MaterialFlatButton btnSave;
    }
}
