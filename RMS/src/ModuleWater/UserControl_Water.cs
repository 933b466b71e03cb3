/*
 * Shows one factory's water meter readings: a reading list, a meter grid, a daily consumption
 * chart for the chosen date range, and monthly total and average charts for a year. The date
 * pickers, the factory menu and the refresh button all call RefreshModule. It reloads the readings
 * into con_water, rebuilds daily_chart, fetches con_annual_chart, fills the summary cards and
 * redraws both annual charts. Double-clicking a reading opens cbMenu, whose pick routes to view,
 * edit or delete, and each edit or delete ends with another refresh. The annual code reads
 * month_names by index, so Load must fill it before those charts can draw.
 */
using RMS.Module_User;
using RMS.ModuleUser;
using LorlaDor;
using LorlaDor.Datasource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RMS.ModuleWater
{
    public partial class UserControl_Water : UserControl
    {
        /// <summary>
        /// Row i of lvReading is entry i of con_water, as in the electricity screen.
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// Decides whether the yearly report takes its year from dtpStart or from dtpYear.
        /// </summary>
        private bool isDailyReadingMode;
        /// <summary>
        /// Builds the control for the logged-in user: the image list, the starting layers, the year
        /// limit, the menu items the user's access level allows, and the default start date.
        /// </summary>
        public UserControl_Water()
        {
            InitializeComponent();
            // Position 0 is the water drop, position 1 the calendar (the meter grid rows).
            imageList1.Images.Clear();
            imageList1.Images.Add(RMS.Properties.Resources.water_24px);
            imageList1.Images.Add(RMS.Properties.Resources.calendar_28px);
            // Sending the year panel and the meter grid back leaves the monthly view and the
            // reading list in front; buttonAnnual and buttonMonth later swap the panels the same
            // way.
            panelYear.SendToBack();
            lvMeter.SendToBack();
            // Capping the year picker at today keeps future years out of the yearly report.
            dtpYear.MaxDate = DateTime.Now;
            ApiResponse response = Helper_User.fetchUser(Form_Main.loggedInUserId);
            // The cast assumes fetchUser returns a User in data; any other payload throws here.
            // Index 2 is the item that cbMenu_SelectedIndexChanged sends to DeleteReading.
            if (((User)response.data).access_level == 1)
            {
                // Access level 1 keeps View and Update only.
                cbMenu.Items.RemoveAt(2);
            }
            DateTime now = DateTime.Now;
            // For example, any day in March becomes March 1 of the same year, so the range opens
            // on the current month.
            dtpStart.Value = new DateTime(now.Year, now.Month, 1);
        }
        private void UserControl_Water_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first keeps the factory menu free of duplicates if Load runs again.
                this.menuFactories.Items.Clear();
                dtpYear.MaxDate = DateTime.Now;
                // MonthNames holds thirteen entries, so only the first twelve, January to December
                // in the UI culture, are taken as chart labels.
                for (int i = 0; i < 12; i++)
                {
                    month_names.Add(System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.MonthNames[i]);
                }
                // The full factory list is kept because ReturnFactoryCode later maps the menu's
                // description text back to a code through it.
                con_factory = Helper_User.GetFactories();
                con_existing_access = Helper_User.getAccess(Form_Main.loggedInUserId).data;
                foreach (Factory f in con_factory)
                {
                    // Only factories in the user's access list are offered.
                    if (con_existing_access.Exists(a => a.code == f.code))
                    {
                        menuFactories.Items.Add(f.description);
                    }
                }
                // If no factory passes the access check, the menu is empty and this assignment
                // throws; the catch below reports it.
                menuFactories.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Water Module");
            }
        }
        /// <summary>
        /// Readings, the daily chart, the yearly report and the cards are reloaded; a failure on the
        /// shown screen is reported, and the screen keeps what was loaded before.
        /// </summary>
        private void RefreshModule()
        {
            try
            {
                // Readings come first because the card totals below are summed from con_water.
                LoadRawDataFromDB();

                //Initialize Daily Chart
                InitializeDailyConsumptionChart();

                //Initialize Annual Chart
                con_annual_chart = Helper_Water.getYearlyReport(new Water
                {
                    factory_code = Helper_Water.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()),
                    year = (isDailyReadingMode) ? dtpStart.Value.Year : dtpYear.Value.Year
                }).data;

                //Populate cards
                labelDaily.Text = "Daily Water Consumption (" + dtpStart.Value.ToString("MMMM") + ")";
                // Sample readings with meter names of 10, 0 and 20 give a total of 30 over 2
                // non-zero readings, so the average card shows 15.00.
                double total_consumption = 0;
                double average_consumption = 0;
                double counter = 0;
                for (int i = 0; i < con_water.Count; i++)
                {
                    // Rows with no meter name add nothing to the totals, which matches how
                    // ReturnMeters and ClickView treat such rows.
                    if (!string.IsNullOrEmpty(con_water[i].meter_name))
                    {
                        total_consumption += con_water[i].consumption;

                        if (con_water[i].consumption != 0)
                        {
                            counter += 1;
                        }
                    }
                    // Zero readings are not counted in the average.
                    average_consumption = counter > 0 ? total_consumption / counter : 0;
                }
                labelTotalConsumption.Text = total_consumption.ToString("#,##0.00");
                labelAverageConsumption.Text = average_consumption.ToString("#,##0.00");

                // Both annual charts label point i with month_names[i], so a yearly report longer
                // than month_names throws and lands in the catch.
                RefreshAnnualReportOnTotal(chartMonthlyTotal, con_annual_chart);
                RefreshAnnualReportOnAverage(chartMonthlyAverage, con_annual_chart);
            }
            catch (Exception ex)
            {
                // The constructor's first refresh runs before Load has filled the month names and
                // fails each time; only refreshes of the shown screen are reported.
                if (Created)
                {
                    Helper.MessageError(ex.Message, "Water Module");
                }
            }
        }
        /// <summary>
        /// Draws the monthly totals three times on one chart: a gradient-filled spline area, a
        /// spline line on top, and point markers styled by Helper.InitializeSeriesPoint.
        /// </summary>
        private void RefreshAnnualReportOnTotal(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<Water> con_report)
        {
            //Normal
            Helper.initializeChart(chart);
            System.Windows.Forms.DataVisualization.Charting.Series s1 = chart.Series.Add("Yearly Sales");
            s1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
            // Report entry 0 is plotted as the first month name, entry 1 as the second, and so on.
            for (int i = 0; i < con_report.Count; i++)
            {
                s1.Points.AddXY(month_names[i], con_report[i].total);
            }
            s1.BorderWidth = 3;
            s1.Color = Color.FromArgb(29, 198, 228);
            s1.BackSecondaryColor = Color.White;
            s1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            //Line
            System.Windows.Forms.DataVisualization.Charting.Series s2 = chart.Series.Add("");
            s2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            for (int i = 0; i < con_report.Count; i++)
            {
                s2.Points.AddXY(month_names[i], con_report[i].total);
            }
            s2.BorderWidth = 2;
            s2.Color = Color.FromArgb(29, 198, 228);
            //Point
            System.Windows.Forms.DataVisualization.Charting.Series s3 = chart.Series.Add("");
            s3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            for (int i = 0; i < con_report.Count; i++)
            {
                s3.Points.AddXY(month_names[i], con_report[i].total);
            }
            Helper.InitializeSeriesPoint(s3);
        }
        /// <summary>
        /// Draws the monthly averages as columns, with point markers over them, on the given chart.
        /// </summary>
        private void RefreshAnnualReportOnAverage(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<Water> con_report)
        {
            //Normal
            Helper.initializeChart(chart);
            System.Windows.Forms.DataVisualization.Charting.Series s4 = chart.Series.Add("");
            s4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
            for (int i = 0; i < con_report.Count; i++)
            {
                s4.Points.AddXY(month_names[i], con_report[i].average);
            }
            s4.BorderWidth = 2;
            s4.Color = Color.FromArgb(29, 198, 228);
            //Point
            System.Windows.Forms.DataVisualization.Charting.Series s5 = chart.Series.Add("");
            s5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            for (int i = 0; i < con_report.Count; i++)
            {
                s5.Points.AddXY(month_names[i], con_report[i].average);
            }
            Helper.InitializeSeriesPoint(s5);
        }
        /// <summary>
        /// Fetches the selected factory's readings between the start and end pickers and fills both
        /// list views from that same list.
        /// </summary>
        private void LoadRawDataFromDB()
        {
            con_water = Helper_Water.getFactoryReading(new Water
            {
                factory_code = Helper_Water.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()),
                startDate = dtpStart.Value,
                endDate = dtpEnd.Value
            }).data;
            Helper_Water.populateListViewReading(con_water, lvReading);
            Helper_Water.populateListViewMeterName(con_water, lvMeter);
        }
        /// <summary>
        /// Rebuilds the daily chart from a fresh daily query over the same factory and date range
        /// as the reading list, plotting one point per returned day with the date on the X axis.
        /// </summary>
        private void InitializeDailyConsumptionChart()
        {
            daily_chart.Clear();
            // Without clearing, each refresh would stack new series on the old ones.
            chartDailyConsumption.Series.Clear();
            daily_chart = Helper_Water.getDailyChart(new Water
            {
                factory_code = Helper_Water.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()),
                startDate = dtpStart.Value,
                endDate = dtpEnd.Value,
            }).data;

            //Normal
            Helper.initializeChart(chartDailyConsumption);
            System.Windows.Forms.DataVisualization.Charting.Series s1 = chartDailyConsumption.Series.Add("Yearly Sales");
            s1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            for (int i = 0; i < daily_chart.Count; i++)
            {
                s1.Points.AddXY(daily_chart[i].date, daily_chart[i].total_consumption);
            }
            s1.BorderWidth = 3;
            s1.Color = Color.FromArgb(29, 198, 228);
            s1.BackSecondaryColor = Color.White;
            s1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            //Line
            System.Windows.Forms.DataVisualization.Charting.Series s2 = chartDailyConsumption.Series.Add("");
            // The line series is FastLine here, while the annual total chart uses Spline for the
            // same layer.
            s2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            for (int i = 0; i < daily_chart.Count; i++)
            {
                s2.Points.AddXY(daily_chart[i].date, daily_chart[i].total_consumption);
            }
            s2.BorderWidth = 2;
            s2.Color = Color.FromArgb(29, 198, 228);
            //Point
            System.Windows.Forms.DataVisualization.Charting.Series s3 = chartDailyConsumption.Series.Add("");
            s3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            for (int i = 0; i < daily_chart.Count; i++)
            {
                s3.Points.AddXY(daily_chart[i].date, daily_chart[i].total_consumption);
            }
            Helper.InitializeSeriesPoint(s3);
        }
        private void panelGradient_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }
        /// <summary>
        /// Distinct, non-empty meter names in first-seen order, for the dialog's meter list.
        /// </summary>
        private List<string> ReturnMeters()
        {
            // Sample names A, empty, B, A give [A, B]; Contains keeps the first-seen order and
            // drops repeats.
            List<string> m = new List<string>();
            for (int i = 0; i < con_water.Count; i++)
            {
                if (!m.Contains(con_water[i].meter_name) && !string.IsNullOrEmpty(con_water[i].meter_name))
                {
                    m.Add(con_water[i].meter_name);
                }
            }
            return m;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode: the record id is -1.
                Helper.ShowDimmed(this, new Dialog_Water(Helper_Water.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), ReturnMeters(), con_water, -1, true, selectedIndex) { StartPosition = FormStartPosition.CenterScreen });
                // The refresh runs once ShowDimmed returns, so anything the dialog saved shows in
                // the list and charts.
                RefreshModule();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Water Module");
            }
        }

        private void UserControl_Water_SizeChanged(object sender, EventArgs e)
        {
            // Column widths are realigned for both views on every resize, since either one can be
            // the visible layer.
            Helper.alignListViewWithPicWithNA(lvReading);
            Helper.alignListViewWithPicWithNA(lvMeter);
        }
        /// <summary>
        /// A header click switches between the reading list and the meter grid.
        /// </summary>
        private void lvReading_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            lvReading.SendToBack();
        }
        private void lvMeter_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sending the grid back brings the reading list forward again, the reverse of
            // lvReading_ColumnClick.
            lvMeter.SendToBack();
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshModule();
        }
        private void dtpYear_ValueChanged(object sender, EventArgs e)
        {
            // Changing the year refetches everything, not just the yearly report, because
            // RefreshModule has no partial path.
            RefreshModule();
        }
        private void menuFactories_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void buttonAnnual_Click(object sender, EventArgs e)
        {
            // Yearly mode hides the date-range pickers and the add panel. No refresh runs here;
            // the next one takes its year from dtpYear.
            isDailyReadingMode = false;
            panelMonthly.SendToBack();
            panelAdd.Visible = false;
            panelDateYear.Visible = true;
            panelStartDate.Visible = panelEndDate.Visible = false;
        }

        private void buttonMonth_Click(object sender, EventArgs e)
        {
            // Monthly mode restores the range pickers and the add panel. Later refreshes take the
            // report year from dtpStart.
            isDailyReadingMode = true;
            panelYear.SendToBack();
            panelAdd.Visible = true;
            panelDateYear.Visible = false;
            panelStartDate.Visible = panelEndDate.Visible = true;
        }

        /// <summary>
        /// Lists each day's consumption in a text report, then the period total and the average
        /// over non-zero days.
        /// </summary>
        private void chartDailyConsumption_Click(object sender, EventArgs e)
        {
            string report = "";
            try
            {
                double total = 0;
                double average = 0;
                // Sample days of 5, 0 and 7 give a total of 12 and an average of 12 / 2 = 6. An
                // empty chart reports 0 for both.
                double counter = 0;
                // The average is over days with non-zero consumption only.
                for (int i = 0; i < daily_chart.Count; i++)
                {
                    total = total + daily_chart[i].total_consumption;
                    report = report + string.Format("{0}: {1:#,##0.00}\n\n", Helper.returnDateWithouDay(daily_chart[i].date.ToLongDateString()), daily_chart[i].total_consumption);

                    if (daily_chart[i].total_consumption != 0)
                    {
                        counter += 1;
                    }

                    average = counter > 0 ? total / counter : 0;
                }
                report = report + string.Format("\n\nTotal Consumption: {0:#,##0.00}", total);
                report = report + string.Format("\n\nAverage Consumption: {0:#,##0.00}", average);
                Helper.ShowDimmed(this, new View_User(report, "Water") { StartPosition = FormStartPosition.CenterParent });
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Water Module");
            }
        }

        private void chartMonthlyTotal_Click(object sender, EventArgs e)
        {
            string report = "";
            try
            {
                double total = 0;
                // The loop runs over month_names, so a yearly report with fewer entries than
                // twelve throws and the catch shows the message.
                for (int i = 0; i < month_names.Count; i++)
                {
                    report = report + string.Format("{0}: {1:#,##0.00}\n\n", month_names[i], con_annual_chart[i].total);
                    // The total is the plain sum of all monthly totals, with no month left out.
                    total += con_annual_chart[i].total;
                }
                report = report + string.Format("\n\nTotal Consumption: {0:#,##0.00}", total);
                Helper.ShowDimmed(this, new View_User(report, "Water") { StartPosition = FormStartPosition.CenterParent });
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Water Module");
            }
        }

        private void chartMonthlyAverage_Click(object sender, EventArgs e)
        {
            string report = "";
            try
            {
                // Sample monthly averages of 3, 0 and 6, with the other months 0, give 9 / 2 =
                // 4.5. With no recorded month the report shows 0.
                double average = 0;
                double recorded_month = 0;
                for (int i = 0; i < month_names.Count; i++)
                {
                    report = report + string.Format("{0}: {1:#,##0.00}\n\n", month_names[i], con_annual_chart[i].average);
                    average += con_annual_chart[i].average;
                    // Months without readings do not pull the average down.
                    if (con_annual_chart[i].average != 0)
                    {
                        recorded_month += 1;
                    }
                }
                report = report + string.Format("\n\nAverage Consumption: {0:#,##0.00}", recorded_month > 0 ? average / recorded_month : 0);
                Helper.ShowDimmed(this, new View_User(report, "Water") { StartPosition = FormStartPosition.CenterParent });
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Water Module");
            }
        }
        /// <summary>
        /// Opens the action menu just above the click and remembers the row; the menu is cleared
        /// first, so picking the same action again still raises SelectedIndexChanged.
        /// </summary>
        private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            cbMenu.SelectedIndex = -1;
            cbMenu.Location = new Point(e.Location.X, e.Location.Y - 29);
            cbMenu.DroppedDown = true;
            // The row is saved now because cbMenu_SelectedIndexChanged runs later and edits by
            // this index, not by the current selection.
            selectedIndex = lvReading.SelectedItems[0].Index;
        }

        /// <summary>
        /// Uses the list's current selection rather than selectedIndex. Nothing happens when no row
        /// is selected.
        /// </summary>
        private void ClickView()
        {
            if (lvReading.SelectedItems.Count > 0)
            {
                int index = lvReading.SelectedItems[0].Index;
                // Meter name, reading and consumption lines appear only for rows with a meter
                // name. Date, encoder and remarks always appear, with N/A for empty remarks.
                string summary = ((!string.IsNullOrEmpty(con_water[index].meter_name))) ?
                "Meter Name: " + con_water[index].meter_name + "\n\n" +
                string.Format("Reading: {0}\n\n", con_water[index].reading) +
                string.Format("Consumption: {0}\n\n", con_water[index].consumption) : "";
                summary = summary +
                    "Date: " + con_water[index].reading_date.ToLongDateString() +
                    "\n\nEncoded by: " + con_water[index].encoded_by +
                    "\n\nRemarks: " + (string.IsNullOrEmpty(con_water[index].remarks) ? "N/A" : con_water[index].remarks) +
                    "\n";
                Helper.ShowDimmed(this, new View_User(summary, "Water") { StartPosition = FormStartPosition.CenterParent });
            }
        }
        private void DeleteReading()
        {
            try
            {
                if (MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The id comes from the row selected right now in lvReading, looked up at the
                    // same position in con_water.
                    ApiResponse res = Helper_Water.deleteReading(con_water[lvReading.SelectedItems[0].Index].id);
                    if (res.success)
                    {
                        // The refresh comes before the success message, so the deleted row is
                        // already gone when the message shows.
                        RefreshModule();
                        Helper.GenericMessage("Successfully Removed!");
                    }
                    else
                    {
                        Helper.MessageError(res.message, "Water Module");
                    }
                }
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Water Module");
            }
        }

        private void cbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared when the menu opens; that raises this event with no action picked.
                if (cbMenu.SelectedIndex < 0)
                {
                    return;
                }
                // Menu positions map to actions: 0 views, 1 edits, and any other position deletes.
                // For access level 1 only the first two exist.
                if (cbMenu.SelectedIndex == 1)
                {
                    // Only unsubmitted records (submitted == 0) can be edited.
                    if (con_water[selectedIndex].submitted == 0)
                    {
                        // Edit mode passes the record's id with false, along with the same factory
                        // code, meter list and reading list as the add path.
                        Helper.ShowDimmed(this, new Dialog_Water(Helper_Water.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), ReturnMeters(), con_water, con_water[selectedIndex].id, false, selectedIndex) { StartPosition = FormStartPosition.CenterScreen });
                        RefreshModule();
                    }
                    else
                    {
                        Helper.MessageError("This record have already been submitted, it cannot be changed.");
                    }
                }
                else if (cbMenu.SelectedIndex == 0)
                {
                    ClickView();
                }
                else
                {
                    DeleteReading();
                }
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Water Module");
            }
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }
    }
}
