/*
 * Shows a dialog for entering one water meter reading, which the user either keeps as a draft or
 * submits through Helper_Water. The constructor fills the meter list and limits the date picker to
 * now. When editing, it copies the chosen row into the fields, then shows that meter's previous
 * reading; changing the meter refreshes that label. saveOrSubmit checks the fields, builds a Water
 * carrying the stored id, and calls save or update based on isNew, closing only on success.
 */
using LorlaDor;
using RMS.Module_User;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleWater
{
    /// <summary>
    /// Adds a water reading (isNew, id -1) or updates rows[selectedIndex] (id of that record).
    /// </summary>
    public partial class Dialog_Water : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;
        private string factory_code;
        /// <summary>
        /// Full name of the logged-in user, resolved once in the constructor and stamped on every
        /// record this dialog saves.
        /// </summary>
        private string encoded_by;
        private int id;
        private bool isNew;

        public Dialog_Water(string factory_code, List<string> meters, List<Water> rows, int id, bool isNew, int selectedIndex)
        {
            InitializeComponent();
            this.factory_code = factory_code;
            this.id = id;
            this.isNew = isNew;
            User user = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
            encoded_by = user.first_name + " " + user.last_name;
            cbMeter.Items.AddRange(meters.ToArray());
            // Capping the picker at the current moment keeps readings from being dated in the
            // future.
            dtpDate.MaxDate = DateTime.Now;
            if (!isNew)
            {
                cbMeter.Text = rows[selectedIndex].meter_name;
                tbReading.Text = rows[selectedIndex].reading.ToString();
                dtpDate.Value = rows[selectedIndex].reading_date;
                tbRemarks.Text = rows[selectedIndex].remarks;
            }
            // Runs after the edit fields are filled, so the lookup uses the edited record's meter
            // and date rather than blank ones.
            ShowLastReading();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing this window class style in gives the dialog a drop shadow without
                // changing its other creation parameters.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// Shows the meter's reading before the chosen date, so the new one can be checked against it.
        /// </summary>
        private void ShowLastReading()
        {
            try
            {
                // Looks up by trimmed meter name, picked date and factory. A result with an empty
                // meter_name counts as no earlier reading and shows "N/A". Otherwise 1234.5
                // appears as "1,234.50" with its long date.
                Water last = Helper_Water.retrieveLastReading(new Water { meter_name = cbMeter.Text.Trim(), reading_date = dtpDate.Value, factory_code = factory_code }).data;
                labelLast.Text = "Previous Reading: " + (string.IsNullOrEmpty(last.meter_name) ? "N/A" :
                    last.reading.ToString("#,##0.00") + " (" + last.reading_date.ToLongDateString() + ")");
            }
            catch (Exception ex)
            {
                // A failed lookup only shows a message; the label keeps whatever text it had
                // before.
                Helper.MessageError(ex.Message, "Water Module");
            }
        }

        private void cbMeter_Changed(object sender, EventArgs e)
        {
            ShowLastReading();
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void tbReading_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.NumbersOnly(sender, e);
        }

        /// <summary>
        /// Save stores the reading with submitted 0, Submit with 1. An entry without a meter is a
        /// day without reading and needs remarks instead of a reading.
        /// </summary>
        private void saveOrSubmit(bool submit)
        {
            try
            {
                string meter = cbMeter.Text.Trim();
                // Without a meter, remarks are required; with a meter, a reading is required. For
                // example, an empty meter with remarks passes, but meter "M1" with an empty
                // reading is rejected.
                if (string.IsNullOrEmpty(meter) ? string.IsNullOrEmpty(tbRemarks.Text.Trim()) : string.IsNullOrEmpty(tbReading.Text.Trim()))
                {
                    Helper.MessageError("Please enter the meter and its reading, or remarks for a day without reading.");
                    return;
                }
                Water water = new Water
                {
                    id = id,
                    meter_name = meter,
                    reading = string.IsNullOrEmpty(meter) ? 0 : double.Parse(tbReading.Text.Trim()),
                    factory_code = factory_code,
                    reading_date = dtpDate.Value,
                    encoded_by = encoded_by,
                    remarks = tbRemarks.Text.Trim(),
                    submitted = submit ? 1 : 0
                };
                // Update relies on the id passed in for the existing record, while a new record is
                // sent through saveReading.
                ApiResponse res = isNew ? Helper_Water.saveReading(water) : Helper_Water.updateReading(water);
                Helper.GenericMessage(res.success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
                // On failure the dialog stays open with its fields intact so the user can retry.
                if (res.success)
                    Close();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Water Module");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveOrSubmit(false);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            saveOrSubmit(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
