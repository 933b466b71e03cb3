// Stand-in for System.Windows.Forms.DataVisualization (Charting: Chart, ChartArea, Axis, Series, Title): Mono's build of it throws in Chart.BeginInit and draws nothing, so this draws simple area, line, column and point charts with the members the code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting {
    public enum SeriesChartType { Point, FastLine, Line, Spline, Area, SplineArea, Column }
    public enum GradientStyle { None, TopBottom }
    public enum MarkerStyle { None, Circle }
    public enum TextOrientation { Auto, Horizontal }

    public class Grid {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid {
    }

    public class LabelStyle {
        public Font Font { get; set; } = new Font("Segoe UI", 8.25F);
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis {
        public bool IsLabelAutoFit { get; set; }
        public bool IsMarginVisible { get; set; } = true;
        public double Interval { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
    }

    public class ElementPosition {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public ElementPosition Position { get; set; } = new ElementPosition();
    }

    public class Title {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; }
    }

    public class TitleCollection : List<Title> {
        public Title Add(string text) {
            Title title = new Title(text);
            Add(title);
            return title;
        }
    }

    public class DataPoint {
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : List<DataPoint> {
        public int AddXY(object xValue, params object[] yValue) {
            // Only the first Y value is kept, in YValue; the library's DataPoint keeps all of them
            // in its YValues array.
            Add(new DataPoint { XValue = xValue, YValue = Convert.ToDouble(yValue[0]) });
            return Count - 1;
        }
    }

    public class Series {
        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; } = new DataPointCollection();
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; } = Color.SteelBlue;
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public int MarkerBorderWidth { get; set; } = 1;
    }

    public class SeriesCollection : List<Series> {
        internal Control Owner;
        public Series Add(string name) {
            Owner?.Invalidate(); // the chart repaints with the new series, as the real one does
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public SeriesCollection Series { get; }
        /// <summary>
        /// Titles are stored, but OnPaint never draws them, whereas the library's chart shows each
        /// title.
        /// </summary>
        public TitleCollection Titles { get; } = new TitleCollection();
        public Color BorderlineColor { get; set; }

        public Chart() {
            Series = new SeriesCollection { Owner = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Draws the first chart area: horizontal grid with value labels, one category per point of the first series.
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            ChartArea area = ChartAreas[0];
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            RectangleF box = area.Position.Auto ? new RectangleF(0, 0, Width, Height)
                : new RectangleF(Width * area.Position.X / 100, Height * area.Position.Y / 100, Width * area.Position.Width / 100, Height * area.Position.Height / 100);
            using (Brush back = new SolidBrush(area.BackColor)) g.FillRectangle(back, box);
            Font yFont = area.AxisY.LabelStyle.Font, xFont = area.AxisX.LabelStyle.Font;
            float left = box.Left + g.MeasureString("0,000,000", yFont).Width, bottom = box.Bottom - xFont.Height - 4;
            RectangleF plot = new RectangleF(left, box.Top + 6, Math.Max(1, box.Right - left - 8), Math.Max(1, bottom - box.Top - 6));
            List<DataPoint> categories = Series.Count > 0 ? Series[0].Points : new List<DataPoint>();
            double max = Series.SelectMany(s => s.Points).Select(p => p.YValue).DefaultIfEmpty(0).Max();
            // The value axis here always starts at zero and ends at 1.1 times the largest Y value,
            // or at 1 when none is positive, with five labels. Interval and IsLabelAutoFit are
            // ignored, while the library works out its own range and interval.
            max = max <= 0 ? 1 : max * 1.1;
            int n = Math.Max(1, categories.Count);
            float step = plot.Width / n;
            // Points sit in evenly spaced slots by their index. The library places them by XValue,
            // so there dates with gaps are spaced by time.
            Func<int, float> xAt = i => plot.Left + step * (i + 0.5f);
            Func<double, float> yAt = v => plot.Bottom - (float)(v / max) * plot.Height;

            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
            using (Brush yText = new SolidBrush(area.AxisY.LabelStyle.ForeColor)) {
                for (int i = 0; i <= 4; i++) {
                    double v = max * i / 4;
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(grid, plot.Left, yAt(v), plot.Right, yAt(v));
                    string label = v.ToString("#,##0.##");
                    g.DrawString(label, yFont, yText, plot.Left - g.MeasureString(label, yFont).Width - 2, yAt(v) - yFont.Height / 2);
                }
            }
            using (Brush xText = new SolidBrush(area.AxisX.LabelStyle.ForeColor)) {
                int every = 1;
                while (every < n && g.MeasureString("00 Mmm", xFont).Width * n / every > plot.Width) every++;
                for (int i = 0; i < categories.Count; i += every) {
                    object x = categories[i].XValue;
                    string label = x is DateTime ? ((DateTime)x).ToString("MMM d") : Convert.ToString(x);
                    float w = g.MeasureString(label, xFont).Width;
                    g.DrawString(label, xFont, xText, xAt(i) - w / 2, plot.Bottom + 2);
                }
            }

            foreach (Series s in Series) {
                PointF[] pts = s.Points.Select((p, i) => new PointF(xAt(i), yAt(p.YValue))).ToArray();
                if (pts.Length == 0) continue;
                switch (s.ChartType) {
                    case SeriesChartType.Column:
                        using (Brush bar = new SolidBrush(s.Color))
                            foreach (PointF p in pts) g.FillRectangle(bar, p.X - step * 0.35f, p.Y, step * 0.7f, plot.Bottom - p.Y);
                        break;
                    case SeriesChartType.Area:
                    // SplineArea is filled with straight edges, the same as Area; the library
                    // draws its top as a curve.
                    case SeriesChartType.SplineArea:
                        List<PointF> poly = new List<PointF>(pts);
                        poly.Add(new PointF(pts[pts.Length - 1].X, plot.Bottom));
                        poly.Add(new PointF(pts[0].X, plot.Bottom));
                        using (Brush fill = s.BackGradientStyle == GradientStyle.TopBottom
                            ? (Brush)new LinearGradientBrush(new PointF(0, plot.Top - 1), new PointF(0, plot.Bottom + 1), s.Color, s.BackSecondaryColor)
                            : new SolidBrush(s.Color))
                            g.FillPolygon(fill, poly.ToArray());
                        break;
                    case SeriesChartType.Point:
                        float r = s.MarkerSize / 2f;
                        using (Brush mark = new SolidBrush(s.MarkerColor))
                        using (Pen border = new Pen(s.MarkerBorderColor, s.MarkerBorderWidth))
                            foreach (PointF p in pts) {
                                g.FillEllipse(mark, p.X - r, p.Y - r, 2 * r, 2 * r);
                                g.DrawEllipse(border, p.X - r, p.Y - r, 2 * r, 2 * r);
                            }
                        break;
                    default:
                        if (pts.Length > 1)
                            using (Pen line = new Pen(s.Color, s.BorderWidth)) {
                                if (s.ChartType == SeriesChartType.Spline) g.DrawCurve(line, pts); else g.DrawLines(line, pts);
                            }
                        break;
                }
            }
        }
    }
}
