/*
 * Tests the Permits and Results screens with each theory run once per module string, which selects
 * the control, the helper and the dialog's field names. Records are either added through the add
 * dialog or saved directly after their attachment is uploaded with Helper.FtpUpload; a freshly
 * shown control is then searched for the row by name. Answering runs each action while a timer
 * handles every modal window it opens: it fills and saves the add dialog, completes Save As, or
 * answers Yes, and it returns what each window showed. Every control a test creates goes into made
 * and is disposed with the test class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RMS.Module_User;
using RMS.ModulePermits;
using RMS.ModuleResults;
using Xunit;

namespace RMS.Tests
{
    // Permits and Results screens with their add dialogs, against the replacement service and the FTP store; needs DISPLAY.
    public class PermitResultTests : IDisposable
    {
        /// <summary>
        /// Evaluated once for the class by signing in as the seeded admin; if that sign-in fails,
        /// the initializer throws and every test in the class fails.
        /// </summary>
        static readonly int admin = ((User)Helper_User.findUser(new User { username = "admin", password = "admin" }).data).id;
        readonly List<Control> made = new List<Control>();
        public PermitResultTests() { Form_Main.loggedInUserId = admin; }
        public void Dispose() { made.ForEach(c => c.Dispose()); } // forms left to the finalizer crash Mono at exit

        /// <summary>
        /// The prefix followed by the first 8 of the GUID's 32 hex digits, which is short enough
        /// for a row name yet unique per run.
        /// </summary>
        static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Searches all descendants by Name and takes the first match; it throws
        /// IndexOutOfRangeException when nothing matches.
        /// </summary>
        static T Get<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];
        /// <summary>
        /// Finds the row whose second column equals name, or null when none does; SingleOrDefault
        /// throws if two rows share the name.
        /// </summary>
        static ListViewItem Row(UserControl uc, string name) => Get<ListView>(uc, "lvReading").Items.Cast<ListViewItem>().SingleOrDefault(i => i.SubItems[1].Text == name);

        UserControl Show(string module)
        {
            var host = new Form { Width = 900, Height = 700, StartPosition = FormStartPosition.Manual }; // on screen for the dimmed backdrop
            UserControl uc = module == "permits" ? (UserControl)new UserControl_Permits() : new UserControl_Results();
            host.Controls.Add(uc);
            host.Show();
            made.Add(host);
            return uc;
        }

        // An attachment: a local file holding its own path.
        static string NewFile()
        {
            // Each attachment gets a unique .pdf name in the temp folder, so uploads from
            // different tests never collide.
            string path = Path.Combine(Path.GetTempPath(), Unique("att") + ".pdf");
            // Storing the path as the content lets the download test compare the saved copy with
            // the original path string.
            File.WriteAllText(path, path);
            return path;
        }

        // Saves a record dated date through the module's helper, its attachment uploaded first; gives back its name.
        static string Save(string module, DateTime date, string file)
        {
            string name = Unique(module);
            // Uploads before the record is saved, so the attachment the record names already
            // exists in the store.
            Helper.FtpUpload(module, file);
            // Permits get the same issue and expiry date, which is what makes
            // List_shows_the_picked_year expect N/A.
            LorlaDor.ApiResponse r = module == "permits"
                ? Helper_Permit.savePermit(new Permit { agency_name = name, attachment = Path.GetFileName(file), date_issued = date, expiry_date = date, factory_code = "F01", encoded_by = "T" })
                : Helper_Results.saveResult(new Results { title = name, category = "Air", attachment = Path.GetFileName(file), date_conducted = date, factory_code = "F01", encoded_by = "T" });
            Assert.True(r.success);
            return name;
        }

        // Runs act while a timer answers each modal window it opens on this thread: the add dialog is filled with fields (name,
        // text pairs) and saved, Save As saves to saveAs, the rest is answered Yes. Gives back View_User's text or the captions.
        static List<string> Answering(Action act, string[] fields = null, string saveAs = null)
        {
            var shown = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // seen.Add inside Where marks each new modal form as it is picked, and ToList
                // fixes the set before any form is answered or closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired && seen.Add(f)).ToList())
                {
                    Control[] view = f.Controls.Find("tbContents", true);
                    shown.Add(view.Length > 0 ? view[0].Text : f.Text);
                    if (f is Dialog_Permit || f is Dialog_Result)
                    {
                        // fields holds pairs of control name and text; an add dialog that opens
                        // while fields is null makes this loop throw.
                        for (int i = 0; i < fields.Length; i += 2) Get<Control>(f, fields[i]).Text = fields[i + 1];
                        // Runs later from the message loop, so this tick returns and the timer can
                        // answer the message box that the save opens.
                        f.BeginInvoke((Action)(() => { Get<Button>(f, "btnSave").PerformClick(); f.Close(); }));
                    }
                    else if (f.Text == "Save As")
                    {
                        // The only combo box whose text ends in .pdf is taken as the file name box
                        // and is set to saveAs.
                        f.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".pdf")).Text = saveAs; // the file name box
                        f.BeginInvoke((Action)f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick);
                    }
                    else f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            // Disposing in finally stops the timer even when act throws, so it never answers
            // windows opened by a later test.
            try { act(); } finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// Calls the private add handler with a null sender inside Answering, passing along the
        /// dialog's field pairs.
        /// </summary>
        static List<string> Add(UserControl uc, params string[] fields) =>
            Answering(() => uc.GetType().GetMethod("btnAddNew_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, EventArgs.Empty }), fields);

        static string[] Fields(string module, string name, string file) => module == "permits"
            ? new[] { "tbAgency", name, "tbAttachment", file }
            : new[] { "tbTitle", name, "tbCategory", "Water", "tbAttachment", file };

        [Theory, InlineData("permits"), InlineData("results")]
        public void Add_uploads_the_attachment_and_lists_the_record(string module)
        {
            UserControl uc = Show(module);
            string name = Unique(module), file = NewFile();
            // Index 1 is the window after the dialog: with an empty attachment it is an Error box
            // and no row is listed.
            Assert.Equal("Error", Add(uc, Fields(module, name, ""))[1]); // refused without an attachment
            Assert.Null(Row(uc, name));
            // With the file, the window after the dialog is a Message box and column 4 shows the
            // signed-in admin's name.
            Assert.Equal("Message", Add(uc, Fields(module, name, file))[1]);
            Assert.Equal("System Administrator", Row(uc, name).SubItems[4].Text);
            Assert.Contains(Path.GetFileName(file), Helper.FtpListFiles(module));
        }

        [Theory, InlineData("permits"), InlineData("results")]
        public void List_shows_the_picked_year(string module)
        {
            // A record dated a year back is hidden while the list shows the current year and
            // appears once the year picker moves to it.
            DateTime lastYear = DateTime.Today.AddYears(-1);
            string name = Save(module, lastYear, NewFile());
            UserControl uc = Show(module);
            Assert.Null(Row(uc, name));
            Get<DateTimePicker>(uc, "dtpYear").Value = lastYear;
            // a permit whose expiry equals its issue date shows N/A
            Assert.Equal(module == "permits" ? "N/A" : lastYear.ToLongDateString(), Row(uc, name).SubItems[3].Text);
        }

        [Theory, InlineData("permits"), InlineData("results")]
        public void View_shows_the_record_and_Download_saves_the_attachment(string module)
        {
            string file = NewFile(), name = Save(module, DateTime.Today, file);
            UserControl uc = Show(module);
            Row(uc, name).Selected = true;
            ComboBox menu = Get<ComboBox>(uc, "cbMenu");
            // Menu index 0 is View; the only window it opens is View_User, whose contents are
            // returned.
            string text = Answering(() => menu.SelectedIndex = 0).Single();
            Assert.Contains(name, text);
            Assert.Contains("Attachment: " + Path.GetFileName(file), text);
            string saveAs = file + ".dl";
            // Index 1 is Download: a Save As window answered with saveAs, then a Message box.
            Assert.Equal(new[] { "Save As", "Message" }, Answering(() => menu.SelectedIndex = 1, saveAs: saveAs));
            Assert.Equal(file, File.ReadAllText(saveAs));
        }

        [Theory, InlineData("permits"), InlineData("results")]
        public void Delete_removes_the_record(string module)
        {
            string name = Save(module, DateTime.Today, NewFile());
            UserControl uc = Show(module);
            Row(uc, name).Selected = true;
            // Index 2 is Delete: two windows, both captioned Message and both answered Yes.
            Assert.Equal(new[] { "Message", "Message" }, Answering(() => Get<ComboBox>(uc, "cbMenu").SelectedIndex = 2));
            Assert.Null(Row(uc, name));
        }

        [Fact]
        public void Access_level_1_gets_no_Delete()
        {
            string username = Unique("level1");
            // A throwaway level-1 user, deleted in finally so it does not remain after the test.
            Assert.True(Helper_User.saveUser(new User { first_name = "L", last_name = "O", username = username, password = "pw", access_level = 1 }).success);
            int id = ((User)Helper_User.findUser(new User { username = username, password = "pw" }).data).id;
            Form_Main.loggedInUserId = id;
            try
            {
                // Built without a host; their menus are read straight after construction, and made
                // disposes them afterwards.
                made.Add(new UserControl_Permits());
                made.Add(new UserControl_Results());
                foreach (Control uc in made)
                    Assert.Equal(new[] { "View", "Download" }, Get<ComboBox>(uc, "cbMenu").Items.Cast<string>());
            }
            finally
            {
                // Restores the admin id even when an assertion fails, because the id is static and
                // the next test reads it.
                Form_Main.loggedInUserId = admin;
                Helper_User.deleteUser(id);
            }
        }
    }
}
