using System.Collections.Generic;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    public class Dialog_Electricity : Form
    {
        public Dialog_Electricity(string factory_code, List<string> meters, List<Electricity> rows, int id, bool isNew, int selectedIndex)
        {
        }
    }
}
