/*
 * Shows one factory's incidents for a chosen month as a list, a daily area chart and a total,
 * along with that month's manpower figures. Load fills the factory menu with only the factories
 * the user may access, and setting its first index starts the first load. The factory menu, the
 * month picker, the refresh and add buttons, the row actions and the manpower buttons all end in
 * RefreshModule. RefreshModule refetches con_incidents and con_manpower and rebuilds the screen
 * from them. The row action menu takes the row number as an index into con_incidents, so the list
 * rows must stay in that list's order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LorlaDor;
using LorlaDor.Datasource;
using RMS.Module_User;
using RMS.ModuleUser;

namespace RMS.ModuleIncidents
{
    /// <summary>
    /// Monthly incident screen for one factory. It loads the month's incidents into con_incidents
    /// and builds the list, chart and count from that one list; the month's manpower sits above
    /// the list.
    /// </summary>
    public partial class UserControl_Incidents : UserControl
    {
        /// <summary>
        /// Every factory from Helper_User.GetFactories. FactoryCode searches it to turn the menu
        /// text back into a code, so it must cover every factory that can appear in the menu.
        /// </summary>
        private List<Factory> con_factory = new List<Factory>();

        /// <summary>
        /// The logged-in user's access entries. A factory is listed only if one entry has the same
        /// code.
        /// </summary>
        private List<Access> con_existing_access = new List<Access>();

        /// <summary>
        /// The selected factory's incidents for the selected month. Row i of lvReading is read as
        /// element i of this list.
        /// </summary>
        private List<Incident> con_incidents = new List<Incident>();

        /// <summary>
        /// Rebuilt on every refresh from con_incidents. Its day field is the chart's X value and
        /// its consumption field is the Y value.
        /// </summary>
        private List<Incident> con_daily_chart = new List<Incident>();

        /// <summary>
        /// The month's manpower records; the first one is shown, updated and reset.
        /// </summary>
        private List<Manpower> con_manpower = new List<Manpower>();

        public UserControl_Incidents()
        {
            InitializeComponent();
            // Leaves exactly one image at index 0, the icon that lvReading rows use through
            // SmallImageList.
            imageList1.Images.Clear();
            imageList1.Images.Add(RMS.Properties.Resources.sick_24px);
            // Stops the picker from reaching a month later than the current one.
            dtpMonthYear.MaxDate = DateTime.Now;
            User currentUser = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
            // Level 1 users lose "Delete" (index 2), leaving View (0) and Update (1).
            if (currentUser.access_level == 1)
            {
                cbMenu.Items.RemoveAt(2);
            }
        }

        private void UserControl_Incidents_Load(object sender, EventArgs e)
        {
            try
            {
                // Removes the placeholder entries set in the designer and any entries from an
                // earlier Load, so factories are not listed twice.
                menuFactories.Items.Clear();
                dtpMonthYear.MaxDate = DateTime.Now;
                con_factory = Helper_User.GetFactories();
                con_existing_access = Helper_User.getAccess(Form_Main.loggedInUserId).data;
                foreach (Factory f in con_factory)
                {
                    if (con_existing_access.Exists(a => a.code == f.code))
                    {
                        // The menu shows descriptions, and FactoryCode maps the chosen description
                        // back to its code.
                        menuFactories.Items.Add(f.description);
                    }
                }
                // Raises SelectedIndexChanged, which loads the data; with no permitted factory it
                // throws and the error is shown.
                menuFactories.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        private string FactoryCode()
        {
            // Reads the menu text at the time of the call, so each query and save uses the factory
            // selected at that moment.
            return RMS.ModuleElectricity.Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim());
        }

        private string EncodedBy()
        {
            // Fetches the user again on every call and returns the first and last name joined by
            // one space.
            User user = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
            return string.Concat(user.first_name, " ", user.last_name);
        }

        private void LoadRawDataFromDB()
        {
            // Only the picker's year and month are sent, and its day is ignored. Incidents and
            // manpower are fetched with the same factory and month.
            con_incidents = Helper_Incident.getFactoryIncidents(new Incident() { factory_code = FactoryCode(), year = dtpMonthYear.Value.Year, month = dtpMonthYear.Value.Month }).data;
            con_manpower = Helper_Incident.getFactoryManpower(new Manpower() { factory_code = FactoryCode(), year = dtpMonthYear.Value.Year, month = dtpMonthYear.Value.Month }).data;
        }

        /// <summary>
        /// Data must be loaded first, because the list, chart, count and manpower all read it.
        /// </summary>
        private void RefreshModule()
        {
            try
            {
                LoadRawDataFromDB();
                Helper_Incident.populateListViewReading(con_incidents, lvReading);
                InitializeChartReports();
                // "MMMM" gives the full month name, for example "Daily Incidents (March)".
                labelDaily.Text = string.Concat("Daily Incidents (", dtpMonthYear.Value.ToString("MMMM"), ")");
                // The format groups thousands, so 1234 shows as "1,234" and an empty month shows
                // "0".
                labelTotal.Text = con_incidents.Count.ToString("#,##0");
                // With no manpower record for the month, both boxes are cleared.
                tbManpower.Text = con_manpower.Count > 0 ? con_manpower[0].total_manpower.ToString() : "";
                tbHours.Text = con_manpower.Count > 0 ? con_manpower[0].total_working_hours.ToString() : "";
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        private void InitializeChartReports()
        {
            // One point per day of the selected month (28 to 31), each the number of incidents
            // that day.
            con_daily_chart = Helper_Incident.ProcessDailyConsumptionForChart(con_incidents, DateTime.DaysInMonth(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month));
            Helper.initializeChart(chartDailyIncidents);
            // The area series gives a gradient fill. The unnamed point series below gets the same
            // values so markers sit on top of the area.
            System.Windows.Forms.DataVisualization.Charting.Series area = chartDailyIncidents.Series.Add("Daily Incidents");
            area.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            area.BorderWidth = 3;
            area.Color = Color.FromArgb(29, 198, 228);
            area.BackSecondaryColor = Color.White;
            area.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            System.Windows.Forms.DataVisualization.Charting.Series points = chartDailyIncidents.Series.Add("");
            points.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            for (int i = 0; i < con_daily_chart.Count; i++)
            {
                area.Points.AddXY(con_daily_chart[i].day, con_daily_chart[i].consumption);
                points.Points.AddXY(con_daily_chart[i].day, con_daily_chart[i].consumption);
            }
            // Styles the marker series only after all its points have been added.
            Helper.InitializeSeriesPoint(points);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null instead of an incident opens the dialog for a new report for the
                // current factory and encoder.
                Helper.ShowDimmed(this, new Dialog_Incident(null, FactoryCode(), EncodedBy()));
                // Reloads so a report added in the dialog shows up in the list, chart and count.
                RefreshModule();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        private void cbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 comes from the reset in lvReading_MouseDoubleClick, so the reset alone
                // triggers no action. An action with no row selected is also ignored.
                if (cbMenu.SelectedIndex < 0 || lvReading.SelectedItems.Count == 0)
                {
                    return;
                }
                Incident incident = con_incidents[lvReading.SelectedItems[0].Index];
                if (cbMenu.SelectedIndex == 0)
                {
                    // "f" prints the full date with a short time, a has_lost_time of 1 prints
                    // "Yes" and any other value "No", and an expense of 1500 prints "1,500.00".
                    string details = string.Concat("Name: ", incident.name, string.Format("\n\nAge: {0}\n\n", incident.age), "Gender: ", incident.gender,
                        "\n\nSchedule: ", incident.schedule, "\n\nDesignation: ", incident.designation,
                        "\n\nTime of Accident: ", incident.time_of_accident.ToString("f"), "\n\nType of Injury: ", incident.type_of_injury,
                        "\n\nDescription: ", incident.description, "\n\nRoot Cause: ", incident.root_cause, "\n\nIntervention: ", incident.intervention,
                        "\n\nPreventive Measure: ", incident.preventive_measure, string.Format("\n\nLost Time: {0}", incident.has_lost_time == 1 ? "Yes" : "No"),
                        string.Format("\n\nLost Days: {0}\n\nTotal Expense: {1}", incident.lost_days, incident.total_expense.ToString("#,##0.00")),
                        "\n\nEncoded by: ", incident.encoded_by, "\n\n");
                    Helper.ShowDimmed(this, new View_User(details, "Incident Report") { StartPosition = FormStartPosition.CenterScreen });
                }
                else if (cbMenu.SelectedIndex == 1)
                {
                    // Only reports with submitted == 0 can be edited.
                    if (incident.submitted != 0)
                    {
                        Helper.MessageError("This record has been submitted already, it cannot be updated.");
                    }
                    else
                    {
                        // Passes the selected incident where a new report passes null.
                        Helper.ShowDimmed(this, new Dialog_Incident(incident, FactoryCode(), EncodedBy()));
                        RefreshModule();
                    }
                }
                // The report is deleted by id, and the screen only reloads when the server reports
                // success.
                else if (MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Helper_Incident.deleteReading(incident.id).success)
                {
                    RefreshModule();
                    Helper.GenericMessage("Successfully Removed!");
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        /// <summary>
        /// Saves the month's manpower, or updates it when the month already has a record.
        /// </summary>
        private void btnSaveManpower_Click(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on an empty box, or on a number too large for int, even though
                // the key filter allows only digits. The handler below catches the error and shows
                // it. The date is stored as the first day of the picked month, so a picked day 17
                // becomes day 1.
                Manpower manpower = new Manpower()
                {
                    total_manpower = int.Parse(tbManpower.Text.Trim()),
                    total_working_hours = int.Parse(tbHours.Text.Trim()),
                    encoded_by = EncodedBy(),
                    factory_code = FactoryCode(),
                    date_recorded = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1)
                };
                ApiResponse response;
                // If the month already has a record, the update carries that record's id, so the
                // month keeps a single record.
                if (con_manpower.Count > 0)
                {
                    manpower.id = con_manpower[0].id;
                    response = Helper_Incident.updateManpower(manpower);
                }
                else
                {
                    response = Helper_Incident.saveManpower(manpower);
                }
                // Refreshes whether or not the save succeeded, so the boxes show what the server
                // now holds before the result message appears.
                RefreshModule();
                Helper.GenericMessage(response.success ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        private void btnResetManpower_Click(object sender, EventArgs e)
        {
            try
            {
                // With no record the button does nothing and shows no prompt. Otherwise the first
                // record is reset by id, and the screen reloads only if the server reports
                // success.
                if (con_manpower.Count > 0 && MessageBox.Show("Reset the manpower of this month?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Helper_Incident.resetReading(con_manpower[0].id).success)
                {
                    RefreshModule();
                    Helper.GenericMessage("Successfully Reset!");
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Incident Report Module");
            }
        }

        private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Cleared first so picking the same action again still raises SelectedIndexChanged;
            // cbMenu is 29 px tall, so the menu drops down just above the cursor.
            cbMenu.SelectedIndex = -1;
            // The point is relative to lvReading, which fills panel4 at (0,0), the same parent as
            // cbMenu.
            cbMenu.Location = new Point(e.Location.X, e.Location.Y - 29);
            cbMenu.DroppedDown = true;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void menuFactories_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared key filter for both manpower boxes.
            Helper.NumbersOnly(sender, e);
        }

        private void GradientPaint_Paint(object sender, PaintEventArgs e)
        {
            // Shared paint handler for the panels that frame the buttons, the factory menu and the
            // month picker.
            Helper.Gradient_Paint(sender, e);
        }

        private void UserControl_Incidents_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize so the list columns are aligned again for the new width.
            Helper.alignListViewWithPic(lvReading);
        }
    }
}
