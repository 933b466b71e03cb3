using System;
using System.Windows.Forms;

namespace RMS {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The login form is the first window, and the app closes when it closes.
            Application.Run(new Form_Login());
        }
    }
}
