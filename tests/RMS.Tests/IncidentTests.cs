/*
 * Exercises the incidents screen end to end, reaching its private fields and click handlers by
 * name through F and Call. Each test gets a hosted UserControl_Incidents with a factory and the
 * test month already picked. Reports are created either through Dialog_Incident or directly with
 * Helper_Incident.saveReport, after which Act reloads the list, selects the report's row and picks
 * a row action. Every step that can open a window runs inside Modal, whose timer answers each
 * modal form so the test thread never stays blocked. The tests then check the rows, manpower
 * records and chart read back from the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RMS.ModuleIncidents;
using Xunit;

namespace RMS.Tests
{
    // Drives UserControl_Incidents and Dialog_Incident against the replacement service (compliance_url) as the seed's admin, factory 3; needs DISPLAY.
    [Collection("WinForms")]
    public class IncidentTests : IDisposable
    {
        /// <summary>
        /// Reports and the picker share this month, so a saved report always falls in the month the
        /// control loads.
        /// </summary>
        static readonly DateTime Month = new DateTime(2019, 3, 1);
        readonly Form host = new Form { StartPosition = FormStartPosition.Manual, Size = new Size(760, 640) };
        readonly UserControl_Incidents uc;

        public IncidentTests()
        {
            // Set before the control is built; the tests expect this id to be the seeded admin,
            // whose display name comes back as encoded_by.
            Form_Main.loggedInUserId = 1;
            uc = new UserControl_Incidents();
            host.Controls.Add(uc);
            // Runs inside Modal so that any window these selections open would be answered, and
            // Assert.Empty requires that none appears; index 2 is the third factory entry,
            // matching the F03 that Report uses.
            Assert.Empty(Modal(() => { host.Show(); F<ComboBox>(uc, "menuFactories").SelectedIndex = 2; F<DateTimePicker>(uc, "dtpMonthYear").Value = Month; }));
        }

        public void Dispose() => host.Dispose();

        /// <summary>
        /// Reads a private instance field by name; if the name matches no field, GetField returns
        /// null and the call throws NullReferenceException.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Invokes a private handler with a null sender and empty EventArgs, so it suits only
        /// handlers that do not read the sender.
        /// </summary>
        static void Call(object o, string name) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });

        // Runs act; a timer hands each modal form it opens to fill, then closes it with Yes. Returns "Type:texts" of each.
        static List<string> Modal(Action act, Action<Form> fill = null)
        {
            var seen = new List<string>();
            // Holds every form already handled, so a dialog still open on a later tick is neither
            // recorded nor answered twice.
            var done = new HashSet<Form>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the last unhandled modal form in OpenForms; each tick handles at most
                    // one, so nested windows are recorded one per tick.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !done.Contains(f));
                    if (top == null) return;
                    done.Add(top);
                    // Entries look like "Type:caption|child text|…", which the tests split on ':'
                    // for the type or on '|' for type and caption.
                    seen.Add(top.GetType().Name + ":" + Texts(top));
                    // Runs from the message loop, not inside Tick, so the timer can answer the forms this one opens.
                    top.BeginInvoke((Action)(() => { fill?.Invoke(top); if (top.Visible) top.DialogResult = DialogResult.Yes; }));
                };
                timer.Start();
                // act blocks inside any ShowDialog, and the timer keeps firing from that dialog's
                // message loop, which is what lets it answer the dialog.
                act();
            }
            // Disposed here: left to the finalizer at domain unload, a closed dialog's Dispose crashes Mono's GDI+.
            foreach (Form f in done) f.Dispose();
            return seen;
        }

        /// <summary>
        /// Collects text depth first, so a form captioned Error holding one label with text X gives
        /// "Error|X".
        /// </summary>
        static string Texts(Control c) => c.Text + string.Concat(c.Controls.Cast<Control>().Select(x => "|" + Texts(x)));

        List<Incident> Rows() => F<List<Incident>>(uc, "con_incidents");
        List<Manpower> Manpower() => F<List<Manpower>>(uc, "con_manpower");

        /// <summary>
        /// Dated on day 5 of the test month (Month.AddDays(4)); a submitted value of 1 makes Update
        /// refuse the report.
        /// </summary>
        static Incident Report(string name, int submitted) =>
            new Incident { name = name, lost_days = 3, root_cause = "No mask", time_of_accident = Month.AddDays(4), factory_code = "F03", submitted = submitted };

        // Saves a report through the helper, reloads, and picks its row's menu action (0 View, 1 Update, 2 Delete).
        List<string> Act(Incident report, int action, Action<Form> fill = null)
        {
            // Saving has to succeed before the reload, otherwise FindIndex returns -1 and
            // Items[-1] throws.
            Assert.True(Helper_Incident.saveReport(report).success);
            Call(uc, "buttonRefresh_Click");
            // Uses the report's index in con_incidents as the ListView index, so it relies on both
            // listing rows in the same order.
            F<ListView>(uc, "lvReading").Items[Rows().FindIndex(r => r.name == report.name)].Selected = true;
            return Modal(() => F<ComboBox>(uc, "cbMenu").SelectedIndex = action, fill);
        }

        /// <summary>
        /// Acts only on Dialog_Incident, setting its fields and calling the named handler; message
        /// boxes fall through to Modal's default Yes.
        /// </summary>
        static Action<Form> Dialog(Action<Form> set, string button) => f => { if (f is Dialog_Incident) { set(f); Call(f, button); } };

        [Fact]
        public void Add_saves_every_dialog_field_and_shows_the_report_in_list_and_chart()
        {
            string name = "Add " + Guid.NewGuid();
            // Pairs of control suffix and value, so "Name" selects tbName and "Expense" selects
            // tbExpense.
            string[] text = { "Name", name, "Age", "30", "Gender", "F", "Schedule", "Day", "Designation", "Welder", "Injury", "Burn", "Description", "Spark",
                "RootCause", "No mask", "Intervention", "First aid", "Preventive", "Masks", "LostDays", "3", "Expense", "250.5" };
            List<string> seen = Modal(() => Call(uc, "btnAddNew_Click"), Dialog(f =>
            {
                for (int i = 0; i < text.Length; i += 2) F<TextBox>(f, "tb" + text[i]).Text = text[i + 1];
                F<CheckBox>(f, "cbLostTime").Checked = true;
                F<DateTimePicker>(f, "dtpDate").Value = Month.AddDays(4).AddHours(9);
            }, "btnSave_Click"));
            // Exactly two windows must open: the dialog, then one message box from the save.
            Assert.Equal(new[] { "Dialog_Incident", "MessageBoxForm" }, seen.Select(s => s.Split(':')[0]));
            Incident r = Rows().Single(x => x.name == name);
            // Compares all fields as one space-joined string: has_lost_time is 1 from the ticked
            // box, and submitted is 0 because the dialog used Save rather than Submit.
            Assert.Equal("30 F Day Welder Burn Spark No mask First aid Masks 3 1 250.5 F03 System Administrator 0 " + Month.AddDays(4).AddHours(9), string.Join(" ", r.age, r.gender,
                r.schedule, r.designation, r.type_of_injury, r.description, r.root_cause, r.intervention, r.preventive_measure, r.lost_days, r.has_lost_time,
                r.total_expense, r.factory_code, r.encoded_by, r.submitted, r.time_of_accident));
            Assert.Contains(F<ListView>(uc, "lvReading").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == name && i.SubItems[5].Text == "3");
            // Chart points are zero-based by day, so Points[4] is day 5, the report's day; its
            // value must equal the number of loaded rows dated that day.
            Assert.Equal(Rows().Count(x => x.time_of_accident.Day == 5), F<Chart>(uc, "chartDailyIncidents").Series[0].Points[4].YValue);
        }

        [Fact]
        public void Update_sends_the_changed_report_with_its_id()
        {
            string name = "Upd " + Guid.NewGuid();
            // Action 1 opens Update on an unsubmitted report, changes lost days from 3 to 7 and
            // submits, so submitted must go from 0 to 1.
            Act(Report(name, 0), 1, Dialog(f => F<TextBox>(f, "tbLostDays").Text = "7", "btnSubmit_Click"));
            Incident got = Rows().Single(r => r.name == name);
            Assert.Equal(new[] { 7, 1 }, new[] { got.lost_days, got.submitted });
        }

        [Fact]
        public void Update_of_a_submitted_report_is_refused_without_opening_the_dialog()
        {
            string name = "Sub " + Guid.NewGuid();
            List<string> seen = Act(Report(name, 1), 1, Dialog(f => F<TextBox>(f, "tbLostDays").Text = "9", "btnSave_Click"));
            // Only an Error box appears; no Dialog_Incident opens, so the fill that would set 9
            // never runs and lost_days stays 3.
            Assert.Equal(new[] { "MessageBoxForm:Error" }, seen.Select(s => s.Split('|')[0]));
            Assert.Equal(3, Rows().Single(r => r.name == name).lost_days);
        }

        [Fact]
        public void View_shows_the_report_fields()
        {
            string name = "View " + Guid.NewGuid();
            string view = Act(Report(name, 0), 0).Single();
            Assert.StartsWith("View_User:", view);
            Assert.Contains("Name: " + name, view);
            Assert.Contains("Root Cause: No mask", view);
        }

        [Fact]
        public void Delete_removes_the_report_after_the_confirmation()
        {
            string name = "Del " + Guid.NewGuid();
            // Two windows open: the delete confirmation, answered Yes, then the message after the
            // deletion.
            Assert.Equal(2, Act(Report(name, 0), 2).Count);
            Assert.DoesNotContain(Rows(), r => r.name == name);
        }

        // Moves the picker to the first month from 2001 on with no manpower record for factory 3.
        void EmptyManpowerMonth()
        {
            var dtp = F<DateTimePicker>(uc, "dtpMonthYear");
            // Starts from the first month of 2001 and steps one month at a time; the condition
            // reads con_manpower after each change, so it depends on the picker reloading that
            // month's records.
            for (dtp.Value = new DateTime(2001, 1, 1); Manpower().Count > 0; dtp.Value = dtp.Value.AddMonths(1)) { }
        }

        void SaveManpower(string manpower, string hours)
        {
            F<TextBox>(uc, "tbManpower").Text = manpower;
            F<TextBox>(uc, "tbHours").Text = hours;
            Assert.Single(Modal(() => Call(uc, "btnSaveManpower_Click")));
        }

        [Fact]
        public void Manpower_save_stores_the_month_record()
        {
            EmptyManpowerMonth();
            SaveManpower("120", "960");
            Manpower m = Manpower().Single();
            DateTime month = F<DateTimePicker>(uc, "dtpMonthYear").Value;
            // date_recorded must be the first of the picked month; for example, on day 17,
            // AddDays(1 - 17) moves back 16 days to day 1.
            Assert.Equal(new object[] { 120, 960, "F03", month.Date.AddDays(1 - month.Day) }, new object[] { m.total_manpower, m.total_working_hours, m.factory_code, m.date_recorded });
        }

        [Fact]
        public void Manpower_update_replaces_the_month_record()
        {
            EmptyManpowerMonth();
            SaveManpower("120", "960");
            // The first save inserts the record; the second must keep this id, and Single shows
            // that no second record was added.
            int id = Manpower().Single().id;
            SaveManpower("130", "1040");
            Assert.Equal(new[] { id, 130, 1040 }, Manpower().Select(m => new[] { m.id, m.total_manpower, m.total_working_hours }).Single());
        }

        [Fact]
        public void Manpower_reset_zeroes_the_month_record()
        {
            EmptyManpowerMonth();
            SaveManpower("120", "960");
            Assert.Equal(2, Modal(() => Call(uc, "btnResetManpower_Click")).Count);
            Assert.Equal(new[] { 0, 0 }, Manpower().Select(m => new[] { m.total_manpower, m.total_working_hours }).Single());
        }

        [Fact]
        public void Daily_counts_give_one_entry_per_day_with_that_day_count()
        {
            List<Incident> days = Helper_Incident.ProcessDailyConsumptionForChart(
                new[] { 3, 3, 17 }.Select(d => new Incident { time_of_accident = new DateTime(2019, 4, d) }).ToList(), 30);
            Assert.Equal(Enumerable.Range(1, 30), days.Select(d => d.day));
            // Two incidents on day 3 give index 2 the value 2, and one on day 17 gives index 16
            // the value 1; the total of 3 shows no incident is counted twice.
            Assert.Equal(new[] { 2.0, 1.0, 3.0 }, new[] { days[2].consumption, days[16].consumption, days.Sum(d => d.consumption) });
        }
    }
}
