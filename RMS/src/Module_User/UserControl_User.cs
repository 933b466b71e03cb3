/*
 * Shows the user accounts from Helper_User in a list view and lets the header buttons add, edit,
 * view or delete the selected user. Data fetched by LoadAllUsers is kept in con_users, and a list
 * row's index is used directly as the index into that list, so rows must stay in the same order as
 * con_users. Add and edit open Dialog_User, view opens View_User, and each modal dialog sits over
 * a darkened snapshot of this control. After a successful save or delete, the whole list is
 * fetched again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Bunifu.Framework.UI;

namespace RMS.Module_User
{
    public partial class UserControl_User : UserControl
    {
        /// <summary>
        /// Shared by all instances and overwritten by each load, view and delete call, so it only
        /// holds the result of the latest request.
        /// </summary>
        public static LorlaDor.ApiResponse response;

        /// <summary>
        /// Replaced only when a retrieval succeeds; if a request fails, the previous list stays,
        /// and so do the rows built from it.
        /// </summary>
        private List<User> con_users = new List<User>();

        public static int selectedUserIdToUpdate;

        public UserControl_User()
        {
            InitializeComponent();

            // Leaves exactly one image at index 0, the icon that list rows can use through
            // SmallImageList.
            imageList1.Images.Clear(); //clears any existing images
            // add icons for the list view
            imageList1.Images.Add(Properties.Resources.user_28px);
        }

        /// <summary>
        /// Runs the first fetch when the control loads; the list stays empty until then.
        /// </summary>
        private void UserControl_User_Load(object sender, EventArgs ea)
        {
            LoadAllUsers();
        }

        /// <summary>
        /// Even on failure the action buttons are hidden, so they reappear only once the user
        /// selects a row in the list and the selection-changed handler shows them.
        /// </summary>
        private void LoadAllUsers()
        { 
            try
            {
                response = Helper_User.retrieveUsers();
                
                if (response.success)
                {
                    con_users = response.data;
                    Helper_User.populateListViewUser(con_users, lvUsers);
                }

                buttonUpdate.Visible = buttonDelete.Visible = buttonView.Visible = false;
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }
        
        /// <summary>
        /// Pass true with -1 for a new user, or false with an existing id to edit it. After the
        /// dialog closes, the list is reloaded only if Dialog_User reports a successful request.
        /// </summary>
        private void ShowDialog(bool isNewRecord, int id_user)
        {
            try
            {
                // Builds the backdrop: a screenshot of the control's screen area, covered with
                // black at alpha 153 (255 × 0.6, truncated to int), so the dialog appears over a
                // dimmed copy of the list.
                Bitmap backgroundImage = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
                using (Graphics g = Graphics.FromImage(backgroundImage))
                {
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                    // Copies from the screen rather than painting the control, so whatever is
                    // visible at that spot, including overlapping windows, is captured too.
                    g.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), ClientRectangle.Size);
                    using (Brush brush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                    {
                        g.FillRectangle(brush, ClientRectangle);
                    }
                }

                using (backgroundImage)
                using (Panel backgroundPanel = new Panel())
                {
                    backgroundPanel.Location = new Point(0, 0);
                    backgroundPanel.Size = ClientRectangle.Size;
                    backgroundPanel.BackgroundImage = backgroundImage;
                    // The panel is brought to the front so it covers the list and header while the
                    // modal dialog is open. Disposing it at the end of the using block removes it
                    // from Controls and restores the view.
                    Controls.Add(backgroundPanel);
                    backgroundPanel.BringToFront();
                    Dialog_User _dialogUser = new Dialog_User(isNewRecord, id_user)
                    {
                        StartPosition = FormStartPosition.CenterParent
                    };
                    _dialogUser.ShowDialog();
                    _dialogUser.Dispose();
                }

                // Only Load All Users when saving user is successful.
                if (Dialog_User.requestSuccess)
                {
                    LoadAllUsers();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }


        private void buttonAddNew_Click(object sender, EventArgs ea)
        {
            // -1 is the id used for a record that does not exist yet.
            ShowDialog(true, -1);
        }
        
        private void buttonRefresh_Click(object sender, EventArgs ea)
        {
            LoadAllUsers();
        }

        private void buttonUpdate_Click(object sender, EventArgs ea)
        {
            try
            {
                if (lvUsers.SelectedItems.Count > 0)
                {
                    // Maps the selected row to the cached user by position; for example, the third
                    // row, index 2, gives con_users[2].id.
                    int index = lvUsers.SelectedItems[0].Index;
                    ShowDialog(false, con_users[index].id);
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvUsers.SelectedItems.Count > 0)
                {
                    // Fetches a fresh copy of the user from the server instead of using the cached
                    // entry, so the profile shows current values.
                    response = Helper_User.fetchUser(con_users[lvUsers.SelectedItems[0].Index].id);
                    User data = response.data;
                    // Role mapping: access_level 0 shows Encoder, 1 shows Administrator, and any
                    // other value shows Super Admin. Each module flag shows Yes only when it
                    // equals 1, and No for any other value.
                    string contents = "Name: " + data.first_name + " " + data.last_name +
                                    "\n\nEmail: " + data.email +
                                    "\n\nDepartment: " + data.department +
                                    "\n\nSection: " + data.section +
                                    "\n\nPosition: " + data.position +
                                    "\n\nUsername: " + data.username +
                                    "\n\nUser Role: " + (data.access_level == 0 ? "Encoder" : data.access_level == 1 ? "Administrator" : "Super Admin") +
                                    "\n\n~ System Priveleges (Module) ~" +
                                    "\n\nUser Module: " + (data.access_users == 1 ? "Yes" : "No") +
                                    "\n\nElectricity Consumption: " + (data.access_electricity == 1 ? "Yes" : "No") +
                                    "\n\nWater Consumption: " + (data.access_water == 1 ? "Yes" : "No") +
                                    "\n\nWaste Disposal: " + (data.access_waste == 1 ? "Yes" : "No") +
                                    "\n\nAccident/Incident Reports: " + (data.access_incidents == 1 ? "Yes" : "No") +
                                    "\n\nPermits and Certificates: " + (data.access_permits == 1 ? "Yes" : "No") +
                                    "\n\nTesting Results: " + (data.access_results == 1? "Yes" : "No") +
                                    "\n\n";
                    
                    // Same dimmed-backdrop sequence as in ShowDialog, used here for the read-only
                    // profile dialog.
                    Bitmap backgroundImage = new Bitmap(ClientRectangle.Width, ClientRectangle.Height);
                    using (Graphics g = Graphics.FromImage(backgroundImage))
                    {
                        g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
                        g.CopyFromScreen(PointToScreen(new Point(0, 0)), new Point(0, 0), ClientRectangle.Size);
                        using (Brush brush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black)))
                        {
                            g.FillRectangle(brush, ClientRectangle);
                        }
                    }

                    using (backgroundImage)
                    using (Panel backgroundPanel = new Panel())
                    {
                        backgroundPanel.Location = new Point(0, 0);
                        backgroundPanel.Size = ClientRectangle.Size;
                        backgroundPanel.BackgroundImage = backgroundImage;
                        Controls.Add(backgroundPanel);
                        backgroundPanel.BringToFront();

                        ModuleUser.View_User _viewDialog = new ModuleUser.View_User(contents, "User Profile")
                        {
                            StartPosition = FormStartPosition.CenterParent
                        };
                        _viewDialog.ShowDialog();
                        _viewDialog.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvUsers.SelectedItems.Count > 0)
                {
                    // Blocks deletion of the account whose id matches the logged-in user.
                    if (con_users[lvUsers.SelectedItems[0].Index].id == Form_Main.loggedInUserId)
                    {
                        Helper.MessageError("Cannot delete your account!");
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this user account?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The id is read from the cache again at this point, after the
                            // confirmation box has closed.
                            response = Helper_User.deleteUser(con_users[lvUsers.SelectedItems[0].Index].id);

                            // On an unsuccessful response, no message is shown and the list is not
                            // reloaded.
                            if (response.success)
                            {
                                Helper.GenericMessage("Successfully Removed!");
                                LoadAllUsers();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }
        private void lvUsers_SelectedIndexChanged(object sender, EventArgs ea)
        {
            // The edit, view and delete buttons are visible only while a row is selected, because
            // all three read lvUsers.SelectedItems[0].
            buttonUpdate.Visible = buttonDelete.Visible = buttonView.Visible = (lvUsers.SelectedItems.Count > 0 ? true : false);
        }
        private void UserControl_User_SizeChanged(object sender, EventArgs e)
        {
            // Realigns the list view after every resize of the control.
            Helper.alignListViewWithPic(lvUsers);
        }
        private void tbSearch_Click(object sender, EventArgs e)
        {

        }
        
        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {

        }
        private void panelHeader_Click(object sender, EventArgs e)
        {
            // Clicking the header clears the selection; the selection-changed handler then hides
            // the edit, view and delete buttons.
            lvUsers.SelectedItems.Clear();
        }
    }
}
