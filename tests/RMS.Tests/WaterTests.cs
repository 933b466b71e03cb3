/*
 * Exercises UserControl_Water hosted on a real shown Form, together with Helper_Water. Open clears
 * and seeds each test's own month of 2021 at F03 and then points the screen at it. Modal answers
 * modal windows from a timer. A Dialog_Water is handed to a fill action, which fills it in and
 * submits it. Every other window is recorded as "Title: contents" and closed with Yes. Tests then
 * check the screen's list, grid and labels, the recorded messages, or the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RMS.Module_User;
using RMS.ModuleWater;
using Xunit;

namespace RMS.Tests
{
    /// <summary>
    /// The Water collection runs without parallelism, since its tests set the static
    /// Form_Main.loggedInUserId and show windows.
    /// </summary>
    [CollectionDefinition("Water", DisableParallelization = true)]
    public class WaterCollection { }

    // The Water screen and Helper_Water against the service (DISPLAY needed); each test owns a month of 2021 at F03.
    [Collection("Water")]
    public class WaterTests : IDisposable
    {
        /// <summary>
        /// Public is included, so fields and methods declared public are found as well.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Call(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Every reading is dated at 8:00 on its day.
        /// </summary>
        static DateTime Day(int month, int day) => new DateTime(2021, month, day, 8, 0, 0);
        /// <summary>
        /// Two decimals with group separators, as the current culture writes them: 30 becomes
        /// "30.00" and 1234.5 becomes "1,234.50".
        /// </summary>
        static string N(double d) => d.ToString("#,##0.00");
        static Water R(string meter, double reading, int month, int day, int submitted = 0, string remarks = "") => new Water
        { meter_name = meter, reading = reading, factory_code = "F03", reading_date = Day(month, day), encoded_by = "T", remarks = remarks, submitted = submitted };
        static List<Water> Rows(UserControl_Water c) => F<List<Water>>(c, "con_water");
        /// <summary>
        /// Reads days 1 to 28, the same range that Open gives the screen.
        /// </summary>
        static List<Water> Server(int m) => Helper_Water.getFactoryReading(new Water { factory_code = "F03", startDate = Day(m, 1), endDate = Day(m, 28) }).data;

        Form form;
        /// <summary>
        /// xUnit disposes each test's instance, which closes that test's window.
        /// </summary>
        public void Dispose() => form?.Dispose();

        // Clears the month, saves rows through Helper_Water, opens the screen as admin on F03 (third in the menu) and the month.
        UserControl_Water Open(int month, params Water[] rows)
        {
            foreach (Water w in Server(month)) Helper_Water.deleteReading(w.id);
            foreach (Water w in rows) Assert.True(Helper_Water.saveReading(w).success);
            Form_Main.loggedInUserId = 1;
            var c = new UserControl_Water();
            // The control sits on a shown form, so its handles and layout exist as they would in
            // the application.
            form = new Form { Width = 760, Height = 640, StartPosition = FormStartPosition.Manual, Controls = { c } };
            form.Show();
            F<ComboBox>(c, "menuFactories").SelectedIndex = 2;
            // The period runs from day 1 to day 28 of the month.
            foreach (string p in new[] { "dtpYear", "dtpEnd", "dtpStart" }) F<DateTimePicker>(c, p).Value = Day(month, p == "dtpEnd" ? 28 : 1);
            return c;
        }

        // Row i, then its menu action (0 View, 1 Update, 2 Delete), as a double-click does.
        static void Menu(UserControl_Water c, int i, int action)
        {
            F<ListView>(c, "lvReading").Items[i].Selected = true;
            // Also sets the private selectedIndex, as well as the list selection.
            c.GetType().GetField("selectedIndex", Any).SetValue(c, i);
            F<ComboBox>(c, "cbMenu").SelectedIndex = action;
        }

        // Runs act while a timer answers modal windows: Dialog_Water goes to fill, others are noted and closed with Yes.
        static List<string> Modal(Action act, Action<Dialog_Water> fill = null)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // done.Add is true only the first time a form is seen, so each modal window is
                // handled once.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && done.Add(f)).ToList())
                {
                    // BeginInvoke posts fill so that it runs after this tick returns. Any message
                    // fill opens is then answered by later ticks. The dialog is not closed here;
                    // fill has to close or submit it.
                    if (f is Dialog_Water d) { seen.Add("Dialog_Water"); f.BeginInvoke(fill, d); continue; }
                    // The contents come from a tbContents control or a msgbox_text value,
                    // whichever the form declares.
                    object v = (f.GetType().GetField("tbContents", Any) ?? f.GetType().GetField("msgbox_text", Any))?.GetValue(f);
                    seen.Add(f.Text + ": " + ((v as Control)?.Text ?? v));
                    f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            // Every handled window is disposed once act has finished.
            try { act(); } finally { timer.Dispose(); foreach (Form f in done) f.Dispose(); }
            return seen;
        }

        [Fact]
        public void Lists_readings_meter_grid_and_cards_of_the_period()
        {
            // The last row has no meter and only a remark.
            var c = Open(1, R("WL-1", 10, 1, 1), R("WL-1", 20, 1, 2), R("WL-2", 0, 1, 2), R("", 0, 1, 3, 0, "shutdown"));
            ListView list = F<ListView>(c, "lvReading"), grid = F<ListView>(c, "lvMeter");
            // A reading without a meter is listed as N/A.
            Assert.Equal(new[] { "WL-1", "WL-1", "WL-2", "N/A" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal(new[] { "", "Date", "WL-1", "WL-2" }, grid.Columns.Cast<ColumnHeader>().Select(h => h.Text));
            // The grid row for day 3 shows the remark under both meter columns. Skip(2) passes
            // over the blank column and the Date column.
            Assert.Equal(new[] { "shutdown", "shutdown" }, grid.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text));
            // 10 + 20 + 0 = 30.
            Assert.Equal(N(30), F<Label>(c, "labelTotalConsumption").Text);
            Assert.Equal(N(15), F<Label>(c, "labelAverageConsumption").Text); // the zero reading is left out
        }

        [Fact]
        public void Add_shows_the_meters_previous_reading_and_saves_the_new_one()
        {
            var c = Open(2, R("WA-1", 30, 2, 2));
            string last = null;
            Assert.Equal(new[] { "Dialog_Water", "Message: Successfully Saved!" }, Modal(() => Call(c, "btnAddNew_Click"), d =>
            {
                F<DateTimePicker>(d, "dtpDate").Value = Day(2, 5);
                F<ComboBox>(d, "cbMeter").SelectedIndex = 0;
                // The label is read before submitting, while it still shows the meter's stored
                // reading.
                last = F<Label>(d, "labelLast").Text;
                F<TextBox>(d, "tbReading").Text = "42";
                Call(d, "btnSubmit_Click");
            }));
            Assert.Contains(N(30), last);
            Water w = Rows(c).Single(r => r.reading == 42);
            // Submitting stores submitted = 1, and encoded_by is the display name of user 1.
            Assert.Equal(new object[] { "WA-1", 5, 1, "System Administrator" }, new object[] { w.meter_name, w.reading_date.Day, w.submitted, w.encoded_by });
        }

        [Fact]
        public void Update_changes_an_open_reading()
        {
            var c = Open(3, R("WU-1", 10, 3, 3));
            Modal(() => Menu(c, 0, 1), d => { F<TextBox>(d, "tbReading").Text = "12"; Call(d, "btnSave_Click"); });
            // Rows reads the screen's own list, so the screen has reloaded after the save.
            Assert.Equal(12, Rows(c).Single().reading);
        }

        [Fact]
        public void Update_is_refused_for_a_submitted_reading()
        {
            var c = Open(4, R("WS-1", 10, 4, 3, 1));
            // Only the refusal is recorded. If a dialog opens, fill closes it unchanged.
            Assert.StartsWith("Error: Unable to process request!\n\nSystem Error: This record have already been submitted",
                Assert.Single(Modal(() => Menu(c, 0, 1), d => d.Close())));
        }

        [Fact]
        public void View_shows_the_reading()
        {
            var c = Open(5, R("WV-1", 7, 5, 4, 0, "checked"));
            string shown = Assert.Single(Modal(() => Menu(c, 0, 0)));
            Assert.Contains("Meter Name: WV-1\n\nReading: 7", shown);
            Assert.Contains("Remarks: checked", shown);
        }

        [Fact]
        public void Delete_removes_the_reading_and_level_1_has_no_delete()
        {
            var c = Open(6, R("WD-1", 5, 6, 6));
            // The confirmation comes first, then the success message.
            Assert.Equal("Message: Successfully Removed!", Modal(() => Menu(c, 0, 2)).Last()); // after Yes to "Delete Selected Entry?"
            Assert.Empty(Server(6));
            Assert.Empty(Rows(c));
            var u = new User { first_name = "L", last_name = "One", username = "water-level1", password = "x", access_level = 1 };
            Assert.True(Helper_User.saveUser(u).success);
            Form_Main.loggedInUserId = ((User)Helper_User.findUser(u).data).id;
            // The menu is built for the user who is logged in when the control is created. The
            // finally block deletes that user and restores id 1.
            try { Assert.Equal(new object[] { "View", "Update" }, F<ComboBox>(new UserControl_Water(), "cbMenu").Items.Cast<object>()); }
            finally { Helper_User.deleteUser(Form_Main.loggedInUserId); Form_Main.loggedInUserId = 1; }
        }

        [Fact]
        public void Daily_and_yearly_figures_sum_the_readings()
        {
            // Day 1 sums to 10 + 15 = 25 and day 3 is 5, for a total of 30 over two days.
            var c = Open(7, R("WY-1", 10, 7, 1), R("WY-1", 15, 7, 1), R("WY-1", 5, 7, 3));
            string daily = Assert.Single(Modal(() => Call(c, "chartDailyConsumption_Click")));
            Assert.Contains(Helper.returnDateWithouDay(Day(7, 1).ToLongDateString()) + ": " + N(25), daily);
            Assert.Contains("Total Consumption: " + N(30) + "\n\nAverage Consumption: " + N(15), daily); // over days with any
            // Index 6 is July, named in the current UI culture.
            string july = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.MonthNames[6] + ": ";
            Assert.Contains(july + N(30), Assert.Single(Modal(() => Call(c, "chartMonthlyTotal_Click"))));
            // 30 over three readings gives 10.
            Assert.Contains(july + N(10), Assert.Single(Modal(() => Call(c, "chartMonthlyAverage_Click"))));
        }
    }
}
