/*
 * Fills a list from a Report, with one row per reading3 entry showing waste type, receipt number,
 * generation and disposal date. The title and factory go in labels, and total_consumption goes in
 * the total line. Nothing is read back from the form, so Close is its only action.
 */
using System;
using System.Windows.Forms;

namespace RMS.ModuleWaste
{
    /// <summary>
    /// The month's waste report built by UserControl_Waste: title, factory, the records of reading3
    /// and the total generation.
    /// </summary>
    public partial class Report_Waste : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        public Report_Waste(Report report)
        {
            InitializeComponent();
            labelTitle.Text = report.title;
            labelFactory.Text = report.factory;
            lvReport.Items.Clear();
            for (int i = 0; i < report.reading3.Count; i++)
            {
                ListViewItem item = new ListViewItem("");
                item.SubItems.Add(report.reading3[i].waste_type);
                item.SubItems.Add(report.reading3[i].receipt_number);
                // Uses the current culture's separators: where the group separator is a comma and
                // the decimal point a period, 1234.5 shows as 1,234.50.
                item.SubItems.Add(report.reading3[i].generation.ToString("#,##0.00"));
                item.SubItems.Add(report.reading3[i].date_disposed.ToLongDateString());
                item.ImageIndex = 0;
                lvReport.Items.Add(item);
            }
            // total_consumption is shown as the report gives it; it is not summed from the rows
            // here.
            labelTotal.Text = string.Concat("Total Generation: ", report.total_consumption.ToString("#,##0.00"), " kgs");
            // This is index 0 of the image list, the icon that each row above names.
            imageList1.Images.Add(Properties.Resources.recycle_24px);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        private void Report_Waste_Load(object sender, EventArgs e)
        {
            Helper.alignListViewWithPic(lvReport);
        }

        private void panelHeader_Paint(object sender, PaintEventArgs e)
        {
            Helper.Gradient_Paint_Extend(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
