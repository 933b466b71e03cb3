using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    public class Report_Waste : Form
    {
        public Report_Waste(Report report)
        {
        }
    }
}
