// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy throws NotImplementedException in
// Chart.BeginInit, ChartAreas.Add and Series.Add): the Chart members zGrafico and a form's designer call, with
// OnPaint drawing each series plainly with GDI+ (columns, a pie, or lines with point markers) over the first area.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn,
        StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range,
        SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure,
        Funnel, Pyramid
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        /// <summary>0 and NaN mean automatic, as in the real chart.</summary>
        public double Interval { get; set; }
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Action cambio;

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }

        /// <summary>A string X becomes the point's axis label (the points are then drawn by position).</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint p = new DataPoint { YValues = yValue.Select(v => Convert.ToDouble(v)).ToArray() };
            if (xValue is string s) p.AxisLabel = s;
            else p.XValue = xValue is DateTime d ? d.ToOADate() : Convert.ToDouble(xValue);
            Add(p);
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); cambio?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); cambio?.Invoke(); }
    }

    public class Series
    {
        private readonly Dictionary<string, string> propiedades = new Dictionary<string, string>();

        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();

        /// <summary>Custom properties such as "PointWidth" (read by the drawing) or "DrawingStyle".</summary>
        public string this[string name]
        {
            get { return propiedades.TryGetValue(name, out string v) ? v : null; }
            set { propiedades[name] = value; }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class SeriesCollection : Collection<Series>
    {
        internal Chart chart;

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.cambio = chart.Invalidate;
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] paleta = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod };

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Series = new SeriesCollection { chart = this };
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(40, 10, Math.Max(1, Width - 55), Math.Max(1, Height - 35));
            Axis ax = ChartAreas[0].AxisX, ay = ChartAreas[0].AxisY;
            List<DataPoint> todos = Series.SelectMany(s => s.Points).ToList();
            bool porPosicion = todos.All(p => p.XValue == 0);
            double X(DataPoint p, int i) => porPosicion ? i + 1 : p.XValue;
            double minX = Rango(ax.Minimum, ax.Maximum, porPosicion ? 0 : todos.Select(p => p.XValue).DefaultIfEmpty(0).Min(), false);
            double maxX = Rango(ax.Minimum, ax.Maximum, porPosicion ? Series.Select(s => s.Points.Count).DefaultIfEmpty(0).Max() + 1 : todos.Select(p => p.XValue).DefaultIfEmpty(1).Max(), true);
            double minY = Rango(ay.Minimum, ay.Maximum, Math.Min(0, todos.Select(p => p.YValues[0]).DefaultIfEmpty(0).Min()), false);
            double maxY = Rango(ay.Minimum, ay.Maximum, todos.Select(p => p.YValues[0]).DefaultIfEmpty(1).Max(), true);
            if (maxX <= minX) maxX = minX + 1;
            if (maxY <= minY) maxY = minY + 1;
            float PX(double x) => (float)(r.Left + (x - minX) / (maxX - minX) * r.Width);
            float PY(double y) => (float)(r.Bottom - (y - minY) / (maxY - minY) * r.Height);

            bool ejes = false;
            for (int k = 0; k < Series.Count; k++)
            {
                Series s = Series[k];
                Color color = paleta[k % paleta.Length];
                string tipo = s.ChartType.ToString();
                if (s.ChartType == SeriesChartType.Pie || s.ChartType == SeriesChartType.Doughnut)
                {
                    double total = s.Points.Sum(p => Math.Abs(p.YValues[0]));
                    float inicio = -90;
                    for (int i = 0; i < s.Points.Count && total > 0; i++)
                    {
                        float angulo = (float)(Math.Abs(s.Points[i].YValues[0]) / total * 360);
                        using (Brush b = new SolidBrush(paleta[i % paleta.Length]))
                            g.FillPie(b, r.Left, r.Top, Math.Min(r.Width, r.Height), Math.Min(r.Width, r.Height), inicio, angulo);
                        inicio += angulo;
                    }
                    continue;
                }
                ejes = true;
                if (tipo.Contains("Column") || tipo.Contains("Bar"))
                {
                    double ancho;
                    if (!double.TryParse(s["PointWidth"], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out ancho)) ancho = 0.8;
                    float mitad = Math.Max(0.5f, (float)(ancho / (maxX - minX) * r.Width / 2));
                    float baseY = PY(Math.Max(minY, Math.Min(maxY, 0)));
                    using (Brush b = new SolidBrush(color))
                        for (int i = 0; i < s.Points.Count; i++)
                        {
                            float x = PX(X(s.Points[i], i)), y = PY(s.Points[i].YValues[0]);
                            g.FillRectangle(b, x - mitad, Math.Min(y, baseY), mitad * 2, Math.Abs(baseY - y));
                        }
                }
                else
                    using (Pen p = new Pen(color, 2))
                    using (Brush b = new SolidBrush(color))
                    {
                        PointF[] puntos = s.Points.Select((dp, i) => new PointF(PX(X(dp, i)), PY(dp.YValues[0]))).ToArray();
                        if (puntos.Length > 1 && !tipo.Contains("Point")) g.DrawLines(p, puntos);
                        foreach (PointF pt in puntos) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                    }
            }
            if (!ejes) return;
            g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
            g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
            using (Brush bx = new SolidBrush(ax.LabelStyle.ForeColor))
            using (Brush by = new SolidBrush(ay.LabelStyle.ForeColor))
            {
                double paso = ay.Interval > 0 ? ay.Interval : (maxY - minY) / 5;
                for (int i = 0; i <= 100 && minY + i * paso <= maxY; i++)
                    g.DrawString((minY + i * paso).ToString("0.##"), Font, by, 2, PY(minY + i * paso) - 6);
                DataPointCollection etiquetas = Series.Count > 0 ? Series[0].Points : null;
                for (int i = 0; etiquetas != null && i < etiquetas.Count; i++)
                {
                    string texto = porPosicion ? etiquetas[i].AxisLabel : etiquetas[i].XValue.ToString("0.##");
                    g.DrawString(texto, Font, bx, PX(X(etiquetas[i], i)) - 10, r.Bottom + 3);
                }
            }
        }

        /// <summary>The axis end set by the programmer, or the data's when it is unset (NaN) or leaves no range.</summary>
        private static double Rango(double minimo, double maximo, double datos, bool esMaximo)
        {
            if (double.IsNaN(minimo) || double.IsNaN(maximo) || maximo <= minimo) return datos;
            return esMaximo ? maximo : minimo;
        }
    }
}
