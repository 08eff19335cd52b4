// Stands in for DevExpress.XtraBars.Ribbon (DevExpress WinForms): the ribbon as a tab strip of tool strips, galleries, radial menu.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, OfficeUniversal, TabletOffice, MacOffice, Office }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum ReduceOperationType { LargeButtons, SmallButtonsWithText, ButtonGroups, Gallery, CollapseGroup }
    public enum ReduceOperationBehavior { Default, Single, UntilAvailable }
    public enum GallerySizeMode { None, Vertical, Both }

    public class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public string GroupName { get; set; }
        public RibbonPageGroup Group { get; set; }
        public ReduceOperationType Operation { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        private bool visible = true;
        private string text = "";
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.Rebuild(); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public string KeyTip { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
        public RibbonPage Page { get; internal set; }
        public RibbonControl Ribbon => Page?.Ribbon;
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection
    {
        public RibbonPageGroupItemLinkCollection(RibbonPageGroup owner) : base(owner) { }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        private readonly RibbonPage owner;
        public RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public RibbonPageGroup this[string text] => List.Cast<RibbonPageGroup>().FirstOrDefault(g => g.Text == text);
        public int Add(RibbonPageGroup group) { group.Page = owner; return List.Add(group); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(RibbonPageGroup group) { List.Remove(group); }
        public bool Contains(RibbonPageGroup group) => List.Contains(group);
        protected override void OnInsertComplete(int index, object value) => owner.Ribbon?.Rebuild();
        protected override void OnRemoveComplete(int index, object value) => owner.Ribbon?.Rebuild();
    }

    public class RibbonPage : Component
    {
        private bool visible = true;
        private string text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public object Tag { get; set; }
        public string KeyTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonPageGroupCollection Groups { get; private set; }
        public RibbonControl Ribbon { get; internal set; }
        public RibbonPageCategory Category { get; internal set; }
        public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
    }

    public class RibbonPageCollection : CollectionBase
    {
        private readonly RibbonControl ribbon;
        private readonly RibbonPageCategory category;
        internal RibbonPageCollection(RibbonControl ribbon, RibbonPageCategory category) { this.ribbon = ribbon; this.category = category; }
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public RibbonPage this[string text] => List.Cast<RibbonPage>().FirstOrDefault(p => p.Text == text);
        public int Add(RibbonPage page) { page.Category = category; page.Ribbon = ribbon ?? category?.Ribbon; return List.Add(page); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, RibbonPage page) { page.Category = category; page.Ribbon = ribbon ?? category?.Ribbon; List.Insert(index, page); }
        public void Remove(RibbonPage page) { List.Remove(page); }
        public bool Contains(RibbonPage page) => List.Contains(page);
        public int IndexOf(RibbonPage page) => List.IndexOf(page);
        internal void SetRibbon(RibbonControl r) { foreach (RibbonPage p in List) p.Ribbon = r; }
        protected override void OnInsertComplete(int index, object value) => (ribbon ?? category?.Ribbon)?.Rebuild();
        protected override void OnRemoveComplete(int index, object value) => (ribbon ?? category?.Ribbon)?.Rebuild();
    }

    public class RibbonPageCategory : Component
    {
        private bool visible = true;
        public RibbonPageCategory() { Pages = new RibbonPageCollection(null, this); }
        public RibbonPageCategory(string text, Color color) : this() { Text = text; Color = color; }
        public RibbonPageCategory(string text, Color color, bool visible) : this(text, color) { this.visible = visible; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageCollection Pages { get; private set; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCategoryCollection : CollectionBase
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCategoryCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPageCategory this[int index] => (RibbonPageCategory)List[index];
        public int Add(RibbonPageCategory c) { c.Ribbon = ribbon; c.Pages.SetRibbon(ribbon); return List.Add(c); }
        public void AddRange(RibbonPageCategory[] cs) { foreach (var c in cs) Add(c); }
        public void Remove(RibbonPageCategory c) { List.Remove(c); }
        protected override void OnInsertComplete(int index, object value) => ribbon.Rebuild();
        protected override void OnRemoveComplete(int index, object value) => ribbon.Rebuild();
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonExpandCollapseItem : BarButtonItem { }
    public class RibbonSearchEditItem : BarEditItem { }

    // Pages are tabs; each shows its groups' item links in one tool strip; Minimized leaves only the tab headers.
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool minimized, initializing, building;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this, null);
            PageCategories = new RibbonPageCategoryCollection(this);
            Manager = new BarManager();
            Items = Manager.Items;
            Items.Add(ExpandCollapseItem);
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            UpdateHeight();
        }
        internal BarManager Manager { get; private set; }
        public BarManagerItems Items { get; private set; }
        public RibbonPageCollection Pages { get; private set; }
        public RibbonPageCategoryCollection PageCategories { get; private set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public RibbonSearchEditItem SearchEditItem { get; } = new RibbonSearchEditItem();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool ShowQatLocationSelector { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public event EventHandler MinimizedChanged;
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }
        public bool Minimized
        {
            get => minimized;
            set { if (minimized == value) return; minimized = value; UpdateHeight(); MinimizedChanged?.Invoke(this, EventArgs.Empty); }
        }
        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }
        public IEnumerable<RibbonPage> TotalPageCategory => AllPages();
        private IEnumerable<RibbonPage> AllPages()
        {
            foreach (RibbonPage p in Pages) yield return p;
            foreach (RibbonPageCategory c in PageCategories) if (c.Visible) foreach (RibbonPage p in c.Pages) yield return p;
        }
        private void UpdateHeight() { Height = minimized ? 26 : 96; }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        public void ForceInitialize() { Rebuild(); }
        internal void Rebuild()
        {
            if (initializing || building) return;
            building = true;
            try
            {
                var selected = SelectedPage;
                foreach (var item in Items) item.Manager = Manager;
                tabs.SuspendLayout();
                foreach (TabPage t in tabs.TabPages.Cast<TabPage>().ToList()) t.Dispose();
                tabs.TabPages.Clear();
                foreach (var page in AllPages())
                {
                    page.Ribbon = this;
                    if (!page.Visible) continue;
                    var tab = new TabPage(page.Text) { Tag = page };
                    var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                    foreach (RibbonPageGroup group in page.Groups)
                    {
                        group.Page = page;
                        if (!group.Visible) continue;
                        if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        foreach (BarItemLink link in group.ItemLinks)
                        {
                            var ti = link.Item.CreateStripItem(link, false);
                            if (ti is ToolStripButton || ti is ToolStripDropDownButton) { ti.TextImageRelation = TextImageRelation.ImageAboveText; }
                            strip.Items.Add(ti);
                        }
                    }
                    tab.Controls.Add(strip);
                    tabs.TabPages.Add(tab);
                }
                if (selected != null) SelectedPage = selected;
                tabs.ResumeLayout();
            }
            finally { building = false; }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        public void ShowCustomizationMenu() { }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { ImageOptions.Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
        public new void AddRange(IEnumerable<GalleryItem> items) => base.AddRange(items);
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        public new void AddRange(IEnumerable<GalleryItemGroup> groups) => base.AddRange(groups);
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(Gallery.BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public Gallery.BaseGallery Gallery { get; private set; }
        public GalleryItem Item { get; private set; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    // A radial menu shown as a context menu of its links.
    public class RadialMenu : PopupMenu
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public RadialMenu(BarManager manager) : base(manager) { }
        public Image Glyph { get; set; }
        public void ShowPopup(Point point, bool expand) => ShowPopup(point);
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar { Auto, Show, Hide, Off }
    public enum GalleryItemAutoSizeMode { Default, None, Vertical, Both }
    public enum ItemCheckMode { None, SingleCheck, SingleRadio, Multiple, SingleRadioInGroup, MultipleInGroup }

    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool AutoFitColumns { get; set; }
        public bool AllowFilter { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public Skins.SkinPaddingEdges ItemImagePadding { get; set; }
        public GalleryItemAutoSizeMode ItemAutoSizeMode { get; set; }
        public Size ItemSize { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public GallerySizeMode AutoSize { get; set; }
        public bool DrawImageBackground { get; set; } = true;
        public object Images { get; set; }
        public GalleryAppearance Appearance { get; } = new GalleryAppearance();
        public event GalleryItemClickEventHandler ItemClick;
        public void PerformItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();
        public List<GalleryItem> GetAllItems() => Groups.SelectMany(g => g.Items).ToList();
    }

    public class GalleryAppearance
    {
    }
    public class GalleryItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class InRibbonGallery : BaseGallery
    {
        public int MinimumColumnCount { get; set; }
    }
    public class StandaloneGallery : BaseGallery
    {
        public bool FixedImageSize { get; set; }
        public bool StretchItems { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public Ribbon.Gallery.InRibbonGallery Gallery { get; } = new Ribbon.Gallery.InRibbonGallery();
        public PopupControl GalleryDropDown { get; set; }
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var ti = new ToolStripDropDownButton(Caption);
            ti.DropDownOpening += (s, e) =>
            {
                ti.DropDownItems.Clear();
                foreach (var g in Gallery.Groups)
                    foreach (var gi in g.Items)
                    {
                        var item = gi;
                        var mi = new ToolStripMenuItem(gi.Caption, gi.Image) { Checked = gi.Checked };
                        mi.Click += (s2, e2) => Gallery.PerformItemClick(item);
                        ti.DropDownItems.Add(mi);
                    }
            };
            ti.DropDownItems.Add(new ToolStripMenuItem(" "));
            return ti;
        }
    }

    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }

    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public Ribbon.Gallery.StandaloneGallery Gallery { get; } = new Ribbon.Gallery.StandaloneGallery();
    }
}
