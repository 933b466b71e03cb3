/*
 * Shows one waste record for editing and sends it back with the same id through
 * Helper_Waste.updateWasteRecord. The constructor loads the record into the text boxes and date
 * picker, and Load caps the date at now. Save and Submit both go through saveOrSubmit, which
 * differs between them only in the submitted flag. The record, factory code and encoder name are
 * kept from construction and reused on every send.
 */
using System;
using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    /// <summary>
    /// Edits one saved waste record; the fields are those of Dialog_Waste, filled from the record.
    /// </summary>
    public partial class Dialog_Update : Form
    {
        private Waste waste;
        private string factory_code;
        private string encoded_by;

        /// <summary>
        /// This is the Win32 drop-shadow class style, and the CreateParams override below ORs it
        /// into the window class.
        /// </summary>
        private const int CS_DROPSHADOW = 131072;

        public Dialog_Update(Waste waste, string factory_code, string encoded_by)
        {
            InitializeComponent();
            this.waste = waste;
            this.factory_code = factory_code;
            this.encoded_by = encoded_by;
            tbReceipt.Text = waste.receipt_number;
            tbWaste.Text = waste.waste_type;
            // Written with the current culture, so double.Parse in saveOrSubmit reads it back
            // under the same culture.
            tbGeneration.Text = waste.generation.ToString();
            dtpDate.Value = waste.date_disposed;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ClassStyle |= CS_DROPSHADOW;
                return createParams;
            }
        }

        private void Dialog_Update_Load(object sender, EventArgs e)
        {
            // Set on Load, after the constructor has placed the record's date, so no disposal date
            // later than now can be picked.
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

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            saveOrSubmit(true);
        }

        /// <summary>
        /// Sends the record's id with the edited fields; Save stores it with submitted 0, Submit with 1.
        /// The dialog closes only when the service accepts the update.
        /// </summary>
        private void saveOrSubmit(bool submit)
        {
            if (!string.IsNullOrEmpty(tbWaste.Text.Trim()) && !string.IsNullOrEmpty(tbReceipt.Text.Trim()) && !string.IsNullOrEmpty(tbGeneration.Text.Trim()))
            {
                try
                {
                    // Only id comes from the original record; factory_code and encoded_by come
                    // from the constructor arguments, and the rest comes from the controls.
                    Waste update = new Waste()
                    {
                        id = waste.id,
                        waste_type = tbWaste.Text.Trim(),
                        generation = double.Parse(tbGeneration.Text.Trim()),
                        receipt_number = tbReceipt.Text.Trim(),
                        date_disposed = dtpDate.Value,
                        factory_code = factory_code,
                        encoded_by = encoded_by,
                        submitted = submit ? 1 : 0
                    };
                    // When success is false, the message asks for a retry and the dialog stays
                    // open with the edits.
                    bool success = Helper_Waste.updateWasteRecord(update).success;
                    Helper.GenericMessage(success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
                    if (success)
                        Close();
                }
                catch (Exception ex)
                {
                    // Reached when double.Parse rejects the generation text or the update call
                    // throws; the dialog stays open with the typed values.
                    Helper.MessageError(ex.Message, "Waste Generation Module");
                }
            }
            else
                Helper.MessageError("Please fill in every field first before saving!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without sending anything; nothing in this class changes the record that was
            // passed in.
            Close();
        }

        private void tbGeneration_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.NumbersOnly(sender, e);
        }
    }
}
