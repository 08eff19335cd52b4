// Stands in for DevExpress.XtraEditors (DevExpress WinForms): split container and list boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanelCollapsingEventArgs : CancelEventArgs
    {
        public SplitGroupPanelCollapsingEventArgs(bool collapsed) { Collapsed = collapsed; }
        public bool Collapsed { get; private set; }
    }
    public delegate void SplitGroupPanelCollapsingEventHandler(object sender, SplitGroupPanelCollapsingEventArgs e);
    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(bool collapsed) { Collapsed = collapsed; }
        public bool Collapsed { get; private set; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);

    // Horizontal means the panels stand side by side; Collapsed hides CollapsePanel. A click on the splitter
    // collapses CollapsePanel; while it is collapsed a bar stays in the splitter's place, and a click on it expands it.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private bool collapsed, horizontal = true;
        private readonly Control collapsedBar = new Control { Cursor = Cursors.Hand, BackColor = SystemColors.ControlDark };
        private int downDistance = -1;
        private SplitCollapsePanel collapsePanel;
        private SplitPanelVisibility panelVisibility;
        private int position = -1;
        private bool applying;
        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            SplitterMoved += (s, e) => { if (Width > 0 && !applying) position = SplitterPosition; };
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            collapsedBar.Click += (s, e) => Collapsed = false;
        }
        public new SplitGroupPanel Panel1 { get; private set; }
        public new SplitGroupPanel Panel2 { get; private set; }
        public bool Horizontal { get => horizontal; set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
        // The size of the fixed panel: the second panel's when FixedPanel is Panel2, else the first's.
        public int SplitterPosition { get => FixedPanel == SplitFixedPanel.Panel2 ? Extent - SplitterDistance - SplitterWidth : SplitterDistance; set { position = value; ApplyPosition(); } }
        private int Extent => Orientation == Orientation.Vertical ? Width : Height;
        public Rectangle SplitterBounds => SplitterRectangle;
        public SplitCollapsePanel CollapsePanel { get => collapsePanel; set { collapsePanel = value; ApplyCollapse(); } }
        public new SplitFixedPanel FixedPanel
        {
            get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None;
            set => base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
        }
        public SplitPanelVisibility PanelVisibility { get => panelVisibility; set { panelVisibility = value; ApplyCollapse(); } }
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                if (collapsed == value) return;
                var a = new SplitGroupPanelCollapsingEventArgs(value);
                SplitGroupPanelCollapsing?.Invoke(this, a);
                if (a.Cancel) return;
                collapsed = value;
                ApplyCollapse();
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(value));
            }
        }
        public BorderStyles BorderStyle2 { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event SplitGroupPanelCollapsingEventHandler SplitGroupPanelCollapsing;
        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        private void ApplyCollapse()
        {
            bool c1 = panelVisibility == SplitPanelVisibility.Panel2 || collapsed && collapsePanel == SplitCollapsePanel.Panel1;
            bool c2 = panelVisibility == SplitPanelVisibility.Panel1 || collapsed && collapsePanel == SplitCollapsePanel.Panel2;
            if (c1 && c2) c2 = false;
            Panel1Collapsed = c1;
            Panel2Collapsed = c2;
            bool bar = collapsed && collapsePanel != SplitCollapsePanel.None && panelVisibility == SplitPanelVisibility.Both;
            collapsedBar.Parent = bar ? (c1 ? base.Panel2 : base.Panel1) : null;
            collapsedBar.Size = new Size(SplitterWidth, SplitterWidth);
            collapsedBar.Dock = horizontal ? (c1 ? DockStyle.Left : DockStyle.Right) : (c1 ? DockStyle.Top : DockStyle.Bottom);
        }
        protected override void OnMouseDown(MouseEventArgs e) { downDistance = SplitterRectangle.Contains(e.Location) ? SplitterDistance : -1; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (downDistance == SplitterDistance && collapsePanel != SplitCollapsePanel.None) Collapsed = true;
            downDistance = -1;
        }
        private void ApplyPosition()
        {
            if (position < 0) return;
            int extent = Extent;
            if (extent <= 0) return;
            int p = FixedPanel == SplitFixedPanel.Panel2 ? extent - SplitterWidth - position : position;
            int d = Math.Max(Panel1MinSize, Math.Min(p, extent - Panel2MinSize - SplitterWidth));
            try { applying = true; if (d > 0 && SplitterDistance != d) SplitterDistance = d; } catch (ArgumentException) { } catch (InvalidOperationException) { } finally { applying = false; }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (position >= 0 && SplitterPosition != position) ApplyPosition(); }
        public new void BeginInit() { }
        public new void EndInit() { ApplyPosition(); ApplyCollapse(); }
        public void SetPanelCollapsed(bool value) => Collapsed = value;
    }

    // One side of a SplitContainerControl; it fills the split container's own panel.
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        // Never null: the window is created with it as its caption.
        public override string Text { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BorderStyles BorderStyle2 { get; set; }
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        private BorderStyles borderStyle;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipController ToolTipController { get; set; }
        public class SelectedItemCollection : List<object> { }
        public new SelectedItemCollection SelectedItems { get { var c = new SelectedItemCollection(); foreach (var o in base.SelectedItems) c.Add(o); return c; } }
        public void SetSelected2(int index, bool value) => SetSelected(index, value);
    }

    public class ListBoxControl : BaseListBoxControl
    {
        public ListBoxControl() { IntegralHeight = false; }
        public new ListBoxItemCollectionWrapper Items => new ListBoxItemCollectionWrapper(base.Items);
    }

    // Items of a list box; a ListBoxItem is shown by its value.
    public class ListBoxItemCollectionWrapper : IEnumerable
    {
        private readonly ListBox.ObjectCollection items;
        internal ListBoxItemCollectionWrapper(ListBox.ObjectCollection items) { this.items = items; }
        public int Count => items.Count;
        public object this[int index] { get => items[index]; set => items[index] = value; }
        public int Add(object item) => items.Add(item);
        public void AddRange(object[] list) => items.AddRange(list);
        public void Insert(int index, object item) => items.Insert(index, item);
        public void Remove(object item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public void Clear() => items.Clear();
        public bool Contains(object item) => items.Contains(item);
        public int IndexOf(object item) => items.IndexOf(item);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool syncing;
        public CheckedListBoxControl()
        {
            IntegralHeight = false; CheckOnClick = true;
            items.Changed += (s, e) => Sync();
            ItemCheck += (s, e) => { if (!syncing && e.Index >= 0 && e.Index < items.Count) { items[e.Index].CheckState = e.NewValue; ItemChecking2?.Invoke(this, EventArgs.Empty); } };
        }
        public new CheckedListBoxItemCollection Items => items;
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler ItemChecking2;
        public List<object> CheckedItems2 => items.Cast<CheckedListBoxItem>().Where(i => i.Checked).Select(i => (object)i).ToList();
        public void CheckAll() { foreach (CheckedListBoxItem i in items) i.CheckState = CheckState.Checked; Sync(); }
        public void UnCheckAll() { foreach (CheckedListBoxItem i in items) i.CheckState = CheckState.Unchecked; Sync(); }
        public CheckState GetItemCheckState2(int index) => items[index].CheckState;
        private void Sync()
        {
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (CheckedListBoxItem i in items) base.Items.Add(i, i.CheckState);
            }
            finally { syncing = false; }
        }
    }
}
