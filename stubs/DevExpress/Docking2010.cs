// Stands in for DevExpress.XtraBars.Docking2010 (DevExpress WinForms): document manager with tabbed and widget views, header buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public enum HorizontalImageLocation { Default, BeforeText, AfterText }

    public interface IButtonProperties
    {
        string Caption { get; }
        Image Image { get; }
        string ToolTip { get; }
        ButtonStyle Style { get; }
        bool Checked { get; }
        bool Visible { get; }
        bool Enabled { get; }
        bool UseCaption { get; }
        bool UseImage { get; }
        object Tag { get; }
    }
    public interface IButton { IButtonProperties Properties { get; } }

    public class ButtonProperties : IButtonProperties
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        public ButtonStyle Style { get; set; }
        public bool Checked { get; set; }
        public int GroupIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool UseCaption { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public object Tag { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
    }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IButton button) { Button = button; }
        public IButton Button { get; private set; }
    }
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class DocumentManager : Component, ISupportInitialize
    {
        private static readonly List<WeakReference> all = new List<WeakReference>();
        private BaseView view;
        private Control container;
        public DocumentManager() { lock (all) all.Add(new WeakReference(this)); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }
        public Control ContainerControl { get => container; set { container = value; view?.Attach(this); } }
        public BaseView View { get => view; set { view = value; value?.Attach(this); } }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
        public event DocumentEventHandler DocumentActivate;
        internal void RaiseDocumentActivate(BaseDocument d) => DocumentActivate?.Invoke(this, new DocumentEventArgs(d));
        public void BeginInit() { }
        public void EndInit() { view?.Attach(this); }

        // The manager whose container is (or holds) the given control.
        internal static DocumentManager FindFor(Control form)
        {
            lock (all)
            {
                all.RemoveAll(w => !w.IsAlive);
                var managers = all.Select(w => w.Target as DocumentManager).Where(m => m?.container != null).ToList();
                return managers.FirstOrDefault(m => m.container == form)
                    ?? managers.FirstOrDefault(m => form != null && (form.Contains(m.container) || m.container.Contains(form)))
                    ?? managers.FirstOrDefault(m => m.container.FindForm() == form?.FindForm());
            }
        }
        protected override void Dispose(bool disposing) { lock (all) all.RemoveAll(w => w.Target == this); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DocumentProperties
    {
        public DefaultBoolean AllowResize { get; set; }
        public DefaultBoolean ShowMaximizeButton { get; set; }
    }

    public class ImageUri { public string Uri { get; set; } }

    public class BaseDocument : Component, ISupportInitialize
    {
        private string caption;
        public BaseDocument() { }
        public BaseDocument(IContainer container) { container?.Add(this); }
        public string Caption { get => caption ?? Control?.Text; set { caption = value; if (Control is Docking.DockPanel) Control.Text = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        public Control Control { get; internal set; }
        public object Tag { get; set; }
        public BaseView View { get; internal set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public ImageUri ImageUri { get; } = new ImageUri();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool IsVisible => Control != null && Control.Visible;
        internal event EventHandler CaptionChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DocumentCollection : IEnumerable
    {
        private readonly BaseView view;
        internal readonly List<BaseDocument> list = new List<BaseDocument>();
        internal DocumentCollection(BaseView view) { this.view = view; }
        public int Count => list.Count;
        public BaseDocument this[int index] => list[index];
        public void Add(BaseDocument d) { if (list.Contains(d)) return; list.Add(d); d.View = view; view.OnDocumentAdded(d); }
        public void Remove(BaseDocument d) => view.RemoveDocument(d);
        public bool Contains(BaseDocument d) => list.Contains(d);
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    // A view lays its documents' controls out inside the manager's container.
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView() { Documents = new DocumentCollection(this); }
        protected BaseView(IContainer container) : this() { container?.Add(this); }
        public DocumentManager Manager { get; private set; }
        public DocumentCollection Documents { get; private set; }
        public BaseDocument ActiveDocument { get; protected set; }
        public event QueryControlEventHandler QueryControl;
        public event DocumentEventHandler DocumentRemoved;
        public void BeginInit() { }
        public void EndInit() { }
        internal void Attach(DocumentManager m) { Manager = m; if (m.ContainerControl != null) OnAttached(m.ContainerControl); }
        protected virtual void OnAttached(Control container) { }
        protected abstract BaseDocument NewDocument();
        internal BaseDocument AddDocument(Control control)
        {
            var d = NewDocument();
            d.Control = control;
            Documents.Add(d);
            return d;
        }
        internal protected virtual void OnDocumentAdded(BaseDocument d)
        {
            if (d.Control == null && QueryControl != null)
            {
                var a = new QueryControlEventArgs(d);
                QueryControl(this, a);
                d.Control = a.Control;
            }
            Show(d);
            Activate(d);
        }
        protected abstract void Show(BaseDocument d);
        protected abstract void Hide(BaseDocument d);
        internal void RemoveDocument(BaseDocument d)
        {
            if (!Documents.list.Remove(d)) return;
            Hide(d);
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(d));
            if (ActiveDocument == d) ActiveDocument = null;
        }
        protected void Activate(BaseDocument d)
        {
            ActiveDocument = d;
            Manager?.RaiseDocumentActivate(d);
        }
        public void ActivateDocument(Control control) { var d = Documents.list.FirstOrDefault(x => x.Control == control); if (d != null) { Select(d); Activate(d); } }
        protected virtual void Select(BaseDocument d) { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) : base(container) { }
    }

    // Documents are pages of a tab control filling the container; a page's context menu closes it.
    public class TabbedView : BaseView
    {
        private TabControl tabs;
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        protected override BaseDocument NewDocument() => new Document();
        protected override void OnAttached(Control container)
        {
            if (tabs != null) return;
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab?.Tag is BaseDocument d) Activate(d); };
            var menu = new ContextMenuStrip();
            menu.Items.Add("Close", null, (s, e) => { if (tabs.SelectedTab?.Tag is BaseDocument d) Close(d); });
            tabs.ContextMenuStrip = menu;
            container.Controls.Add(tabs);
            tabs.BringToFront();
        }
        private void Close(BaseDocument d)
        {
            if (d.Control is Docking.DockPanel p) p.Close(); else RemoveDocument(d);
        }
        protected override void Show(BaseDocument d)
        {
            if (tabs == null && Manager?.ContainerControl != null) OnAttached(Manager.ContainerControl);
            if (tabs == null || d.Control == null) return;
            var page = new TabPage(d.Caption) { Tag = d };
            d.Control.Parent?.Controls.Remove(d.Control);
            d.Control.Dock = DockStyle.Fill;
            d.Control.Visible = true;
            page.Controls.Add(d.Control);
            d.Control.TextChanged += (s, e) => page.Text = d.Caption;
            d.CaptionChanged += (s, e) => page.Text = d.Caption;
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
        }
        protected override void Hide(BaseDocument d)
        {
            if (tabs == null) return;
            foreach (TabPage p in tabs.TabPages) if (p.Tag == d) { tabs.TabPages.Remove(p); break; }
        }
        protected override void Select(BaseDocument d) { if (tabs == null) return; foreach (TabPage p in tabs.TabPages) if (p.Tag == d) tabs.SelectedTab = p; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LengthUnitType { Pixel, Star, Auto }
    public class Length { public double UnitValue { get; set; } public LengthUnitType UnitType { get; set; } }

    public class Document : BaseDocument
    {
        private bool maximized;
        public Document() { }
        public Document(IContainer container) : base(container) { }
        public int Height { get; set; } = 150;
        public int Width { get; set; }
        public Control MaximizedControl { get; set; }
        public bool IsMaximized => maximized;
        public event EventHandler Maximized;
        public event EventHandler Restored;
        public void Maximize() { if (maximized) return; maximized = true; Maximized?.Invoke(this, EventArgs.Empty); }
        public void Restore() { if (!maximized) return; maximized = false; Restored?.Invoke(this, EventArgs.Empty); }
    }

    public class StackGroup : Component, ISupportInitialize
    {
        public StackGroup() { }
        public StackGroup(IContainer container) { container?.Add(this); }
        public Length Length { get; } = new Length();
        public List<Document> Items { get; } = new List<Document>();
        public string Caption { get; set; }
        internal FlowLayoutPanel Panel;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StackGroupCollection : List<StackGroup>
    {
        public new void AddRange(IEnumerable<StackGroup> groups) => base.AddRange(groups);
    }

    // Tiles: each stack group is a column; a document shows its control with a caption bar.
    public class WidgetView : BaseView
    {
        private TableLayoutPanel table;
        private Panel maxFrame;
        public WidgetView() { }
        public WidgetView(IContainer container) : base(container) { }
        public StackGroupCollection StackGroups { get; } = new StackGroupCollection();
        public Orientation Orientation { get; set; }
        protected override BaseDocument NewDocument() => new Document();
        protected override void OnAttached(Control container)
        {
            if (table != null) return;
            table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            container.Controls.Add(table);
            table.BringToFront();
        }
        private void Layout2()
        {
            if (table == null && Manager?.ContainerControl != null) OnAttached(Manager.ContainerControl);
            if (table == null) return;
            var groups = StackGroups.Count > 0 ? StackGroups : new StackGroupCollection { new StackGroup() };
            if (table.ColumnCount != groups.Count || groups.Any(g => g.Panel == null))
            {
                table.Controls.Clear();
                table.ColumnStyles.Clear();
                table.ColumnCount = groups.Count;
                double total = groups.Sum(g => g.Length.UnitValue > 0 ? g.Length.UnitValue : 1);
                for (int i = 0; i < groups.Count; i++)
                {
                    var g = groups[i];
                    table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)(100 * (g.Length.UnitValue > 0 ? g.Length.UnitValue : 1) / total)));
                    g.Panel = g.Panel ?? new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
                    table.Controls.Add(g.Panel, i, 0);
                }
            }
        }
        protected override void Show(BaseDocument d)
        {
            Layout2();
            if (table == null || !(d is Document doc)) return;
            Application.Idle += Place;
            void Place(object s, EventArgs e)
            {
                Application.Idle -= Place;
                if (!Documents.Contains(doc) || doc.Control == null) return;
                var group = StackGroups.FirstOrDefault(g => g.Items.Contains(doc)) ?? StackGroups.OrderBy(g => g.Items.Count).FirstOrDefault();
                if (group == null) return;
                if (!group.Items.Contains(doc)) group.Items.Add(doc);
                var tile = new Panel { Width = Math.Max(100, group.Panel.ClientSize.Width - 25), Height = doc.Height, Tag = doc, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                var bar = new Label { Text = doc.Caption, Dock = DockStyle.Top, Height = 18 };
                if (doc.Properties.ShowMaximizeButton == DefaultBoolean.True && doc.MaximizedControl != null)
                    bar.DoubleClick += (s2, e2) => ToggleMaximize(doc);
                doc.Control.Dock = DockStyle.Fill;
                tile.Controls.Add(doc.Control);
                tile.Controls.Add(bar);
                group.Panel.Controls.Add(tile);
            }
        }
        // A maximized document fills the view with its MaximizedControl under a caption bar; a double click on the bar restores it.
        private void ToggleMaximize(Document doc)
        {
            if (doc.IsMaximized)
            {
                maxFrame.Controls.Remove(doc.MaximizedControl);
                maxFrame.Dispose();
                table.Visible = true;
                doc.Restore();
            }
            else
            {
                var bar = new Label { Text = doc.Caption, Dock = DockStyle.Top, Height = 18 };
                bar.DoubleClick += (s, e) => ToggleMaximize(doc);
                maxFrame = new Panel { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                doc.MaximizedControl.Dock = DockStyle.Fill;
                maxFrame.Controls.Add(doc.MaximizedControl);
                maxFrame.Controls.Add(bar);
                table.Parent.Controls.Add(maxFrame);
                maxFrame.BringToFront();
                table.Visible = false;
                doc.Maximize();
            }
        }
        protected override void Hide(BaseDocument d)
        {
            foreach (var g in StackGroups)
            {
                if (d is Document doc) g.Items.Remove(doc);
                if (g.Panel == null) continue;
                foreach (Control tile in g.Panel.Controls.Cast<Control>().ToList()) if (tile.Tag == d) { g.Panel.Controls.Remove(tile); tile.Dispose(); }
            }
            d.Dispose();
        }
    }
}
