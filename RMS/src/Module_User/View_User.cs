/*
 * Shows a title and read-only multi-line text in a borderless dialog with a drop shadow; the close
 * button, Enter and Escape all close it.
 */
using System;
using System.Windows.Forms;

namespace RMS.ModuleUser
{
    public partial class View_User : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        public View_User(string contents, string title)
        {
            InitializeComponent();
            labelTitle.Text = title;
            // contents must not be null; each \n becomes Environment.NewLine so the multiline
            // TextBox shows it as a line break.
            tbContents.Text = contents.Replace("\n", Environment.NewLine);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
