/*
 * Drives the electricity control and its add, update and external-reading dialogs on real forms,
 * with the live service and FTP store behind them, and checks what they list and show. F and Call
 * reach private fields and handlers by reflection. Answer captures the text of each modal window a
 * handler opens and closes it, and the assertions search that text. Each seeding test uses its own
 * year, and Seed first clears that year's F03 readings, so every run starts from the same two
 * readings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RMS.ModuleElectricity;
using Xunit;

namespace RMS.Tests
{
    // Electricity screen and dialogs against the service (F03, third in the menu), the FTP store and DISPLAY.
    public class ElectricityTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Returns dynamic so tests can set Value, Text or SelectedIndex without casts; a wrong
        /// name makes GetValue run on null and throw.
        /// </summary>
        static dynamic F(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// ClickView is the one handler called without arguments; every other name gets an
        /// event-handler pair of null sender and EventArgs.Empty.
        /// </summary>
        static void Call(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, name == "ClickView" ? null : new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Flattens a control tree into one string. Each control gives its Text, then every
        /// ListView sub-item joined by "|", then each child in order, so a dialog's labels and rows
        /// can be searched at once.
        /// </summary>
        static string Dump(Control c) => c.Text + "|" + (c is ListView ? string.Join("|", ((ListView)c).Items.Cast<ListViewItem>()
            .SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text))) : "") + string.Concat(c.Controls.Cast<Control>().Select(Dump));

        // Calls o's handler (or act) while a timer answers each modal window with Yes/closes it; returns what they showed.
        static string Answer(object o, string name, Action act = null)
        {
            string seen = "";
            // A Windows Forms timer ticks only while this thread's message loop runs, as it does
            // inside a modal ShowDialog. When the handler opens no modal form, the text stays
            // empty, which the empty-reading check relies on.
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Only forms that declare msgbox_text add it; for others the null value
                        // concatenates as nothing.
                        seen += Dump(f) + f.GetType().GetField("msgbox_text", Any)?.GetValue(f) + "\n";
                        // Setting DialogResult closes the modal form, so its ShowDialog returns
                        // Yes and the handler goes on.
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                t.Start();
                (act ?? (() => Call(o, name)))();
            }
            return seen;
        }

        static DateTime Day(int year, int day) => new DateTime(year, 3, day);

        // Empties F03's year; adds M1 100 x 3 (saved) on 5 March and 50 x 2 (submitted) on 6 March through the dialog.
        static void Seed(int year)
        {
            // Day(year, 1).AddMonths(-2) is 1 January and Day(year, 31).AddMonths(9) is 31
            // December. So the whole year is cleared, including the May reading that the chart
            // test adds.
            foreach (Electricity e in Helper_Electricity.getFactoryReading(new Electricity { factory_code = "F03", startDate = Day(year, 1).AddMonths(-2), endDate = Day(year, 31).AddMonths(9) }).data)
                Helper_Electricity.deleteReading(e.id);
            Assert.Contains("Successfully Saved!", Answer(Dialog("M1", "100", "3", Day(year, 5)), "btnSave_Click"));
            Assert.Contains("Successfully Saved!", Answer(Dialog("M1", "50", "2", Day(year, 6)), "btnSubmit_Click"));
        }

        // The add dialog, filled in; picking the meter shows its previous reading.
        static Dialog_Electricity Dialog(string meter, string reading, string multiplier, DateTime date, string remarks = "")
        {
            var d = new Dialog_Electricity("F03", new[] { "M1" }.ToList(), null, -1, true, 0);
            F(d, "dtpDate").Value = date; F(d, "tbRemarks").Text = remarks;
            F(d, "cbMeter").Text = meter; F(d, "tbReading").Text = reading; F(d, "tbMultiplier").Text = multiplier;
            Call(d, "cbMeter_Changed");
            return d;
        }

        Form form;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs as user 1, whose name the
        /// view test expects as System Administrator.
        /// </summary>
        public ElectricityTests() => Form_Main.loggedInUserId = 1;
        public void Dispose() => form?.Dispose();

        dynamic Show(Form f)
        {
            // Disposes the previous form first, so only one test form is open at a time.
            form?.Dispose();
            (form = f).StartPosition = FormStartPosition.Manual;
            f.Show();
            return f;
        }

        UserControl_Electricity Screen(int year)
        {
            var uc = new UserControl_Electricity();
            Show(new Form { Controls = { uc }, Size = uc.Size });
            // Index 2 selects F03, where Seed writes; the dates then cover all of March.
            F(uc, "menuFactories").SelectedIndex = 2;
            F(uc, "dtpStart").Value = Day(year, 1);
            F(uc, "dtpEnd").Value = Day(year, 31);
            return uc;
        }

        /// <summary>
        /// Column 4 of each row holds its consumption, in list order.
        /// </summary>
        static string[] Consumptions(UserControl_Electricity uc) => ((ListView)F(uc, "lvReading")).Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();

        [Fact]
        public void Consumption_is_reading_times_multiplier_or_zero_without_meter()
        {
            var rows = new[] { new Electricity { meter_name = "M", reading = 1250.5, multiplier = 40 }, new Electricity { reading = 5, multiplier = 2 } }.ToList();
            Helper_Electricity.initializeConsumption(rows);
            // 1250.5 x 40 = 50020; the second row has no meter_name, so it gets 0.
            Assert.Equal(new[] { 50020.0, 0 }, rows.Select(r => r.consumption));
        }

        [Fact]
        public void Add_saves_and_the_screen_lists_it_with_meter_grid_and_totals()
        {
            Seed(2019);
            // A save with an empty reading opens no modal window at all.
            Assert.Equal("", Answer(Dialog("M1", "", "2", Day(2019, 7)), "btnSave_Click"));
            // The reading before 6 March is the 100 saved on 5 March.
            Assert.StartsWith("100.00", (string)F(Dialog("M1", "", "", Day(2019, 6)), "labelLastReading").Text);
            var uc = Screen(2019);
            // 100 x 3 = 300 and 50 x 2 = 100; a total of 400 over two readings gives the average
            // 200.
            Assert.Equal(new[] { "300", "100" }, Consumptions(uc));
            Assert.Equal("M1", F(uc, "lvMeter").Columns[2].Text);
            Assert.Equal("400.00 200.00", F(uc, "labelTotalConsumption").Text + " " + F(uc, "labelAverageConsumption").Text);
        }

        [Fact]
        public void View_shows_the_selected_reading()
        {
            Seed(2018);
            var uc = Screen(2018);
            F(uc, "lvReading").Items[0].Selected = true;
            Assert.Matches(@"Consumption: 300\s+Date: .*\s+Encoded by: System Administrator", Answer(uc, "ClickView"));
            // View picked from the row's menu, twice running: both times it shows.
            for (int i = 0; i < 2; i++)
                Assert.Contains("Consumption: 300", Answer(uc, null, () =>
                {
                    uc.GetType().GetMethod("lvReading_MouseDoubleClick", Any).Invoke(uc, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 5, 40, 0) });
                    // Index 0 of cbMenu opens the view; the tests below use 1 for Update Reading
                    // and 2 for removal.
                    F(uc, "cbMenu").SelectedIndex = 0;
                }));
        }

        [Fact]
        public void Update_changes_a_saved_reading_and_a_submitted_one_is_refused()
        {
            Seed(2017);
            var uc = Screen(2017);
            Assert.Contains("Update Reading", Answer(uc, null, () => F(uc, "cbMenu").SelectedIndex = 1));
            // con_electricties holds the listed rows, so rows[0] is the 300 reading saved by Seed.
            var rows = F(uc, "con_electricties");
            var d = new Dialog_Electricity("F03", new[] { "M1" }.ToList(), rows, rows[0].id, false, 0);
            F(d, "tbReading").Text = "120";
            Assert.Contains("Successfully Saved!", Answer(d, "btnSave_Click"));
            uc = Screen(2017);
            // 120 x 3 = 360; the submitted 50 x 2 reading is unchanged.
            Assert.Equal(new[] { "360", "100" }, Consumptions(uc));
            // Points the menu at the second row, the submitted one, without a click.
            uc.GetType().GetField("selectedIndex", Any).SetValue(uc, 1);
            string shown = Answer(uc, null, () => F(uc, "cbMenu").SelectedIndex = 1);
            Assert.Contains("already been submitted", shown);
            Assert.DoesNotContain("Update Reading", shown);
        }

        [Fact]
        public void Delete_removes_the_selected_reading()
        {
            Seed(2016);
            var uc = Screen(2016);
            F(uc, "lvReading").Items[0].Selected = true;
            Assert.Contains("Successfully Removed!", Answer(uc, null, () => F(uc, "cbMenu").SelectedIndex = 2));
            // Only the submitted reading (50 x 2 = 100) remains.
            Assert.Equal(new[] { "100" }, Consumptions(uc));
        }

        [Fact]
        public void Report_lists_readings_without_no_reading_entries_and_totals()
        {
            Seed(2015);
            // An entry with no meter or reading, only remarks. It lists with consumption 0, is
            // left out of the report, and does not lower the average: 400 / 2 stays 200, not 400 /
            // 3.
            Answer(Dialog("", "", "", Day(2015, 7), "Holiday"), "btnSave_Click");
            var uc = Screen(2015);
            Assert.Equal(new[] { "300", "100", "0" }, Consumptions(uc));
            string shown = Answer(uc, "buttonReport_Click");
            foreach (string part in new[] { "(Mar 2015)|", "South Plant|", "|M1|100.00|3.00|300.00|", "Total Consumption: 400.00|", "Average Consumption: 200.00|" })
                Assert.Contains(part, shown);
            Assert.DoesNotContain("Holiday", shown);
        }

        [Fact]
        public void Daily_and_yearly_charts_give_their_figures()
        {
            Seed(2014);
            var uc = Screen(2014);
            Assert.Matches(@"Total Consumption: 400\.00\s+Average Consumption: 200\.00", Answer(uc, "chartDailyConsumption_Click"));
            // 10 x 5 = 50 on 5 May, outside the March list but inside the year that the monthly
            // charts cover.
            Answer(Dialog("M1", "10", "5", new DateTime(2014, 5, 5)), "btnSave_Click");
            F(uc, "dtpYear").Value = new DateTime(2014, 6, 1);
            // 450 is March's 400 plus May's 50.
            Assert.Contains("Total Consumption: 450.00", Answer(uc, "chartMonthlyTotal_Click"));
            // The average over the months with readings (May 50, March 200), not their sum.
            Assert.Contains("Average Consumption: 125.00", Answer(uc, "chartMonthlyAverage_Click"));
        }

        [Fact]
        public void External_reading_with_attachment_is_added_and_deleted()
        {
            // A unique name keeps the upload and the download from clashing with other runs.
            string file = Path.GetTempPath() + Guid.NewGuid() + ".txt";
            File.WriteAllText(file, "bill");
            var d = Show(new Dialog_External(2, Day(2013, 1), Day(2013, 31), "electricity"));
            ListView list = F(d, "lvReading");
            // Counts the rows already there, so leftovers from earlier runs don't matter; the new
            // row is expected at that index.
            int before = list.Items.Count;
            F(d, "tbMeter").Text = "Utility"; F(d, "tbConsumption").Text = "1500.5";
            d.GetType().GetField("attachmentPath", Any).SetValue(d, file);
            Assert.Contains("Successfully Saved!", Answer(d, "btnAdd_Click"));
            Assert.Equal("Utility", list.Items[before].SubItems[1].Text);
            // Downloading the file by its own name checks that Add uploaded the attachment to the
            // electricity folder unchanged.
            Helper.FtpDownload("electricity", Path.GetFileName(file), file + ".back");
            Assert.Equal("bill", File.ReadAllText(file + ".back"));
            list.Items[before].Selected = true;
            Assert.Contains("Successfully Removed!", Answer(d, "btnDelete_Click"));
            Assert.Equal(before, list.Items.Count);
        }
    }
}
