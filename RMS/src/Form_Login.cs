/*
 * Handles a borderless sign-in form that checks the entered credentials through
 * Helper_User.findUser. On success it stores the user's id and access level in Form_Main's static
 * fields, then opens the main window and hides itself. Closing this form in any way exits the
 * application.
 */
namespace RMS
{
    using System;
    using System.Windows.Forms;
    using RMS.Module_User;
    using LorlaDor;

    public partial class Form_Login : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        public Form_Login()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the drop-shadow class style to the window so the borderless form still
                // stands out from what is behind it.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void buttonSignIn_Click(object sender, EventArgs e)
        {
            // Only the username is trimmed, so a password made of spaces counts as entered and is
            // sent as typed.
            if (string.IsNullOrEmpty(tbUsername.Text.Trim()) || string.IsNullOrEmpty(tbPassword.Text))
            {
                Helper.GenericMessage("Please enter your username and password!", "Sign In");
                return;
            }

            ApiResponse response = Helper_User.findUser(new User { username = tbUsername.Text.Trim(), password = tbPassword.Text });
            User user = response.data;
            // A failed call, a null user and an id of 0 all get the same message.
            if (!response.success || user == null || user.id == 0)
            {
                Helper.GenericMessage("Invalid username or password!", "Sign In");
                return;
            }

            // The static fields are set before the main form is created. This form is hidden
            // rather than closed, because closing it would run Form_Login_FormClosed and end the
            // app.
            Form_Main.loggedInUserId = user.id;
            Form_Main.accessLevel = user.access_level;
            // Clears the password so it is not still filled in if this hidden form is shown again.
            tbPassword.Text = "";
            new Form_Main().Show();
            Hide();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A login form opened by a sign-out is not the one Program runs, so closing any login form ends the app.
            Application.Exit();
        }

        private void panelSide_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Gray(sender, e);
        }
    }
}
