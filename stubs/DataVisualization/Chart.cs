// Stands in for System.Windows.Forms.DataVisualization (the Chart control) off Windows.
// Mono ships that assembly as a stub whose ChartAreas.Add and Series.Add throw
// NotImplementedException, so a form whose designer adds a chart area or a series can't be
// built there. This keeps only the members the program and its designer use, and draws
// each series as one line over its chart area, with the axes scaled to the points.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point,
        FastPoint,
        Line,
        FastLine,
        Column,
        Bar
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] cores = { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// All series share one plot rectangle and one pair of axes scaled over every point, and
        /// ChartAreas and each series' ChartArea are ignored; the library instead draws each series
        /// in its named area with that area's own axes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(50, 10, Width - 60, Height - 40);
            if (area.Width <= 0 || area.Height <= 0)
                return;

            double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
            foreach (Series s in Series)
                foreach (DataPoint p in s.Points)
                {
                    xmin = Math.Min(xmin, p.XValue); xmax = Math.Max(xmax, p.XValue);
                    ymin = Math.Min(ymin, p.YValues[0]); ymax = Math.Max(ymax, p.YValues[0]);
                }
            if (xmin > xmax) { xmin = ymin = 0; xmax = ymax = 1; }
            if (xmax == xmin) xmax = xmin + 1;
            if (ymax == ymin) ymax = ymin + 1;

            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawString(xmin.ToString("G4"), Font, Brushes.Black, area.Left, area.Bottom + 2);
            g.DrawString(xmax.ToString("G4"), Font, Brushes.Black, area.Right - 40, area.Bottom + 2);
            g.DrawString(ymin.ToString("G4"), Font, Brushes.Black, 2, area.Bottom - 14);
            g.DrawString(ymax.ToString("G4"), Font, Brushes.Black, 2, area.Top);

            for (int i = 0; i < Series.Count; i++)
            {
                DataPointCollection pontos = Series[i].Points;
                if (pontos.Count < 2)
                    continue;
                PointF[] linha = new PointF[pontos.Count];
                for (int j = 0; j < pontos.Count; j++)
                    linha[j] = new PointF(
                        area.Left + (float)((pontos[j].XValue - xmin) / (xmax - xmin) * area.Width),
                        area.Bottom - (float)((pontos[j].YValues[0] - ymin) / (ymax - ymin) * area.Height));
                using (Pen caneta = new Pen(cores[i % cores.Length], 2))
                    g.DrawLines(caneta, linha);
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class ChartAreaCollection : List<ChartArea>
    {
        readonly Chart chart;
        internal ChartAreaCollection(Chart chart) { this.chart = chart; }

        public new void Add(ChartArea area) { base.Add(area); chart.Invalidate(); }
        public ChartArea this[string name] { get { return Find(a => a.Name == name); } }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(this); }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; }
        internal Chart Chart { get; set; }
    }

    public class SeriesCollection : List<Series>
    {
        readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public new void Add(Series series) { series.Chart = chart; base.Add(series); chart.Invalidate(); }
    }

    public class DataPoint
    {
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }

        /// <summary>
        /// AddXY returns nothing here, unlike the library's, which returns the index of the new
        /// point.
        /// </summary>
        public void AddXY(double x, double y) { Add(new DataPoint(x, y)); series.Chart?.Invalidate(); }
        public new void Clear() { base.Clear(); series.Chart?.Invalidate(); }
    }
}
