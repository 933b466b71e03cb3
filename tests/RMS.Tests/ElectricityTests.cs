using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RMS.ModuleElectricity;
using Xunit;

namespace RMS.Tests
{
    // Electricity screen and dialogs against the replacement service (F03 = menu index 2), FTP store and DISPLAY.
    public class ElectricityTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        static dynamic F(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        static void Click(object o, string name) => Call(o, name, null, EventArgs.Empty);

        static string Dump(Control c) => c.Text + "|" + (c is ListView ? string.Join("|", ((ListView)c).Items.Cast<ListViewItem>()
            .SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))) : "") + string.Concat(c.Controls.Cast<Control>().Select(Dump));

        // Runs act while answering every modal window (message boxes Yes/OK, dialogs closed); returns what they showed.
        static string Answer(Action act)
        {
            var seen = new StringBuilder();
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Append(Dump(f)).Append(f.GetType().GetField("msgbox_text", Any)?.GetValue(f)).Append("\n");
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                t.Start();
                act();
            }
            return seen.ToString();
        }

        static DateTime Day(int year, int day) => new DateTime(year, 3, day);

        // Empties F03's year, then adds M1 100 x 3 (saved) on day 5 and M1 50 x 2 (submitted) on day 6 through the dialog.
        static void Seed(int year)
        {
            Form_Main.loggedInUserId = 1;
            foreach (Electricity e in Helper_Electricity.getFactoryReading(new Electricity { factory_code = "F03", startDate = new DateTime(year, 1, 1), endDate = new DateTime(year, 12, 31) }).data)
                Helper_Electricity.deleteReading(e.id);
            Assert.True(Add("M1", "100", "3", Day(year, 5), "", false).success);
            Assert.True(Add("M1", "50", "2", Day(year, 6), "", true).success);
        }

        static dynamic Add(string meter, string reading, string multiplier, DateTime date, string remarks, bool submit, Action<Dialog_Electricity> check = null)
        {
            var d = new Dialog_Electricity("F03", new[] { "M1" }.ToList(), null, -1, true, 0);
            F(d, "cbMeter").Text = meter; F(d, "tbReading").Text = reading; F(d, "tbMultiplier").Text = multiplier;
            F(d, "tbRemarks").Text = remarks; F(d, "dtpDate").Value = date;
            Call(d, "cbMeter_Changed", null, EventArgs.Empty);
            check?.Invoke(d);
            return d.sendReading(submit);
        }

        static UserControl_Electricity Screen(int year)
        {
            Form_Main.loggedInUserId = 1;
            var uc = new UserControl_Electricity();
            new Form { Controls = { uc }, Size = uc.Size }.Show();
            F(uc, "menuFactories").SelectedIndex = 2;
            F(uc, "dtpStart").Value = Day(year, 1);
            F(uc, "dtpEnd").Value = Day(year, 31);
            return uc;
        }

        static ListView Rows(UserControl_Electricity uc) => F(uc, "lvReading");

        [Fact]
        public void Add_saves_through_the_dialog_and_the_screen_lists_it_with_consumption_and_totals()
        {
            Seed(2019);
            Assert.Null(Add("M1", "", "2", Day(2019, 7), "", false));
            Add("M1", "1", "1", Day(2019, 6), "", false, d => Assert.StartsWith("100.00", (string)F(d, "labelLastReading").Text));
            var uc = Screen(2019);
            Assert.Equal(new[] { "300", "100" }, Rows(uc).Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
            Assert.Equal("M1", F(uc, "lvMeter").Columns[2].Text);
            Assert.Equal("400.00", F(uc, "labelTotalConsumption").Text);
            Assert.Equal("200.00", F(uc, "labelAverageConsumption").Text);
        }

        [Fact]
        public void View_shows_the_selected_reading()
        {
            Seed(2018);
            var uc = Screen(2018);
            Rows(uc).Items[0].Selected = true;
            string shown = Answer(() => Call(uc, "ClickView"));
            Assert.Contains("Consumption: 300", shown);
            Assert.Contains("Encoded by: System Administrator", shown);
        }

        [Fact]
        public void Update_changes_a_saved_reading_and_a_submitted_one_is_refused()
        {
            Seed(2017);
            var uc = Screen(2017);
            Assert.Contains("Update Reading", Answer(() => F(uc, "cbMenu").SelectedIndex = 1));
            var d = new Dialog_Electricity("F03", new System.Collections.Generic.List<string>(), F(uc, "con_electricties"), F(uc, "con_electricties")[0].id, false, 0);
            F(d, "tbReading").Text = "120";
            Assert.True(d.sendReading(false).success);
            uc = Screen(2017);
            Assert.Equal("360", Rows(uc).Items[0].SubItems[4].Text);
            uc.GetType().GetField("selectedIndex", Any).SetValue(uc, 1);
            string shown = Answer(() => F(uc, "cbMenu").SelectedIndex = 1);
            Assert.Contains("already been submitted", shown);
            Assert.DoesNotContain("Update Reading", shown);
        }

        [Fact]
        public void Delete_removes_the_selected_reading()
        {
            Seed(2016);
            var uc = Screen(2016);
            Rows(uc).Items[0].Selected = true;
            Assert.Contains("Successfully Removed!", Answer(() => F(uc, "cbMenu").SelectedIndex = 2));
            Assert.Equal(new[] { "100" }, Rows(uc).Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
        }

        [Fact]
        public void Report_lists_the_readings_without_no_reading_entries_with_total_and_average()
        {
            Seed(2015);
            Assert.True(Add("", "", "", Day(2015, 7), "Holiday", false).success);
            var uc = Screen(2015);
            Assert.Equal("0", Rows(uc).Items[2].SubItems[4].Text);
            string shown = Answer(() => Click(uc, "buttonReport_Click"));
            Assert.Contains("Electricity Consumption (Mar 2015)", shown);
            Assert.Contains("|M1|100.00|3.00|300.00|", shown);
            Assert.Contains("Total Consumption: 400.00", shown);
            Assert.Contains("Average Consumption: 200.00", shown);
            Assert.DoesNotContain("Holiday", shown);
        }

        [Fact]
        public void Daily_and_yearly_charts_give_their_figures()
        {
            Seed(2014);
            var uc = Screen(2014);
            string daily = Answer(() => Click(uc, "chartDailyConsumption_Click"));
            Assert.Contains("Total Consumption: 400.00", daily);
            Assert.Contains("Average Consumption: 200.00", daily);
            F(uc, "dtpYear").Value = new DateTime(2014, 6, 1);
            Assert.Contains("Total Consumption: 400.00", Answer(() => Click(uc, "chartMonthlyTotal_Click")));
            Assert.Contains("Average Consumption: 200.00", Answer(() => Click(uc, "chartMonthlyAverage_Click")));
        }

        [Fact]
        public void External_reading_with_attachment_is_added_and_deleted()
        {
            Form_Main.loggedInUserId = 1;
            string file = Path.Combine(Path.GetTempPath(), "bill-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, "bill");
            var d = new Dialog_External(2, Day(2013, 1), Day(2013, 31), "electricity");
            ListView list = F(d, "lvReading");
            int before = list.Items.Count;
            F(d, "tbMeter").Text = "Utility"; F(d, "tbConsumption").Text = "1500.5";
            d.GetType().GetField("attachmentPath", Any).SetValue(d, file);
            Assert.True(d.addReading().success);
            Call(d, "RefreshList");
            Assert.Equal(before + 1, list.Items.Count);
            Assert.Contains(Path.GetFileName(file), Helper.FtpListFiles("electricity"));
            Helper.FtpDownload("electricity", Path.GetFileName(file), file + ".back");
            Assert.Equal("bill", File.ReadAllText(file + ".back"));
            list.Items[before].Selected = true;
            Assert.Contains("Successfully Removed!", Answer(() => Click(d, "btnDelete_Click")));
            Assert.Equal(before, list.Items.Count);
        }
    }
}
