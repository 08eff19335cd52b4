// Stands in for DevExpress.XtraBars.Docking (DevExpress WinForms): dock manager and dock panels, floating panels in their own window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    public class CustomHeaderButtonImageOptions : ImageOptions { }

    public class CustomHeaderButton : IButton
    {
        public CustomHeaderButton() { Properties = new ButtonProperties(); }
        public CustomHeaderButton(string caption, Image image, int imageIndex, HorizontalImageLocation imageLocation, ButtonStyle style, string toolTip,
            bool isChecked, int groupIndex, bool visible, SuperToolTip superTip, bool enabled, bool useCaption, bool useImage,
            SerializableAppearanceObject appearance, object tag, object uri, int visibleIndex) : this()
        {
            Properties.Caption = caption; Properties.Image = image; Properties.ImageIndex = imageIndex; Properties.Style = style; Properties.ToolTip = toolTip;
            Properties.Checked = isChecked; Properties.GroupIndex = groupIndex; Properties.Visible = visible; Properties.SuperTip = superTip; Properties.Enabled = enabled;
            Properties.UseCaption = useCaption; Properties.UseImage = useImage; Properties.Tag = tag; Properties.VisibleIndex = visibleIndex;
        }
        public CustomHeaderButton(string caption, bool isChecked, CustomHeaderButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int groupIndex,
            bool enabled, SuperToolTip superTip, bool visible, bool useCaption, bool useImage, SerializableAppearanceObject appearance, object tag, int visibleIndex) : this()
        {
            Properties.Caption = caption; Properties.Checked = isChecked; Properties.Image = imageOptions?.Image; Properties.Style = style; Properties.ToolTip = toolTip;
            Properties.GroupIndex = groupIndex; Properties.Enabled = enabled; Properties.SuperTip = superTip; Properties.Visible = visible;
            Properties.UseCaption = useCaption; Properties.UseImage = useImage; Properties.Tag = tag; Properties.VisibleIndex = visibleIndex;
        }
        public ButtonProperties Properties { get; private set; }
        IButtonProperties IButton.Properties => Properties;
    }

    public class CustomHeaderButtonCollection : List<IButton>
    {
        internal event EventHandler Changed;
        public new void Add(IButton b) { base.Add(b); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<IButton> bs) { base.AddRange(bs); Changed?.Invoke(this, EventArgs.Empty); }
    }

    // Holds the panel's content; what is added to a DockPanel goes into its ControlContainer.
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
        public DockPanel Panel => Parent as DockPanel;
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class FloatForm : Form
    {
        public FloatForm() { FormBorderStyle = FormBorderStyle.SizableToolWindow; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        public DockPanel FloatPanel { get; internal set; }
        // Kept on the screen it is on: no larger than its working area and moved in from its edges.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            Rectangle area = Screen.GetWorkingArea(new Rectangle(x, y, width, height));
            width = Math.Min(width, area.Width); height = Math.Min(height, area.Height);
            base.SetBoundsCore(Math.Max(area.X, Math.Min(x, area.Right - width)), Math.Max(area.Y, Math.Min(y, area.Bottom - height)), width, height, specified);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && FloatPanel != null && !FloatPanel.IsDisposed)
            {
                // The title bar's X goes on with this window after Close, so the panel (which its
                // ClosedPanel handlers may dispose, window and all) is closed once that is done.
                e.Cancel = true;
                DockPanel panel = FloatPanel;
                BeginInvoke((Action)(() => { if (!panel.IsDisposed) panel.Close(); }));
            }
            base.OnFormClosing(e);
        }
    }

    // A panel with a header (caption, custom buttons, close); docked into the manager's form or floating in a FloatForm.
    public class DockPanel : Panel
    {
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private FloatForm floatForm;
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripLabel caption = new ToolStripLabel();
        private ControlContainer container;
        private bool disposing;

        // The ControlContainer exists from the start and stays Controls[0], as callers index it there.
        public DockPanel() { BuildHeader(); Controls.Add(new ControlContainer()); CustomHeaderButtons.Changed += (s, e) => BuildHeader(); }
        public DockPanel(DockManager manager) : this() { DockManager = manager; }
        protected override ControlCollection CreateControlsInstance() => new DockPanelControls(this);

        private class DockPanelControls : ControlCollection
        {
            private readonly DockPanel owner;
            public DockPanelControls(DockPanel owner) : base(owner) { this.owner = owner; }
            public override void Add(Control value)
            {
                if (value == null) return;
                if (value is ControlContainer cc)
                {
                    if (owner.container != cc) DropEmptyContainer();
                    owner.container = cc; base.Add(cc); cc.BringToFront(); return;
                }
                if (value is ToolStrip && value == owner.header) { base.Add(value); return; }
                if (value is DockPanel) { DropEmptyContainer(); base.Add(value); owner.header.Visible = false; owner.PerformLayout(); return; }
                owner.ControlContainer.Controls.Add(value);
            }
            public override void Clear() { base.Clear(); owner.container = null; base.Add(owner.header); }
            // A container given later (designer code) or child panels take the place of the empty one made at construction.
            private void DropEmptyContainer()
            {
                if (owner.container != null && owner.container.Controls.Count == 0) { base.Remove(owner.container); owner.container = null; }
            }
        }

        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer
        {
            get { if (container == null || container.Parent != this) Controls.Add(new ControlContainer()); return container; }
        }
        public Guid ID { get; set; } = Guid.NewGuid();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get => floatSize; set { floatSize = value; if (floatForm != null) floatForm.Size = value; } }
        private Size floatSize = new Size(250, 200);
        public Point FloatLocation { get => floatLocation; set { floatLocation = value; if (floatForm != null) floatForm.Location = value; } }
        private Point floatLocation;
        public bool FloatVertical { get; set; }
        public int SavedIndex { get; set; }
        public DockingStyle SavedDock { get; set; }
        public DockPanel SavedParent { get; set; }
        public double SavedSizeFactor { get; set; }
        public bool Tabbed { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public DockPanel ActiveChild { get; set; }
        public bool DockedAsTabbedDocument
        {
            get => asDocument != null;
            set
            {
                if (value == (asDocument != null)) return;
                if (!value) { asDocument.View?.RemoveDocument(asDocument); asDocument = null; Place(); return; }
                var manager = DocumentManager.FindFor(DockManager?.Form);
                if (manager?.View == null) return;
                if (floatForm != null) { floatForm.Controls.Remove(this); floatForm.FloatPanel = null; floatForm.Dispose(); floatForm = null; }
                asDocument = manager.View.AddDocument(this);
            }
        }
        private Docking2010.Views.BaseDocument asDocument;
        public int Count => Controls.OfType<DockPanel>().Count();
        public DockPanel this[int index] => Controls.OfType<DockPanel>().ElementAt(index);
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string Hint { get; set; }
        public FloatForm FloatForm => floatForm;
        public DockPanel RootPanel => this;

        public event ButtonEventHandler CustomButtonClick;
        public event DockPanelEventHandler ClosedPanel;

        public override string Text { get => base.Text; set { base.Text = value; caption.Text = value; if (floatForm != null) floatForm.Text = value; } }

        public new DockingStyle Dock
        {
            get => dock;
            set { dock = value; Place(); }
        }
        public DockVisibility Visibility
        {
            get => visibility;
            set { visibility = value; Place(); }
        }
        public new void Show() { Visibility = DockVisibility.Visible; BringToFront(); floatForm?.Activate(); }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close()
        {
            if (asDocument != null) { var d = asDocument; asDocument = null; d.View?.RemoveDocument(d); }
            else Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            DockManager?.RaiseClosedPanel(this);
        }
        public void Restore() { Show(); }
        public void MakeFloat() { Dock = DockingStyle.Float; }
        public void MakeFloat(Point location) { FloatLocation = location; Dock = DockingStyle.Float; }
        public void DockTo(DockingStyle style) { Dock = style; }
        public void DockTo(DockPanel panel) { Dock = panel.Dock; }
        public void DockAsTabbedDocument2() { }
        public void HideImmediately() { Hide(); }

        private void BuildHeader()
        {
            header.Items.Clear();
            header.Items.Add(caption);
            var close = new ToolStripButton("x") { Alignment = ToolStripItemAlignment.Right };
            close.Click += (s, e) => Close();
            header.Items.Add(close);
            foreach (var b in CustomHeaderButtons.Where(b => b.Properties.Visible).Reverse())
            {
                var btn = b;
                var ti = new ToolStripButton(b.Properties.UseImage && b.Properties.Image != null ? "" : b.Properties.Caption, b.Properties.UseImage ? b.Properties.Image : null)
                { Alignment = ToolStripItemAlignment.Right, ToolTipText = b.Properties.ToolTip, Enabled = b.Properties.Enabled, Checked = b.Properties.Checked };
                ti.Click += (s, e) =>
                {
                    if (btn.Properties.Style == ButtonStyle.CheckButton) { ((ButtonProperties)btn.Properties).Checked = !btn.Properties.Checked; ti.Checked = btn.Properties.Checked; }
                    CustomButtonClick?.Invoke(this, new ButtonEventArgs(btn));
                };
                header.Items.Add(ti);
            }
            if (header.Parent != this) Controls.Add(header);
        }

        // Puts the panel where Dock and Visibility say: in a FloatForm, or docked into the manager's form.
        private void Place()
        {
            if (disposing || asDocument != null) return;
            bool show = visibility != DockVisibility.Hidden;
            if (dock == DockingStyle.Float)
            {
                if (floatForm == null)
                {
                    floatForm = new FloatForm { FloatPanel = this, Text = Text };
                    // FloatSize and FloatLocation are the window's, as the user sizes and moves it.
                    floatForm.SizeChanged += (s, e) => floatSize = ((Form)s).Size;
                    floatForm.LocationChanged += (s, e) => floatLocation = ((Form)s).Location;
                    Form owner = DockManager?.Form as Form ?? DockManager?.Form?.FindForm();
                    if (owner != null) floatForm.Owner = owner;
                }
                if (Parent != floatForm) { Parent?.Controls.Remove(this); floatForm.Controls.Add(this); }
                base.Dock = DockStyle.Fill;
                floatForm.Bounds = new Rectangle(floatLocation, floatSize);
                base.Visible = true;
                if (show && !floatForm.Visible) { try { floatForm.Show(); } catch (InvalidOperationException) { } }
                if (!show && floatForm.Visible) floatForm.Hide();
                return;
            }
            if (floatForm != null) { floatForm.Controls.Remove(this); floatForm.FloatPanel = null; floatForm.Dispose(); floatForm = null; }
            if (Parent is DockPanel split) { base.Dock = DockStyle.None; base.Visible = show; split.PerformLayout(); return; }
            Control host = DockManager?.Form;
            if (host != null && Parent == null) host.Controls.Add(this);
            switch (dock)
            {
                case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                default: base.Dock = DockStyle.Fill; break;
            }
            if (dock != DockingStyle.Fill && Parent != null) { if (dock == DockingStyle.Left || dock == DockingStyle.Right) { if (OriginalSize.Width > 0) Width = OriginalSize.Width; } else if (OriginalSize.Height > 0) Height = OriginalSize.Height; }
            base.Visible = show;
            if (dock == DockingStyle.Fill) BringToFront(); else SendToBack();
        }

        // A panel that holds panels (a split container, captionless) stacks them one under the other
        // (side by side when it is docked Top or Bottom), each at its OriginalSize; the last takes the rest.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var kids = Controls.OfType<DockPanel>().Where(p => p.dock != DockingStyle.Float && p.visibility != DockVisibility.Hidden).ToList();
            Rectangle r = DisplayRectangle;
            if (header.Visible) { r.Y += header.Height; r.Height -= header.Height; }
            bool across = dock == DockingStyle.Top || dock == DockingStyle.Bottom;
            for (int i = 0; i < kids.Count; i++)
            {
                bool last = i == kids.Count - 1;
                if (across)
                {
                    int w = last ? r.Width : Math.Min(r.Width, kids[i].OriginalSize.Width > 0 ? kids[i].OriginalSize.Width : r.Width / (kids.Count - i));
                    kids[i].SetBounds(r.X, r.Y, w, r.Height); r.X += w; r.Width -= w;
                }
                else
                {
                    int h = last ? r.Height : Math.Min(r.Height, kids[i].OriginalSize.Height > 0 ? kids[i].OriginalSize.Height : r.Height / (kids.Count - i));
                    kids[i].SetBounds(r.X, r.Y, r.Width, h); r.Y += h; r.Height -= h;
                }
            }
        }

        protected override void Dispose(bool disposingManaged)
        {
            if (disposingManaged && !disposing)
            {
                disposing = true;
                DockManager?.Forget(this);
                if (asDocument != null) { var d = asDocument; asDocument = null; d.View?.RemoveDocument(d); }
                if (floatForm != null) { var f = floatForm; floatForm = null; f.FloatPanel = null; f.Controls.Remove(this); f.Dispose(); }
            }
            base.Dispose(disposingManaged);
        }
    }

    public class DockPanelCollection : IEnumerable
    {
        internal readonly List<DockPanel> list = new List<DockPanel>();
        public int Count => list.Count;
        public DockPanel this[int index] => list[index];
        public DockPanel this[string name] => list.FirstOrDefault(p => p.Name == name);
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) if (!list.Contains(p)) list.Add(p); }
        public bool Contains(DockPanel p) => list.Contains(p);
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    public class DockManager : Component, ISupportInitialize
    {
        private Control form;
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public Control Form { get => form; set => form = value; }
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockPanel ActivePanel { get => activePanel; set { activePanel = value; value?.Show(); } }
        private DockPanel activePanel;
        public object MenuManager { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event DockPanelEventHandler RegisterDockPanel;
        public event DockPanelEventHandler ClosedPanel;

        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel(this);
            Register(p);
            p.Dock = dock;
            return p;
        }
        public void RemovePanel(DockPanel panel) { if (panel == null) return; Forget(panel); panel.Dispose(); }
        internal void Forget(DockPanel panel) { Panels.list.Remove(panel); RootPanels.list.Remove(panel); HiddenPanels.list.Remove(panel); if (activePanel == panel) activePanel = null; }
        private void Register(DockPanel p)
        {
            p.DockManager = this;
            if (!Panels.Contains(p)) { Panels.list.Add(p); RegisterDockPanel?.Invoke(this, new DockPanelEventArgs(p)); }
        }
        internal void RaiseClosedPanel(DockPanel p) => ClosedPanel?.Invoke(this, new DockPanelEventArgs(p));
        public void BeginInit() { }
        public void EndInit()
        {
            foreach (DockPanel p in RootPanels) { Register(p); foreach (var child in p.Controls.OfType<DockPanel>()) Register(child); }
            foreach (DockPanel p in HiddenPanels) { Register(p); p.Visibility = DockVisibility.Hidden; }
        }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        // Writes each panel's caption, dock side, visibility and size.
        public void SaveLayoutToXml(string path)
        {
            var doc = new System.Xml.Linq.XElement("DockLayout",
                Panels.list.Select(p => new System.Xml.Linq.XElement("Panel",
                    new System.Xml.Linq.XAttribute("ID", p.ID), new System.Xml.Linq.XAttribute("Text", p.Text ?? ""),
                    new System.Xml.Linq.XAttribute("Dock", p.Dock), new System.Xml.Linq.XAttribute("Visibility", p.Visibility),
                    new System.Xml.Linq.XAttribute("Width", p.Width), new System.Xml.Linq.XAttribute("Height", p.Height))));
            doc.Save(path);
        }
        public void RestoreLayoutFromXml(string path)
        {
            if (!System.IO.File.Exists(path)) return;
            var doc = System.Xml.Linq.XElement.Load(path);
            foreach (var e in doc.Elements("Panel"))
            {
                var p = Panels.list.FirstOrDefault(x => x.ID.ToString() == (string)e.Attribute("ID"));
                if (p == null) continue;
                p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
            }
        }
    }
}
