/*
 * Lists, uploads and downloads the files kept under one category, passing the same category string
 * to each Helper Ftp call. Load fills the list, and a successful upload fills it again so that the
 * new file shows. Each remote call is wrapped, so a failure becomes an error box titled
 * "Attachments" and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    /// <summary>
    /// The attachment files of one module ("waste") on the FTP store: list, upload, download.
    /// </summary>
    public partial class Form_Attachment : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        /// <summary>
        /// This is the key passed to every Helper Ftp call, and it is also shown in the title
        /// through Helper.UpperCaseWords.
        /// </summary>
        private string category;

        public Form_Attachment(string category)
        {
            InitializeComponent();
            this.category = category;
            labelTitle.Text = string.Concat("Attachments (", Helper.UpperCaseWords(category), ")");
            // This is the only image, at index 0, and every row in lvFiles points at it.
            imageList1.Images.Add(Properties.Resources.attach_34px);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void Form_Attachment_Load(object sender, EventArgs e)
        {
            populateFiles();
        }

        private void populateFiles()
        {
            try
            {
                // The files are listed before the clear, so if the call throws, the previous rows
                // stay on screen.
                List<string> files = Helper.FtpListFiles(category);
                lvFiles.Items.Clear();
                for (int i = 0; i < files.Count; i++)
                {
                    // The first column's empty text leaves room for the icon; the file name goes
                    // in sub-item 1, where btnDownload_Click reads it back.
                    ListViewItem item = new ListViewItem("");
                    item.SubItems.Add(files[i]);
                    item.ImageIndex = 0;
                    lvFiles.Items.Add(item);
                }
                Helper.alignListViewWithPic(lvFiles);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Attachments");
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    uploadFile(dialog.FileName);
            }
        }

        private void uploadFile(string path)
        {
            try
            {
                Helper.FtpUpload(category, path);
                // populateFiles catches its own errors, so the success message still shows if only
                // the re-listing fails; if FtpUpload throws, neither of them runs.
                populateFiles();
                Helper.GenericMessage("Successfully Uploaded!");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Attachments");
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so SelectedItems[0] is the single selected row.
            if (lvFiles.SelectedItems.Count > 0)
            {
                string fileName = lvFiles.SelectedItems[0].SubItems[1].Text;
                // The listed name is what gets fetched; it is offered only as the suggested local
                // name, and the user may save the file anywhere under any name.
                using (SaveFileDialog dialog = new SaveFileDialog() { FileName = fileName })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                        downloadFile(fileName, dialog.FileName);
                }
            }
            else
                Helper.MessageError("Please select a file first before downloading!");
        }

        private void downloadFile(string fileName, string path)
        {
            try
            {
                Helper.FtpDownload(category, fileName, path);
                Helper.GenericMessage("Successfully Downloaded!");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Attachments");
            }
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
