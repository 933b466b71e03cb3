/*
 * Checks user management through Dialog_User, UserControl_User and Form_Main, driving public
 * controls directly and private handlers and fields through reflection. AddUser creates each
 * test's account through the dialog, first checking that blank fields are refused, and returns the
 * id that later steps fetch, update, view or delete through Helper_User. Answering closes every
 * modal window an action opens with a fixed result and returns their captions or View_User's text,
 * and the tests compare these with expected sequences. The main-window test changes
 * Form_Main.loggedInUserId to switch the signed-in user, first to the new account and then to an
 * id with no profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RMS.Module_User;
using Xunit;

namespace RMS.Tests
{
    // The Users module and the main window through their own forms, against the replacement service at compliance_url; needs DISPLAY.
    public class UserTests
    {
        /// <summary>
        /// The handlers and fields these tests reach are private instance members.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Private).GetValue(o);
        /// <summary>
        /// Invokes a handler with a null sender and empty EventArgs, as a click would without a
        /// sender.
        /// </summary>
        static void Click(object o, string handler) => o.GetType().GetMethod(handler, Private).Invoke(o, new object[] { null, EventArgs.Empty });

        // Runs act while a timer answers each modal window it opens (message boxes, View_User) with answer;
        // gives back their captions (for View_User its text).
        static List<string> Answering(DialogResult answer, Action act)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms first, because setting DialogResult closes forms and
                // changes the collection while it is being read.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    seen.Add(f is ModuleUser.View_User ? f.Controls.Find("tbContents", true)[0].Text : f.Text);
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            // Disposing in finally stops the timer even when act throws, so it cannot answer
            // windows opened by later code.
            try { act(); } finally { timer.Dispose(); }
            return seen;
        }

        // Adds an Administrator with the Users and Waste modules and factory F02 through Dialog_User; returns its id.
        static int AddUser(string username)
        {
            // Add mode with no id; the Update test opens the same dialog with false and a real id.
            var d = new Dialog_User(true, -1);
            d.Show();
            // Saving with every field blank shows exactly one Error box and leaves requestSuccess
            // false.
            Assert.Equal(new[] { "Error" }, Answering(DialogResult.OK, d.btnSave.PerformClick)); // blank fields are refused
            Assert.False(Dialog_User.requestSuccess);
            d.tbFirstName.Text = "Jane"; d.tbLastName.Text = "Doe"; d.tbEmail.Text = "jane@example.com"; d.tbDepartment.Text = "Quality";
            d.tbSection.Text = "Lab"; d.tbPosition.Text = "Inspector"; d.tbUsername.Text = username; d.tbPassword.Text = "pw";
            // Index 1 is the Administrator role, which is stored as access_level 1.
            d.cbRole.SelectedIndex = 1;
            // Only the Users and Waste boxes are ticked, which puts 1 in the first and fourth
            // places of Flags.
            d.cbUsers.Checked = d.cbWaste.Checked = true;
            // Ticks only the factory box with Code F02; Single throws if F02 is missing or listed
            // twice.
            d.flpFactories.Controls.Cast<iMaterialCheckBox>().Single(c => c.Code == "F02").Checked = true;
            Assert.Equal(new[] { "Message" }, Answering(DialogResult.OK, d.btnSave.PerformClick));
            Assert.True(Dialog_User.requestSuccess);
            // Finds the new id by signing in with the credentials just saved.
            return ((User)Helper_User.findUser(new User { username = username, password = "pw" }).data).id;
        }

        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Module flags in the fixed order users, electricity, water, waste, incidents, permits,
        /// results, which the expected arrays follow.
        /// </summary>
        static int[] Flags(User u) => new[] { u.access_users, u.access_electricity, u.access_water, u.access_waste, u.access_incidents, u.access_permits, u.access_results };
        /// <summary>
        /// The factory codes of the user's access rows, in the order the service returns them.
        /// </summary>
        static string[] Codes(int id) => ((List<Access>)Helper_User.getAccess(id).data).Select(a => a.code).ToArray();

        static ListView ShowUsers(out UserControl_User uc)
        {
            // at the screen's corner: the backdrop copies the control's screen area, and Mono's CopyFromScreen throws past the edge
            var host = new Form { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) };
            host.Controls.Add(uc = new UserControl_User());
            host.Show();
            // The list is read only after the control is shown.
            return Field<ListView>(uc, "lvUsers");
        }
        /// <summary>
        /// Matches rows on the sixth column, the username, and returns null when the user is
        /// absent.
        /// </summary>
        static ListViewItem Row(ListView lv, string username) => lv.Items.Cast<ListViewItem>().SingleOrDefault(i => i.SubItems[5].Text == username);

        [Fact]
        public void Add_saves_the_flags_role_and_checked_factories()
        {
            int id = AddUser(Unique("add"));
            User user = Helper_User.fetchUser(id).data;
            Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 0 }, Flags(user));
            Assert.Equal(1, user.access_level);
            Assert.Equal(new[] { "F02" }, Codes(id));
        }

        [Fact]
        public void Update_is_filled_from_the_service_and_replaces_flags_and_access()
        {
            int id = AddUser(Unique("upd"));
            var d = new Dialog_User(false, id);
            d.Show();
            Assert.Equal("Quality", d.tbDepartment.Text);
            Assert.Equal("Administrator", d.cbRole.Text);
            Assert.True(d.cbWaste.Checked && !d.cbElectricity.Checked);
            // The dialog loads the saved factory access, so only F02 is ticked.
            Assert.Equal(new[] { "F02" }, d.flpFactories.Controls.Cast<iMaterialCheckBox>().Where(c => c.Checked).Select(c => c.Code));
            d.tbDepartment.Text = "Safety";
            d.cbElectricity.Checked = true;
            // Leaves only F01 ticked, so the save must replace F02 rather than add to it.
            foreach (iMaterialCheckBox c in d.flpFactories.Controls) c.Checked = c.Code == "F01";
            Assert.Equal(new[] { "Message" }, Answering(DialogResult.OK, d.btnSave.PerformClick));
            User user = Helper_User.fetchUser(id).data;
            Assert.Equal("Safety", user.department);
            // Electricity is now set in the second place, alongside Users and Waste.
            Assert.Equal(new[] { 1, 1, 0, 1, 0, 0, 0 }, Flags(user));
            Assert.Equal(new[] { "F01" }, Codes(id));
        }

        [Fact]
        public void List_shows_every_user_from_the_service()
        {
            string name = Unique("lst");
            AddUser(name);
            ListView lv = ShowUsers(out _);
            Assert.Equal("Jane Doe", Row(lv, name).SubItems[1].Text);
            Assert.Equal("jane@example.com", Row(lv, name).SubItems[2].Text);
            // The seeded admin is listed as well as the new user.
            Assert.NotNull(Row(lv, "admin"));
        }

        [Fact]
        public void View_shows_the_profile_with_role_and_modules()
        {
            string name = Unique("viw");
            AddUser(name);
            ListView lv = ShowUsers(out UserControl_User uc);
            Row(lv, name).Selected = true;
            // Assert.Single returns the only window's text, which is the View_User contents.
            string text = Assert.Single(Answering(DialogResult.OK, () => Click(uc, "buttonView_Click")));
            Assert.Contains("Department: Quality", text);
            Assert.Contains("User Role: Administrator", text);
            Assert.Contains("Waste Disposal: Yes", text);
            Assert.Contains("Water Consumption: No", text);
        }

        [Fact]
        public void Delete_removes_the_user_and_refuses_the_own_account()
        {
            string name = Unique("del");
            AddUser(name);
            // Signs in as admin so that deleting the admin's own row can be checked.
            Form_Main.loggedInUserId = ((User)Helper_User.findUser(new User { username = "admin", password = "admin" }).data).id;
            ListView lv = ShowUsers(out UserControl_User uc);
            Row(lv, "admin").Selected = true;
            // Deleting the signed-in account shows one Error box and no confirmation.
            Assert.Equal(new[] { "Error" }, Answering(DialogResult.OK, () => Click(uc, "buttonDelete_Click")));
            Row(lv, name).Selected = true;
            // Another user gets a Delete confirmation, answered Yes, then a Message, after which
            // the same ListView no longer holds the row.
            Assert.Equal(new[] { "Delete", "Message" }, Answering(DialogResult.Yes, () => Click(uc, "buttonDelete_Click")));
            Assert.Null(Row(lv, name));
            Assert.NotNull(Row(lv, "admin"));
        }

        [Fact]
        public void Main_window_shows_only_permitted_modules_switches_and_signs_out_to_login()
        {
            Form_Main.loggedInUserId = AddUser(Unique("man"));
            var main = new Form_Main();
            // Showing the main window for this user must open no modal window.
            Assert.Empty(Answering(DialogResult.OK, main.Show));
            // Of the 7 module panels, only 1 and 4 (Users and Waste) are visible, matching the
            // user's flags.
            Assert.Equal(new[] { 1, 4 }, Enumerable.Range(1, 7).Where(i => Field<Panel>(main, "panelModule" + i).Visible));
            var waste = Field<UserControl>(main, "userControl_Waste1");
            Click(main, "panelModule4_Click");
            // Child index 0 is the front of the z-order, so panel 4 brings the waste control to
            // the front and panel 1 moves it back.
            Assert.Equal(0, waste.Parent.Controls.GetChildIndex(waste));
            Click(main, "panelModule1_Click");
            Assert.NotEqual(0, waste.Parent.Controls.GetChildIndex(waste));
            // Signing out disposes the main window and leaves one visible login form, which the
            // test then disposes.
            Click(main, "buttonLogout_Click");
            Form login = Application.OpenForms.Cast<Form>().Single(f => f is Form_Login && f.Visible);
            Assert.True(main.IsDisposed);
            login.Dispose();

            // With no profile from the service: the message, then the window closes back to sign-in without loading on.
            Form_Main.loggedInUserId = -1;
            var lost = new Form_Main();
            List<string> shown = Answering(DialogResult.OK, lost.Show);
            // The contact message must appear exactly once, and the window must close without
            // opening anything else.
            Assert.Single(shown, "Please contact your administrator");
            Assert.DoesNotContain("Main Form", shown);
            Assert.True(lost.IsDisposed);
            Application.OpenForms.Cast<Form>().Single(f => f is Form_Login && f.Visible).Dispose();
        }

        [Fact]
        public void Helper_reports_a_list_it_cannot_align_and_keeps_a_date_without_a_comma_whole()
        {
            using (var lv = new ListView())
            {
                lv.Columns.Add("");
                lv.Items.Add("row");
                // A list with one empty column and a single row cannot be aligned, so the helper
                // shows one Error box instead of throwing.
                Assert.Equal(new[] { "Error" }, Answering(DialogResult.OK, () => Helper.alignListViewWithPic(lv)));
            }
            // Drops the text up to the first comma and the space after it, so "Monday, March 4,
            // 2019" becomes "March 4, 2019"; text with no comma is returned unchanged.
            Assert.Equal("March 4, 2019", Helper.returnDateWithouDay("Monday, March 4, 2019"));
            Assert.Equal("4 mars 2019", Helper.returnDateWithouDay("4 mars 2019"));
        }
    }
}
