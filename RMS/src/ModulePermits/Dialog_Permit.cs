/*
 * Checks the input, uploads the chosen local file, then saves a Permit record built from the form
 * and the constructor's factory code and encoder. The dialog closes only after the save reports
 * success. On a failed save or an exception it shows a message and stays open with its input kept,
 * so the user can try again.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RMS.ModulePermits
{
    /// <summary>
    /// Adds one permit: the attachment goes to the FTP store's "permits" folder and the record
    /// keeps its file name. There is no update call for permits.
    /// </summary>
    public partial class Dialog_Permit : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;
        private string factory_code;
        private string encoded_by;

        public Dialog_Permit(string factory_code, string encoded_by)
        {
            InitializeComponent();
            this.factory_code = factory_code;
            this.encoded_by = encoded_by;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing keeps the base window-class styles and adds the drop shadow to this
                // borderless form.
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

        /// <summary>
        /// A permit without a separate expiry date is saved with the expiry equal to the issue date.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimming rejects whitespace-only agency names. File.Exists is false for an empty
            // path, and the read-only attachment box is filled only by Browse, so a missing pick
            // fails here.
            if (string.IsNullOrEmpty(tbAgency.Text.Trim()) || !File.Exists(tbAttachment.Text))
            {
                Helper.MessageError("Please enter the agency name and choose an attachment first!");
                return;
            }
            try
            {
                // The upload runs before the record is built, so an exception from it skips the
                // save and goes to the catch below.
                Helper.FtpUpload("permits", tbAttachment.Text);
                // .Date drops the pickers' time of day, and Path.GetFileName keeps only the name,
                // so the local folder path is not stored.
                Permit permit = new Permit()
                {
                    agency_name = tbAgency.Text.Trim(),
                    attachment = Path.GetFileName(tbAttachment.Text),
                    date_issued = dtpIssued.Value.Date,
                    expiry_date = dtpExpiry.Value.Date,
                    factory_code = factory_code,
                    encoded_by = encoded_by
                };
                if (Helper_Permit.savePermit(permit).success)
                {
                    Helper.GenericMessage("Successfully Saved!");
                    Close();
                }
                else
                    Helper.GenericMessage("Unable to save to server! \nPlease try again.");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Permits and Certificates Module");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
