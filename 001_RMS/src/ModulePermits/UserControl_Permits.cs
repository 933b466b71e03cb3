using System.Windows.Forms;

namespace RMS.ModulePermits
{
    public class UserControl_Permits : UserControl
    {
        public UserControl_Permits()
        {
        }
    }
}
