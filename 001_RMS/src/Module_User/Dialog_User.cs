using System.Windows.Forms;

namespace RMS.Module_User
{
    public class Dialog_User : Form
    {
        public static bool requestSuccess;

        public Dialog_User(bool isNewRecord, int id_user)
        {
        }
    }
}
