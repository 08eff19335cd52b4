// Stands in for DevExpress.Utils (DevExpress WinForms): shared enums, appearance and tool-tip types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            Font = source.Font; ForeColor = source.ForeColor; BackColor = source.BackColor; BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor; Image = source.Image;
        }
        // Fills r with the back colour; draws text in the font and fore colour.
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle r) { cache?.FillRectangle(BackColor.IsEmpty ? SystemColors.Window : BackColor, r); }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle r)
        {
            if (cache == null) return;
            using (var b = new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor)) cache.DrawString(text, Font ?? SystemFonts.DefaultFont, b, r);
        }
        public void Reset() { Font = null; ForeColor = Color.Empty; BackColor = Color.Empty; BackColor2 = Color.Empty; BorderColor = Color.Empty; Image = null; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public object LargeImages { get; set; }
        public Drawing.ImageLayoutMode ImageLayoutMode { get; set; }
        public Size Size { get; set; }
    }

    public class ImageCollectionImageOptions : ImageOptions { }

    public class SuperToolTip
    {
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) { Object = obj; Text = text; Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Shows its texts through a WinForms ToolTip; GetActiveObjectInfo is asked on mouse moves over the controls it serves.
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly HashSet<Control> hooked = new HashSet<Control>();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public bool AllowHtmlText { get; set; }
        public ToolTipIconType IconType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public static ToolTipController DefaultController { get; } = new ToolTipController();

        public void SetToolTip(Control control, string text) { if (control == null) return; texts[control] = text; tip.SetToolTip(control, text); }
        public string GetToolTip(Control control) { string s; return control != null && texts.TryGetValue(control, out s) ? s : null; }
        public void SetTitle(Control control, string title) { }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
        public void SetSuperTip(Control control, SuperToolTip tipInfo) { }
        public void ShowHint(string text) { ShowHint(text, Cursor.Position); }
        public void ShowHint(string text, Point location) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(location), AutoPopDelay > 0 ? AutoPopDelay : 3000); }
        public void ShowHint(ToolTipControlInfo info) { if (info != null) ShowHint(info.Text); }
        public void HideHint() { var f = Form.ActiveForm; if (f != null) tip.Hide(f); }

        // Called by the stand-in controls that have a ToolTipController property.
        public void Attach(Control control)
        {
            if (control == null || !hooked.Add(control)) return;
            control.MouseMove += (s, e) =>
            {
                if (GetActiveObjectInfo == null) return;
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
                GetActiveObjectInfo(this, args);
                string text = args.Info?.Text;
                if (tip.GetToolTip(control) != (text ?? "")) tip.SetToolTip(control, text);
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void AddImage(Image image) { Images.Add(image); }
        public void AddImage(Image image, string name) { Images.Add(image); }
        public void InsertImage(Image image, string name, Type resourceType, string resourceName, int index) { Images.Insert(Math.Min(index, Images.Count), image); }
        public void InsertGalleryImage(string name, string resourceName, Image image, int index) { Images.Insert(Math.Min(index, Images.Count), image); }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        public Image this[string name] { get { foreach (var k in keys) if (k.Value == name && k.Key < Count) return this[k.Key]; return null; } }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, MiddleCenter, TopCenter, ZoomInside, Stretch, Squeeze, MiddleLeft, TopLeft }
    public enum ObjectState { Normal, Hot, Pressed, Disabled, Selected }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(System.IO.Stream stream) { }
        public double Width { get; set; }
        public double Height { get; set; }
        public static SvgImage FromFile(string path) { return new SvgImage(); }
        public static SvgImage FromStream(System.IO.Stream stream) { return new SvgImage(stream); }
    }
}
