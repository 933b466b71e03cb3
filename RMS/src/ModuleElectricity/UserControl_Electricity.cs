/*
 * Shows one factory's electricity readings in two views that share the same space. The daily view
 * has a reading list, a per-meter list and a daily chart for the dtpStart to dtpEnd range; the
 * yearly view has monthly total and average charts. Load fills the factory menu from the factories
 * the logged-in user may access. Selecting a factory, changing a date picker or pressing Refresh
 * calls RefreshModule, which reloads the shared lists con_electricties, daily_chart and
 * con_annual_chart and redraws from them. Chart clicks, the row menu and the print button read
 * those same lists, so they reflect the last refresh.
 */
using MetroFramework;
using RMS.Module_User;
using RMS.ModuleUser;
using LorlaDor;
using LorlaDor.Datasource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    public partial class UserControl_Electricity : UserControl
    {
        /// <summary>
        /// Row of lvReading captured on double-click; the Update action of the row menu opens the
        /// dialog for the con_electricties entry at this index.
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// Set true by buttonMonth and false by buttonAnnual, and starts false. RefreshModule takes
        /// the yearly report's year from dtpStart when true and from dtpYear when false.
        /// </summary>
        private bool isDailyReadingMode;
        /// <summary>
        /// Pair of monthly figures; ReturnConsumption fills it from one con_annual_chart entry and
        /// leaves both at 0 when the month has no entry.
        /// </summary>
        public struct ChartReport
        {
            public double average { get; set; }
            public double total { get; set; }
        }
        public UserControl_Electricity()
        {
            InitializeComponent();
            // Both lists use imageList1 as their SmallImageList, so these two images, at indexes 0
            // and 1, are the icons their rows can show.
            imageList1.Images.Clear();
            imageList1.Images.Add(RMS.Properties.Resources.lightning_bolt_24px2);
            imageList1.Images.Add(RMS.Properties.Resources.calendar_28px);
            // panelMonthly and panelYear both fill panel2, so whichever is at the back is hidden;
            // the daily view starts in front. buttonAnnual and buttonMonth switch views by the
            // same z-order change.
            panelYear.SendToBack();
            // lvReading and lvMeter both fill panelLVcontainer; sending lvMeter back leaves the
            // reading list visible.
            lvMeter.SendToBack();
            // Keeps the year picker from going past the current date.
            dtpYear.MaxDate = DateTime.Now;
            ApiResponse response = Helper_User.fetchUser(Form_Main.loggedInUserId);
            // The designer lists View, Update and Delete. For access level 1 the third entry is
            // removed, so cbMenu_SelectedIndexChanged cannot reach its Delete branch for such
            // users.
            if (((User)response.data).access_level == 1)
            {
                cbMenu.Items.RemoveAt(2);
            }
            DateTime now = DateTime.Now;
            // Sets the first day of the current month; any day in March gives March 1. The
            // assignment raises dtpStart_ValueChanged, which runs RefreshModule before Load has
            // run.
            dtpStart.Value = new DateTime(now.Year, now.Month, 1);
        }
        private void UserControl_Electricity_Load(object sender, EventArgs e)
        {
            try
            {
                // Drops the designer's placeholder factory names before the permitted ones are
                // added.
                this.menuFactories.Items.Clear();
                dtpYear.MaxDate = DateTime.Now;
                // MonthNames holds 13 entries for calendars of up to 13 months, and only the first
                // 12 are taken. The yearly charts and their click handlers index this list by
                // position.
                for (int i = 0; i < 12; i++)
                {
                    month_names.Add(System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.MonthNames[i]);
                }
                con_factory = Helper_User.GetFactories();
                con_existing_access = Helper_User.getAccess(Form_Main.loggedInUserId).data;
                foreach (Factory f in con_factory)
                {
                    // A factory is listed only if the user's access list holds an entry with the
                    // same code. Its description, not its code, goes in the menu, so later calls
                    // map the text back with ReturnFactoryCode.
                    if (con_existing_access.Exists(a => a.code == f.code))
                    {
                        menuFactories.Items.Add(f.description);
                    }
                }
                // Raises menuFactories_SelectedIndexChanged, which performs the first refresh
                // whose errors are shown. If no factory passed the filter, the list is empty, this
                // assignment throws and the catch shows the message.
                menuFactories.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // The menu keeps whatever factories were added before the failure.
                Helper.MessageError(ex.Message, "Electricity Module");
            }
        }
        /// <summary>
        /// Looks through con_annual_chart for the first entry whose month equals month and copies
        /// its consumption and average; the loop stops at that match. For a month with no entry,
        /// both figures stay at 0.
        /// </summary>
        private ChartReport ReturnConsumption(int month)
        {
            ChartReport chart_report = new ChartReport { total = 0, average = 0 };
            for (int p = 0; p < con_annual_chart.Count; p++)
            {
                if (con_annual_chart[p].month == month)
                {
                    chart_report.total = con_annual_chart[p].consumption;
                    chart_report.average = con_annual_chart[p].average;
                    break;
                }
            }
            return chart_report;
        }
        /// <summary>
        /// Readings, the daily chart and then the yearly report are reloaded in that order. Any
        /// exception on the shown screen is reported; the screen keeps whatever was loaded before the
        /// failure.
        /// </summary>
        private void RefreshModule()
        {
            try
            {
                // Runs first because the cards below are totalled from the con_electricties it
                // loads.
                LoadRawDataFromDB();

                //Initialize Daily Chart
                InitializeDailyConsumptionChart();

                //Initialize Annual Chart
                con_annual_chart = Helper_Electricity.getYearlyReport(new Electricity 
                { 
                    factory_code = Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), 
                    year = (isDailyReadingMode) ? dtpStart.Value.Year : dtpYear.Value.Year 
                }).data;

                //Populate cards
                labelDaily.Text = "Daily Electric Consumption (" + dtpStart.Value.ToString("MMMM") + ")";
                double total_consumption = 0;
                double average_consumption = 0;
                double counter = 0;
                for (int i = 0; i < con_electricties.Count; i++)
                {
                    // Entries without a meter name add nothing to the total or to the count.
                    if (!string.IsNullOrEmpty(con_electricties[i].meter_name))
                    {
                        total_consumption += con_electricties[i].consumption;

                        if (con_electricties[i].consumption != 0)
                        {
                            counter += 1;
                        }
                    }

                    // The average divides by the count of rows with non-zero consumption, so zero
                    // readings add nothing and do not pull it down. For example, 100, 0 and 50
                    // give a total of 150 and an average of 75. With no non-zero row it is 0.
                    average_consumption = counter > 0 ? total_consumption / counter : 0;
                }
                // Shown with group separators and two decimals, so 12345.6 becomes 12,345.60;
                // separators follow the current culture.
                labelTotalConsumption.Text = total_consumption.ToString("#,##0.00");
                labelAverageConsumption.Text = average_consumption.ToString("#,##0.00");

                // Both yearly charts draw from the same con_annual_chart: the total chart from
                // each entry's total and the average chart from its average.
                RefreshAnnualReportOnTotal(chartMonthlyTotal, con_annual_chart);
                RefreshAnnualReportOnAverage(chartMonthlyAverage, con_annual_chart);
            }
            catch (Exception ex)
            {
                // The constructor's first refresh runs before Load has filled the month names and
                // fails each time; only refreshes of the shown screen are reported.
                if (Created)
                {
                    Helper.MessageError(ex.Message, "Electricity Module");
                }
            }
        }
        /// <summary>
        /// Draws three series over the same points: a SplineArea with a top-to-bottom gradient
        /// fill, a Spline line over it, and point markers styled by Helper.InitializeSeriesPoint.
        /// Entry i is labelled month_names[i], so con_report must be in month order with no more
        /// entries than month_names holds, or the lookup throws.
        /// </summary>
        private void RefreshAnnualReportOnTotal(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<Electricity> con_report)
        {
            //Normal
            Helper.initializeChart(chart);
            System.Windows.Forms.DataVisualization.Charting.Series s1 = chart.Series.Add("Yearly Sales");
            s1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.SplineArea;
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
        /// Draws each month's average as a column with point markers on top, labelled by position
        /// in month_names under the same ordering rule as RefreshAnnualReportOnTotal.
        /// </summary>
        private void RefreshAnnualReportOnAverage(System.Windows.Forms.DataVisualization.Charting.Chart chart, List<Electricity> con_report)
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
        /// Fetches readings for the selected factory between dtpStart and dtpEnd into
        /// con_electricties, then fills lvReading and lvMeter from that one list. ClickView,
        /// DeleteReading and the row menu use an lvReading row index directly as an index into
        /// con_electricties, so that list must keep one row per entry in the same order.
        /// </summary>
        private void LoadRawDataFromDB()
        {
            con_electricties = Helper_Electricity.getFactoryReading(new Electricity 
            { 
                factory_code = Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()),
                startDate = dtpStart.Value,
                endDate = dtpEnd.Value
            }).data;
            // Receives the list before either view is filled, so both lists are built from
            // whatever it sets.
            Helper_Electricity.initializeConsumption(con_electricties);
            Helper_Electricity.populateListViewReading(con_electricties, lvReading);
            Helper_Electricity.populateListViewMeterName(con_electricties, lvMeter);
            // Column widths are recomputed after every fill and again on each resize in
            // UserControl_Electricity_SizeChanged.
            Helper.alignListViewWithPicWithNA(lvReading);
            Helper.alignListViewWithPicWithNA(lvMeter);
        }
        /// <summary>
        /// Replaces daily_chart with per-day totals for the same factory and range as the readings.
        /// It then plots them as an area, a fast line and point markers, with the date on the X
        /// axis. chartDailyConsumption_Click builds its text from this same list.
        /// </summary>
        private void InitializeDailyConsumptionChart()
        {
            daily_chart.Clear();
            // Clearing here means each refresh draws one set of three series instead of adding to
            // the previous ones.
            chartDailyConsumption.Series.Clear();
            daily_chart = Helper_Electricity.getDailyChart(new Electricity 
            { 
                factory_code = Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()),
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
        /// <summary>
        /// One paint handler shared by the button frames, the factory frame and the date frames.
        /// </summary>
        private void panelGradient_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects distinct, non-empty meter names in first-seen order; for meters A,
                // (empty), A, B it holds A and B. The dialog is given these names to choose from.
                List<string> m = new List<string>();
                for (int i = 0; i < con_electricties.Count; i++)
                {
                    if (!m.Contains(con_electricties[i].meter_name) && !string.IsNullOrEmpty(con_electricties[i].meter_name))
                    {
                        m.Add(con_electricties[i].meter_name);
                    }
                }
                // Takes a snapshot of the screen area under this control and darkens it with black
                // at alpha (int)(255 * 0.6) = 153, as a backdrop while the modal dialog is open.
                // The same steps recur in each handler here that opens a dialog.
                Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
                using (Graphics graphics = Graphics.FromImage(bm))
                {
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                    using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                    {
                        graphics.FillRectangle(backBrush, this.ClientRectangle);
                    }
                }
                // The panel is disposed before the bitmap it shows, and disposing removes it from
                // Controls, so the dimming disappears once the dialog closes.
                using (bm)
                using (Panel pnlMask = new Panel())
                {
                    pnlMask.Location = new Point(0, 0);
                    pnlMask.Size = this.ClientRectangle.Size;
                    pnlMask.BackgroundImage = bm;
                    this.Controls.Add(pnlMask);
                    pnlMask.BringToFront();
                    // Passes -1 and true where the Update action passes the entry's id and false.
                    using (Dialog_Electricity dialog = new Dialog_Electricity(Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), m, con_electricties, -1, true, selectedIndex) { StartPosition = FormStartPosition.CenterScreen })
                        dialog.ShowDialog();
                }
                // Reloads after the dialog closes, whatever the user did in it, so a newly added
                // reading appears at once.
                RefreshModule();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Electricity Module");
            }
        }

        private void UserControl_Electricity_SizeChanged(object sender, EventArgs e)
        {
            Helper.alignListViewWithPicWithNA(lvReading);
            Helper.alignListViewWithPicWithNA(lvMeter);
        }
        private void lvReading_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The two lists share one container and both fill it. Clicking a header sends the
            // clicked list back and brings the other forward, so headers toggle between readings
            // and meters.
            lvReading.SendToBack();
        }
        private void lvMeter_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            lvMeter.SendToBack();
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshModule();
        }
        private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }
        private void dtpYear_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }
        private void menuFactories_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void buttonAnnual_Click(object sender, EventArgs e)
        {
            // Switches to the yearly view. Nothing is reloaded here; the charts stay as the last
            // refresh drew them until a picker, the factory menu or Refresh triggers another.
            isDailyReadingMode = false;
            panelMonthly.SendToBack();
            // Adding, attaching and printing work on the date range, so their buttons are hidden
            // along with the range pickers.
            panelAdd.Visible = panelAttach.Visible = panelReport.Visible = false;
            panelDateYear.Visible = true;
            panelStartDate.Visible = panelEndDate.Visible = false;
        }

        private void buttonMonth_Click(object sender, EventArgs e)
        {
            // Switches back to the daily view and restores its buttons and range pickers; from now
            // on RefreshModule takes the year from dtpStart.
            isDailyReadingMode = true;
            panelYear.SendToBack();
            panelAdd.Visible = panelAttach.Visible = panelReport.Visible = true;
            panelDateYear.Visible = false;
            panelStartDate.Visible = panelEndDate.Visible = true;
        }

        private void buttonAttach_Click(object sender, EventArgs e)
        {
            // Passes the factory's position in the filtered menu, not its code, together with the
            // date range.
            using (Dialog_External dialog = new Dialog_External(menuFactories.SelectedIndex, dtpStart.Value,dtpEnd.Value, "electricity") { StartPosition = FormStartPosition.CenterScreen })
                dialog.ShowDialog();
        }
        private UserControl_Electricity.ChartReport generateReport()
        {
            UserControl_Electricity.ChartReport cr = new UserControl_Electricity.ChartReport();
            double sales = 0;
            double recorded_month = 0;
            cr.total = sales;
            cr.average = sales / recorded_month;
            return cr;
        }

        private void chartDailyConsumption_Click(object sender, EventArgs e)
        {
            string report = "";
            try
            {
                double total = 0;
                double average = 0;
                double counter = 0;
                // Lists each day's total, then the sum and the average over days with non-zero
                // consumption, following the same rule as the cards. For days of 10, 0 and 20, the
                // total is 30 and the average is 15.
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
                Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
                using (Graphics graphics = Graphics.FromImage(bm))
                {
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                    using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                    {
                        graphics.FillRectangle(backBrush, this.ClientRectangle);
                    }
                }
                using (bm)
                using (Panel pnlMask = new Panel())
                {
                    pnlMask.Location = new Point(0, 0);
                    pnlMask.Size = this.ClientRectangle.Size;
                    pnlMask.BackgroundImage = bm;
                    this.Controls.Add(pnlMask);
                    pnlMask.BringToFront();
                    using (View_User dialog = new View_User(report, "Electricity") { StartPosition = FormStartPosition.CenterParent })
                        dialog.ShowDialog();
                }
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Electricity Module");
            }
        }

        private void chartMonthlyTotal_Click(object sender, EventArgs e)
        {
            string report = "";
            double total = 0;
            // Reads con_annual_chart by month position for all twelve month names, so the list
            // needs at least twelve entries in month order.
            for (int i = 0; i < month_names.Count; i++)
            {
                report = report + string.Format("{0}: {1:#,##0.00}\n\n", month_names[i], con_annual_chart[i].total);
                total += con_annual_chart[i].total;
            }
            report = report + string.Format("\n\nTotal Consumption: {0:#,##0.00}", total);
            Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
            using (Graphics graphics = Graphics.FromImage(bm))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                {
                    graphics.FillRectangle(backBrush, this.ClientRectangle);
                }
            }
            using (bm)
            using (Panel pnlMask = new Panel())
            {
                pnlMask.Location = new Point(0, 0);
                pnlMask.Size = this.ClientRectangle.Size;
                pnlMask.BackgroundImage = bm;
                this.Controls.Add(pnlMask);
                pnlMask.BringToFront();
                using (View_User dialog = new View_User(report, "Electricity") { StartPosition = FormStartPosition.CenterParent })
                    dialog.ShowDialog();
            }
        }

        private void chartMonthlyAverage_Click(object sender, EventArgs e)
        {
            string report = "";
            try
            {
                double average = 0;
                double recorded_month = 0;
                // Averages the monthly averages over months whose average is non-zero; for 30, 0
                // and 60 the result is 45, not 30. When every month is zero it shows 0.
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
                Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
                using (Graphics graphics = Graphics.FromImage(bm))
                {
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                    using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                    {
                        graphics.FillRectangle(backBrush, this.ClientRectangle);
                    }
                }
                using (bm)
                using (Panel pnlMask = new Panel())
                {
                    pnlMask.Location = new Point(0, 0);
                    pnlMask.Size = this.ClientRectangle.Size;
                    pnlMask.BackgroundImage = bm;
                    this.Controls.Add(pnlMask);
                    pnlMask.BringToFront();
                    using (View_User dialog = new View_User(report, "Electricity") { StartPosition = FormStartPosition.CenterParent })
                        dialog.ShowDialog();
                }
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Electricity Module");
            }
        }
        /// <summary>
        /// Opens the action menu 29 pixels, the menu's height, above the click and remembers the
        /// row. The menu is cleared first, so picking the same action as last time still raises
        /// SelectedIndexChanged.
        /// </summary>
        private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            cbMenu.SelectedIndex = -1;
            cbMenu.Location = new Point(e.Location.X, e.Location.Y - 29);
            cbMenu.DroppedDown = true;
            // Stored because the action is picked later, in cbMenu_SelectedIndexChanged. Update
            // uses this index, while View and Delete read the list's current selection.
            selectedIndex = lvReading.SelectedItems[0].Index;
        }

        private void ClickView()
        {
            try
            {
                // Does nothing when no row is selected.
                if (lvReading.SelectedItems.Count > 0)
                {
                    int index = lvReading.SelectedItems[0].Index;
                    // Meter, reading, multiplier and consumption lines appear only for entries
                    // with a meter name. Every entry gets date, encoder and remarks lines, with
                    // N/A for empty remarks.
                    string summary = ((!string.IsNullOrEmpty(con_electricties[index].meter_name))) ?
                    "Meter Name: " + con_electricties[index].meter_name + "\n\n" +
                    string.Format("Reading: {0}\n\n", con_electricties[index].reading) +
                    string.Format("Multiplier: {0}\n\n", con_electricties[index].multiplier) +
                    string.Format("Consumption: {0}\n\n", con_electricties[index].consumption) : "";
                    summary = summary +
                        "Date: " + con_electricties[index].reading_date.ToLongDateString() +
                        "\n\nEncoded by: " + con_electricties[index].encoded_by +
                        "\n\nRemarks: " + (string.IsNullOrEmpty(con_electricties[index].remarks) ? "N/A" : con_electricties[index].remarks) +
                        "\n";
                    Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
                    using (Graphics graphics = Graphics.FromImage(bm))
                    {
                        graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                        graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                        using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                        {
                            graphics.FillRectangle(backBrush, this.ClientRectangle);
                        }
                    }
                    using (bm)
                    using (Panel pnlMask = new Panel())
                    {
                        pnlMask.Location = new Point(0, 0);
                        pnlMask.Size = this.ClientRectangle.Size;
                        pnlMask.BackgroundImage = bm;
                        this.Controls.Add(pnlMask);
                        pnlMask.BringToFront();
                        using (View_User dialog = new View_User(summary, "Electricity") { StartPosition = FormStartPosition.CenterParent })
                            dialog.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown unchanged; when called from cbMenu_SelectedIndexChanged, that handler's
                // catch shows the message.
                throw;
            }
        }
        private void DeleteReading()
        {
            try
            {
                // Answering No leaves everything unchanged.
                if(MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // This deletes by the id of the selected entry. The view refreshes and the
                    // message appears only when the call reports success; otherwise the error is
                    // shown.
                    ApiResponse res = Helper_Electricity.deleteReading(con_electricties[lvReading.SelectedItems[0].Index].id);
                    if (res.success)
                    {
                        RefreshModule();
                        Helper.GenericMessage("Successfully Removed!");
                    }
                    else
                    {
                        Helper.MessageError(res.message, "Electricity Module");
                    }
                }
            }
            catch (Exception e)
            {
                Helper.MessageError(e.Message, "Electricity Module");
            }
        }
        private void lvReading_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same total and non-zero average as the cards in RefreshModule, so the
                // printed figures match the screen for the same data.
                double total = 0;
                double average = 0;
                double counter = 0;
                for (int i = 0; i < con_electricties.Count; i++)
                {
                    if (!string.IsNullOrEmpty(con_electricties[i].meter_name))
                    {
                        total += con_electricties[i].consumption;

                        if (con_electricties[i].consumption != 0)
                        {
                            counter += 1;
                        }
                    }
                    average = counter > 0 ? total / counter : 0;
                }

                // Copied so that removing entries for the report leaves con_electricties, and the
                // row indexes that rely on it, untouched.
                var readings = new List<Electricity>(con_electricties);

                for (int i = 0; i < readings.Count; i++)
                {
                    if (string.IsNullOrEmpty(readings[i].meter_name))
                    {
                        // Stepping i back after RemoveAt rechecks the entry that slid into this
                        // position. For A, (empty), (empty), B, both empty entries are removed and
                        // A and B remain.
                        readings.RemoveAt(i);
                        i--;
                    }
                }

                // The month in the title is abbreviated with the invariant culture, so it reads
                // the same, such as Mar, whatever the UI language; the year also comes from
                // dtpStart.
                Report data = new Report
                {
                    factory = menuFactories.Text,
                    title = string.Format("Electricity Consumption ({0} {1})", dtpStart.Value.ToString("MMM",System.Globalization.CultureInfo.InvariantCulture), dtpStart.Value.Year),
                    total_consumption = total,
                    average_consumption = average,
                    reading1 = readings
                };

                using (ElectricityReport dialog = new ElectricityReport(data))
                    dialog.ShowDialog();
            }
            catch (Exception err)
            {
                Helper.MessageError(err.Message, "Electricity Module");
            }
        }

        private void lvReading_SelectedIndexChanged(object sender, EventArgs e)
        {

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
                if (cbMenu.SelectedIndex == 1)
                {
                    // Only entries whose submitted value is 0 can be edited; any other value shows
                    // an error and opens nothing.
                    if (con_electricties[selectedIndex].submitted == 0)
                    {
                        // Builds the same distinct meter-name list as btnAddNew_Click.
                        List<string> m = new List<string>();
                        for (int i = 0; i < con_electricties.Count; i++)
                        {
                            if (!m.Contains(con_electricties[i].meter_name) && !string.IsNullOrEmpty(con_electricties[i].meter_name))
                            {
                                m.Add(con_electricties[i].meter_name);
                            }
                        }
                        Bitmap bm = new Bitmap(ClientRectangle.Width, this.ClientRectangle.Height);
                        using (Graphics graphics = Graphics.FromImage(bm))
                        {
                            graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                            graphics.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), this.ClientRectangle.Size);
                            using (Brush backBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                            {
                                graphics.FillRectangle(backBrush, this.ClientRectangle);
                            }
                        }
                        using (bm)
                        using (Panel pnlMask = new Panel())
                        {
                            pnlMask.Location = new Point(0, 0);
                            pnlMask.Size = this.ClientRectangle.Size;
                            pnlMask.BackgroundImage = bm;
                            this.Controls.Add(pnlMask);
                            pnlMask.BringToFront();
                            // Passes the entry's id, false and the remembered row, where adding
                            // passes -1 and true.
                            using (Dialog_Electricity dialog = new Dialog_Electricity(Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), m, con_electricties, con_electricties[selectedIndex].id, false, selectedIndex) { StartPosition = FormStartPosition.CenterScreen})
                                dialog.ShowDialog();
                        }
                        // Reloads only on the editable path, after the dialog closes.
                        RefreshModule();
                    }
                    else
                    {
                        Helper.MessageError("This record have already been submitted, it cannot be changed.");
                    }
                }
                else if (cbMenu.SelectedIndex == 0)
                {
                    // View reads the current selection of lvReading rather than selectedIndex.
                    ClickView();
                }
                else
                {
                    // Index 2, Delete.
                    DeleteReading();
                }
            }
            catch(Exception err)
            {
                Helper.MessageError(err.Message, "Electricity Module");
            }
        }

        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            // Each change of either range picker reloads everything for the new range; in daily
            // mode the yearly report also follows dtpStart's year.
            RefreshModule();
        }

        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }
    }
}
