namespace RMS.Module_User
{
    partial class UserControl_User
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
            this.panelHeader = new System.Windows.Forms.Panel();
            this.buttonDelete = new Bunifu.Framework.UI.BunifuImageButton();
            this.buttonUpdate = new Bunifu.Framework.UI.BunifuImageButton();
            this.buttonView = new Bunifu.Framework.UI.BunifuImageButton();
            this.buttonAddNew = new Bunifu.Framework.UI.BunifuImageButton();
            this.buttonRefresh = new Bunifu.Framework.UI.BunifuImageButton();
            this.lvUsers = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(55, 71, 79);
            this.panelHeader.Controls.Add(this.buttonDelete);
            this.panelHeader.Controls.Add(this.buttonUpdate);
            this.panelHeader.Controls.Add(this.buttonView);
            this.panelHeader.Controls.Add(this.buttonAddNew);
            this.panelHeader.Controls.Add(this.buttonRefresh);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(730, 60);
            this.panelHeader.TabIndex = 3;
            this.panelHeader.Click += new System.EventHandler(this.panelHeader_Click);
            this.panelHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHeader_Paint);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonDelete.BackColor = System.Drawing.Color.Transparent;
            this.buttonDelete.Image = global::RMS.Properties.Resources.trash_32px;
            this.buttonDelete.ImageActive = null;
            this.buttonDelete.Location = new System.Drawing.Point(329, 17);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(26, 26);
            this.buttonDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonDelete.TabIndex = 85;
            this.buttonDelete.TabStop = false;
            this.buttonDelete.Visible = false;
            this.buttonDelete.Zoom = 0;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonUpdate.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpdate.Image = global::RMS.Properties.Resources.writer_male_32px;
            this.buttonUpdate.ImageActive = null;
            this.buttonUpdate.Location = new System.Drawing.Point(173, 17);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(26, 26);
            this.buttonUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonUpdate.TabIndex = 85;
            this.buttonUpdate.TabStop = false;
            this.buttonUpdate.Visible = false;
            this.buttonUpdate.Zoom = 0;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonView
            // 
            this.buttonView.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonView.BackColor = System.Drawing.Color.Transparent;
            this.buttonView.Image = global::RMS.Properties.Resources.info_32px;
            this.buttonView.ImageActive = null;
            this.buttonView.Location = new System.Drawing.Point(251, 17);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(26, 26);
            this.buttonView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonView.TabIndex = 85;
            this.buttonView.TabStop = false;
            this.buttonView.Visible = false;
            this.buttonView.Zoom = 0;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // buttonAddNew
            // 
            this.buttonAddNew.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonAddNew.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddNew.Image = global::RMS.Properties.Resources.add_user_male_32px;
            this.buttonAddNew.ImageActive = null;
            this.buttonAddNew.Location = new System.Drawing.Point(95, 17);
            this.buttonAddNew.Name = "buttonAddNew";
            this.buttonAddNew.Size = new System.Drawing.Size(26, 26);
            this.buttonAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonAddNew.TabIndex = 85;
            this.buttonAddNew.TabStop = false;
            this.buttonAddNew.Zoom = 0;
            this.buttonAddNew.Click += new System.EventHandler(this.buttonAddNew_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefresh.Image = global::RMS.Properties.Resources.refresh_32px;
            this.buttonRefresh.ImageActive = null;
            this.buttonRefresh.Location = new System.Drawing.Point(17, 17);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(26, 26);
            this.buttonRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.buttonRefresh.TabIndex = 85;
            this.buttonRefresh.TabStop = false;
            this.buttonRefresh.Zoom = 0;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // lvUsers
            // 
            this.lvUsers.BackColor = System.Drawing.Color.White;
            this.lvUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7});
            this.lvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.Location = new System.Drawing.Point(0, 60);
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(730, 540);
            this.lvUsers.SmallImageList = this.imageList1;
            this.lvUsers.TabIndex = 4;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.SelectedIndexChanged += new System.EventHandler(this.lvUsers_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "NAME";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "E-MAIL";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "DEPARTMENT";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "SECTION";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "USERNAME";
            this.columnHeader7.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(28, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // UserControl_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.panelHeader);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControl_User";
            this.Size = new System.Drawing.Size(730, 600);
            this.Load += new System.EventHandler(this.UserControl_User_Load);
            this.SizeChanged += new System.EventHandler(this.UserControl_User_SizeChanged);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonRefresh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelHeader;
        private Bunifu.Framework.UI.BunifuImageButton buttonDelete;
        private Bunifu.Framework.UI.BunifuImageButton buttonUpdate;
        private Bunifu.Framework.UI.BunifuImageButton buttonView;
        private Bunifu.Framework.UI.BunifuImageButton buttonAddNew;
        private Bunifu.Framework.UI.BunifuImageButton buttonRefresh;
        private System.Windows.Forms.ListView lvUsers;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ImageList imageList1;
    }
}
