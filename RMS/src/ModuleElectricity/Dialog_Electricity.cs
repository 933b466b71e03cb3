/*
 * Provides a dialog to add or edit one electricity meter reading for a factory. The constructor
 * fills the meter list and, when editing, copies the selected row into the fields. The
 * previous-reading label is fetched again whenever the meter or the date changes. Save and Submit
 * both go through saveOrSubmit, which checks the fields, builds an Electricity record, and stores
 * it as a new record or an update depending on isNewRecord. The dialog closes only when the server
 * reports success.
 */
using LorlaDor;
using RMS.Module_User;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    public partial class Dialog_Electricity : Form
    {
        /// <summary>
        /// Factory code sent both with the previous-reading lookup and with the stored record.
        /// </summary>
        private string factory_code;
        /// <summary>
        /// Passed through unchanged as the record's id on both save and update.
        /// </summary>
        private int id;
        /// <summary>
        /// Decides whether the constructor prefills from rows and whether saveReading or
        /// updateReading is called.
        /// </summary>
        private bool isNewRecord;

        private const int CS_DROPSHADOW = 0x00020000;

        /// <summary>
        /// id -1 with isNewRecord true adds a reading; otherwise the reading at rows[selectedIndex]
        /// is shown and updated under the given id.
        /// </summary>
        public Dialog_Electricity(string factory_code, List<string> meters, List<Electricity> rows, int id, bool isNewRecord, int selectedIndex)
        {
            InitializeComponent();
            this.factory_code = factory_code;
            this.id = id;
            this.isNewRecord = isNewRecord;
            // Stops a future reading date from being picked.
            dtpDate.MaxDate = DateTime.Now;
            // When editing, selectedIndex must be a valid index into rows, or the list indexer
            // throws before the form is shown.
            cbMeter.Items.AddRange(meters.ToArray());
            if (!isNewRecord)
            {
                labelHeader.Text = "Update Reading";
                cbMeter.Text = rows[selectedIndex].meter_name;
                tbReading.Text = rows[selectedIndex].reading.ToString();
                tbMultiplier.Text = rows[selectedIndex].multiplier.ToString();
                tbRemarks.Text = rows[selectedIndex].remarks;
                // The stored date has to lie within the range set above for the picker.
                dtpDate.Value = rows[selectedIndex].reading_date;
            }
            // Called directly because the prefill may not raise a change event, so the label would
            // otherwise stay at its designer text.
            ShowLastReading();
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

        /// <summary>
        /// The meter's reading before the chosen date, or N/A when the meter has none.
        /// </summary>
        private void ShowLastReading()
        {
            // A blank or whitespace-only meter shows N/A without calling the server.
            if (string.IsNullOrEmpty(cbMeter.Text.Trim()))
            {
                labelLastReading.Text = "N/A";
                return;
            }
            try
            {
                // The lookup uses the meter name, the picked date and the factory. For example, a
                // reading of 12345.6 shows as "12,345.60" followed by the long date, using the
                // current culture's separators.
                Electricity last = Helper_Electricity.retrieveLastReading(new Electricity { meter_name = cbMeter.Text.Trim(), reading_date = dtpDate.Value, factory_code = factory_code }).data;
                // A null result, or one whose date is still the default MinValue, is treated as
                // having no previous reading.
                labelLastReading.Text = (last != null && last.reading_date != DateTime.MinValue) ?
                    string.Format("{0:#,##0.00} ({1})", last.reading, last.reading_date.ToLongDateString()) : "N/A";
            }
            catch (Exception ex)
            {
                // On error the label keeps whatever text it had before.
                Helper.MessageError(ex.Message, "Electricity Module");
            }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and Leave, so a meter name typed in rather than
        /// picked is looked up once focus leaves the box.
        /// </summary>
        private void cbMeter_Changed(object sender, EventArgs e)
        {
            ShowLastReading();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            ShowLastReading();
        }

        /// <summary>
        /// Shared key filter for both the reading and multiplier boxes.
        /// </summary>
        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            Helper.NumbersOnly(sender, e);
        }

        /// <summary>
        /// Sends the reading (submitted 0 for Save, 1 for Submit) and closes once it is stored. A
        /// reading needs meter, reading and multiplier; a blank meter is a no-reading entry and needs
        /// remarks. Otherwise nothing happens, as Dialog_Waste ignores blank entries.
        /// </summary>
        private void saveOrSubmit(bool submit)
        {
            bool noReading = string.IsNullOrEmpty(cbMeter.Text.Trim());
            // When the check fails the method returns without any message, so the dialog simply
            // stays open.
            if (noReading ? string.IsNullOrEmpty(tbRemarks.Text.Trim())
                : string.IsNullOrEmpty(tbReading.Text.Trim()) || string.IsNullOrEmpty(tbMultiplier.Text.Trim()))
            {
                return;
            }
            try
            {
                // Uses the id stored at sign-in. A first name "A" and last name "B" give
                // encoded_by "A B". A null user throws inside the try and is reported by the
                // catch.
                User user = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
                Electricity electricity = new Electricity
                {
                    id = id,
                    meter_name = cbMeter.Text.Trim(),
                    reading = noReading ? 0 : double.Parse(tbReading.Text.Trim()),
                    multiplier = noReading ? 0 : double.Parse(tbMultiplier.Text.Trim()),
                    factory_code = factory_code,
                    reading_date = dtpDate.Value,
                    encoded_by = user.first_name + " " + user.last_name,
                    remarks = tbRemarks.Text.Trim(),
                    submitted = submit ? 1 : 0
                };
                ApiResponse response = isNewRecord ? Helper_Electricity.saveReading(electricity) : Helper_Electricity.updateReading(electricity);
                // The same message box reports both outcomes. On failure the dialog stays open
                // with its entries intact, so the user can retry.
                Helper.GenericMessage(response.success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
                if (response.success)
                    Close();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
        }

        /// <summary>
        /// Save and Submit share the same checks and sending; only the submitted flag differs.
        /// </summary>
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
            // Closes without sending anything.
            Close();
        }
    }
}
