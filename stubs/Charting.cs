// Stand-in for the .NET chart control (System.Windows.Forms.DataVisualization.Charting), which Mono
// ships unimplemented. Only the members the program uses; it paints each series' points as lines
// inside its chart area's axis range.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }
    public enum ChartValueType { Double, DateTime }
    public enum IntervalAutoMode { VariableCount }
    public enum DateTimeIntervalType { Auto, Hours }

    public class NamedList<T> : List<T>
    {
        internal Action Changed;
        /// <summary>
        /// Only Add here, and AddXY and Clear on the points, repaint the chart. Setting a property
        /// or editing an existing point does not, unlike the real chart, which redraws on those
        /// changes.
        /// </summary>
        public new void Add(T item) { base.Add(item); Changed?.Invoke(); }
    }

    public class Grid { public Color LineColor { get; set; } = Color.LightGray; }
    public class LabelStyle { public string Format { get; set; } = ""; }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public ChartArea() { Axes = new[] { AxisX, AxisY }; }
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis[] Axes { get; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal Action Changed;
        public int AddXY(object x, params object[] y)
        {
            Add(new DataPoint { XValue = ToDouble(x), YValues = y.Select(ToDouble).ToArray() });
            Changed?.Invoke();
            return Count - 1;
        }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
        static double ToDouble(object v) => v is DateTime d ? d.ToOADate() : Convert.ToDouble(v);
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string Legend { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public Color Color { get; set; } = Color.SteelBlue;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public int BorderWidth { get; set; } = 1;
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Series = new NamedList<Series>();
            ChartAreas = new NamedList<ChartArea>();
            Legends = new NamedList<Legend>();
            Series.Changed = () => { foreach (var s in Series) s.Points.Changed = Invalidate; Invalidate(); };
            ChartAreas.Changed = Invalidate;
        }
        public NamedList<Series> Series { get; }
        public NamedList<ChartArea> ChartAreas { get; }
        public NamedList<Legend> Legends { get; }
        public Color BackSecondaryColor { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.Clear(BackColor);
            if (ChartAreas.Count == 0) return;
            int n = ChartAreas.Count;
            for (int i = 0; i < n; i++)
            {
                var area = ChartAreas[i];
                var rect = new Rectangle(40, 10 + i * Height / n, Width - 55, Height / n - 40);
                if (rect.Width < 10 || rect.Height < 10) continue;
                var series = Series.Where(s => s.ChartArea == area.Name || (n == 1)).ToList();
                var pts = series.SelectMany(s => s.Points).ToList();
                double x0 = Bound(area.AxisX.Minimum, pts.Select(p => p.XValue), Enumerable.Min, 0);
                double x1 = Bound(area.AxisX.Maximum, pts.Select(p => p.XValue), Enumerable.Max, 1);
                double y0 = Bound(area.AxisY.Minimum, pts.Select(p => p.YValues[0]), Enumerable.Min, 0);
                double y1 = Bound(area.AxisY.Maximum, pts.Select(p => p.YValues[0]), Enumerable.Max, 1);
                if (x1 <= x0) x1 = x0 + 1;
                if (y1 <= y0) y1 = y0 + 1;
                using (var back = new SolidBrush(area.BackColor)) g.FillRectangle(back, rect);
                using (var grid = new Pen(area.AxisX.MajorGrid.LineColor)) g.DrawRectangle(grid, rect);
                using (var font = new Font(FontFamily.GenericSansSerif, 7f))
                {
                    // The axis ends are labelled with "0.##" whatever LabelStyle.Format, Interval
                    // or IntervalType say, so DateTime X values appear as OLE Automation day
                    // numbers. Only a border is drawn, with no gridlines or tick labels, and no
                    // legend is drawn even when Legends has one; the real chart draws all of
                    // these.
                    g.DrawString(x0.ToString("0.##"), font, Brushes.Black, rect.Left, rect.Bottom + 2);
                    g.DrawString(x1.ToString("0.##"), font, Brushes.Black, rect.Right - 30, rect.Bottom + 2);
                    g.DrawString(y1.ToString("0.##"), font, Brushes.Black, 2, rect.Top);
                    g.DrawString(y0.ToString("0.##"), font, Brushes.Black, 2, rect.Bottom - 10);
                    g.DrawString(area.AxisX.Title, font, Brushes.Black, rect.Left + rect.Width / 2 - 20, rect.Bottom + 12);
                }
                foreach (var s in series)
                {
                    // Each series is drawn as a polyline of its first Y values whatever its
                    // ChartType. When there is only one chart area, every series is drawn in it
                    // regardless of its ChartArea name.
                    var line = s.Points.Select(p => new PointF(
                        (float)(rect.Left + (p.XValue - x0) / (x1 - x0) * rect.Width),
                        (float)(rect.Bottom - (p.YValues[0] - y0) / (y1 - y0) * rect.Height))).ToArray();
                    using (var pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                    {
                        if (line.Length > 1) g.DrawLines(pen, line);
                        else if (line.Length == 1) g.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    }
                }
            }
        }

        static double Bound(double set, IEnumerable<double> values, Func<IEnumerable<double>, double> pick, double fallback)
            => !double.IsNaN(set) ? set : values.Any() ? pick(values) : fallback;
    }
}
