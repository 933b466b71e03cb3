using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    public class ElectricityReport : Form
    {
        public ElectricityReport(Report report)
        {
        }
    }
}
