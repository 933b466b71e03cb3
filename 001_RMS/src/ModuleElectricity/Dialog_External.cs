using System;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    public class Dialog_External : Form
    {
        public Dialog_External(int factoryMenuIndex, DateTime start, DateTime end, string module)
        {
        }
    }
}
