using System.Windows.Forms;

namespace RMS.ModuleWater
{
    public class UserControl_Water : UserControl
    {
        public UserControl_Water()
        {
        }
    }
}
