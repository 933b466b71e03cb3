/*
 * Shows one factory's waste generation records for a chosen month as a list, a daily area chart
 * and a total, and offers add, view, update, delete, attachment and report actions on them.
 * Choosing a factory or month, pressing refresh, or closing the add or update dialog all go
 * through RefreshModule, which reloads con_waste and rebuilds both list views, the chart, the
 * heading and the total. con_waste is the shared state: the action menu uses lvReading row indexes
 * to index it, and the report and chart-click summaries read it as last loaded. Each modal dialog
 * opens over a dimmed screenshot of the control, held in a temporary panel that is disposed once
 * the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorlaDor.Datasource;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using RMS.ModuleElectricity;
using RMS.Module_User;
using System.Globalization;
using RMS.ModuleUser;

namespace RMS.ModuleWaste
{
	public class UserControl_Waste : UserControl
	{
		private int selectedIndex;

		/// <summary>
		/// Running total shown by the chart-click summary. It is reset and summed again from
		/// con_waste on every click.
		/// </summary>
		private double total_consumption;

		private IContainer components;

		private ImageList imageList1;

		private Panel panel3;

		private FlowLayoutPanel flowLayoutPanel2;

		private Panel panel35;

		private Bunifu.Framework.UI.BunifuImageButton buttonRefresh;

		private Panel panelAdd;

		private Bunifu.Framework.UI.BunifuImageButton btnAddNew;

		private Panel panelAttach;

		private Bunifu.Framework.UI.BunifuImageButton buttonAttach;

		private Panel panelReport;

		private Bunifu.Framework.UI.BunifuImageButton buttonReport;

		private FlowLayoutPanel flowLayoutPanel1;

		private Panel panel6;

		private Panel panel7;

		private MetroFramework.Controls.MetroComboBox menuFactories;

		private Panel panelMonthDate;

		private Panel panelMonthDate1;

		private MetroFramework.Controls.MetroDateTime dtpMonthYear;

		private Panel panel1;

		/// <summary>
		/// Every factory from the last Load. LoadRawDataFromDB uses it to map the factory menu's
		/// text to a factory code.
		/// </summary>
		private List<LorlaDor.Datasource.Factory> con_factory;

		/// <summary>
		/// The logged-in user's access entries. Their codes decide which factories appear in the
		/// factory menu.
		/// </summary>
		private List<RMS.Module_User.Access> con_existing_access;

		/// <summary>
		/// Records for the current factory and month. Action handlers index it with lvReading row
		/// indexes, so the rows must keep the list's order.
		/// </summary>
		private List<Waste> con_waste;

		/// <summary>
		/// Per-day figures for the chart, rebuilt from con_waste on each refresh. The chart-click
		/// summary reads them.
		/// </summary>
		private List<Waste> con_daily_chart;

		private Panel panel8;

		private System.Windows.Forms.DataVisualization.Charting.Chart chartDailyConsumption;

		private Panel panel11;

		private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton1;

		private Label labelDaily;

		private Panel panel2;

		private Panel panel4;

		private ListView lvReading;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader3;

		private MetroFramework.Controls.MetroComboBox cbMenu;

		private FlowLayoutPanel flowLayoutPanel3;

		private Panel panel5;

		private Label label2;

		private Label labelTotalConsumption;

		private Panel panel10;

		private ListView lvMeter;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader11;

		private ColumnHeader columnHeader12;

		public UserControl_Waste()
		{
			// The lists start empty, so a report or chart click before the first load works on
			// empty data.
			con_factory = new List<LorlaDor.Datasource.Factory>();
			con_existing_access = new List<RMS.Module_User.Access>();
			con_waste = new List<Waste>();
			con_daily_chart = new List<Waste>();
			this.InitializeComponent();
			// The image list is rebuilt so the recycle icon is at index 0 and the calendar icon at
			// index 1.
			this.imageList1.Images.Clear();
			this.imageList1.Images.Add(RMS.Properties.Resources.recycle_24px);
			this.imageList1.Images.Add(RMS.Properties.Resources.calendar_28px);
			// Capping the picker at today keeps future months from being chosen.
			this.dtpMonthYear.MaxDate = DateTime.Now;
			RMS.Module_User.User currentUser = RMS.Module_User.Helper_User.fetchUser(Form_Main.loggedInUserId).data;
			// Removes index 2 ("Delete") for access level 1. Those users only get View and Update,
			// so the delete branch of cbMenu_SelectedIndexChanged can't be reached.
			if (currentUser.access_level == 1)
			{
				this.cbMenu.Items.RemoveAt(2);
			}
		}

		private void btnAddNew_Click(object sender, EventArgs e)
		{
			try
			{
				List<LorlaDor.Datasource.Factory> factories = RMS.Module_User.Helper_User.GetFactories();
				RMS.Module_User.User user = RMS.Module_User.Helper_User.fetchUser(Form_Main.loggedInUserId).data;
				string fullName = string.Concat(user.first_name, " ", user.last_name);
				// The overlay is a screenshot of this control's on-screen area. It is darkened
				// with black at alpha 153 (255 * 0.6) and drawn over the original colours.
				Bitmap bitmap = new Bitmap(base.ClientRectangle.Width, base.ClientRectangle.Height);
				using (Graphics graphic = Graphics.FromImage(bitmap))
				{
					graphic.CompositingMode = CompositingMode.SourceOver;
					graphic.CopyFromScreen(base.PointToScreen(new Point(0, 0)), new Point(0, 0), base.ClientRectangle.Size);
					using (Brush solidBrush = new SolidBrush(System.Drawing.Color.FromArgb((int)(255 * 0.6), System.Drawing.Color.Black)))
					{
						graphic.FillRectangle(solidBrush, base.ClientRectangle);
					}
				}
				// Disposing the panel at the end of this block also takes it off the control,
				// which lifts the overlay once the dialog closes.
				using (bitmap)
				using (Panel panel = new Panel())
				{
					panel.Location = new Point(0, 0);
					panel.Size = base.ClientRectangle.Size;
					panel.BackgroundImage = bitmap;
					base.Controls.Add(panel);
					panel.BringToFront();
					// The dialog gets the code of the factory chosen in the menu and the user's
					// "first last" name, and it blocks until closed.
					using (Dialog_Waste dialog = new Dialog_Waste(RMS.ModuleElectricity.Helper_Electricity.ReturnFactoryCode(factories, this.menuFactories.Text.Trim()), fullName)
					{
						StartPosition = FormStartPosition.CenterScreen
					})
						dialog.ShowDialog();
				}
				// Runs however the dialog was closed, so any record it saved shows up.
				this.RefreshModule();
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		private void buttonAttach_Click(object sender, EventArgs e)
		{
			using (Form_Attachment dialog = new Form_Attachment("waste"))
				dialog.ShowDialog();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			this.RefreshModule();
		}

		private void buttonReport_Click(object sender, EventArgs e)
		{
			try
			{
				// Adds up the generation of every loaded record. An empty month gives 0.
				double total = 0;
				for (int i = 0; i < this.con_waste.Count; i++)
				{
					total = total + this.con_waste[i].generation;
				}
				// The title uses the invariant three-letter month abbreviation and the year. The
				// report is handed the con_waste list itself.
				Report report = new Report()
				{
					factory = this.menuFactories.Text,
					title = string.Format("Waste Generation ({0} {1})", this.dtpMonthYear.Value.ToString("MMM", CultureInfo.InvariantCulture), this.dtpMonthYear.Value.Year),
					total_consumption = total,
					reading3 = this.con_waste
				};
				using (Report_Waste dialog = new Report_Waste(report))
					dialog.ShowDialog();
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		private void cbMenu_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Index 1 is Update, index 0 is View, and anything else is Delete; none, when the
				// menu is cleared on opening, does nothing.
				if (this.cbMenu.SelectedIndex < 0)
				{
					return;
				}
				if (this.cbMenu.SelectedIndex != 1)
				{
					if (this.cbMenu.SelectedIndex != 0)
					{
						// With no row selected, SelectedItems[0] throws and the catch below
						// reports it. A failed delete shows nothing and leaves the list as it was.
						if (MessageBox.Show("Delete Selected Entry? \nThis operation cannot be undone.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && Helper_Waste.deleteReading(this.con_waste[this.lvReading.SelectedItems[0].Index].id).success)
						{
							this.RefreshModule();
							Helper.GenericMessage("Successfully Removed!");
						}
					}
					else
					{
						if (this.lvReading.SelectedItems.Count > 0)
						{
							int index = this.lvReading.SelectedItems[0].Index;
							// Builds the text shown in the view dialog, one field per paragraph,
							// with the disposal date in long date form.
							string details = string.Concat("Waste Type: ", this.con_waste[index].waste_type, "\n\n", string.Format("Generation: {0}\n\n", this.con_waste[index].generation), "Receipt Number: ", this.con_waste[index].receipt_number, "\n\nEncoded by: ", this.con_waste[index].encoded_by, "\n\nDate Disposed: ", this.con_waste[index].date_disposed.ToLongDateString(), "\n\n");
							Bitmap bitmap = new Bitmap(base.ClientRectangle.Width, base.ClientRectangle.Height);
							using (Graphics graphic = Graphics.FromImage(bitmap))
							{
								graphic.CompositingMode = CompositingMode.SourceOver;
								graphic.CopyFromScreen(base.PointToScreen(new Point(0, 0)), new Point(0, 0), base.ClientRectangle.Size);
								using (Brush solidBrush = new SolidBrush(System.Drawing.Color.FromArgb((int)(255 * 0.6), System.Drawing.Color.Black)))
								{
									graphic.FillRectangle(solidBrush, base.ClientRectangle);
								}
							}
							using (bitmap)
							using (Panel panel = new Panel())
							{
								panel.Location = new Point(0, 0);
								panel.Size = base.ClientRectangle.Size;
								panel.BackgroundImage = bitmap;
								base.Controls.Add(panel);
								panel.BringToFront();
								using (View_User dialog = new View_User(details, "Waste Generation")
								{
									StartPosition = FormStartPosition.CenterParent
								})
									dialog.ShowDialog();
							}
						}
					}
				}
				else
				{
					// Unlike View, there is no check that a row is selected. An empty selection
					// throws and is reported by the catch.
					int index = this.lvReading.SelectedItems[0].Index;
					// A nonzero submitted flag locks the record against editing.
					if (this.con_waste[index].submitted != 0)
					{
						Helper.MessageError("This record has been submitted already, it cannot be updated.");
					}
					else
					{
						Bitmap bitmap = new Bitmap(base.ClientRectangle.Width, base.ClientRectangle.Height);
						List<LorlaDor.Datasource.Factory> factories = RMS.Module_User.Helper_User.GetFactories();
						RMS.Module_User.User user = RMS.Module_User.Helper_User.fetchUser(Form_Main.loggedInUserId).data;
						string fullName = string.Concat(user.first_name, " ", user.last_name);
						using (Graphics graphic = Graphics.FromImage(bitmap))
						{
							graphic.CompositingMode = CompositingMode.SourceOver;
							graphic.CopyFromScreen(base.PointToScreen(new Point(0, 0)), new Point(0, 0), base.ClientRectangle.Size);
							using (Brush solidBrush = new SolidBrush(System.Drawing.Color.FromArgb((int)(255 * 0.6), System.Drawing.Color.Black)))
							{
								graphic.FillRectangle(solidBrush, base.ClientRectangle);
							}
						}
						using (bitmap)
						using (Panel panel = new Panel())
						{
							panel.Location = new Point(0, 0);
							panel.Size = base.ClientRectangle.Size;
							panel.BackgroundImage = bitmap;
							base.Controls.Add(panel);
							panel.BringToFront();
							using (Dialog_Update dialog = new Dialog_Update(this.con_waste[index], RMS.ModuleElectricity.Helper_Electricity.ReturnFactoryCode(factories, this.menuFactories.Text.Trim()), fullName)
							{
								StartPosition = FormStartPosition.CenterScreen
							})
								dialog.ShowDialog();
						}
						this.RefreshModule();
					}
				}
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		private void chartDailyConsumption_Click(object sender, EventArgs e)
		{
			try
			{
				// Reset before summing, so repeated clicks don't add to the last total.
				this.total_consumption = 0;
				for (int i = 0; i < this.con_waste.Count; i++)
				{
					this.total_consumption = this.total_consumption + this.con_waste[i].generation;
				}
				string details = string.Empty;
				for (int j = 0; j < this.con_daily_chart.Count; j++)
				{
					// One line per chart day in current-culture month-name form. Amounts use
					// "#,##0.00", so 1234.5 shows as "1,234.50".
					details = string.Concat(details, string.Format("{0} {1}: {2}\n\n", this.dtpMonthYear.Value.ToString("MMMM"), this.con_daily_chart[j].day, this.con_daily_chart[j].generation.ToString("#,##0.00")));
				}
				details = string.Concat(details, "\n\nTotal Generation: ", this.total_consumption.ToString("#,##0.00"), " kgs");
				Bitmap bitmap = new Bitmap(base.ClientRectangle.Width, base.ClientRectangle.Height);
				using (Graphics graphic = Graphics.FromImage(bitmap))
				{
					graphic.CompositingMode = CompositingMode.SourceOver;
					graphic.CopyFromScreen(base.PointToScreen(new Point(0, 0)), new Point(0, 0), base.ClientRectangle.Size);
					using (Brush solidBrush = new SolidBrush(System.Drawing.Color.FromArgb((int)(255 * 0.6), System.Drawing.Color.Black)))
					{
						graphic.FillRectangle(solidBrush, base.ClientRectangle);
					}
				}
				using (bitmap)
				using (Panel panel = new Panel())
				{
					panel.Location = new Point(0, 0);
					panel.Size = base.ClientRectangle.Size;
					panel.BackgroundImage = bitmap;
					base.Controls.Add(panel);
					panel.BringToFront();
					using (View_User dialog = new View_User(details, "Waste Generation")
					{
						StartPosition = FormStartPosition.CenterParent
					})
						dialog.ShowDialog();
				}
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
		{
			this.RefreshModule();
		}

		private void GradientPaint_Paint(object sender, PaintEventArgs e)
		{
			Helper.Gradient_Paint(sender, e);
		}

		/// <summary>
		/// Draws each day's generation three times over the same x values: a filled area with a
		/// top-to-bottom gradient, a 2 px line along its top edge, and point markers styled by
		/// Helper.InitializeSeriesPoint. The days-in-month count is passed to
		/// ProcessDailyConsumptionForChart (for example 29 for a leap-year February).
		/// </summary>
		private void InitializeChartReports()
		{
			this.con_daily_chart = Helper_Waste.ProcessDailyConsumptionForChart(this.con_waste, DateTime.DaysInMonth(this.dtpMonthYear.Value.Year, this.dtpMonthYear.Value.Month));
			// Prepared before any series are added.
			Helper.initializeChart(this.chartDailyConsumption);
			System.Windows.Forms.DataVisualization.Charting.Series area = this.chartDailyConsumption.Series.Add("Yearly Sales");
			area.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
			for (int i = 0; i < this.con_daily_chart.Count; i++)
			{
				area.Points.AddXY(this.con_daily_chart[i].day, this.con_daily_chart[i].generation);
			}
			area.BorderWidth = 3;
			area.Color = System.Drawing.Color.FromArgb(29, 198, 228);
			area.BackSecondaryColor = System.Drawing.Color.White;
			area.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
			System.Windows.Forms.DataVisualization.Charting.Series line = this.chartDailyConsumption.Series.Add("");
			line.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
			for (int j = 0; j < this.con_daily_chart.Count; j++)
			{
				line.Points.AddXY(this.con_daily_chart[j].day, this.con_daily_chart[j].generation);
			}
			line.BorderWidth = 2;
			line.Color = System.Drawing.Color.FromArgb(29, 198, 228);
			System.Windows.Forms.DataVisualization.Charting.Series series = this.chartDailyConsumption.Series.Add("");
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
			for (int k = 0; k < this.con_daily_chart.Count; k++)
			{
				series.Points.AddXY(this.con_daily_chart[k].day, this.con_daily_chart[k].generation);
			}
			Helper.InitializeSeriesPoint(series);
		}

		/// <summary>
		/// Queries records by factory code plus the picker's year and month; the day part of the
		/// picker is ignored. The result replaces con_waste outright.
		/// </summary>
		private void LoadRawDataFromDB()
		{
			Waste waste = new Waste()
			{
				factory_code = RMS.ModuleElectricity.Helper_Electricity.ReturnFactoryCode(this.con_factory, this.menuFactories.Text.Trim()),
				year = this.dtpMonthYear.Value.Year,
				month = this.dtpMonthYear.Value.Month
			};
			this.con_waste = Helper_Waste.getFactoryReading(waste).data;
		}

		/// <summary>
		/// lvMeter and lvReading are both docked to fill panel4. Clicking a column header sends the
		/// front list back and brings the other one into view.
		/// </summary>
		private void lvMeter_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			this.lvMeter.SendToBack();
		}

		private void lvReading_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			this.lvReading.SendToBack();
		}

		private void lvReading_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// cbMenu is 29 px tall, so this offset places the action menu just above the cursor
			// before it drops down.
			// Cleared first so picking the same action again still raises SelectedIndexChanged.
			this.cbMenu.SelectedIndex = -1;
			this.cbMenu.Location = new System.Drawing.Point(e.Location.X, e.Location.Y - 29);
			this.cbMenu.DroppedDown = true;
			this.selectedIndex = this.lvReading.SelectedItems[0].Index;
		}

		private void lvReading_SelectedIndexChanged(object sender, EventArgs e)
		{
			int count = this.lvReading.SelectedItems.Count;
		}

		private void menuFactories_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RefreshModule();
		}

		/// <summary>
		/// Order matters: con_waste must load before the list views, chart and total read it. An
		/// exception stops the remaining steps and leaves those parts showing their previous
		/// contents.
		/// </summary>
		private void RefreshModule()
		{
			try
			{
				this.LoadRawDataFromDB();
				Helper_Waste.populateListViewReading(this.con_waste, this.lvReading);
				Helper_Waste.populateListViewMeterName(this.con_waste, this.lvMeter);
				this.InitializeChartReports();
				// The heading uses the current-culture full month name.
				this.labelDaily.Text = string.Concat("Daily Waste Generation (", this.dtpMonthYear.Value.ToString("MMMM"), ")");
				double total = 0;
				for (int i = 0; i < this.con_waste.Count; i++)
				{
					total = total + this.con_waste[i].generation;
				}
				this.labelTotalConsumption.Text = total.ToString("#,##0.00");
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		private void UserControl_Waste_Load(object sender, EventArgs e)
		{
			try
			{
				// Clears the placeholder items set in InitializeComponent.
				this.menuFactories.Items.Clear();
				this.dtpMonthYear.MaxDate = DateTime.Now;
				this.con_factory = RMS.Module_User.Helper_User.GetFactories();
				this.con_existing_access = RMS.Module_User.Helper_User.getAccess(Form_Main.loggedInUserId).data;
				foreach (LorlaDor.Datasource.Factory factory in this.con_factory)
				{
					// Keeps only factories whose code matches one of the user's access entries.
					if (!this.con_existing_access.Exists(a => a.code == factory.code))
					{
						continue;
					}
					this.menuFactories.Items.Add(factory.description);
				}
				// Selects the first permitted factory. If the user has no permitted factory,
				// Items[0] throws and the error is shown instead.
				this.menuFactories.Text = this.menuFactories.Items[0].ToString();
			}
			catch (Exception exception)
			{
				Helper.MessageError(exception.Message, "Waste Generation Module");
			}
		}

		/// <summary>
		/// Both list views are realigned because only one of them is in front at a time.
		/// </summary>
		private void UserControl_Waste_SizeChanged(object sender, EventArgs e)
		{
			Helper.alignListViewWithPic(this.lvReading);
			Helper.alignListViewWithPic(this.lvMeter);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a top bar with the factory and month pickers on the left and the
		/// refresh, add, attach and report buttons flowing right to left; a chart section with its
		/// heading and total; and a fill area where the hidden action menu sits over the two
		/// stacked list views. panel4 is added first, so it is docked last and fills the space left
		/// by the top-docked panel3, panel8 and panel2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel3 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.panel35 = new System.Windows.Forms.Panel();
			this.buttonRefresh = new Bunifu.Framework.UI.BunifuImageButton();
			this.panelAdd = new System.Windows.Forms.Panel();
			this.btnAddNew = new Bunifu.Framework.UI.BunifuImageButton();
			this.panelAttach = new System.Windows.Forms.Panel();
			this.buttonAttach = new Bunifu.Framework.UI.BunifuImageButton();
			this.panelReport = new System.Windows.Forms.Panel();
			this.buttonReport = new Bunifu.Framework.UI.BunifuImageButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.menuFactories = new MetroFramework.Controls.MetroComboBox();
			this.panelMonthDate = new System.Windows.Forms.Panel();
			this.panelMonthDate1 = new System.Windows.Forms.Panel();
			this.dtpMonthYear = new MetroFramework.Controls.MetroDateTime();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.chartDailyConsumption = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.panel11 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.labelTotalConsumption = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.bunifuImageButton1 = new Bunifu.Framework.UI.BunifuImageButton();
			this.labelDaily = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.cbMenu = new MetroFramework.Controls.MetroComboBox();
			this.lvReading = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.lvMeter = new System.Windows.Forms.ListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.panel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.panel35.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.buttonRefresh).BeginInit();
			this.panelAdd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.btnAddNew).BeginInit();
			this.panelAttach.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.buttonAttach).BeginInit();
			this.panelReport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.buttonReport).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panelMonthDate.SuspendLayout();
			this.panelMonthDate1.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chartDailyConsumption).BeginInit();
			this.panel11.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.bunifuImageButton1).BeginInit();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.flowLayoutPanel2);
			this.panel3.Controls.Add(this.flowLayoutPanel1);
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(730, 49);
			this.panel3.TabIndex = 18;
			this.flowLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.flowLayoutPanel2.Controls.Add(this.panel35);
			this.flowLayoutPanel2.Controls.Add(this.panelAdd);
			this.flowLayoutPanel2.Controls.Add(this.panelAttach);
			this.flowLayoutPanel2.Controls.Add(this.panelReport);
			this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(576, 7);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(147, 35);
			this.flowLayoutPanel2.TabIndex = 12;
			this.panel35.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.panel35.BackColor = System.Drawing.Color.LightGray;
			this.panel35.Controls.Add(this.buttonRefresh);
			this.panel35.Location = new System.Drawing.Point(114, 3);
			this.panel35.Name = "panel35";
			this.panel35.Size = new System.Drawing.Size(30, 30);
			this.panel35.TabIndex = 12;
			this.panel35.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.buttonRefresh.BackColor = System.Drawing.Color.Transparent;
			this.buttonRefresh.Image = RMS.Properties.Resources.refresh_34px;
			this.buttonRefresh.ImageActive = null;
			this.buttonRefresh.Location = new System.Drawing.Point(3, 3);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(24, 24);
			this.buttonRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.buttonRefresh.TabIndex = 11;
			this.buttonRefresh.TabStop = false;
			this.buttonRefresh.Zoom = 10;
			this.buttonRefresh.Click += new System.EventHandler(buttonRefresh_Click);
			this.panelAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.panelAdd.BackColor = System.Drawing.Color.LightGray;
			this.panelAdd.Controls.Add(this.btnAddNew);
			this.panelAdd.Location = new System.Drawing.Point(78, 3);
			this.panelAdd.Name = "panelAdd";
			this.panelAdd.Size = new System.Drawing.Size(30, 30);
			this.panelAdd.TabIndex = 9;
			this.panelAdd.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.btnAddNew.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			this.btnAddNew.BackColor = System.Drawing.Color.Transparent;
			this.btnAddNew.Image = RMS.Properties.Resources.plus_math_30px;
			this.btnAddNew.ImageActive = null;
			this.btnAddNew.Location = new System.Drawing.Point(3, 3);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(24, 24);
			this.btnAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.btnAddNew.TabIndex = 7;
			this.btnAddNew.TabStop = false;
			this.btnAddNew.Zoom = 10;
			this.btnAddNew.Click += new System.EventHandler(btnAddNew_Click);
			this.panelAttach.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.panelAttach.BackColor = System.Drawing.Color.LightGray;
			this.panelAttach.Controls.Add(this.buttonAttach);
			this.panelAttach.Location = new System.Drawing.Point(42, 3);
			this.panelAttach.Name = "panelAttach";
			this.panelAttach.Size = new System.Drawing.Size(30, 30);
			this.panelAttach.TabIndex = 11;
			this.panelAttach.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.buttonAttach.BackColor = System.Drawing.Color.Transparent;
			this.buttonAttach.Image = RMS.Properties.Resources.attach_34px;
			this.buttonAttach.ImageActive = null;
			this.buttonAttach.Location = new System.Drawing.Point(3, 3);
			this.buttonAttach.Name = "buttonAttach";
			this.buttonAttach.Size = new System.Drawing.Size(24, 24);
			this.buttonAttach.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.buttonAttach.TabIndex = 11;
			this.buttonAttach.TabStop = false;
			this.buttonAttach.Zoom = 10;
			this.buttonAttach.Click += new System.EventHandler(buttonAttach_Click);
			this.panelReport.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.panelReport.BackColor = System.Drawing.Color.LightGray;
			this.panelReport.Controls.Add(this.buttonReport);
			this.panelReport.Location = new System.Drawing.Point(6, 3);
			this.panelReport.Name = "panelReport";
			this.panelReport.Size = new System.Drawing.Size(30, 30);
			this.panelReport.TabIndex = 13;
			this.panelReport.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.buttonReport.BackColor = System.Drawing.Color.Transparent;
			this.buttonReport.Image = RMS.Properties.Resources.print_34px;
			this.buttonReport.ImageActive = null;
			this.buttonReport.Location = new System.Drawing.Point(3, 3);
			this.buttonReport.Name = "buttonReport";
			this.buttonReport.Size = new System.Drawing.Size(24, 24);
			this.buttonReport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.buttonReport.TabIndex = 11;
			this.buttonReport.TabStop = false;
			this.buttonReport.Zoom = 10;
			this.buttonReport.Click += new System.EventHandler(buttonReport_Click);
			this.flowLayoutPanel1.Controls.Add(this.panel6);
			this.flowLayoutPanel1.Controls.Add(this.panelMonthDate);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 7);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(393, 35);
			this.flowLayoutPanel1.TabIndex = 11;
			this.panel6.Controls.Add(this.panel7);
			this.panel6.Location = new System.Drawing.Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(284, 29);
			this.panel6.TabIndex = 5;
			this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.panel7.Controls.Add(this.menuFactories);
			this.panel7.Location = new System.Drawing.Point(1, 1);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(282, 27);
			this.panel7.TabIndex = 7;
			this.menuFactories.FormattingEnabled = true;
			this.menuFactories.ItemHeight = 23;
			this.menuFactories.Items.AddRange(new object[3] { "Factory 1", "Factory 2", "Factory 3" });
			this.menuFactories.Location = new System.Drawing.Point(-1, -1);
			this.menuFactories.Name = "menuFactories";
			this.menuFactories.Size = new System.Drawing.Size(284, 29);
			this.menuFactories.TabIndex = 4;
			this.menuFactories.UseSelectable = true;
			this.menuFactories.SelectedIndexChanged += new System.EventHandler(menuFactories_SelectedIndexChanged);
			this.panelMonthDate.BackColor = System.Drawing.Color.White;
			this.panelMonthDate.Controls.Add(this.panelMonthDate1);
			this.panelMonthDate.Location = new System.Drawing.Point(293, 3);
			this.panelMonthDate.Name = "panelMonthDate";
			this.panelMonthDate.Size = new System.Drawing.Size(92, 29);
			this.panelMonthDate.TabIndex = 3;
			this.panelMonthDate.Paint += new System.Windows.Forms.PaintEventHandler(GradientPaint_Paint);
			this.panelMonthDate1.Controls.Add(this.dtpMonthYear);
			this.panelMonthDate1.Location = new System.Drawing.Point(1, 1);
			this.panelMonthDate1.Name = "panelMonthDate1";
			this.panelMonthDate1.Size = new System.Drawing.Size(90, 27);
			this.panelMonthDate1.TabIndex = 5;
			this.dtpMonthYear.CustomFormat = "MMM yyyy";
			this.dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMonthYear.Location = new System.Drawing.Point(-1, -1);
			this.dtpMonthYear.MinimumSize = new System.Drawing.Size(0, 29);
			this.dtpMonthYear.Name = "dtpMonthYear";
			this.dtpMonthYear.Size = new System.Drawing.Size(92, 29);
			this.dtpMonthYear.TabIndex = 21;
			this.dtpMonthYear.ValueChanged += new System.EventHandler(dtpMonthYear_ValueChanged);
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 48);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(730, 1);
			this.panel1.TabIndex = 6;
			this.panel8.Controls.Add(this.chartDailyConsumption);
			this.panel8.Controls.Add(this.panel11);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 49);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(730, 208);
			this.panel8.TabIndex = 20;
			this.chartDailyConsumption.BorderlineColor = System.Drawing.Color.Transparent;
			chartArea.AxisX.IsLabelAutoFit = false;
			chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chartArea.AxisX.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
			chartArea.AxisX.LineColor = System.Drawing.Color.Transparent;
			chartArea.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(154, 193, 162);
			chartArea.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
			chartArea.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
			chartArea.AxisY.IsLabelAutoFit = false;
			chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			chartArea.AxisY.LabelStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
			chartArea.AxisY.LineColor = System.Drawing.Color.Transparent;
			chartArea.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(154, 193, 162);
			chartArea.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Transparent;
			chartArea.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
			chartArea.BackColor = System.Drawing.Color.Transparent;
			chartArea.Name = "ChartArea1";
			chartArea.Position.Auto = false;
			chartArea.Position.Height = 98f;
			chartArea.Position.Width = 95f;
			chartArea.Position.X = 1f;
			chartArea.Position.Y = 2f;
			this.chartDailyConsumption.ChartAreas.Add(chartArea);
			this.chartDailyConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartDailyConsumption.Location = new System.Drawing.Point(0, 40);
			this.chartDailyConsumption.Name = "chartDailyConsumption";
			this.chartDailyConsumption.Size = new System.Drawing.Size(730, 168);
			this.chartDailyConsumption.TabIndex = 22;
			this.chartDailyConsumption.Text = "chart1";
			this.chartDailyConsumption.Click += new System.EventHandler(chartDailyConsumption_Click);
			this.panel11.BackColor = System.Drawing.Color.White;
			this.panel11.Controls.Add(this.flowLayoutPanel3);
			this.panel11.Controls.Add(this.bunifuImageButton1);
			this.panel11.Controls.Add(this.labelDaily);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(730, 40);
			this.panel11.TabIndex = 21;
			this.flowLayoutPanel3.Controls.Add(this.panel5);
			this.flowLayoutPanel3.Controls.Add(this.label2);
			this.flowLayoutPanel3.Controls.Add(this.labelTotalConsumption);
			this.flowLayoutPanel3.Controls.Add(this.panel10);
			this.flowLayoutPanel3.Location = new System.Drawing.Point(300, 18);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(345, 15);
			this.flowLayoutPanel3.TabIndex = 12;
			this.panel5.BackColor = System.Drawing.Color.Silver;
			this.panel5.Location = new System.Drawing.Point(3, 3);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(1, 9);
			this.panel5.TabIndex = 15;
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(10, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(133, 15);
			this.label2.TabIndex = 16;
			this.label2.Text = "Total Waste Generation:";
			this.labelTotalConsumption.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTotalConsumption.AutoSize = true;
			this.labelTotalConsumption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTotalConsumption.Font = new System.Drawing.Font("Segoe UI Semibold", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelTotalConsumption.ForeColor = System.Drawing.Color.DimGray;
			this.labelTotalConsumption.Location = new System.Drawing.Point(149, 0);
			this.labelTotalConsumption.Name = "labelTotalConsumption";
			this.labelTotalConsumption.Size = new System.Drawing.Size(14, 15);
			this.labelTotalConsumption.TabIndex = 17;
			this.labelTotalConsumption.Text = "0";
			this.panel10.BackColor = System.Drawing.Color.Silver;
			this.panel10.Location = new System.Drawing.Point(169, 3);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(1, 9);
			this.panel10.TabIndex = 18;
			this.bunifuImageButton1.BackColor = System.Drawing.Color.Transparent;
			this.bunifuImageButton1.Image = RMS.Properties.Resources.waste_26px;
			this.bunifuImageButton1.ImageActive = null;
			this.bunifuImageButton1.Location = new System.Drawing.Point(22, 12);
			this.bunifuImageButton1.Name = "bunifuImageButton1";
			this.bunifuImageButton1.Size = new System.Drawing.Size(26, 26);
			this.bunifuImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.bunifuImageButton1.TabIndex = 8;
			this.bunifuImageButton1.TabStop = false;
			this.bunifuImageButton1.Zoom = 10;
			this.labelDaily.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelDaily.AutoSize = true;
			this.labelDaily.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelDaily.ForeColor = System.Drawing.Color.FromArgb(81, 81, 81);
			this.labelDaily.Location = new System.Drawing.Point(50, 15);
			this.labelDaily.Name = "labelDaily";
			this.labelDaily.Size = new System.Drawing.Size(168, 20);
			this.labelDaily.TabIndex = 1;
			this.labelDaily.Text = "Daily Waste Generation";
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 257);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(730, 1);
			this.panel2.TabIndex = 21;
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Controls.Add(this.cbMenu);
			this.panel4.Controls.Add(this.lvReading);
			this.panel4.Controls.Add(this.lvMeter);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 258);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(730, 342);
			this.panel4.TabIndex = 22;
			this.cbMenu.FormattingEnabled = true;
			this.cbMenu.ItemHeight = 23;
			this.cbMenu.Items.AddRange(new object[3] { "View", "Update", "Delete" });
			this.cbMenu.Location = new System.Drawing.Point(317, 157);
			this.cbMenu.Name = "cbMenu";
			this.cbMenu.Size = new System.Drawing.Size(97, 29);
			this.cbMenu.TabIndex = 13;
			this.cbMenu.UseSelectable = true;
			this.cbMenu.Visible = false;
			this.cbMenu.SelectedIndexChanged += new System.EventHandler(cbMenu_SelectedIndexChanged);
			this.lvReading.BackColor = System.Drawing.Color.White;
			this.lvReading.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvReading.Columns.AddRange(new System.Windows.Forms.ColumnHeader[5] { this.columnHeader1, this.columnHeader4, this.columnHeader2, this.columnHeader5, this.columnHeader3 });
			this.lvReading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvReading.FullRowSelect = true;
			this.lvReading.HideSelection = false;
			this.lvReading.Location = new System.Drawing.Point(0, 0);
			this.lvReading.MultiSelect = false;
			this.lvReading.Name = "lvReading";
			this.lvReading.Size = new System.Drawing.Size(730, 342);
			this.lvReading.SmallImageList = this.imageList1;
			this.lvReading.TabIndex = 11;
			this.lvReading.UseCompatibleStateImageBehavior = false;
			this.lvReading.View = System.Windows.Forms.View.Details;
			this.lvReading.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lvReading_ColumnClick);
			this.lvReading.SelectedIndexChanged += new System.EventHandler(lvReading_SelectedIndexChanged);
			this.lvReading.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lvReading_MouseDoubleClick);
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 20;
			this.columnHeader4.Text = "RECEIPT #";
			this.columnHeader4.Width = 174;
			this.columnHeader2.Text = "WASTE TYPE";
			this.columnHeader2.Width = 174;
			this.columnHeader5.Text = "GENERATION (kgs)";
			this.columnHeader5.Width = 174;
			this.columnHeader3.Text = "DATE";
			this.columnHeader3.Width = 174;
			this.lvMeter.BackColor = System.Drawing.Color.White;
			this.lvMeter.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvMeter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[3] { this.columnHeader6, this.columnHeader11, this.columnHeader12 });
			this.lvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvMeter.FullRowSelect = true;
			this.lvMeter.HideSelection = false;
			this.lvMeter.Location = new System.Drawing.Point(0, 0);
			this.lvMeter.MultiSelect = false;
			this.lvMeter.Name = "lvMeter";
			this.lvMeter.Size = new System.Drawing.Size(730, 342);
			this.lvMeter.SmallImageList = this.imageList1;
			this.lvMeter.TabIndex = 14;
			this.lvMeter.UseCompatibleStateImageBehavior = false;
			this.lvMeter.View = System.Windows.Forms.View.Details;
			this.lvMeter.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lvMeter_ColumnClick);
			this.columnHeader6.Text = "";
			this.columnHeader6.Width = 20;
			this.columnHeader11.Text = "DATE";
			this.columnHeader11.Width = 150;
			this.columnHeader12.Text = "WASTE TYPE";
			this.columnHeader12.Width = 150;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel8);
			base.Controls.Add(this.panel3);
			this.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75f, System.Drawing.FontStyle.Bold);
			base.Margin = new System.Windows.Forms.Padding(4);
			base.Name = "UserControl_Waste";
			base.Size = new System.Drawing.Size(730, 600);
			base.Load += new System.EventHandler(UserControl_Waste_Load);
			base.SizeChanged += new System.EventHandler(UserControl_Waste_SizeChanged);
			this.panel3.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			this.panel35.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.buttonRefresh).EndInit();
			this.panelAdd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.btnAddNew).EndInit();
			this.panelAttach.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.buttonAttach).EndInit();
			this.panelReport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.buttonReport).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panelMonthDate.ResumeLayout(false);
			this.panelMonthDate1.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chartDailyConsumption).EndInit();
			this.panel11.ResumeLayout(false);
			this.panel11.PerformLayout();
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.bunifuImageButton1).EndInit();
			this.panel4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
