// Stands in for DevExpress.XtraBars (DevExpress WinForms): bar manager, bars, bar items and popup menus on WinForms tool strips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8, Glyph = 16 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarCheckStyles { Standard, Radio }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarItemBorderStyle { None, Single, Lowered, Raised }
    public enum ItemAutoSizeMode { None, Spring, Auto }
    public enum MenuDrawMode { Default, LargeImagesText, SmallImagesText, LargeImagesTextDescription }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public Keys Key { get; set; }
        public Keys SecondKey { get; set; }
        public bool IsExist => Key != Keys.None;
        public static readonly BarShortcut Empty = new BarShortcut();
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions : ImageCollectionImageOptions
    {
    }

    public class BarItem : Component
    {
        private BarItemVisibility visibility;
        private bool enabled = true;
        private string caption = "";
        private Image image;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        public BarItem() { }
        public BarItem(BarManager manager) { manager?.Items.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public virtual string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => image; set { image = value; ImageOptions.Image = value; } }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemBorderStyle Border { get; set; }
        public string SearchTags { get; set; }
        public int Width { get; set; }
        public bool CausesValidation { get; set; }
        public ItemAutoSizeMode AutoSize { get; set; }
        public string AccessibleName { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public IList<BarItemLink> Links => links.AsReadOnly();
        public bool IsVisible => visibility != BarItemVisibility.Never;

        public event ItemClickEventHandler ItemClick;
        internal event EventHandler ItemChanged;

        protected void Changed() { ItemChanged?.Invoke(this, EventArgs.Empty); }
        public void PerformClick() { OnClick(null); }
        public void PerformClick(BarItemLink link) { OnClick(link); }
        internal protected virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }
        public void Refresh() { Changed(); }
        public void ResetSuperTip() { SuperTip = null; }
        // The tool-strip item that shows this bar item in a menu or tool strip.
        internal protected virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var ti = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            Apply(ti, link);
            EventHandler onChange = (s, e) => Apply(ti, link);
            ItemChanged += onChange;
            ti.Disposed += (s, e) => ItemChanged -= onChange;
            ti.Click += (s, e) => OnClick(link);
            return ti;
        }
        internal protected virtual void Apply(ToolStripItem ti, BarItemLink link)
        {
            ti.Text = link?.UserCaption ?? Caption;
            ti.Enabled = enabled;
            ti.Visible = visibility != BarItemVisibility.Never && (link == null || link.Visible);
            ti.Image = ImageOptions.Image ?? image;
            ti.ToolTipText = Hint;
            if (ti is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.Key != Keys.None)
            {
                try { mi.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            }
        }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager) { Caption = caption; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public bool ActAsDropDown { get; set; }
        public bool AllowDrawArrow { get; set; }
        public PopupControl DropDownControl { get; set; }
        internal protected override void OnClick(BarItemLink link)
        {
            if (ActAsDropDown && DropDownControl is PopupMenu pm) { pm.ShowPopup(Cursor.Position); return; }
            base.OnClick(link);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : base(manager) { }
        public BarCheckItem(BarManager manager, bool check) : base(manager) { isChecked = check; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Changed(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal protected override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (GroupIndex != 0 && Manager != null)
            {
                if (!Checked) foreach (var other in Manager.Items.OfType<BarCheckItem>()) if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                if (!Checked || AllowAllUp) Checked = !Checked;
            }
            else Checked = !Checked;
            base.OnClick(link);
        }
        internal protected override void Apply(ToolStripItem ti, BarItemLink link)
        {
            base.Apply(ti, link);
            if (ti is ToolStripMenuItem mi) mi.Checked = isChecked; else if (ti is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var l = new ToolStripLabel();
            Apply(l, link);
            EventHandler onChange = (s, e) => Apply(l, link);
            ItemChanged += onChange;
            l.Disposed += (s, e) => ItemChanged -= onChange;
            l.Click += (s, e) => OnClick(link);
            return l;
        }
    }

    public class BarHeaderItem : BarItem
    {
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var l = new ToolStripLabel { Font = new Font(SystemFonts.MenuFont, FontStyle.Bold) };
            Apply(l, link);
            return l;
        }
    }

    // Items holding links of other items; the links are built from ItemLinks or LinksPersistInfo.
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event EventHandler GetItemData;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        internal void EnsureLinks() { LinksPersistInfo.MoveTo(ItemLinks); }
        protected void RaiseGetItemData() { EnsureLinks(); GetItemData?.Invoke(this, EventArgs.Empty); }
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var ti = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            Apply(ti, link);
            EventHandler onChange = (s, e) => Apply(ti, link);
            ItemChanged += onChange;
            ti.Disposed += (s, e) => ItemChanged -= onChange;
            ti.DropDownItems.Add(new ToolStripMenuItem(" "));
            ti.DropDownOpening += (s, e) =>
            {
                RaiseGetItemData();
                ti.DropDownItems.Clear();
                BarItemLinkCollection.Fill(ti.DropDownItems, ItemLinks, true);
                if (ti.DropDownItems.Count == 0) ti.DropDownItems.Add(new ToolStripMenuItem("") { Enabled = false });
            };
            ti.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return ti;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { manager?.Items.Add(this); Caption = caption; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public DefaultBoolean AllowDrawArrow { get; set; }
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
    }

    public class BarButtonGroup : BarLinkContainerItem
    {
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            EnsureLinks();
            var ti = new ToolStripMenuItem(Caption);
            BarItemLinkCollection.Fill(ti.DropDownItems, ItemLinks, true);
            return ti;
        }
    }

    public class BarEditItem : BarItem
    {
        private object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, XtraEditors.Repository.RepositoryItem edit) : base(manager) { Edit = edit; }
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; Changed(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public int EditWidth { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal protected override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            if (Edit is XtraEditors.Repository.RepositoryItemComboBox combo)
            {
                var cb = new ToolStripComboBox();
                foreach (var o in combo.Items) cb.Items.Add(o);
                cb.Text = editValue?.ToString();
                cb.SelectedIndexChanged += (s, e) => EditValue = cb.SelectedItem;
                return cb;
            }
            var tb = new ToolStripTextBox { Text = editValue?.ToString() };
            if (EditWidth > 0) tb.Width = EditWidth;
            tb.TextChanged += (s, e) => EditValue = tb.Text;
            EventHandler onChange = (s, e) => { if (tb.Text != (editValue?.ToString() ?? "")) tb.Text = editValue?.ToString(); };
            ItemChanged += onChange;
            tb.Disposed += (s, e) => ItemChanged -= onChange;
            return tb;
        }
    }

    public class MenuAppearance
    {
        public AppearanceObject Menu { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Links = owner; }
        public BarItem Item { get; private set; }
        public BarItemLinkCollection Links { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string UserCaption { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public int UserWidth { get; set; }
        public string KeyTip { get; set; }
        public object Data { get; set; }
        public string Caption => UserCaption ?? Item.Caption;
        public bool Enabled => Item.Enabled;
        public Ribbon.RibbonPageGroup Group => Links?.Owner as Ribbon.RibbonPageGroup;
        public object LinkedObject => Links?.Owner;
        public void Focus() { }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> list = new List<BarItemLink>();
        public BarItemLinkCollection() { }
        public BarItemLinkCollection(object owner) { Owner = owner; }
        public object Owner { get; private set; }
        public event EventHandler CollectionChanged;
        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public BarItemLink Add(BarItem item) => Insert(list.Count, item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) => Insert(list.Count, item, beginGroup);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) => Insert(list.Count, item, beginGroup);
        public BarItemLink Add(BarItem item, string keyTip) => Insert(list.Count, item, false);
        public BarItemLink Insert(int index, BarItem item) => Insert(index, item, false);
        private BarItemLink Insert(int index, BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, this) { BeginGroup = beginGroup };
            list.Insert(Math.Min(index, list.Count), link);
            item.links.Add(link);
            Changed();
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Insert(list.Count, i, false); }
        public void Remove(BarItemLink link) { if (list.Remove(link)) { link.Item.links.Remove(link); Changed(); } }
        public void Remove(BarItem item) { foreach (var l in list.Where(l => l.Item == item).ToList()) Remove(l); }
        public void RemoveAt(int index) => Remove(list[index]);
        public void Clear() { foreach (var l in list) l.Item.links.Remove(l); list.Clear(); Changed(); }
        public bool Contains(BarItem item) => list.Any(l => l.Item == item);
        public int IndexOf(BarItemLink link) => list.IndexOf(link);
        public IEnumerator GetEnumerator() => list.GetEnumerator();
        private void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);

        // Fills tool-strip items with the links: separators where a group begins, hidden items left out.
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateStripItem(link, inMenu));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userPaintStyleVisible, int width, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; UserCaption = caption; Visible = visible; UserWidth = width; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userPaintStyleVisible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, caption, beginGroup, visible, userPaintStyleVisible, width, paintStyle) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool userPaintStyleVisible, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
            : this(userDefine, item, caption, beginGroup, visible, userPaintStyleVisible, width, paintStyle) { }
        public LinkPersistInfo(BarItem item, bool beginGroup, string keyTip) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption) : this(item) { UserDefine = userDefine; UserCaption = caption; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string UserCaption { get; set; }
        public int UserWidth { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) => base.AddRange(infos);
        internal void MoveTo(BarItemLinkCollection links)
        {
            foreach (var info in this)
            {
                if (info.Item == null) continue;
                var link = links.Add(info.Item, info.BeginGroup);
                link.Visible = info.Visible;
                if ((info.UserDefine & BarLinkUserDefines.Caption) != 0) link.UserCaption = info.UserCaption;
                link.UserDefine = info.UserDefine;
                link.UserPaintStyle = info.PaintStyle;
            }
            Clear();
        }
    }

    public class OptionsBar
    {
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
    }

    public class Bar
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(this); }
        public Bar(BarManager manager) : this() { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public Point FloatLocation { get; set; }
        public bool Visible { get; set; } = true;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal ToolStrip Strip { get; set; }
    }

    public class Bars : List<Bar>
    {
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public class BarManagerItems : List<BarItem>
    {
        internal BarManager Owner;
        public new void Add(BarItem item) { if (Contains(item)) return; base.Add(item); item.Manager = Owner; }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    // Holds the items and bars; at EndInit each bar is shown as a tool strip in the dock control of its side.
    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        public BarManager() { Items = new BarManagerItems { Owner = this }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get => form; set => form = value; }
        public BarManagerItems Items { get; private set; }
        public Bars Bars { get; } = new Bars();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public ToolTipController ToolTipController { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { BuildBars(); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public int GetNewItemId() => MaxItemId++;
        public void ForceInitialize() { BuildBars(); }
        public void ForceLinkCreate() { }
        private void BuildBars()
        {
            foreach (var bar in Bars)
            {
                bar.Manager = this;
                bar.LinksPersistInfo.MoveTo(bar.ItemLinks);
                if (bar.Strip != null) continue;
                Control host = bar.StandaloneBarDockControl;
                if (host == null) host = DockControls.FirstOrDefault(d => d.DockStyleOf == bar.DockStyle && !(d is StandaloneBarDockControl));
                if (host == null) continue;
                var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                BarItemLinkCollection.Fill(strip.Items, bar.ItemLinks, bar == MainMenu);
                bar.Strip = strip;
                host.Controls.Add(strip);
                host.Height = Math.Max(host.Height, strip.PreferredSize.Height);
                bar.ItemLinks.CollectionChanged += (s, e) => { strip.Items.Clear(); BarItemLinkCollection.Fill(strip.Items, bar.ItemLinks, bar == MainMenu); };
            }
        }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
        internal BarDockStyle DockStyleOf
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }
        public new bool CausesValidation { get => base.CausesValidation; set => base.CausesValidation = value; }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class PopupControl : Component { }

    // Shown as a context menu built from its links at each ShowPopup.
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        private ContextMenuStrip menu;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public bool Visible => menu != null && menu.Visible;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();
        public void ShowPopup(Point point) => ShowPopup(Manager, point);
        public void ShowPopup(BarManager manager, Point point)
        {
            LinksPersistInfo.MoveTo(ItemLinks);
            if (menu == null) { menu = new ContextMenuStrip(); menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty); }
            foreach (ToolStripItem old in menu.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            menu.Items.Clear();
            BarItemLinkCollection.Fill(menu.Items, ItemLinks, true);
            menu.Show(point);
        }
        public void HidePopup() { menu?.Close(); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
    }
}
