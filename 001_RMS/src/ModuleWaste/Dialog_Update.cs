using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    public class Dialog_Update : Form
    {
        public Dialog_Update(Waste waste, string factory_code, string encoded_by)
        {
        }
    }
}
