// Stand-in for the chart control of System.Windows.Forms.DataVisualization (a renderer, not
// rebuilt): Mono's version of that assembly throws NotImplementedException from Chart.BeginInit,
// ChartAreas.Add and Series.Add. This holds the members the program calls, keeps the series'
// points, and draws them as plain lines with their titles and legend. Built in place of the
// framework assembly where the build does not run on Windows (src/SmartExplorer.csproj).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }
    public enum ChartColorPalette { None, Bright }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum Docking { Top, Right, Bottom, Left }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }

    public class Grid
    {
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Axis
    {
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid();
        public Font TitleFont { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public string DockedToChartArea { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Docking Docking { get; set; }
        public TextOrientation TextOrientation { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray() });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        /// <summary>
        /// Every series is drawn as a line, with a small circle where a run starts, whatever its
        /// ChartType. The library draws Point, FastPoint and Bubble series as markers without
        /// connecting lines.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public bool Enabled { get; set; } = true;
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] BrightPalette = { Color.Green, Color.Blue, Color.Purple, Color.Lime, Color.Fuchsia, Color.Teal, Color.Yellow, Color.Gray, Color.Aqua, Color.Navy, Color.Red };
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Series> Series { get; } = new Collection<Series>();
        public Collection<Title> Titles { get; } = new Collection<Title>();
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            DoubleBuffered = true;
            // The points change without telling the control, so it redraws once a second.
            Timer redraw = new Timer { Interval = 1000, Enabled = true };
            redraw.Tick += (sender, e) => Invalidate();
            Disposed += (sender, e) => redraw.Dispose();
        }

        public void BeginInit() { }

        public void EndInit() { }

        static void Range(Axis axis, double[] values, out double min, out double max)
        {
            min = !double.IsNaN(axis.Minimum) ? axis.Minimum : (values.Length > 0 ? values.Min() : 0);
            max = !double.IsNaN(axis.Maximum) ? axis.Maximum : (values.Length > 0 ? values.Max() : 1);
            if (max <= min) max = min + 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Only the first chart area is drawn. The axes' grid, line width, title font and label
            // fitting are stored but never used, unlike the library.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            Rectangle plot = new Rectangle(70, 20, Math.Max(10, Width - 240), Math.Max(10, Height - 60));
            using (Brush back = new SolidBrush(area.BackColor)) g.FillRectangle(back, plot);
            g.DrawRectangle(Pens.Black, plot);

            Series[] shown = Series.Where(s => s.Enabled && s.Points.Count > 0).ToArray();
            double min1, max1, min2, max2;
            Range(area.AxisY, shown.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points.Select(p => p.YValues[0])).Where(y => !double.IsNaN(y)).ToArray(), out min1, out max1);
            Range(area.AxisY2, shown.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points.Select(p => p.YValues[0])).Where(y => !double.IsNaN(y)).ToArray(), out min2, out max2);
            g.DrawString(max1.ToString("G4"), Font, Brushes.Black, 5, plot.Top);
            g.DrawString(min1.ToString("G4"), Font, Brushes.Black, 5, plot.Bottom - Font.Height);
            // Only the first two titles are drawn, as plain text at fixed places, ignoring their
            // Font, Docking and orientation. The library places every title by its Docking.
            if (Titles.Count > 0) g.DrawString(Titles[0].Text, Font, Brushes.Black, 5, plot.Top + plot.Height / 2);
            if (Titles.Count > 1) g.DrawString(Titles[1].Text, Font, Brushes.Black, plot.Right + 5, plot.Top + plot.Height / 2);

            int count = shown.Length > 0 ? shown.Max(s => s.Points.Count) : 0;
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                if (!series.Enabled) continue;
                Color color = BrightPalette[i % BrightPalette.Length];
                bool secondary = series.YAxisType == AxisType.Secondary;
                double min = secondary ? min2 : min1, max = secondary ? max2 : max1;
                using (Pen pen = new Pen(color, series.BorderWidth))
                {
                    // Only Dash is honoured here; Dot, DashDot and DashDotDot are drawn solid,
                    // whereas the library draws each style.
                    if (series.BorderDashStyle == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
                    // A NaN value leaves a gap in the line.
                    PointF? last = null;
                    for (int n = 0; n < series.Points.Count; n++)
                    {
                        double y = series.Points[n].YValues[0];
                        if (double.IsNaN(y)) { last = null; continue; }
                        PointF point = new PointF(plot.Left + (count > 1 ? n * plot.Width / (float)(count - 1) : 0),
                            plot.Bottom - (float)((Math.Min(Math.Max(y, min), max) - min) / (max - min) * plot.Height));
                        if (last.HasValue) g.DrawLine(pen, last.Value, point);
                        else g.DrawEllipse(pen, point.X - 2, point.Y - 2, 4, 4);
                        last = point;
                    }
                }
                if (series.Points.Count > 0)
                {
                    using (Brush brush = new SolidBrush(color))
                        g.DrawString(series.LegendText ?? series.Name, Font, brush, plot.Right + 5, plot.Top + 16 * i);
                }
            }
            if (count > 0)
            {
                Series first = shown.First(s => s.Points.Count == count);
                // Only the first and last X labels are drawn, whereas the library labels the axis
                // along its length.
                g.DrawString(first.Points[0].AxisLabel, Font, Brushes.Black, plot.Left, plot.Bottom + 4);
                g.DrawString(first.Points[count - 1].AxisLabel, Font, Brushes.Black, plot.Right - 60, plot.Bottom + 4);
            }
        }
    }
}
