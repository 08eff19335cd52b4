// Stands in for DevExpress XtraGauges (DevExpress WinForms): a gauge control drawing a linear scale value or an on/off state indicator.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct FactorF2D
    {
        public FactorF2D(float xFactor, float yFactor) { XFactor = xFactor; YFactor = yFactor; }
        public float XFactor { get; set; }
        public float YFactor { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        // Takes the designer's "Color:Name" or "Color:#RRGGBB" form.
        public SolidBrushObject(string value)
        {
            string v = value != null && value.StartsWith("Color:") ? value.Substring(6) : value;
            Color = string.IsNullOrEmpty(v) ? Color.Empty : v.StartsWith("#") ? ColorTranslator.FromHtml(v) : Color.FromName(v);
        }
        public SolidBrushObject(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public class BaseShapeAppearance
    {
        public SolidBrushObject BorderBrush { get; set; }
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class BaseScaleAppearance
    {
        public SolidBrushObject Brush { get; set; }
        public float Width { get; set; } = 2F;
    }

    public class BaseTextAppearance
    {
        public SolidBrushObject TextBrush { get; set; }
    }

    public class RangeBarAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    public enum ScaleOrientation { Horizontal, Vertical }
    public enum LabelOrientation { Default, LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum TickmarkShapeType { Default }
    public enum StateIndicatorShapeType { Default }

    public interface IIndicatorState
    {
        string Name { get; set; }
        StateIndicatorShapeType ShapeType { get; set; }
    }

    public class IndicatorState : IIndicatorState
    {
        public string Name { get; set; }
        public StateIndicatorShapeType ShapeType { get; set; }
    }

    public class MajorTickmark
    {
        public string FormatString { get; set; } = "{0}";
        public float ShapeOffset { get; set; }
        public FactorF2D ShapeScale { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public float TextOffset { get; set; }
        public LabelOrientation TextOrientation { get; set; }
        public bool ShowTick { get; set; } = true;
    }

    public class MinorTickmark
    {
        public float ShapeOffset { get; set; }
        public TickmarkShapeType ShapeType { get; set; }
        public bool ShowTick { get; set; } = true;
    }
}

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
        string Name { get; set; }
        Rectangle Bounds { get; set; }
        void Draw(Graphics g, Rectangle area);
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeCollection : List<IGauge>
    {
        internal GaugeControl Owner;
        public new void Add(IGauge gauge) { base.Add(gauge); if (gauge is Gauges.GaugeBase gb) gb.Owner = Owner; Owner?.Invalidate(); }
        public new void AddRange(IEnumerable<IGauge> gauges) { foreach (var g in gauges) Add(g); }
    }

    public class GaugeControl : Control, ISupportInitialize
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Gauges = new GaugeCollection { Owner = this };
        }
        public GaugeCollection Gauges { get; private set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (var g in Gauges) g.Draw(e.Graphics, g.Bounds.IsEmpty ? ClientRectangle : g.Bounds);
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges
{
    public abstract class GaugeBase : Component, IGauge, ISupportInitialize
    {
        internal GaugeControl Owner;
        public string Name { get; set; }
        public Rectangle Bounds { get; set; }
        public DefaultBoolean AutoSize { get; set; }
        public abstract void Draw(Graphics g, Rectangle area);
        internal void Changed()
        {
            var o = Owner;
            if (o == null || !o.IsHandleCreated) return;
            if (o.InvokeRequired) o.BeginInvoke(new Action(o.Invalidate)); else o.Invalidate();
        }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearScaleComponent : Component, ISupportInitialize
    {
        private float value;
        internal GaugeBase Gauge;
        public string Name { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100F;
        public float Value { get { return value; } set { this.value = value; Gauge?.Changed(); } }
        public PointF2D StartPoint { get; set; }
        public PointF2D EndPoint { get; set; }
        public int MajorTickCount { get; set; } = 5;
        public int MinorTickCount { get; set; }
        public MajorTickmark MajorTickmark { get; } = new MajorTickmark();
        public MinorTickmark MinorTickmark { get; } = new MinorTickmark();
        public BaseShapeAppearance AppearanceMajorTickmark { get; } = new BaseShapeAppearance();
        public BaseShapeAppearance AppearanceMinorTickmark { get; } = new BaseShapeAppearance();
        public BaseScaleAppearance AppearanceScale { get; } = new BaseScaleAppearance();
        public BaseTextAppearance AppearanceTickmarkText { get; } = new BaseTextAppearance();
        internal float Percent { get { return MaxValue > MinValue ? Math.Max(0, Math.Min(1, (value - MinValue) / (MaxValue - MinValue))) : 0; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinearScaleRangeBarComponent : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public LinearScaleComponent LinearScale { get; set; }
        public RangeBarAppearance AppearanceRangeBar { get; } = new RangeBarAppearance();
        public float StartOffset { get; set; }
        public float EndOffset { get; set; }
        public int ZOrder { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LinearGauge : GaugeBase
    {
        public ScaleOrientation Orientation { get; set; }
        public ComponentList<LinearScaleComponent> Scales { get; }
        public ComponentList<LinearScaleRangeBarComponent> RangeBars { get; } = new ComponentList<LinearScaleRangeBarComponent>();
        public LinearGauge() { Scales = new ComponentList<LinearScaleComponent> { Added = s => s.Gauge = this }; }

        public override void Draw(Graphics g, Rectangle area)
        {
            var scale = Scales.FirstOrDefault();
            if (scale == null) return;
            bool horz = Orientation == ScaleOrientation.Horizontal;
            var track = horz ? new Rectangle(area.Left + 4, area.Top + area.Height / 2 - 6, area.Width - 8, 12)
                             : new Rectangle(area.Left + area.Width / 2 - 6, area.Top + 4, 12, area.Height - 8);
            using (var br = new SolidBrush(scale.AppearanceScale.Brush?.Color ?? Color.Gray)) g.FillRectangle(br, track);
            var bar = RangeBars.FirstOrDefault(b => b.LinearScale == null || b.LinearScale == scale);
            var fill = horz ? new Rectangle(track.X, track.Y, (int)(track.Width * scale.Percent), track.Height)
                            : new Rectangle(track.X, track.Bottom - (int)(track.Height * scale.Percent), track.Width, (int)(track.Height * scale.Percent));
            using (var br = new SolidBrush(bar?.AppearanceRangeBar.ContentBrush?.Color ?? Color.Red)) g.FillRectangle(br, fill);
            string text = string.Format(CultureInfo.InvariantCulture, scale.MajorTickmark.FormatString ?? "{0}", scale.Value);
            using (var br = new SolidBrush(scale.AppearanceTickmarkText.TextBrush?.Color ?? Color.Gray))
                g.DrawString(text, SystemFonts.DefaultFont, br, horz ? track.Left : track.Right + 2, horz ? track.Bottom + 2 : track.Top);
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorComponent : Component, ISupportInitialize
    {
        private int stateIndex;
        internal GaugeBase Gauge;
        public string Name { get; set; }
        public PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public List<IIndicatorState> States { get; } = new List<IIndicatorState>();
        public int StateIndex { get { return stateIndex; } set { stateIndex = value; Gauge?.Changed(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StateIndicatorGauge : GaugeBase
    {
        public ComponentList<StateIndicatorComponent> Indicators { get; }
        public StateIndicatorGauge() { Indicators = new ComponentList<StateIndicatorComponent> { Added = i => i.Gauge = this }; }

        public override void Draw(Graphics g, Rectangle area)
        {
            var ind = Indicators.FirstOrDefault();
            if (ind == null) return;
            int d = Math.Max(4, Math.Min(area.Width, area.Height) - 8);
            var r = new Rectangle(area.Left + (area.Width - d) / 2, area.Top + (area.Height - d) / 2, d, d);
            using (var br = new SolidBrush(ind.StateIndex == 0 ? Color.Gray : Color.LimeGreen)) g.FillEllipse(br, r);
            g.DrawEllipse(Pens.DimGray, r);
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges
{
    public class ComponentList<T> : List<T>
    {
        internal Action<T> Added;
        public new void Add(T item) { base.Add(item); Added?.Invoke(item); }
        public new void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular { internal static class NamespaceMarker { } }
