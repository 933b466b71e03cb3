/*
 * Static helpers shared by the application's forms: FTP storage of per-module attachments, a
 * dimmed backdrop for modal dialogs, paint handlers for gradients and drop shadows, message boxes,
 * list-view layout, string tidying, keypress filtering and chart styling. Every FTP method builds
 * its request through one private factory that appends a module folder and file name to the
 * configured FTP root and adds the shared static credentials. The paint and keypress methods have
 * event-handler signatures, so forms can attach them directly. The list-view methods size columns
 * from whatever rows exist when they are called. The only state is the static configuration
 * fields, which are read once at type initialization.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Resources;
using System.IO;
using System.Net;
using System.Windows.Forms.DataVisualization.Charting;
using LorlaDor;

namespace RMS {
    class Helper {

        // VARIUS DATA
        public static ApiConfiguration config = new ApiConfiguration(System.Configuration.ConfigurationManager.AppSettings["compliance_url"], "YOUR_API_KEY");
        public static string baseurl = System.Configuration.ConfigurationManager.AppSettings["ftp_url"];
        /// <summary>
        /// Both fields read the same setting; this one adds a trailing slash so that relative paths
        /// such as "module/file.pdf" can be appended directly.
        /// </summary>
        public static string ftpurl = System.Configuration.ConfigurationManager.AppSettings["ftp_url"] + "/";
        public static string username = "compliance";
        public static string password = "YOUR_FTP_PASSWORD";

        // FTP ATTACHMENTS: one folder per module under ftpurl
        static FtpWebRequest FtpRequest(string path, string method) {
            // The path is concatenated as given, with no escaping, so module and file names reach
            // the server exactly as passed.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpurl + path);
            request.Method = method;
            request.Credentials = new NetworkCredential(username, password);
            return request;
        }
        public static void FtpUpload(string module, string localPath) {
            try {
                // Any WebException from the folder creation is swallowed, not only the one for an
                // existing folder; a real failure shows up later, when the upload request fails.
                FtpRequest(module, WebRequestMethods.Ftp.MakeDirectory).GetResponse().Close();
            } catch (WebException) {
                // the module folder exists already
            }
            FtpWebRequest request = FtpRequest(module + "/" + Path.GetFileName(localPath), WebRequestMethods.Ftp.UploadFile);
            // The whole local file is read into memory and written to the request stream in one
            // call.
            byte[] bytes = File.ReadAllBytes(localPath);
            using (Stream stream = request.GetRequestStream()) {
                stream.Write(bytes, 0, bytes.Length);
            }
            // The upload is only completed when the response is fetched; closing it releases the
            // FTP connection.
            request.GetResponse().Close();
        }
        public static List<string> FtpListFiles(string module) {
            List<string> files = new List<string>();
            try {
                // The trailing slash asks the server to list the folder's contents rather than
                // treat the module name as a file.
                using (WebResponse response = FtpRequest(module + "/", WebRequestMethods.Ftp.ListDirectory).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream())) {
                    string line;
                    while ((line = reader.ReadLine()) != null) {
                        // Path.GetFileName removes any folder prefix the server puts on each
                        // entry, and blank lines are skipped, so only bare file names are
                        // returned.
                        if (line.Length > 0) files.Add(Path.GetFileName(line));
                    }
                }
            } catch (WebException ex) {
                // a module with no folder yet has no attachments
                if (((FtpWebResponse)ex.Response)?.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable) throw;
            }
            return files;
        }
        public static void FtpDownload(string module, string fileName, string localPath) {
            // The response is fetched before File.Create runs, so a failed request throws without
            // creating or truncating the local file; an existing local file is overwritten.
            using (WebResponse response = FtpRequest(module + "/" + fileName, WebRequestMethods.Ftp.DownloadFile).GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(localPath)) {
                stream.CopyTo(file);
            }
        }

        // DIMMED BACKDROP: shows the dialog over a darkened snapshot of the owner (black at alpha 153), then disposes it;
        // the cover panel is removed when the dialog closes.
        public static void ShowDimmed(Control owner, Form dialog) {
            Bitmap bitmap = new Bitmap(owner.ClientRectangle.Width, owner.ClientRectangle.Height);
            using (Graphics graphic = Graphics.FromImage(bitmap)) {
                graphic.CompositingMode = CompositingMode.SourceOver;
                // The copy is taken from the screen, so anything drawn over the owner at that
                // moment ends up in the backdrop too.
                graphic.CopyFromScreen(owner.PointToScreen(new Point(0, 0)), new Point(0, 0), owner.ClientRectangle.Size);
                using (Brush solidBrush = new SolidBrush(Color.FromArgb((int)(255 * 0.6), Color.Black))) {
                    graphic.FillRectangle(solidBrush, owner.ClientRectangle);
                }
            }
            // The using blocks release resources in reverse order: the panel is disposed first,
            // then the dialog, then the bitmap that served as the panel's background. The dialog
            // passed in cannot be reused afterwards.
            using (bitmap)
            using (dialog)
            using (Panel panel = new Panel()) {
                panel.Location = new Point(0, 0);
                panel.Size = owner.ClientRectangle.Size;
                panel.BackgroundImage = bitmap;
                owner.Controls.Add(panel);
                panel.BringToFront();
                dialog.ShowDialog();
            }
        }

        // GRADIENT BACKGROUND
        public static void Gradient_Paint(Object sender, PaintEventArgs e) {
            // Attach this only to a Panel's Paint event; any other sender leaves pnl null. The
            // 45-degree angle runs the blend diagonally from the brighter cyan to the green.
            Panel pnl = sender as Panel;
            using (LinearGradientBrush brush = new LinearGradientBrush(pnl.ClientRectangle, Color.FromArgb(29, 198, 228), Color.FromArgb(29, 230, 187), 45F)) {
                e.Graphics.FillRectangle(brush, pnl.ClientRectangle);
            }
        }
        public static void Gradient_Paint_Extend(Object sender, PaintEventArgs e) {
            Panel pnl = sender as Panel;
            using (LinearGradientBrush brush = new LinearGradientBrush(pnl.ClientRectangle, Color.FromArgb(29, 166, 187), Color.FromArgb(29, 230, 187), 45F)) {
                e.Graphics.FillRectangle(brush, pnl.ClientRectangle);
            }
        }
        public static void Gradient_Paint_Gray(Object sender, PaintEventArgs e) {
            Panel pnl = sender as Panel;
            // An angle of 0 blends horizontally, from dark gray on the left to near-black on the
            // right.
            using (LinearGradientBrush brush = new LinearGradientBrush(pnl.ClientRectangle, Color.FromArgb(55, 55, 55), Color.FromArgb(15, 15, 15), 0F)) {
                e.Graphics.FillRectangle(brush, pnl.ClientRectangle);
            }
        }
        /// <summary>
        /// Attach this to the container's Paint event, since the shadows are drawn on the container
        /// outside each child panel. For a visible child at (10,20) sized 100x50, lines are drawn
        /// at y=70, 71 and 72, starting at x=10, 11 and 12 and ending at x=109. A fourth line
        /// follows at y=73, and a vertical line at x=110 runs from y=20 to y=70.
        /// </summary>
        public static void DropShadow(Object sender, PaintEventArgs e) {
            Panel pnl_container = (Panel)sender;
            Color[] col = new Color[] { Color.FromArgb(195, 195, 195), Color.FromArgb(211, 211, 211), Color.FromArgb(225, 225, 255) };
            Pen p = new Pen(col[0]);
            using (p) {
                Panel[] panel = pnl_container.Controls.OfType<Panel>().ToArray();
                foreach (Panel pnl in panel) {
                    if (pnl.Visible) {
                        Point st = pnl.Location;
                        st.Y += pnl.Height;
                        for (int i = 0; i < 3; i++) {
                            p.Color = col[i];
                            e.Graphics.DrawLine(p, st.X + i, st.Y, st.X + pnl.Width - 1, st.Y);
                            st.Y++;
                        }
                        // After the loop st.Y is one past the last stripe, and the pen still holds
                        // the third colour, which this line and the vertical edge reuse.
                        e.Graphics.DrawLine(p, st.X, st.Y, st.X + pnl.Width - 1, st.Y);
                        e.Graphics.DrawLine(p, pnl.Right, pnl.Top, pnl.Right, pnl.Bottom);
                    }
                }
            }
        }
        public static void MessageSuccess(string msg, string header) {
            MessageBox.Show(msg, header, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Callers pass only the detail text; the fixed prefix and the title "Error" are added
        /// here.
        /// </summary>
        public static void MessageError(string msg) {
            MessageBox.Show("Unable to process request!\n\nSystem Error: " + msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void MessageError(string msg, string header) {
            MessageBox.Show("Unable to process request!\n\nSystem Error: " + msg, header, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void GenericMessage(string msg) {
            MessageBox.Show(msg, "Message", MessageBoxButtons.OK);
        }
        public static void GenericMessage(string msg, string header) {
            MessageBox.Show(msg, header, MessageBoxButtons.OK);
        }
        public static void alignListViewWithPic(ListView lv) {
            try {
                // The list is hidden while rows and columns change and shown again at the end; an
                // exception leaves it hidden and is reported.
                lv.Visible = false;
                // isEmpty decides whether columns are fitted to content and then widened. An empty
                // list keeps its current widths, except column 0, which is set to 30.
                bool isEmpty = (lv.Items.Count > (0) ? false : true);

                if (!isEmpty) {
                    lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                }

                // One font serves every row.
                Font font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                foreach (ListViewItem row in lv.Items) {
                    // Even-indexed rows get a pale blue tint and odd rows stay white, which gives
                    // alternating stripes.
                    row.BackColor = (row.Index % 2 == 0 ? Color.FromArgb(242, 248, 255) : Color.White);
                    row.Font = font;
                }

                // Aligning column sizes
                lv.Columns[0].Width = 30;
                int formTotalWidth = 0;
                for (int i = 0; i < lv.Columns.Count; i++) {
                    formTotalWidth += lv.Columns[i].Width;
                }
                // The space left after the 16-pixel reserve is shared among every column except
                // the first. Example: width 600 and column widths 30+150+200=380 give
                // (600-380-16)/2 = 102, so the columns become 252 and 302.
                int fillFormWidth = ((lv.Width - formTotalWidth) - 16) / (lv.Columns.Count - 1);
                // When the columns already overflow, the result is zero or negative and each
                // column grows by a fixed 15 instead.
                fillFormWidth = (fillFormWidth > 0) ? fillFormWidth : 15;

                for (int i = 1; i < lv.Columns.Count; i++) {
                    if (!isEmpty) {
                        lv.Columns[i].Width += fillFormWidth;
                    }
                }

                lv.Visible = true;
                // Mono hides the header of a list laid out while hidden; laying it out again shows it.
                lv.BeginUpdate(); lv.EndUpdate();
            } catch (Exception ex) {
                Helper.MessageError(ex.Message);
            }

        }

        /// <summary>
        /// Does the same work as alignListViewWithPic, and also marks rows by their third column.
        /// Each row needs at least three subitems; otherwise the exception is reported and the list
        /// stays hidden.
        /// </summary>
        public static void alignListViewWithPicWithNA(ListView lv) {
            try {
                lv.Visible = false;
                bool isEmpty = (lv.Items.Count > (0) ? false : true);
                if (!isEmpty) {
                    lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                } else {
                    // Unlike alignListViewWithPic, an empty list still fits its columns to the
                    // header text, so the headings stay readable.
                    lv.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
                Font font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                foreach (ListViewItem row in lv.Items) {
                    row.BackColor = (row.Index % 2 == 0 ? Color.FromArgb(242, 248, 255) : Color.White);
                    row.Font = font;
                    double val;
                    bool isNumeric = double.TryParse(row.SubItems[2].Text, out val);
                    // A non-empty third column that is not a number in the current culture, such
                    // as "N/A", turns the row gray over its stripe colour; "12.5" and "" keep the
                    // stripe.
                    if (!isNumeric && !string.IsNullOrEmpty(row.SubItems[2].Text)) {
                        row.BackColor = Color.FromArgb(225, 225, 225);
                    }
                }

                // Aligning column sizes
                lv.Columns[0].Width = 30;
                int formTotalWidth = 0;
                for (int i = 0; i < lv.Columns.Count; i++) {
                    formTotalWidth += lv.Columns[i].Width;
                }
                int fillFormWidth = ((lv.Width - formTotalWidth) - 16) / (lv.Columns.Count - 1);
                fillFormWidth = (fillFormWidth > 0) ? fillFormWidth : 15;
                for (int i = 1; i < lv.Columns.Count; i++) {
                    if (!isEmpty) {
                        lv.Columns[i].Width += fillFormWidth;
                    }
                }

                lv.Visible = true;
                // Mono hides the header of a list laid out while hidden; laying it out again shows it.
                lv.BeginUpdate(); lv.EndUpdate();
            } catch (Exception ex) {
                Helper.MessageError(ex.Message);
            }

        }
        public static string returnDateWithouDay(string longDateString) {
            // index stays 0 when no comma is found, so a comma in the very first position also
            // returns the string whole.
            int index = 0;

            for (int i = 0; i < longDateString.Length; i++) {
                if (longDateString[i] == ',') {
                    index = i;
                    break;
                }
            }

            // Drops everything up to the first comma and the space after it, so "Monday, March 4,
            // 2019" becomes "March 4, 2019". Without a comma the string is returned whole.
            return (index == 0 ? longDateString : longDateString.Remove(0, index + 2));
        }
        /// <summary>
        /// Only a character that starts the string or follows a plain space is raised, and all
        /// other characters stay as they are: "hello world-wide\tx" becomes "Hello World-wide\tx".
        /// An empty string comes back empty.
        /// </summary>
        public static string UpperCaseWords(string value) {
            char[] array = value.ToCharArray();
            // Handle the first letter in the string.
            if (array.Length >= 1) {
                if (char.IsLower(array[0])) {
                    array[0] = char.ToUpper(array[0]);
                }
            }
            // Scan through the letters, checking for spaces.
            // ... Uppercase the lowercase letters following spaces.
            for (int i = 1; i < array.Length; i++) {
                if (array[i - 1] == ' ') {
                    if (char.IsLower(array[i])) {
                        array[i] = char.ToUpper(array[i]);
                    }
                }
            }
            return new string(array);
        }
        public static string RemoveWhiteSpaces(string str) {
            // \s matches tabs and line breaks as well as spaces, so "a b\tc\n" becomes "abc".
            return Regex.Replace(str, @"\s+", string.Empty);
        }
        public static void AlignCenterLabel(Label label) {
            // The label is centered horizontally only, and it must already have a parent. Integer
            // division rounds down: a parent 301 wide and a label 100 wide give x = 150 - 50 =
            // 100.
            label.Location = new Point(label.Parent.Width / 2 - label.Width / 2, label.Location.Y);
        }
        /// <summary>
        /// Used as a TextBox KeyPress handler. It lets through digits, control keys such as
        /// Backspace, and a single decimal point.
        /// </summary>
        public static void NumbersOnly(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) {
                e.Handled = true;
            }

            // A second '.' is refused once the box's text already contains one.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only the first chart area is styled, so the chart must have at least one.
        /// </summary>
        public static void initializeChart(Chart chart) {
            chart.Series.Clear();
            chart.Titles.Add("");

            chart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisX.IsMarginVisible = false;

            // A zero width hides the Y axis line, while its horizontal grid lines stay visible in
            // light gray.
            chart.ChartAreas[0].AxisY.LineWidth = 0;
            chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;

            // An interval of 1 puts a label on every X value, and the orientation is left to the
            // chart.
            chart.ChartAreas[0].AxisX.Interval = 1;
            chart.ChartAreas[0].AxisX.TextOrientation = TextOrientation.Auto;

            chart.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.FromArgb(81, 81, 81);
            chart.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.FromArgb(81, 81, 81);
        }
        public static void InitializeSeriesPoint(Series seriesPoint) {
            // Uses the same green as the end of the gradient backgrounds, with circular markers
            // given a 3-pixel white border.
            seriesPoint.Color = Color.FromArgb(29, 230, 187);
            seriesPoint.MarkerStyle = MarkerStyle.Circle;
            seriesPoint.MarkerColor = Color.FromArgb(29, 230, 187);
            seriesPoint.MarkerBorderColor = Color.White;
            seriesPoint.MarkerSize = 10;
            seriesPoint.MarkerBorderWidth = 3;
        }
    }
}
