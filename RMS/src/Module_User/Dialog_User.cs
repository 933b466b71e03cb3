/*
 * Creates or edits one user account. On load it adds one checkbox per factory and, when editing,
 * fills every field and box from the stored user and its access rows. On save it checks the text
 * fields, builds a User from the form, saves or updates it, and then rewrites the user's factory
 * access rows. The static requestSuccess holds the outcome for the caller, and the dialog closes
 * only when it is true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorlaDor;
using LorlaDor.Datasource;

namespace RMS.Module_User
{
    public partial class Dialog_User : Form
    {
        /// <summary>
        /// Static, so UserControl_User can read it after the dialog closes: true only when the
        /// user and its factory access were saved. Every new dialog starts it at false.
        /// </summary>
        public static bool requestSuccess;

        /// <summary>
        /// isNewRecord chooses between saveUser and updateUser and whether fields are preloaded;
        /// id_user seeds User.id, which findUser replaces for a new record.
        /// </summary>
        private bool isNewRecord;
        private int id_user;

        /// <summary>
        /// Win32 window class style for a drop shadow, added in CreateParams so the borderless form
        /// still stands out from the window behind it.
        /// </summary>
        private const int CS_DROPSHADOW = 131072;

        public Dialog_User(bool isNewRecord, int id_user)
        {
            InitializeComponent();
            this.isNewRecord = isNewRecord;
            this.id_user = id_user;
            requestSuccess = false;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // The bitwise OR keeps every class style the base form sets and only adds the
                // shadow bit.
                createParams.ClassStyle |= CS_DROPSHADOW;
                return createParams;
            }
        }

        private void Dialog_User_Load(object sender, EventArgs e)
        {
            try
            {
                // Encoder is the default for a new record and is overwritten below when editing.
                // The factory boxes must exist before the edit branch, because its access loop
                // walks them.
                cbRole.SelectedIndex = 0;
                // One box per datasource factory; a checked box becomes an Access entry.
                foreach (Factory factory in Helper_User.GetFactories())
                {
                    flpFactories.Controls.Add(new iMaterialCheckBox() { Code = factory.code, Description = factory.description, Text = factory.description, AutoSize = true });
                }

                if (!isNewRecord)
                {
                    labelTitle.Text = "Update User";
                    User user = Helper_User.fetchUser(id_user).data;
                    tbFirstName.Text = user.first_name;
                    tbLastName.Text = user.last_name;
                    tbEmail.Text = user.email;
                    tbDepartment.Text = user.department;
                    tbSection.Text = user.section;
                    tbPosition.Text = user.position;
                    tbUsername.Text = user.username;
                    tbPassword.Text = user.password;
                    // 0 Encoder, 1 Administrator, any other value Super Admin, as ShowUserInfo reads it.
                    cbRole.SelectedIndex = user.access_level == 0 ? 0 : (user.access_level == 1 ? 1 : 2);
                    // Flags are stored as integers; only exactly 1 counts as checked, so any other
                    // value leaves the box clear.
                    cbUsers.Checked = user.access_users == 1;
                    cbElectricity.Checked = user.access_electricity == 1;
                    cbWater.Checked = user.access_water == 1;
                    cbWaste.Checked = user.access_waste == 1;
                    cbIncidents.Checked = user.access_incidents == 1;
                    cbPermits.Checked = user.access_permits == 1;
                    cbResults.Checked = user.access_results == 1;

                    List<Access> con_access = Helper_User.getAccess(id_user).data;
                    foreach (iMaterialCheckBox cb in flpFactories.Controls)
                    {
                        // A box is checked when any access row has the same code; rows whose code
                        // matches no factory box are ignored.
                        cb.Checked = con_access.Exists(a => a.code == cb.Code);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is shown as a message, and the dialog stays open with
                // whatever was filled before it.
                Helper.MessageError(ex.Message, "Users Module");
            }
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves or updates the user, then replaces its factory access: deleteAccess, then one
        /// saveAccess per checked box. The dialog closes only when every call succeeded.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every field must be non-blank after trimming.
            foreach (TextBox tb in new TextBox[] { tbFirstName, tbLastName, tbEmail, tbDepartment, tbSection, tbPosition, tbUsername, tbPassword })
            {
                // Trimming makes whitespace-only input count as blank. The first blank field stops
                // the save before any server call. The password is checked trimmed but stored
                // untrimmed.
                if (string.IsNullOrEmpty(tb.Text.Trim()))
                {
                    Helper.MessageError("Please fill in all the fields first before saving!");
                    return;
                }
            }

            try
            {
                // access_level is the role's list index: 0 Encoder, 1 Administrator, 2 Super
                // Admin.
                User user = new User()
                {
                    id = id_user,
                    first_name = tbFirstName.Text.Trim(),
                    last_name = tbLastName.Text.Trim(),
                    email = tbEmail.Text.Trim(),
                    department = tbDepartment.Text.Trim(),
                    section = tbSection.Text.Trim(),
                    position = tbPosition.Text.Trim(),
                    username = tbUsername.Text.Trim(),
                    password = tbPassword.Text,
                    access_users = cbUsers.Checked ? 1 : 0,
                    access_electricity = cbElectricity.Checked ? 1 : 0,
                    access_water = cbWater.Checked ? 1 : 0,
                    access_waste = cbWaste.Checked ? 1 : 0,
                    access_incidents = cbIncidents.Checked ? 1 : 0,
                    access_permits = cbPermits.Checked ? 1 : 0,
                    access_results = cbResults.Checked ? 1 : 0,
                    access_level = cbRole.SelectedIndex
                };

                ApiResponse response = isNewRecord ? Helper_User.saveUser(user) : Helper_User.updateUser(user);

                // saveUser does not answer with the new id, so the new account is looked up by its
                // username and password.
                if (response.success && isNewRecord)
                {
                    // If this lookup fails, response.success is false, so no access rows are
                    // written and the failure message is shown even though the account itself was
                    // already saved.
                    response = Helper_User.findUser(user);
                    if (response.success)
                        user.id = ((User)response.data).id;
                }

                if (response.success)
                {
                    // Old rows are removed before the checked ones are re-added, so unchecked
                    // factories lose access. deleteAccess's result becomes the response. Each
                    // checked box is still tried after any failure. Example: two boxes checked and
                    // the second saveAccess fails, so success is false and the dialog stays open.
                    // Because isNewRecord is unchanged, pressing save again calls saveUser again.
                    response = Helper_User.deleteAccess(user.id);
                    foreach (iMaterialCheckBox cb in flpFactories.Controls)
                    {
                        if (cb.Checked && !Helper_User.saveAccess(new Access() { id_user = user.id, code = cb.Code, description = cb.Description }).success)
                            response.success = false;
                    }
                }

                // On failure the dialog stays open, so the user can correct the form and retry.
                requestSuccess = response.success;
                Helper.GenericMessage(requestSuccess ? "Successfully Saved!" : "Unable to save to server! \nPlease try again.");

                if (requestSuccess)
                    Close();
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Users Module");
            }
        }
    }
}
