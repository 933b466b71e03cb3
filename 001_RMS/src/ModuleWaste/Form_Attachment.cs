using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    public class Form_Attachment : Form
    {
        public Form_Attachment(string category)
        {
        }
    }
}
