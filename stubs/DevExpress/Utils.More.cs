// Stands in for DevExpress.Utils.Drawing/Paint/Behaviors and DevExpress.Images (DevExpress WinForms): drawing helpers on GDI+.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    // Wraps the Graphics of a paint event for the custom-draw handlers.
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public GraphicsCache(System.Windows.Forms.PaintEventArgs e) { Graphics = e.Graphics; }
        public Graphics Graphics { get; private set; }
        public Brush GetSolidBrush(Color color) => new SolidBrush(color);
        public Pen GetPen(Color color) => new Pen(color);
        public Pen GetPen(Color color, int width) => new Pen(color, width);
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) => Graphics.DrawRectangle(pen, r);
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat format) => Graphics.DrawString(text, font, brush, r, format);
        public void DrawString(string text, Font font, Brush brush, Rectangle r) => Graphics.DrawString(text, font, brush, r);
        public void DrawImage(Image image, Rectangle r) => Graphics.DrawImage(image, r);
        public void DrawImage(Image image, Point p) => Graphics.DrawImage(image, p);
        public void DrawLine(Pen pen, Point a, Point b) => Graphics.DrawLine(pen, a, b);
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Paint
{
    public struct CharacterRangeWithFormat
    {
        public CharacterRangeWithFormat(int first, int length, Color foreColor, Color backColor) { First = first; Length = length; ForeColor = foreColor; BackColor = backColor; }
        public int First { get; set; }
        public int Length { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class MultiColorDrawStringParams
    {
        public MultiColorDrawStringParams(AppearanceObject appearance) { Appearance = new AppearanceObject(); Appearance.Assign(appearance); }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; set; }
        public string Text { get; set; }
        public CharacterRangeWithFormat[] Ranges { get; set; }
    }

    public class XPaint
    {
        // Draws the text range by range, each in its own colours, left to right on one line.
        public void MultiColorDrawString(Drawing.GraphicsCache cache, MultiColorDrawStringParams p)
        {
            if (cache?.Graphics == null || p?.Text == null) return;
            var g = cache.Graphics;
            var font = p.Appearance.Font ?? SystemFonts.DefaultFont;
            float x = p.Bounds.X;
            var format = StringFormat.GenericTypographic;
            foreach (var r in p.Ranges ?? new CharacterRangeWithFormat[0])
            {
                if (r.First < 0 || r.First >= p.Text.Length || r.Length <= 0) continue;
                string part = p.Text.Substring(r.First, Math.Min(r.Length, p.Text.Length - r.First));
                float w = g.MeasureString(part, font, new PointF(0, 0), format).Width;
                var rect = new RectangleF(x, p.Bounds.Y, Math.Min(w, p.Bounds.Right - x), p.Bounds.Height);
                if (rect.Width <= 0) break;
                if (!r.BackColor.IsEmpty) using (var bb = new SolidBrush(r.BackColor)) g.FillRectangle(bb, rect);
                using (var fb = new SolidBrush(r.ForeColor.IsEmpty ? SystemColors.ControlText : r.ForeColor))
                    g.DrawString(part, font, fb, rect, new StringFormat(format) { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap });
                x += w;
            }
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Images
{
    // Gallery images are not shipped with the stand-in: every lookup yields no image.
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string uri) => null;
    }
}
