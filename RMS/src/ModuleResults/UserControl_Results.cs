/*
 * Shows one factory's testing results for a chosen year in a list view and lets the user add,
 * view, download or delete entries. On load, the factory menu lists only factories whose code
 * appears in the logged-in user's access records, and selecting the first one loads the list.
 * RefreshModule maps the chosen factory description back to a code, fetches that year's results
 * into con_result and refills lvReading. The factory menu, the year picker, the refresh button and
 * the add dialog all reload through RefreshModule. Double-clicking a row drops down cbMenu, and
 * the action picked there works on the selected result.
 */
using RMS.Module_User;
using RMS.ModuleElectricity;
using RMS.ModuleUser;
using LorlaDor.Datasource;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RMS.ModuleResults
{
    /// <summary>
    /// The year's testing results of one factory. Row i of lvReading is entry i of con_result.
    /// </summary>
    public partial class UserControl_Results : UserControl
    {
        /// <summary>
        /// Every factory, kept so the menu's description text can be turned back into a factory
        /// code.
        /// </summary>
        private List<Factory> con_factory = new List<Factory>();
        /// <summary>
        /// Access records of the logged-in user; a factory is shown only if one of these has its
        /// code.
        /// </summary>
        private List<Access> con_existing_access = new List<Access>();
        /// <summary>
        /// Replaced on each RefreshModule; the cbMenu handler reads it by the selected row's index.
        /// </summary>
        private List<Results> con_result = new List<Results>();

        public UserControl_Results()
        {
            InitializeComponent();
            imageList1.Images.Clear();
            imageList1.Images.Add(RMS.Properties.Resources.test_passed_24px);
            // Keeps the year picker from going past the current date.
            dtpYear.MaxDate = DateTime.Now;
            // Level 1 users lose "Delete" (index 2), leaving View and Download.
            if (((User)Helper_User.fetchUser(Form_Main.loggedInUserId).data).access_level == 1)
            {
                cbMenu.Items.RemoveAt(2);
            }
        }

        private void UserControl_Results_Load(object sender, EventArgs e)
        {
            try
            {
                menuFactories.Items.Clear();
                con_factory = Helper_User.GetFactories();
                con_existing_access = Helper_User.getAccess(Form_Main.loggedInUserId).data;
                foreach (Factory f in con_factory)
                {
                    if (con_existing_access.Exists(a => a.code == f.code))
                    {
                        menuFactories.Items.Add(f.description);
                    }
                }
                // Raises SelectedIndexChanged, which loads the list.
                menuFactories.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Also reached when the user has access to no factory, because selecting index 0
                // of an empty menu throws.
                Helper.MessageError(ex.Message, "Testing Results Module");
            }
        }

        private void RefreshModule()
        {
            try
            {
                // The factory code comes from the menu text, so picking 2023 in the year picker
                // fetches only that factory's 2023 results.
                con_result = Helper_Results.getFactoryResult(new Results { factory_code = Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), year = dtpYear.Value.Year }).data;
                Helper_Results.populateListViewReading(con_result, lvReading);
                labelTitle.Text = string.Format("Testing Results ({0})", dtpYear.Value.Year);
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Testing Results Module");
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                User user = Helper_User.fetchUser(Form_Main.loggedInUserId).data;
                // The dialog gets the current factory code and the user's first and last name
                // joined by a space; the list is reloaded after ShowDimmed returns, picking up any
                // entry the dialog added.
                Helper.ShowDimmed(this, new Dialog_Result(Helper_Electricity.ReturnFactoryCode(con_factory, menuFactories.Text.Trim()), user.first_name + " " + user.last_name));
                RefreshModule();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Testing Results Module");
            }
        }

        /// <summary>
        /// 0 View, 1 Download (the attachment from the FTP store), 2 Delete.
        /// </summary>
        private void cbMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The double-click handler resets the index to -1, which raises this event;
                // returning here keeps that reset from acting on a row.
                if (cbMenu.SelectedIndex < 0)
                {
                    return;
                }
                // With no selected row, SelectedItems[0] throws and the catch shows the message.
                Results result = con_result[lvReading.SelectedItems[0].Index];
                if (cbMenu.SelectedIndex == 0)
                {
                    Helper.ShowDimmed(this, new View_User("Title: " + result.title + "\n\nCategory: " + result.category + "\n\nDate Conducted: " + result.date_conducted.ToLongDateString() +
                        "\n\nAttachment: " + result.attachment + "\n\nEncoded by: " + result.encoded_by + "\n", "Testing Results") { StartPosition = FormStartPosition.CenterScreen });
                }
                else if (cbMenu.SelectedIndex == 1)
                {
                    // The stored attachment name is the default file name.
                    using (SaveFileDialog dialog = new SaveFileDialog { FileName = result.attachment })
                    {
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            // Copies the attachment from the "results" folder of the FTP store to
                            // the chosen path.
                            Helper.FtpDownload("results", result.attachment, dialog.FileName);
                            Helper.GenericMessage("Successfully Downloaded!");
                        }
                    }
                }
                else if (MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    && Helper_Results.deleteResult(result.id).success)
                {
                    // Reached only after Yes and a successful delete, since && skips deleteResult
                    // when the user answers No.
                    RefreshModule();
                    Helper.GenericMessage("Successfully Removed!");
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Testing Results Module");
            }
        }

        private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Cleared first so picking the same action again still raises SelectedIndexChanged.
            cbMenu.SelectedIndex = -1;
            // Moves the menu to the click point, 29 pixels up, so it opens where the user
            // double-clicked.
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

        private void dtpYear_ValueChanged(object sender, EventArgs e)
        {
            RefreshModule();
        }

        private void GradientPaint_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint(sender, e);
        }

        private void UserControl_Results_SizeChanged(object sender, EventArgs e)
        {
            Helper.alignListViewWithPic(lvReading);
        }
    }
}
