// Stands in for DevExpress.XtraNavBar (DevExpress WinForms): nav bar of groups and item links, shown as a tree; links can be dragged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    [Flags] public enum NavBarDragDrop { Default = 0, None = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8 }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavElement : Component
    {
        private string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public DefaultBoolean AllowHtmlString { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image SmallImage { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal NavBarControl NavBar { get; set; }
        protected void Changed() => NavBar?.Rebuild();
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible { get; set; } = true;
        public NavBarControl NavBar => Group?.NavBar;
    }

    public class NavLinkCollection : IEnumerable
    {
        private readonly NavBarGroup group;
        internal readonly List<NavBarItemLink> list = new List<NavBarItemLink>();
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public int Count => list.Count;
        public NavBarItemLink this[int index] => list[index];
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item) { Group = group }; list.Add(l); item.NavBar = group.NavBar; group.NavBar?.Rebuild(); return l; }
        public NavBarItemLink Add(NavBarItemLink link) { link.Group = group; list.Add(link); group.NavBar?.Rebuild(); return link; }
        public void Remove(NavBarItemLink link) { list.Remove(link); group.NavBar?.Rebuild(); }
        public void RemoveAt(int index) { list.RemoveAt(index); group.NavBar?.Rebuild(); }
        public void Clear() { list.Clear(); group.NavBar?.Rebuild(); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    public class NavBarGroup : NavElement
    {
        private bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavLinkCollection ItemLinks { get; private set; }
        public List<NavBarItem> Items => ItemLinks.list.Select(l => l.Item).ToList();
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; NavBar?.OnGroupExpandedChanged(this); } }
        public NavBarItemLink AddItem() { var item = new NavBarItem(); NavBar?.Items.Add(item); return ItemLinks.Add(item); }
        public new NavBarControl NavBar { get => base.NavBar; internal set { base.NavBar = value; foreach (NavBarItemLink l in ItemLinks) l.Item.NavBar = value; } }
    }

    public class NavBarGroupCollection : IEnumerable
    {
        private readonly NavBarControl owner;
        internal readonly List<NavBarGroup> list = new List<NavBarGroup>();
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public NavBarGroup this[int index] => list[index];
        public NavBarGroup Add() => Add(new NavBarGroup());
        public NavBarGroup Add(NavBarGroup group) { group.NavBar = owner; list.Add(group); owner.Rebuild(); return group; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public void Remove(NavBarGroup group) { list.Remove(group); owner.Rebuild(); }
        public void Clear() { list.Clear(); owner.Rebuild(); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    public class OptionsNavPane { public int ExpandedWidth { get; set; } public bool ShowOverflowPanel { get; set; } public bool ShowExpandButton { get; set; } public bool ShowSplitter { get; set; } }

    public class NavBarControl : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowLines = false, FullRowSelect = true };
        private bool building;
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) =>
            {
                if (e.Node.Tag is NavBarItemLink link) { link.Item.RaiseClicked(link); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
            };
            tree.AfterExpand += (s, e) => { if (!building && e.Node.Tag is NavBarGroup g) g.Expanded = true; };
            tree.AfterCollapse += (s, e) => { if (!building && e.Node.Tag is NavBarGroup g) g.Expanded = false; };
            tree.ItemDrag += (s, e) =>
            {
                if ((DragDropFlags & NavBarDragDrop.AllowDrag) != 0 && e.Item is TreeNode n && n.Tag is NavBarItemLink link)
                    tree.DoDragDrop(new DataObject(link), DragDropEffects.Copy | DragDropEffects.Move);
            };
            tree.ShowNodeToolTips = true;
        }
        public NavBarGroupCollection Groups { get; private set; }
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public NavBarDragDrop DragDropFlags { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object LargeImages { get; set; }
        public object View { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler GroupExpanded;
        internal void OnGroupExpandedChanged(NavBarGroup g)
        {
            if (g.Expanded) GroupExpanded?.Invoke(this, new NavBarGroupEventArgs(g));
            Rebuild();
        }
        public void BeginUpdate() { building = true; }
        public void EndUpdate() { building = false; Rebuild(); }
        public void BeginInit() { }
        public void EndInit() { }
        // The tree is rebuilt once per burst of changes, when the UI thread is idle.
        private bool pending;
        internal void Rebuild()
        {
            if (pending || building || !IsHandleCreated) return;
            pending = true;
            BeginInvoke(new Action(() => { pending = false; RebuildNow(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RebuildNow(); }
        private void RebuildNow()
        {
            if (building) return;
            building = true;
            try
            {
                tree.BeginUpdate();
                tree.Nodes.Clear();
                foreach (NavBarGroup g in Groups)
                {
                    if (!g.Visible) continue;
                    var gn = tree.Nodes.Add(g.Caption);
                    gn.Tag = g;
                    foreach (NavBarItemLink l in g.ItemLinks)
                    {
                        if (!l.Item.Visible || !l.Visible) continue;
                        var ln = gn.Nodes.Add(StripHtml(l.Item.Caption));
                        ln.Tag = l;
                        ln.ToolTipText = l.Item.Hint;
                    }
                    if (g.Expanded) gn.Expand();
                }
                tree.EndUpdate();
            }
            finally { building = false; }
        }
        private static string StripHtml(string s) => System.Text.RegularExpressions.Regex.Replace(s ?? "", "<[^>]+>", "");
    }
}
