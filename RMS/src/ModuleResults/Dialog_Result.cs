/*
 * Form for entering one testing result for the factory code and encoder name given to its
 * constructor. Browse puts the chosen local path into the read-only attachment box. Save checks
 * the inputs, uploads that file, then builds and saves the record, closing the form only when the
 * save reports success.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RMS.ModuleResults
{
    /// <summary>
    /// Adds one testing result: the attachment goes to the FTP store's "results" folder and the record
    /// keeps its file name. There is no update call for results.
    /// </summary>
    public partial class Dialog_Result : Form
    {
        /// <summary>
        /// Window class style bit added in CreateParams to give this borderless form a drop shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;
        private string factory_code;
        private string encoded_by;

        public Dialog_Result(string factory_code, string encoded_by)
        {
            InitializeComponent();
            this.factory_code = factory_code;
            this.encoded_by = encoded_by;
        }

        /// <summary>
        /// Read when the window handle is created; the shadow bit is OR'd onto the base class
        /// style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    tbAttachment.Text = dialog.FileName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Title and category must be non-blank after trimming, and the path must name an
            // existing file; a cancelled browse leaves the box empty, which fails File.Exists.
            if (string.IsNullOrEmpty(tbTitle.Text.Trim()) || string.IsNullOrEmpty(tbCategory.Text.Trim()) || !File.Exists(tbAttachment.Text))
            {
                Helper.MessageError("Please enter the title and category and choose an attachment first!");
                return;
            }
            try
            {
                // The upload runs before the record save; an exception from either lands in the
                // catch and the form stays open.
                Helper.FtpUpload("results", tbAttachment.Text);
                // Only the file name is stored, so C:\docs\test.pdf is saved as test.pdf, and the
                // conduct date drops its time of day.
                Results result = new Results()
                {
                    title = tbTitle.Text.Trim(),
                    category = tbCategory.Text.Trim(),
                    attachment = Path.GetFileName(tbAttachment.Text),
                    date_conducted = dtpConducted.Value.Date,
                    factory_code = factory_code,
                    encoded_by = encoded_by
                };
                // On failure the form stays open with its inputs, so the user can retry.
                if (Helper_Results.saveResult(result).success)
                {
                    Helper.GenericMessage("Successfully Saved!");
                    Close();
                }
                else
                    Helper.GenericMessage("Unable to save to server! \nPlease try again.");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Testing Results Module");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
