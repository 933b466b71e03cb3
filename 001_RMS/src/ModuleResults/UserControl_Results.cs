using System.Windows.Forms;

namespace RMS.ModuleResults
{
    public class UserControl_Results : UserControl
    {
        public UserControl_Results()
        {
        }
    }
}
