using System.Windows.Forms;

namespace RMS.ModuleIncidents
{
    public class UserControl_Incidents : UserControl
    {
        public UserControl_Incidents()
        {
        }
    }
}
