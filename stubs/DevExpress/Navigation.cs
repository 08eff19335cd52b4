// Stands in for DevExpress.XtraBars.Navigation (DevExpress WinForms): tab pane with navigation pages, a header button per page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(INavigationPageBase oldPage, INavigationPageBase page) { OldPage = oldPage; Page = page; }
        public INavigationPageBase OldPage { get; private set; }
        public INavigationPageBase Page { get; private set; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public interface INavigationPageBase { string Caption { get; set; } }

    public class NavigationPageBase : Panel, INavigationPageBase
    {
        private string caption;
        private bool pageVisible = true;
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public string Caption { get => caption ?? Text; set { caption = value; Owner?.RefreshHeaders(); } }
        public string PageText { get => Caption; set => Caption = value; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.RefreshHeaders(); } }
        public bool PageEnabled { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        internal NavigationPane Owner { get; set; }
    }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : IEnumerable
    {
        private readonly NavigationPane owner;
        internal readonly List<NavigationPageBase> list = new List<NavigationPageBase>();
        internal NavigationPageCollection(NavigationPane owner) { this.owner = owner; }
        public int Count => list.Count;
        public INavigationPageBase this[int index] => list[index];
        public void Add(NavigationPageBase page) { if (list.Contains(page)) return; list.Add(page); owner.Adopt(page); }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(NavigationPageBase page) { if (list.Remove(page)) owner.Controls.Remove(page); owner.RefreshHeaders(); }
        public int IndexOf(INavigationPageBase page) => list.IndexOf(page as NavigationPageBase);
        public bool Contains(INavigationPageBase page) => list.Contains(page as NavigationPageBase);
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    // Only the selected page is shown; the header strip switches pages.
    public class NavigationPane : Control, ISupportInitialize
    {
        private readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private NavigationPageBase selected;
        public NavigationPane() { Pages = new NavigationPageCollection(this); Controls.Add(header); }
        public NavigationPageCollection Pages { get; private set; }
        public Size RegularSize { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        protected virtual bool ShowsHeader => true;
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected) return;
                var old = selected;
                selected = value;
                foreach (var p in Pages.list) p.Visible = p == selected;
                selected?.BringToFront();
                RefreshHeaders();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, selected));
            }
        }
        public int SelectedPageIndex
        {
            get => Pages.list.IndexOf(selected);
            set => SelectedPage = value >= 0 && value < Pages.Count ? Pages.list[value] : null;
        }
        internal void Adopt(NavigationPageBase page)
        {
            page.Owner = this;
            if (page.Parent != this) Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.Visible = page == selected;
            if (selected == null) SelectedPage = page;
            RefreshHeaders();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p) { p.Owner = this; p.Visible = p == selected; }
        }
        internal void RefreshHeaders()
        {
            header.Visible = ShowsHeader;
            header.Items.Clear();
            foreach (var p in Pages.list)
            {
                var page = p;
                var b = new ToolStripButton(p.Caption, p.ImageOptions.Image) { Checked = p == selected, Visible = p.PageVisible, Enabled = p.PageEnabled };
                b.Click += (s, e) => SelectedPage = page;
                header.Items.Add(b);
            }
            header.SendToBack();
        }
        public void BeginInit() { }
        public void EndInit() { RefreshHeaders(); }
    }

    public class TabPane : NavigationPane { }

    public class TileNavPane : Control { }
    public class OfficeNavigationBar : Control { }
}
