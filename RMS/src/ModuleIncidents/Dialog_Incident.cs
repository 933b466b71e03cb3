/*
 * Collects an incident report's fields in a dialog and sends them to the server through
 * Helper_Incident, prefilling the fields when an existing Incident is passed in. Save and Submit
 * both go through saveOrSubmit. That method builds a new Incident from the trimmed field values,
 * the factory code and encoder given to the constructor, and a submitted flag. Whether incident is
 * null decides between saveReport and updateReport. Age, lost days and expense are parsed from
 * text, so bad or empty input ends in an error message and nothing is sent.
 */
using System;
using System.Windows.Forms;
using LorlaDor;

namespace RMS.ModuleIncidents
{
    /// <summary>
    /// Adds an incident report, or updates the one given; every field saveReport and
    /// updateReport send is on the form.
    /// </summary>
    public partial class Dialog_Incident : Form
    {
        /// <summary>
        /// The report being updated; null when adding a new one.
        /// </summary>
        private Incident incident;
        /// <summary>
        /// These are copied into each report sent and are never shown on the form.
        /// </summary>
        private string factory_code;
        private string encoded_by;

        private const int CS_DROPSHADOW = 131072;

        public Dialog_Incident(Incident incident, string factory_code, string encoded_by)
        {
            InitializeComponent();
            this.incident = incident;
            this.factory_code = factory_code;
            this.encoded_by = encoded_by;
            if (incident != null)
            {
                tbName.Text = incident.name;
                tbAge.Text = incident.age.ToString();
                tbGender.Text = incident.gender;
                tbSchedule.Text = incident.schedule;
                tbDesignation.Text = incident.designation;
                dtpDate.Value = incident.time_of_accident;
                tbInjury.Text = incident.type_of_injury;
                tbDescription.Text = incident.description;
                tbRootCause.Text = incident.root_cause;
                tbIntervention.Text = incident.intervention;
                tbPreventive.Text = incident.preventive_measure;
                tbLostDays.Text = incident.lost_days.ToString();
                tbExpense.Text = incident.total_expense.ToString();
                // has_lost_time is stored as 1 or 0, and only 1 checks the box.
                cbLostTime.Checked = incident.has_lost_time == 1;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // OR-ing into ClassStyle keeps the base styles and adds the system drop shadow.
                createParams.ClassStyle |= CS_DROPSHADOW;
                return createParams;
            }
        }

        private void Dialog_Incident_Load(object sender, EventArgs e)
        {
            // Stops accident dates later than when the dialog opened.
            dtpDate.MaxDate = DateTime.Now;
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        /// <summary>
        /// Save stores the report with submitted 0 and Submit with 1; a submitted report can no
        /// longer be updated. The dialog closes only when the server accepts it.
        /// </summary>
        private void saveOrSubmit(bool submit)
        {
            // Only the name is required; a blank or all-space name stops here before anything is
            // parsed or sent.
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
            {
                Helper.MessageError("Please enter the name first before saving!");
                return;
            }
            try
            {
                // The id stays 0 for a new report and carries the loaded report's id for an
                // update.
                Incident report = new Incident()
                {
                    id = incident == null ? 0 : incident.id,
                    name = tbName.Text.Trim(),
                    age = int.Parse(tbAge.Text.Trim()),
                    gender = tbGender.Text.Trim(),
                    schedule = tbSchedule.Text.Trim(),
                    designation = tbDesignation.Text.Trim(),
                    time_of_accident = dtpDate.Value,
                    type_of_injury = tbInjury.Text.Trim(),
                    description = tbDescription.Text.Trim(),
                    root_cause = tbRootCause.Text.Trim(),
                    intervention = tbIntervention.Text.Trim(),
                    preventive_measure = tbPreventive.Text.Trim(),
                    lost_days = int.Parse(tbLostDays.Text.Trim()),
                    total_expense = double.Parse(tbExpense.Text.Trim()),
                    has_lost_time = cbLostTime.Checked ? 1 : 0,
                    factory_code = factory_code,
                    encoded_by = encoded_by,
                    submitted = submit ? 1 : 0
                };
                // This uses the same null test as the id, so a new report always goes to
                // saveReport with id 0.
                ApiResponse response = incident == null ? Helper_Incident.saveReport(report) : Helper_Incident.updateReport(report);
                Helper.GenericMessage(response.success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
                if (response.success)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Parse failures land here, such as an empty Age box giving a FormatException,
                // along with any exception from the save call. The dialog stays open with the
                // entered values.
                Helper.MessageError(ex.Message, "Incident Report Module");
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

        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer attaches this handler to the Age, Lost Days and Expense boxes.
            Helper.NumbersOnly(sender, e);
        }
    }
}
