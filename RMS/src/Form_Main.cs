/*
 * Runs the main window after login. On load it fetches the logged-in user through
 * Helper_User.fetchUser and closes if no usable profile comes back; SetUserAccessibility then
 * shows only the side-nav entries and module controls that the user's access flags allow, and
 * opens the first permitted module. Each nav click passes a fixed index to SelectModule_Click,
 * which uses it across three parallel lists that must stay in the same module order. Two timers
 * take turns to pulse the footer label's shade. Dragging the side panel moves the borderless
 * window, and closing the window opens a new login form.
 */
namespace RMS
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RMS.Module_User;
    using RMS.Properties;
    using LorlaDor;

    public partial class Form_Main : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;
        /// <summary>
        /// Drag state: set by MouseDown, cleared by MouseUp; lastLocation is the press point in
        /// side-panel coordinates and acts as a fixed offset while dragging.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        private ApiResponse response;
        /// <summary>
        /// Static so that Form_Main_Load can read it; it must hold the user id before the form
        /// loads.
        /// </summary>
        public static int loggedInUserId;
        public static int accessLevel;

        /// <summary>
        /// con_usercon, con_access and con_panel are parallel by index 0..6: Users, Electricity,
        /// Water, Waste, Incidents, Permits, Results. temp_panel holds only the nav panels that
        /// passed the visibility filter.
        /// </summary>
        private List<UserControl> con_usercon = new List<UserControl>();
        private List<bool> con_access = new List<bool>();
        private List<Panel> con_panel = new List<Panel>();
        private List<Panel> temp_panel = new List<Panel>();

        public Form_Main()
        {
            InitializeComponent();
            // labelDeveloper lies inside panelMain's area and was added after it, so it sits lower
            // in z-order; without this call panelMain would cover it.
            labelDeveloper.BringToFront();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;    // add the drop shadow flag for automatically drawing a drop shadow around the form
                return cp;
            }
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            response = Helper_User.fetchUser(loggedInUserId);

            // Either a null payload or a profile without a first name counts as a failed
            // connection.
            if (response.data == null || ((User)response.data).first_name == null)
            {
                MessageBox.Show("Unable to connect to server!", "Please contact your administrator");
                Close();
                return;
            }

            SetUserAccessibility();

            // Enabling and then stopping timerFade leaves only timerShow running; timerShow_Tick
            // starts timerFade later.
            timerShow.Enabled = true;
            timerFade.Enabled = true;
            timerFade.Stop();
            timerShow.Start();
        }

        private int counter = 0;

        private void SetUserAccessibility()
        {
            try
            {
                // The user is fetched again here, separately from the fetch in Form_Main_Load.
                this.response = Helper_User.fetchUser(Form_Main.loggedInUserId);
                User user = this.response.data;
                if (user.first_name != null)
                {
                    // Taking the first character of each name throws on an empty name; the catch
                    // below reports that.
                    this.labelInitials.Text = string.Format("{0}{1}", user.first_name[0], user.last_name[0]);
                    // Centers the initials in the 60px circle: a label 26px wide gets x = 30 - 13
                    // = 17.
                    this.labelInitials.Location = new Point(30 - this.labelInitials.Width / 2, this.labelInitials.Location.Y);
                    // The chained assignment shows or hides a nav panel and its module control
                    // together.
                    this.userControl_User1.Visible = this.panelModule1.Visible = user.access_users == 1;
                    this.userControl_Electricity1.Visible = this.panelModule2.Visible = user.access_electricity == 1;
                    this.userControl_Water1.Visible = this.panelModule3.Visible = user.access_water == 1;
                    this.userControl_Waste1.Visible = this.panelModule4.Visible = user.access_waste == 1;
                    this.userControl_Incidents1.Visible = this.panelModule5.Visible = user.access_incidents == 1;
                    this.userControl_Permits1.Visible = this.panelModule6.Visible = user.access_permits == 1;
                    this.userControl_Results1.Visible = panelModule7.Visible = user.access_results == 1;

                    this.temp_panel.Clear();
                    foreach (Control conPanel in this.panelSideNav.Controls)
                    {
                        if (conPanel is Panel && conPanel.Visible && !conPanel.Name.Equals("panelInitials"))
                        {
                            this.temp_panel.Add(conPanel as Panel);
                        }
                    }
                    // The filter keeps panels in Controls order, and Reverse flips that order
                    // before SelectModule_Click restacks them.
                    this.temp_panel.Reverse();

                    this.con_panel.Clear();
                    this.con_panel.Add(this.panelModule1);
                    this.con_panel.Add(this.panelModule2);
                    this.con_panel.Add(this.panelModule3);
                    this.con_panel.Add(this.panelModule4);
                    this.con_panel.Add(this.panelModule5);
                    this.con_panel.Add(this.panelModule6);
                    this.con_panel.Add(this.panelModule7);

                    this.con_usercon.Clear();
                    this.con_usercon.Add(this.userControl_User1);
                    this.con_usercon.Add(this.userControl_Electricity1);
                    this.con_usercon.Add(this.userControl_Water1);
                    this.con_usercon.Add(this.userControl_Waste1);
                    this.con_usercon.Add(this.userControl_Incidents1);
                    this.con_usercon.Add(this.userControl_Permits1);
                    this.con_usercon.Add(this.userControl_Results1);

                    this.con_access.Clear();
                    this.con_access.Add(user.access_users == 1);
                    this.con_access.Add(user.access_electricity == 1);
                    this.con_access.Add(user.access_water == 1);
                    this.con_access.Add(user.access_waste == 1);
                    this.con_access.Add(user.access_incidents == 1);
                    this.con_access.Add(user.access_permits == 1);
                    this.con_access.Add(user.access_results == 1);

                    int index = 0;
                    // Picks the first module the user may open. For example, with only water and
                    // results allowed, index becomes 2. If no flag is set, index stays 0 and Users
                    // is selected.
                    for (int i = 0; i < this.con_access.Count; i++)
                    {
                        if (this.con_access[i])
                        {
                            index = i;
                            break;
                        }
                    }
                    this.SelectModule_Click(index);
                    return;
                }
                Helper.MessageError("Unable to retrieve user profile from server!", "Main Form");
            }
            catch (Exception ex)
            {
                Helper.MessageError(ex.Message, "Main Form");
            }
        }

        private void SelectModule_Click(int index)
        {
            // Sends every module to the back so that only the control brought forward at the end
            // shows.
            foreach (UserControl usercontrol in con_usercon)
            {
                usercontrol.SendToBack();
            }

            // Restacks the filtered panels with no gaps: the first at y=85, each next one 64px
            // lower (the panel height), so the third lands at 213. Backgrounds alternate dark and
            // transparent.
            for (int i = 0; i < temp_panel.Count; i++)
            {
                if (i == 0)
                {
                    temp_panel[i].Location = new Point(temp_panel[i].Location.X, 85);
                    temp_panel[i].BackColor = Color.White;
                }
                else
                {
                    temp_panel[i].Location = new Point(temp_panel[i].Location.X, temp_panel[i - 1].Location.Y + 64);
                }

                temp_panel[i].BackColor = i % 2 == 0 ? Color.FromArgb(35, 35, 35) : Color.Transparent;
            }
            // index refers to the full seven-module lists, not to temp_panel, so the highlighted
            // panel is found even when hidden modules come before it.
            con_usercon[index].BringToFront();
            con_panel[index].BackColor = Color.White;
        }

        private void buttonLogout_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonMaximize_Click(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new login form is shown before this form hides and disposes itself, so logging out
            // and any other close both return to login.
            new Form_Login().Visible = true;
            Visible = false;
            Dispose();
        }

        /// <summary>
        /// The icon and label inside each nav panel route to the same handler, and each handler's
        /// index must match the order of the parallel lists.
        /// </summary>
        private void panelModule1_Click(object sender, EventArgs e)
        {
            SelectModule_Click(0);
        }

        private void panelModule2_Click(object sender, EventArgs e)
        {
            SelectModule_Click(1);
        }

        private void panelModule3_Click(object sender, EventArgs e)
        {
            SelectModule_Click(2);
        }

        private void panelModule4_Click(object sender, EventArgs e)
        {
            SelectModule_Click(3);
        }

        private void panelModule5_Click(object sender, EventArgs e)
        {
            SelectModule_Click(4);
        }

        private void panelModule6_Click(object sender, EventArgs e)
        {
            SelectModule_Click(5);
        }

        /// <summary>
        /// Gray level shared by both timers. Each tick moves it by 3, because the three increments
        /// or decrements run left to right.
        /// </summary>
        int rgb = 0xFF;

        /// <summary>
        /// Darkens the label step by step: a tick that starts at 255 sets (255,254,253) and leaves
        /// 252. When the value reaches 15 the fade timer takes over, starting from 0.
        /// </summary>
        private void timerShow_Tick(object sender, EventArgs e)
        {
            try
            {
                labelDeveloper.ForeColor = Color.FromArgb(rgb--, rgb--, rgb--);
                if (rgb <= 15)
                {
                    timerShow.Stop();
                    timerFade.Start();
                    rgb = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void timerFade_Tick(object sender, EventArgs e)
        {
            try
            {
                // Lightens the label from 0 upward; the tick that starts at 237 sets (237,238,239)
                // and leaves 240, which ends the cycle.
                labelDeveloper.ForeColor = Color.FromArgb(rgb++, rgb++, rgb++);
                if (rgb >= 240)
                {
                    timerFade.Stop();
                    timerShow.Start();
                    rgb = 0xF0;
                    // counter toggles the credit text once per full cycle. It wraps at 100, an
                    // even number, so the alternation continues unchanged.
                    counter++;
                    if (counter >= 100) counter = 0;
                    labelDeveloper.Text = (counter % 2 == 0 ? "Developer: Alex Morgan" : "Developer: Sam Rivera");
                }
            }
            catch (Exception)
            {
            }
        }

        private void panelSideNav_Paint(object sender, PaintEventArgs e)
        {
            // The gradient drawing is delegated to Helper.Gradient_Paint_Gray.
            Helper.Gradient_Paint_Gray(sender, e);
        }

        private void panelSideNav_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        private void panelSideNav_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void panelSideNav_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                Point currentLocation = this.Location;
                // Shifts the form by how far the mouse moved from the press point: pressed at
                // (10,10) and now at (15,12), the form moves by (+5,+2). Update repaints right
                // away.
                this.Location = new Point(currentLocation.X - lastLocation.X + e.X, currentLocation.Y - lastLocation.Y + e.Y);
                Update();
            }
        }

        private void panelModule7_Click(object sender, EventArgs e)
        {
            SelectModule_Click(6);
        }
    }
}
