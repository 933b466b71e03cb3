/*
 * Fills a window from the Report passed to the constructor: labels take its title, factory and
 * totals, and the list view is rebuilt with one row per reading. The header paint handler and the
 * window class style set up its look, and the close button ends it.
 */
using System;
using System.Windows.Forms;

namespace RMS.ModuleElectricity
{
    /// <summary>
    /// Shows the monthly report the screen builds: title, factory, each reading of reading1 and the
    /// total and average consumption.
    /// </summary>
    public partial class ElectricityReport : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        public ElectricityReport(Report report)
        {
            InitializeComponent();
            labelTitle.Text = report.title;
            labelFactory.Text = report.factory;
            // Clearing first means the list holds only this report's rows, even if the designer
            // added items.
            lvReport.Items.Clear();
            foreach (Electricity reading in report.reading1)
            {
                // The first column is left blank, so the reading's values start at the second
                // column.
                ListViewItem lvi = new ListViewItem("");
                lvi.SubItems.Add(reading.meter_name);
                // The format #,##0.00 groups thousands and keeps two decimals; for example, 1234.5
                // shows as 1,234.50.
                lvi.SubItems.Add(reading.reading.ToString("#,##0.00"));
                lvi.SubItems.Add(reading.multiplier.ToString("#,##0.00"));
                lvi.SubItems.Add(reading.consumption.ToString("#,##0.00"));
                lvi.SubItems.Add(reading.reading_date.ToLongDateString());
                lvReport.Items.Add(lvi);
            }
            labelTotal.Text = string.Format("Total Consumption: {0:#,##0.00}", report.total_consumption);
            labelAverage.Text = string.Format("Average Consumption: {0:#,##0.00}", report.average_consumption);
            Helper.alignListViewWithPic(lvReport);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR-ing into ClassStyle keeps the base styles and adds the drop shadow drawn
                // around the window.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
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
