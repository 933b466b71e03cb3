/*
 * Runs a borderless dialog where the user builds a list of waste entries (receipt, waste type,
 * generation in kgs, disposal date) and sends them to Helper_Waste.saveWasteRecord. Each entry is
 * also stamped with the factory code and encoder given to the constructor. The con_waste list is
 * the shared state: add appends to it, double-click removes from it, and populateLVReading redraws
 * the ListView from it. Save and submit differ only in the submitted flag (0 or 1). The static
 * successOperation flag records the outcome for the caller.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    public class Dialog_Waste : Form
    {
        /// <summary>
        /// Row i of lvReading always shows con_waste[i], because every change rebuilds the rows in
        /// list order; the delete handler relies on this to map a row back to an entry.
        /// </summary>
        private List<Waste> con_waste = new List<Waste>();
        private string factory_code;
        private string encoded_by;

        private IContainer components;
        private Panel panelHeader;
        private Label labelFactory;
        private Panel panelSaveCon;
        private Panel panelSaveCon2;
        private MaterialSkin.Controls.MaterialFlatButton btnSave;
        private MaterialSkin.Controls.MaterialFlatButton btnCancel;
        private Label labelRemarks;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbWaste;
        private ListView lvReading;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbGeneration;
        private Label label1;
        private MaterialSkin.Controls.MaterialSingleLineTextField tbReceipt;
        private Label label2;
        private Label label3;
        private Panel panel3;
        private Panel panel1;
        private Panel panel2;
        private MaterialSkin.Controls.MaterialRaisedButton btnAdd;
        private ImageList imageList1;
        private MetroDateTime dtpDate;
        private Panel panel14;
        private Panel panel15;
        private MaterialSkin.Controls.MaterialFlatButton btnSubmit;

        public Dialog_Waste(string factory_code, string encoded_by)
        {
            InitializeComponent();
            this.factory_code = factory_code;
            this.encoded_by = encoded_by;
        }

        /// <summary>
        /// Static, so it is shared by every instance; when the list is empty it is not touched and
        /// keeps its last value.
        /// </summary>
        public static bool successOperation;

        /// <summary>
        /// The Win32 class style that gives the window a drop shadow, added in CreateParams since
        /// the form has no border.
        /// </summary>
        private const int CS_DROPSHADOW = 131072;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= CS_DROPSHADOW;
                return createParams;
            }
        }

        private void Dialog_Waste_Load(object sender, EventArgs e)
        {
            // Clearing first leaves the recycle icon at index 0, the index every row uses.
            imageList1.Images.Clear();
            imageList1.Images.Add(Properties.Resources.recycle_24px);
            // Set when the form loads, so a disposal date later than that moment cannot be picked.
            dtpDate.MaxDate = DateTime.Now;
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveOrSubmit(false);
        }

        /// <summary>
        /// Each entry is saved with its own call, and a saved entry leaves the list. The dialog closes
        /// only when every call succeeds; otherwise the entries not saved stay for another try.
        /// </summary>
        private void saveOrSubmit(bool submit)
        {
            if(con_waste.Count > 0)
            {
                for (int i = 0; i < con_waste.Count; i++)
                {
                    // The flag is set again on each try, so entries left over from a failed save
                    // are sent as submitted if the user then clicks submit.
                    con_waste[i].submitted = submit ? 1 : 0;
                    // On success, RemoveAt(i--) steps back so the next entry is not skipped: with
                    // A, B, C and A saved, A is removed at 0, i goes to -1 and then to 0, so B is
                    // checked next.
                    if (Helper_Waste.saveWasteRecord(con_waste[i]).success)
                        con_waste.RemoveAt(i--);
                }

                Helper.GenericMessage(con_waste.Count == 0 ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");

                if (con_waste.Count == 0)
                {
                    successOperation = true;
                    Close();
                }
                else
                {
                    successOperation = false;
                    // Redrawing the list also clears the type and generation fields.
                    populateLVReading();
                }
            }
            else
                Helper.MessageError("Please add at least one entry first before saving!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // All three fields must be non-blank after trimming and the generation a number. If
            // not, the click silently does nothing.
            double generation;
            if (!string.IsNullOrEmpty(tbWaste.Text.Trim()) && !string.IsNullOrEmpty(tbReceipt.Text.Trim()) && double.TryParse(tbGeneration.Text.Trim(), out generation))
            {
                Waste waste = new Waste()
                {
                    waste_type = tbWaste.Text.Trim(),
                    generation = generation,
                    receipt_number = tbReceipt.Text.Trim(),
                    date_disposed = dtpDate.Value,
                    factory_code = factory_code,
                    encoded_by = encoded_by
                };
                con_waste.Add(waste);
                populateLVReading();
            }
        }

        private void populateLVReading()
        {
            lvReading.Items.Clear();
            for (int i = 0; i < con_waste.Count; i++)
            {
                // The empty first column only carries the icon.
                ListViewItem item = new ListViewItem("");
                item.SubItems.Add(con_waste[i].waste_type);
                // For example, 1234.5 is shown as "1,234.50".
                item.SubItems.Add(con_waste[i].generation.ToString("#,##0.00"));
                item.ImageIndex = 0;
                lvReading.Items.Add(item);
            }

            // Receipt and date are kept, so several entries can be added under one receipt.
            tbWaste.Text = tbGeneration.Text = "";
            Helper.alignListViewWithPic(lvReading);
        }

        private void tbGeneration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes only; btnAdd_Click still parses the text with double.TryParse.
            Helper.NumbersOnly(sender, e);
        }

        private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(lvReading.SelectedItems.Count > 0)
            {
                // Only one row can be selected, since MultiSelect is off.
                int index = lvReading.SelectedItems[0].Index;
                if(MessageBox.Show("Delete Selected Entry?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    con_waste.RemoveAt(index);
                    populateLVReading();
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            saveOrSubmit(true);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the icon list.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires each event handler, including Load; the form
        /// is 630 by 375 with a docked gradient header.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelHeader = new Panel();
            labelFactory = new Label();
            panelSaveCon = new Panel();
            panelSaveCon2 = new Panel();
            btnSave = new MaterialSkin.Controls.MaterialFlatButton();
            btnCancel = new MaterialSkin.Controls.MaterialFlatButton();
            labelRemarks = new Label();
            tbWaste = new MaterialSkin.Controls.MaterialSingleLineTextField();
            lvReading = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            imageList1 = new ImageList(components);
            tbGeneration = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label1 = new Label();
            tbReceipt = new MaterialSkin.Controls.MaterialSingleLineTextField();
            label2 = new Label();
            label3 = new Label();
            panel3 = new Panel();
            panel1 = new Panel();
            dtpDate = new MetroDateTime();
            panel2 = new Panel();
            btnAdd = new MaterialSkin.Controls.MaterialRaisedButton();
            panel14 = new Panel();
            panel15 = new Panel();
            btnSubmit = new MaterialSkin.Controls.MaterialFlatButton();
            panelHeader.SuspendLayout();
            panelSaveCon.SuspendLayout();
            panelSaveCon2.SuspendLayout();
            panel1.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            SuspendLayout();

            // panelHeader
            panelHeader.BackColor = Color.Silver;
            panelHeader.Controls.Add(labelFactory);
            panelHeader.Dock = DockStyle.Top;
            panelHeader.Location = new Point(0, 0);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new Size(630, 34);
            panelHeader.TabIndex = 186;
            panelHeader.Paint += new PaintEventHandler(panelHeader_Paint);

            // labelFactory
            labelFactory.Anchor = AnchorStyles.Top;
            labelFactory.AutoSize = true;
            labelFactory.BackColor = Color.Transparent;
            labelFactory.Font = new Font("Segoe UI Semibold", 11.25f, FontStyle.Bold);
            labelFactory.ForeColor = Color.White;
            labelFactory.Location = new Point(251, 6);
            labelFactory.Name = "labelFactory";
            labelFactory.Size = new Size(129, 20);
            labelFactory.TabIndex = 283;
            labelFactory.Text = "Waste Generation";

            // panelSaveCon
            panelSaveCon.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            panelSaveCon.BackColor = Color.FromArgb(66, 165, 245);
            panelSaveCon.Controls.Add(panelSaveCon2);
            panelSaveCon.Location = new Point(482, 325);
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
            btnSave.Margin = new Padding(4, 6, 4, 6);
            btnSave.MouseState = MaterialSkin.MouseState.HOVER;
            btnSave.Name = "btnSave";
            btnSave.Primary = false;
            btnSave.Size = new Size(55, 36);
            btnSave.TabIndex = 35;
            btnSave.TabStop = false;
            btnSave.Text = "save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);

            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.AutoSize = true;
            btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnCancel.Depth = 0;
            btnCancel.Icon = null;
            btnCancel.Location = new Point(402, 325);
            btnCancel.Margin = new Padding(4, 6, 4, 6);
            btnCancel.MouseState = MaterialSkin.MouseState.HOVER;
            btnCancel.Name = "btnCancel";
            btnCancel.Primary = false;
            btnCancel.Size = new Size(73, 36);
            btnCancel.TabIndex = 292;
            btnCancel.TabStop = false;
            btnCancel.Text = "cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            // labelRemarks
            labelRemarks.AutoSize = true;
            labelRemarks.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelRemarks.ForeColor = Color.FromArgb(45, 45, 45);
            labelRemarks.Location = new Point(22, 124);
            labelRemarks.Name = "labelRemarks";
            labelRemarks.Size = new Size(69, 13);
            labelRemarks.TabIndex = 299;
            labelRemarks.Text = "Waste Type:";

            // tbWaste
            tbWaste.Depth = 0;
            tbWaste.Hint = "";
            tbWaste.Location = new Point(36, 140);
            tbWaste.MaxLength = 32767;
            tbWaste.MouseState = MaterialSkin.MouseState.HOVER;
            tbWaste.Name = "tbWaste";
            tbWaste.PasswordChar = '\0';
            tbWaste.SelectedText = "";
            tbWaste.SelectionLength = 0;
            tbWaste.SelectionStart = 0;
            tbWaste.Size = new Size(194, 23);
            tbWaste.TabIndex = 1;
            tbWaste.TabStop = false;
            tbWaste.UseSystemPasswordChar = false;

            // lvReading
            lvReading.BackColor = Color.White;
            lvReading.BorderStyle = BorderStyle.None;
            lvReading.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader6, columnHeader7 });
            lvReading.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold);
            lvReading.FullRowSelect = true;
            lvReading.HideSelection = false;
            lvReading.Location = new Point(245, 56);
            lvReading.MultiSelect = false;
            lvReading.Name = "lvReading";
            lvReading.Size = new Size(373, 250);
            lvReading.SmallImageList = imageList1;
            lvReading.TabIndex = 305;
            lvReading.TabStop = false;
            lvReading.UseCompatibleStateImageBehavior = false;
            lvReading.View = View.Details;
            lvReading.MouseDoubleClick += new MouseEventHandler(lvReading_MouseDoubleClick);

            // columnHeader1
            columnHeader1.Text = "";
            columnHeader1.Width = 20;

            // columnHeader6
            columnHeader6.Text = "WASTE TYPE";
            columnHeader6.Width = 150;

            // columnHeader7
            columnHeader7.Text = "GENERATION (kgs)";
            columnHeader7.Width = 150;

            // imageList1
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(24, 24);
            imageList1.TransparentColor = Color.Transparent;

            // tbGeneration
            tbGeneration.Depth = 0;
            tbGeneration.Hint = "";
            tbGeneration.Location = new Point(36, 208);
            tbGeneration.MaxLength = 32767;
            tbGeneration.MouseState = MaterialSkin.MouseState.HOVER;
            tbGeneration.Name = "tbGeneration";
            tbGeneration.PasswordChar = '\0';
            tbGeneration.SelectedText = "";
            tbGeneration.SelectionLength = 0;
            tbGeneration.SelectionStart = 0;
            tbGeneration.Size = new Size(194, 23);
            tbGeneration.TabIndex = 2;
            tbGeneration.TabStop = false;
            tbGeneration.UseSystemPasswordChar = false;
            tbGeneration.KeyPress += new KeyPressEventHandler(tbGeneration_KeyPress);

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(45, 45, 45);
            label1.Location = new Point(22, 192);
            label1.Name = "label1";
            label1.Size = new Size(95, 13);
            label1.TabIndex = 299;
            label1.Text = "Generation (kgs):";

            // tbReceipt
            tbReceipt.Depth = 0;
            tbReceipt.Hint = "";
            tbReceipt.Location = new Point(36, 72);
            tbReceipt.MaxLength = 32767;
            tbReceipt.MouseState = MaterialSkin.MouseState.HOVER;
            tbReceipt.Name = "tbReceipt";
            tbReceipt.PasswordChar = '\0';
            tbReceipt.SelectedText = "";
            tbReceipt.SelectionLength = 0;
            tbReceipt.SelectionStart = 0;
            tbReceipt.Size = new Size(194, 23);
            tbReceipt.TabIndex = 0;
            tbReceipt.TabStop = false;
            tbReceipt.UseSystemPasswordChar = false;

            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.FromArgb(45, 45, 45);
            label2.Location = new Point(22, 56);
            label2.Name = "label2";
            label2.Size = new Size(58, 13);
            label2.TabIndex = 299;
            label2.Text = "Receipt #:";

            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.FromArgb(45, 45, 45);
            label3.Location = new Point(22, 260);
            label3.Name = "label3";
            label3.Size = new Size(85, 13);
            label3.TabIndex = 308;
            label3.Text = "Date Disposed:";

            // panel3
            panel3.BackColor = Color.Silver;
            panel3.Location = new Point(245, 56);
            panel3.Name = "panel3";
            panel3.Size = new Size(1, 306);
            panel3.TabIndex = 310;

            // panel1
            panel1.Controls.Add(dtpDate);
            panel1.Controls.Add(panel2);
            panel1.Location = new Point(36, 276);
            panel1.Name = "panel1";
            panel1.Size = new Size(194, 28);
            panel1.TabIndex = 299;

            // dtpDate
            dtpDate.Location = new Point(-1, -1);
            dtpDate.MinimumSize = new Size(0, 29);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new Size(204, 29);
            dtpDate.TabIndex = 312;
            dtpDate.TabStop = false;

            // panel2
            panel2.BackColor = Color.LightGray;
            panel2.Location = new Point(0, 27);
            panel2.Name = "panel2";
            panel2.Size = new Size(194, 1);
            panel2.TabIndex = 268;

            // btnAdd
            btnAdd.AutoSize = true;
            btnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAdd.Depth = 0;
            btnAdd.Icon = null;
            btnAdd.Location = new Point(129, 325);
            btnAdd.MouseState = MaterialSkin.MouseState.HOVER;
            btnAdd.Name = "btnAdd";
            btnAdd.Primary = true;
            btnAdd.Size = new Size(101, 36);
            btnAdd.TabIndex = 311;
            btnAdd.Text = "add to list";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);

            // panel14
            panel14.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            panel14.BackColor = Color.FromArgb(66, 165, 245);
            panel14.Controls.Add(panel15);
            panel14.Location = new Point(545, 325);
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
            btnSubmit.Margin = new Padding(4, 6, 4, 6);
            btnSubmit.MouseState = MaterialSkin.MouseState.HOVER;
            btnSubmit.Name = "btnSubmit";
            btnSubmit.Primary = false;
            btnSubmit.Size = new Size(71, 36);
            btnSubmit.TabIndex = 36;
            btnSubmit.TabStop = false;
            btnSubmit.Text = "submit";
            btnSubmit.UseVisualStyleBackColor = true;
            btnSubmit.Click += new EventHandler(btnSubmit_Click);

            // Dialog_Waste
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(630, 375);
            Controls.Add(panel14);
            Controls.Add(btnAdd);
            Controls.Add(panel1);
            Controls.Add(panel3);
            Controls.Add(label3);
            Controls.Add(lvReading);
            Controls.Add(label1);
            Controls.Add(tbGeneration);
            Controls.Add(labelRemarks);
            Controls.Add(tbWaste);
            Controls.Add(panelSaveCon);
            Controls.Add(btnCancel);
            Controls.Add(panelHeader);
            Controls.Add(label2);
            Controls.Add(tbReceipt);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Dialog_Waste";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dialog_Waste";
            Load += new EventHandler(Dialog_Waste_Load);
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            panelSaveCon.ResumeLayout(false);
            panelSaveCon2.ResumeLayout(false);
            panelSaveCon2.PerformLayout();
            panel1.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
