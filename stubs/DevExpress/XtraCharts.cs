// Stands in for DevExpress XtraCharts (DevExpress WinForms): a line chart control that holds and draws its series and points.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line, Spline, Bar, Point, Area, StepLine }
    public enum AxisTitlePosition { Inside, Outside }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendMarkerMode { Marker, CheckBox, CheckBoxAndMarker, None }

    public class RectangularBorder
    {
        public Color Color { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
        public Color Color { get; set; }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public Color BackColor { get; set; }
        public RectangularBorder Border { get; } = new RectangularBorder();
        public LegendMarkerMode MarkerMode { get; set; }
        public Size MarkerSize { get; set; } = new Size(20, 16);
        public Color TextColor { get; set; } = Color.Black;
        public DefaultBoolean Visibility { get; set; }
    }

    public class AxisTitle
    {
        public StringAlignment Alignment { get; set; }
        public AxisTitlePosition Position { get; set; }
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
    }

    public class GridLines
    {
        public bool Visible { get; set; }
    }

    public class Range
    {
        private object min = 0.0, max = 10.0;
        public bool Auto { get; set; } = true;
        public object MinValue { get { return min; } set { min = value; Auto = false; } }
        public object MaxValue { get { return max; } set { max = value; Auto = false; } }
        public string MinValueSerializable { get { return Convert.ToString(min, CultureInfo.InvariantCulture); } set { min = double.Parse(value, CultureInfo.InvariantCulture); } }
        public string MaxValueSerializable { get { return Convert.ToString(max, CultureInfo.InvariantCulture); } set { max = double.Parse(value, CultureInfo.InvariantCulture); } }
        public void SetMinMaxValues(object minValue, object maxValue) { min = minValue; max = maxValue; Auto = false; }
        internal double Min { get { return Convert.ToDouble(min, CultureInfo.InvariantCulture); } }
        internal double Max { get { return Convert.ToDouble(max, CultureInfo.InvariantCulture); } }
    }

    public abstract class AxisBase : ISupportInitialize
    {
        public string Name { get; set; }
        public AxisTitle Title { get; } = new AxisTitle();
        public GridLines GridLines { get; } = new GridLines();
        public int MinorCount { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public string VisibleInPanesSerializable { get; set; }
        public Range VisualRange { get; } = new Range();
        public Range WholeRange { get; } = new Range();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxisX : AxisBase { }
    public class AxisYBase : AxisBase { }
    public class AxisY : AxisYBase { }
    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY() { }
        public SecondaryAxisY(string name) { Name = name; }
        public int AxisID { get; set; }
    }

    public class SecondaryAxisYCollection : List<SecondaryAxisY>
    {
        public new void AddRange(IEnumerable<SecondaryAxisY> axes) { base.AddRange(axes); }
    }

    public class XYDiagramPane
    {
        public DefaultBoolean EnableAxisXScrolling { get; set; }
        public DefaultBoolean EnableAxisXZooming { get; set; }
        public DefaultBoolean EnableAxisYScrolling { get; set; }
        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public abstract class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX { Name = "Primary AxisX" };
        public AxisY AxisY { get; } = new AxisY { Name = "Primary AxisY" };
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class XYDiagramSeriesViewBase : SeriesViewBase
    {
        private AxisYBase axisY;
        public AxisYBase AxisY { get { return axisY; } set { axisY = value; AxisYName = value?.Name; } }
        public string AxisYName { get; set; }
    }

    public class LineSeriesView : XYDiagramSeriesViewBase
    {
        public int LineThickness { get; set; } = 2;
    }

    public class SeriesPoint
    {
        public SeriesPoint() { Values = new double[1]; }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values == null || values.Length == 0 ? new double[1] : values; }
        public object Argument { get; set; }
        public double[] Values { get; set; }
        internal double X { get { try { return Convert.ToDouble(Argument, CultureInfo.InvariantCulture); } catch { return double.NaN; } } }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        internal Action Changed;
        public new void Add(SeriesPoint point) { lock (this) base.Add(point); Changed?.Invoke(); }
        public new void Clear() { lock (this) base.Clear(); Changed?.Invoke(); }
        public new void AddRange(IEnumerable<SeriesPoint> points) { lock (this) base.AddRange(points); Changed?.Invoke(); }
        public new void RemoveAt(int index) { lock (this) base.RemoveAt(index); Changed?.Invoke(); }
    }

    public class Series : ISupportInitialize
    {
        private SeriesViewBase view;
        public Series() : this("", ViewType.Line) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            view = new LineSeriesView();
            Points = new SeriesPointCollection { Changed = () => Owner?.OnDataChanged() };
        }
        internal ChartControl Owner { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesViewBase View { get { return view; } set { view = value ?? new LineSeriesView(); } }
        public SeriesPointCollection Points { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
        public override string ToString() { return Name; }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> list = new List<Series>();
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public Series this[int index] { get { return list[index]; } }
        public Series this[string name] { get { return list.FirstOrDefault(s => s.Name == name); } }
        public int Add(Series series) { series.Owner = owner; list.Add(series); owner.OnDataChanged(); return list.Count - 1; }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        public void Remove(Series series) { if (series != null && list.Remove(series)) owner.OnDataChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); owner.OnDataChanged(); }
        public void Clear() { list.Clear(); owner.OnDataChanged(); }
        public IEnumerator<Series> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkOrchid, Color.Goldenrod, Color.Teal, Color.Crimson, Color.SaddleBrown };
        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Series = new SeriesCollection(this);
            Diagram = new XYDiagram();
        }
        public SeriesCollection Series { get; private set; }
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Diagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        public BorderOptions BorderOptions { get; } = new BorderOptions();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        internal void OnDataChanged()
        {
            if (!IsHandleCreated || IsDisposed) return;
            if (InvokeRequired) BeginInvoke(new Action(Invalidate)); else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var xy = Diagram as XYDiagram;
            if (xy == null) return;
            var g = e.Graphics;
            var plot = new Rectangle(50, 10, Math.Max(10, Width - 70), Math.Max(10, Height - 40));
            if (Legend.Visibility != DefaultBoolean.False) plot.Width = Math.Max(10, plot.Width - 110);
            g.DrawRectangle(Pens.Gray, plot);
            double x0 = xy.AxisX.VisualRange.Min, x1 = xy.AxisX.VisualRange.Max;
            if (x1 <= x0) x1 = x0 + 1;
            DrawAxisLabels(g, plot, xy.AxisY, x0, x1, true);
            int idx = 0;
            var legendY = plot.Top;
            foreach (var s in Series)
            {
                var color = s.View.Color.IsEmpty ? Palette[idx % Palette.Length] : s.View.Color;
                idx++;
                if (!s.Visible) continue;
                AxisYBase axis = xy.AxisY;
                if (s.View is XYDiagramSeriesViewBase v)
                    axis = v.AxisY ?? xy.SecondaryAxesY.FirstOrDefault(a => a.Name == v.AxisYName) ?? (AxisYBase)xy.AxisY;
                double y0 = axis.VisualRange.Min, y1 = axis.VisualRange.Max;
                if (y1 <= y0) y1 = y0 + 1;
                SeriesPoint[] pts;
                lock (s.Points) pts = s.Points.ToArray();
                var screen = pts.Where(p => !double.IsNaN(p.X) && p.X >= x0 && p.X <= x1)
                    .Select(p => new PointF(plot.Left + (float)((p.X - x0) / (x1 - x0) * plot.Width),
                                            plot.Bottom - (float)((Math.Max(y0, Math.Min(y1, p.Values[0])) - y0) / (y1 - y0) * plot.Height))).ToArray();
                using (var pen = new Pen(color, (s.View as LineSeriesView)?.LineThickness ?? 2))
                    if (screen.Length > 1) g.DrawLines(pen, screen);
                if (Legend.Visibility != DefaultBoolean.False && !string.IsNullOrWhiteSpace(s.Name))
                {
                    using (var br = new SolidBrush(color)) g.FillRectangle(br, plot.Right + 10, legendY + 4, 12, 8);
                    TextRenderer.DrawText(g, s.Name, Font, new Point(plot.Right + 26, legendY), Legend.TextColor);
                    legendY += 18;
                }
            }
        }

        private void DrawAxisLabels(Graphics g, Rectangle plot, AxisYBase axisY, double x0, double x1, bool left)
        {
            double y0 = axisY.VisualRange.Min, y1 = axisY.VisualRange.Max;
            TextRenderer.DrawText(g, y1.ToString("0.##"), Font, new Point(2, plot.Top), ForeColor);
            TextRenderer.DrawText(g, y0.ToString("0.##"), Font, new Point(2, plot.Bottom - 12), ForeColor);
            TextRenderer.DrawText(g, x0.ToString("0"), Font, new Point(plot.Left, plot.Bottom + 4), ForeColor);
            var sz = TextRenderer.MeasureText(x1.ToString("0"), Font);
            TextRenderer.DrawText(g, x1.ToString("0"), Font, new Point(plot.Right - sz.Width, plot.Bottom + 4), ForeColor);
        }
    }
}
