/*
 * Shows the external readings of one factory, period and module in a borderless dialog, and lets
 * the user add, update and delete them. The constructor resolves the factory code, and RefreshList
 * then loads the records into con_external and fills lvReading. The code indexes con_external by
 * the selected row's index, so both must hold the records in the same order. Picking a row copies
 * its fields into the form, and browsing sets attachmentPath for the next add or update. Add and
 * update results pass through ShowResult, and exceptions from all three actions are shown as an
 * error message.
 */
using LorlaDor;
using LorlaDor.Datasource;
using RMS.Module_User;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    /// <summary>
    /// External readings of one factory, period and module, each with an attachment kept on the FTP
    /// store in the module's folder.
    /// </summary>
    public partial class Dialog_External : Form
    {
        /// <summary>
        /// Replaced as a whole on each RefreshList; a row's Index in lvReading is used directly as
        /// the position in this list.
        /// </summary>
        private List<External> con_external = new List<External>();
        private string factory_code;
        private DateTime start;
        private DateTime end;
        private string module;
        /// <summary>
        /// The local file picked for the next add or update; null keeps a record's attachment.
        /// </summary>
        private string attachmentPath;

        /// <summary>
        /// Win32 class style bit, ORed into CreateParams so the borderless window draws a drop
        /// shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;

        /// <summary>
        /// factoryIndex is the position in the factory menu: the factories the user has access
        /// to, in datasource order.
        /// </summary>
        public Dialog_External(int factoryIndex, DateTime start, DateTime end, string module)
        {
            InitializeComponent();
            this.start = start;
            this.end = end;
            this.module = module;
            // Cleared first so the image list holds exactly one icon, at index 0.
            imageList1.Images.Clear();
            imageList1.Images.Add(RMS.Properties.Resources.lightning_bolt_24px2);
            List<Access> access = Helper_User.getAccess(Form_Main.loggedInUserId).data;
            // Keeps only factories whose code appears in the user's access list, in GetFactories
            // order. With factories A, B, C and access to A and C, index 1 selects C; an index
            // past the filtered count throws.
            List<Factory> factories = Helper_User.GetFactories().FindAll(f => access.Exists(a => a.code == f.code));
            factory_code = factories[factoryIndex].code;
            labelHeader.Text = "External Readings - " + factories[factoryIndex].description;
            // Abbreviated month, two-digit day and four-digit year for each end of the period.
            labelPeriod.Text = start.ToString("MMM dd yyyy") + " - " + end.ToString("MMM dd yyyy");
            RefreshList();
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

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void RefreshList()
        {
            con_external = Helper_External.getFactoryReading(new External { factory_code = factory_code, startDate = start, endDate = end, module = module }).data;
            Helper_External.populateListViewReading(con_external, lvReading);
            // The chained assignment empties both text boxes; dropping attachmentPath means a
            // later add needs a new browse.
            tbMeter.Text = tbConsumption.Text = "";
            labelAttachment.Text = "None";
            attachmentPath = null;
        }

        private void lvReading_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvReading.SelectedItems.Count > 0)
            {
                // Correct only while the list view rows match con_external's order.
                External external = con_external[lvReading.SelectedItems[0].Index];
                tbMeter.Text = external.meter_name;
                tbConsumption.Text = external.consumption.ToString();
                labelAttachment.Text = string.IsNullOrEmpty(external.attachment) ? "None" : external.attachment;
                // Cleared so a file picked while another row was selected is not sent with this
                // record's update.
                attachmentPath = null;
            }
        }

        private void tbConsumption_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Add and update still call double.Parse on this text, and a parse failure is caught
            // by the button handlers.
            Helper.NumbersOnly(sender, e);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The full path is kept for the upload; only the file name is shown and later
                    // stored as the attachment.
                    attachmentPath = dialog.FileName;
                    labelAttachment.Text = Path.GetFileName(attachmentPath);
                }
            }
        }

        /// <summary>
        /// Uploads the picked file and saves the reading for the dialog's period. Meter, consumption
        /// and file must be given; otherwise nothing is sent and null comes back.
        /// </summary>
        private ApiResponse addReading()
        {
            if (string.IsNullOrEmpty(tbMeter.Text.Trim()) || string.IsNullOrEmpty(tbConsumption.Text.Trim()) || attachmentPath == null)
                return null;
            // The upload runs before the save, so an exception in FtpUpload stops the save from
            // being sent.
            Helper.FtpUpload(module, attachmentPath);
            return Helper_External.saveReading(new External
            {
                meter_name = tbMeter.Text.Trim(),
                module = module,
                consumption = double.Parse(tbConsumption.Text.Trim()),
                factory_code = factory_code,
                startDate = start,
                endDate = end,
                encoded_by = EncodedBy(),
                attachment = Path.GetFileName(attachmentPath)
            });
        }

        /// <summary>
        /// Sends the selected record with the new consumption and, if a file was picked, the new
        /// attachment. The service finds the record by factory, module, meter and period start.
        /// </summary>
        private ApiResponse updateReading()
        {
            if (lvReading.SelectedItems.Count == 0 || string.IsNullOrEmpty(tbConsumption.Text.Trim()))
                return null;
            External external = con_external[lvReading.SelectedItems[0].Index];
            // Edits the cached record in place, and the meter name in tbMeter is not copied. If
            // the call fails, no refresh follows, so the list view still shows the old values.
            external.consumption = double.Parse(tbConsumption.Text.Trim());
            external.encoded_by = EncodedBy();
            if (attachmentPath != null)
            {
                Helper.FtpUpload(module, attachmentPath);
                external.attachment = Path.GetFileName(attachmentPath);
            }
            return Helper_External.updateReading(external);
        }

        private string EncodedBy()
        {
            // Looked up on every add or update; the name is first and last name joined by one
            // space.
            User user = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
            return user.first_name + " " + user.last_name;
        }

        /// <summary>
        /// A null response means validation stopped the action, so nothing is shown. On success the
        /// list reloads before the message.
        /// </summary>
        private void ShowResult(ApiResponse response)
        {
            if (response != null)
            {
                if (response.success)
                    RefreshList();
                Helper.GenericMessage(response.success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ShowResult(addReading());
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                ShowResult(updateReading());
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selection or a Yes answer.
                if (lvReading.SelectedItems.Count > 0 && MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The record is removed by its id; if the call reports failure, no message is
                    // shown and the list is left as it is.
                    if (Helper_External.deleteRecord(con_external[lvReading.SelectedItems[0].Index].id).success)
                    {
                        RefreshList();
                        Helper.GenericMessage("Successfully Removed!");
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "External Module");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
