/*
 * Drives the Waste screen, its dialogs and the attachment form through reflection, by reading
 * private fields and invoking private handlers. Each test first stores one month's records through
 * Helper_Waste and only then opens the screen on that month. Modal lets a handler that shows a
 * modal window return, because a timer answers every new visible form. Month reads the stored
 * records back, so a test can check what a dialog saved or deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RMS.Module_User;
using RMS.ModuleWaste;
using Xunit;

namespace RMS.Tests
{
    // Waste screen, dialogs and Helper_Waste against the service (F03, one month of 2019 per test) and the FTP store; needs DISPLAY.
    public class WasteTests
    {
        /// <summary>
        /// F and Call reach only non-public instance members. A name that is not found yields null,
        /// and the following GetValue or Invoke then throws.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// With no extra arguments it passes (null, EventArgs.Empty), the sender and e of an event
        /// handler. Otherwise the given arguments are passed, as for uploadFile(file).
        /// </summary>
        static void Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, Any).Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });

        // Runs act; each form it opens goes to look, then is closed with DialogResult.Yes (a message box's "Yes").
        static List<Form> Modal(Action act, Action<Form> look = null)
        {
            // Forms that were open before act are excluded, so only windows that act opens are
            // answered.
            var old = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            // A Windows Forms timer ticks through the UI message loop, which a modal window's own
            // loop keeps pumping while act is blocked.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // seen stops a form that is still open on the next tick from being handled twice.
                // ToList copies the set before any form closes.
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(old).Except(seen).Where(f => f.Visible).ToList())
                {
                    // look reads the form before DialogResult is set. Setting DialogResult on a
                    // modal form closes it and ends its ShowDialog.
                    seen.Add(f); look?.Invoke(f); f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            // The timer is disposed even if act throws, so no later tick answers another test's
            // windows.
            try { act(); } finally { timer.Dispose(); }
            return seen;
        }

        static List<Waste> Month(int month) =>
            Helper_Waste.getFactoryReading(new Waste { factory_code = "F03", year = 2019, month = month }).data;

        // Empties the month of earlier runs, then saves record i on day i + 1.
        static void Seed(int month, params (string type, double kg, int submitted)[] rs)
        {
            foreach (Waste old in Month(month)) Helper_Waste.deleteReading(old.id);
            for (int i = 0; i < rs.Length; i++)
                Assert.True(Helper_Waste.saveWasteRecord(new Waste { waste_type = rs[i].type, receipt_number = "R-" + month, generation = rs[i].kg,
                    date_disposed = new DateTime(2019, month, i + 1), factory_code = "F03", encoded_by = "Tester", submitted = rs[i].submitted }).success);
        }

        // The screen as the main window opens it, on F03 and the month.
        static UserControl_Waste Screen(int month)
        {
            Form_Main.loggedInUserId = ((User)Helper_User.findUser(new User { username = "admin", password = "admin" }).data).id;
            var screen = new UserControl_Waste();
            // Forces handle creation, because no form hosts the control.
            screen.CreateControl();
            Call(screen, "UserControl_Waste_Load");
            F<ComboBox>(screen, "menuFactories").Text = "Factory 3 - South Plant";
            // Day 15 exists in every month; only the month and year of the picker matter to the
            // test.
            F<DateTimePicker>(screen, "dtpMonthYear").Value = new DateTime(2019, month, 15);
            return screen;
        }

        /// <summary>
        /// Setting cbMenu's index runs the action on the selected row: 0 View, 1 Update, 2 Delete.
        /// </summary>
        static void Pick(UserControl_Waste screen, int row, int action)
        {
            F<ListView>(screen, "lvReading").Items[row].Selected = true;
            F<ComboBox>(screen, "cbMenu").SelectedIndex = action;
        }

        [Fact]
        public void Month_screen_lists_grids_totals_charts_and_sums_up_on_click()
        {
            Seed(1, ("Plastic", 10, 0), ("Paper", 2.5, 0));
            var screen = Screen(1);
            Assert.Equal(2, F<ListView>(screen, "lvReading").Items.Count);
            // A blank column and Date come first, then one column per waste type, in seeding
            // order.
            Assert.Equal(new[] { "", "Date", "Plastic", "Paper" }, F<ListView>(screen, "lvMeter").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            // 10 + 2.5 gives 12.50, shown with two decimals.
            Assert.Equal("12.50", F<Label>(screen, "labelTotalConsumption").Text);
            var chart = F<List<Waste>>(screen, "con_daily_chart");
            // The chart holds one entry per day of January, 31 in all. Day 3 has no record, so it
            // reads 0.
            Assert.Equal(new[] { 10, 2.5, 0 }, chart.Take(3).Select(d => d.generation));
            Assert.Equal(31, chart.Count);
            var text = "";
            Modal(() => Call(screen, "chartDailyConsumption_Click"), f => text = F<TextBox>(f, "tbContents").Text);
            // Days are separated by a blank line, and a day without records is still listed, as
            // 0.00.
            Assert.Contains("January 2: 2.50\n\nJanuary 3: 0.00", text);
            Assert.Contains("Total Generation: 12.50 kgs", text);
        }

        [Fact]
        public void View_shows_the_record()
        {
            Seed(3, ("Glass", 1.5, 0));
            var text = "";
            Modal(() => Pick(Screen(3), 0, 0), f => text = F<TextBox>(f, "tbContents").Text);
            Assert.Contains("Waste Type: Glass", text);
        }

        [Fact]
        public void Update_opens_the_dialog_for_a_saved_record_not_a_submitted_one()
        {
            Seed(4, ("Saved", 1, 0), ("Submitted", 2, 1));
            var opened = Modal(() => Pick(Screen(4), 0, 1));
            Assert.Equal("Saved", F<TextBox>(opened.OfType<Dialog_Update>().Single(), "tbWaste").Text);
            // The submitted row opens exactly one window, and that window is not an update dialog.
            Assert.IsNotType<Dialog_Update>(Modal(() => Pick(Screen(4), 1, 1)).Single());
        }

        [Fact]
        public void Delete_removes_the_record_after_yes()
        {
            Seed(5, ("Gone", 1, 0), ("Kept", 2, 0));
            // Modal answers the delete confirmation with Yes. Month then rereads the stored
            // records.
            Modal(() => Pick(Screen(5), 0, 2));
            Assert.Equal(new[] { "Kept" }, Month(5).Select(w => w.waste_type));
        }

        [Fact]
        public void Report_shows_waste_title_factory_records_total()
        {
            Seed(6, ("Plastic", 3, 0), ("Paper", 4.25, 0));
            var report = (Report_Waste)Modal(() => Call(Screen(6), "buttonReport_Click")).Single();
            Assert.Equal("Waste Generation (Jun 2019)", F<Label>(report, "labelTitle").Text);
            Assert.Equal("Factory 3 - South Plant", F<Label>(report, "labelFactory").Text);
            // SubItems[1] is the waste type column.
            Assert.Equal(new[] { "Plastic", "Paper" }, F<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // 3 + 4.25 = 7.25.
            Assert.Equal("Total Generation: 7.25 kgs", F<Label>(report, "labelTotal").Text);
        }

        static void Fill(Form dialog, string type, string generation, int month)
        {
            F<TextBox>(dialog, "tbReceipt").Text = "R-" + month;
            F<TextBox>(dialog, "tbWaste").Text = type;
            F<TextBox>(dialog, "tbGeneration").Text = generation;
            F<DateTimePicker>(dialog, "dtpDate").Value = new DateTime(2019, month, 10);
        }

        [Fact]
        public void Add_dialog_saves_0_submits_1()
        {
            // Called with no records, it only empties July.
            Seed(7);
            var bad = new Dialog_Waste("F03", "Tester");
            Fill(bad, "Added", ".", 7);
            Call(bad, "btnAdd_Click"); // not a number: no entry, no crash
            // con_waste holds the entries added so far; it stays empty after the rejected "."
            // value.
            Assert.Empty(F<List<Waste>>(bad, "con_waste"));
            bad.Dispose();
            // The same entry is added once through each button. The save's record is expected
            // before the submit's, with submitted 0 and then 1.
            foreach (var submit in new[] { "btnSave_Click", "btnSubmit_Click" })
            {
                var dialog = new Dialog_Waste("F03", "Tester");
                Fill(dialog, "Added", "2", 7);
                Call(dialog, "btnAdd_Click");
                Modal(() => Call(dialog, submit));
            }
            Assert.Equal(new[] { 0, 1 }, Month(7).Select(w => w.submitted));
        }

        [Fact]
        public void Update_dialog_saves_0_submits_1_refuses_blanks()
        {
            Seed(8, ("Old", 1, 0));
            var dialog = new Dialog_Update(Month(8)[0], "F03", "Editor");
            // With a blank generation the save is refused, and the stored type stays "Old".
            Fill(dialog, "New", "", 8);
            Modal(() => Call(dialog, "btnSave_Click"));
            Assert.Equal("Old", Month(8)[0].waste_type);
            foreach (var submit in new[] { 0, 1 })
            {
                // "5" + submit gives "50" and then "51", so the stored generation becomes 50.0 +
                // submit.
                F<TextBox>(dialog, "tbGeneration").Text = "5" + submit;
                Modal(() => Call(dialog, submit == 0 ? "btnSave_Click" : "btnSubmit_Click"));
                var w = Month(8).Single();
                // encoded_by becomes "Editor", the name given to the dialog, which replaces the
                // seeded "Tester".
                Assert.Equal(("New", 50.0 + submit, "Editor", submit), (w.waste_type, w.generation, w.encoded_by, w.submitted));
            }
        }

        [Fact]
        public void Attachments_list_upload_download()
        {
            // back is the download target, created next to the temp file.
            string file = Path.GetTempFileName(), name = Path.GetFileName(file), back = file + ".back";
            File.WriteAllText(file, "receipt scan");
            var form = new Form_Attachment("waste-test-" + Guid.NewGuid().ToString("N")); // no folder yet: an empty list, no error
            // Loading opens no window at all.
            Assert.Empty(Modal(() => Call(form, "Form_Attachment_Load")));
            Modal(() => Call(form, "uploadFile", file));
            // Column 1 of the list shows the name of the uploaded file.
            Assert.Equal(name, F<ListView>(form, "lvFiles").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
            Modal(() => Call(form, "downloadFile", name, back));
            Assert.Equal("receipt scan", File.ReadAllText(back));
        }
    }
}
