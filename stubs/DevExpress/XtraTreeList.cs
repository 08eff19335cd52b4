// Stands in for DevExpress XtraTreeList (DevExpress WinForms): a painted multi-column tree bound to a DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum DragNodesMode { None, Single, Multiple }
    public enum FindMode { Default, Always, FindClick }
    public enum HitInfoType { None = 0, Empty = 1, Column = 2, Button = 3, StateImage = 4, SelectImage = 5, RowIndicator = 6, Row = 7, NodeCheckBox = 8, HScrollBar = 9, VScrollBar = 10, ColumnEdge = 11, Cell = 12 }
    public enum TreeListState { Regular, Editing, NodeDragging }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
        public bool InRow { get { return Node != null; } }
        public bool InRowCell { get { return Node != null && Column != null; } }
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        internal event EventHandler Changed;
        public int Count { get { return list.Count; } }
        // No node (null) past the end: callers read [0] of an empty selection when adding.
        public TreeListNode this[int index] { get { return index >= 0 && index < list.Count ? list[index] : null; } }
        public bool Contains(TreeListNode node) { return list.Contains(node); }
        public void Add(TreeListNode node) { if (node != null && !list.Contains(node)) { list.Add(node); OnChanged(); } }
        public void Remove(TreeListNode node) { if (list.Remove(node)) OnChanged(); }
        public void Clear() { if (list.Count > 0) { list.Clear(); OnChanged(); } }
        public void Set(TreeListNode node) { list.Clear(); if (node != null) list.Add(node); OnChanged(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool SelectNodesOnRightClick { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public class TreeListOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyNodeHierarchy { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public FindMode FindMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
        public int DragNodesExpandDelay { get; set; }
        public bool ExpandNodeOnDrag { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }


    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; CanCheck = true; }
        public CheckState PrevState { get; private set; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; }
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
        public bool CanExpand { get; set; }
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeCollapseEventArgs : NodeEventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) : base(node) { CanCollapse = true; }
        public bool CanCollapse { get; set; }
    }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance) { Graphics = g; Cache = new Utils.Drawing.GraphicsCache(g); Bounds = bounds; Appearance = appearance; }
        public Graphics Graphics { get; private set; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    public class CustomDrawNodeCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object value, string text)
            : base(g, bounds, appearance) { Node = node; Column = column; CellValue = value; CellText = text; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class NodeCheckBoxInfoArgs
    {
        public Utils.Drawing.ObjectState State { get; set; }
    }

    public class CustomDrawNodeCheckBoxEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeCheckBoxEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, TreeListNode node)
            : base(g, bounds, appearance) { Node = node; ObjectArgs = new NodeCheckBoxInfoArgs(); }
        public TreeListNode Node { get; private set; }
        public NodeCheckBoxInfoArgs ObjectArgs { get; private set; }
    }
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);

    public class CustomDrawNodeImagesEventArgs : CustomDrawEventArgs
    {
        public CustomDrawNodeImagesEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, TreeListNode node)
            : base(g, bounds, appearance) { Node = node; SelectImageIndex = node.SelectImageIndex; StateImageIndex = node.StateImageIndex; }
        public TreeListNode Node { get; private set; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : NodeEventArgs
    {
        public CalcNodeDragImageIndexEventArgs(TreeListNode node, Point pt, DragEventArgs dragArgs) : base(node) { PtClient = pt; DragArgs = dragArgs; ImageIndex = -1; }
        public int ImageIndex { get; set; }
        public Point PtClient { get; private set; }
        public DragEventArgs DragArgs { get; private set; }
    }
    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class TreeList : Control, ISupportInitialize
    {
        private const int RowHeight = 20, HeaderHeight = 22, IndentWidth = 16, BoxSize = 12;
        private object dataSource;
        private string keyFieldName = "ID", parentFieldName = "ParentID";
        private TreeListNode focusedNode;
        private int topIndex;
        private readonly VScrollBar vScroll = new VScrollBar();
        private TextBox editor;
        private TreeListNode editNode;
        private TreeListColumn editColumn;
        private TreeListNode dragNode;
        private Point dragStart;
        private bool suppressFocusEvent;
        private int initCount;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.ResizeRedraw, true);
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection();
            Selection.Changed += (s, e) => { SelectionChanged?.Invoke(this, EventArgs.Empty); Invalidate(); };
            RepositoryItems = new RepositoryItemCollection();
            BackColor = SystemColors.Window;
            vScroll.Dock = DockStyle.Right;
            vScroll.Visible = false;
            vScroll.ValueChanged += (s, e) => { topIndex = vScroll.Value; Invalidate(); };
            Controls.Add(vScroll);
        }

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public TreeListMultiSelection Selection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public object ExternalRepository { get; set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public object SelectImageList { get; set; }
        public int TreeLevelWidth { get; set; } = 18;
        public int MinWidth { get; set; }
        public int HorzScrollStep { get; set; } = 3;
        public int FixedLineWidth { get; set; } = 2;
        public TreeListState State { get { return editor != null ? TreeListState.Editing : TreeListState.Regular; } }
        public TreeListColumn FocusedColumn { get; set; }
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event EventHandler NodesReloaded;
        public event EventHandler SelectionChanged;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) RefreshDataSource(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { if (initCount > 0) initCount--; Invalidate(); }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnListChanged;
                dataSource = value;
                if (ResolveList() is IBindingList newList) newList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }
        public string DataMember { get; set; }
        public string KeyFieldName { get { return keyFieldName; } set { keyFieldName = value; RefreshDataSource(); } }
        public string ParentFieldName { get { return parentFieldName; } set { parentFieldName = value; RefreshDataSource(); } }

        private bool listChangedPending;
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // Row edits of a bound row show at once; structural changes wait for RefreshDataSource unless idle.
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            if (listChangedPending || !IsHandleCreated) return;
            listChangedPending = true;
            BeginInvoke(new Action(() => { listChangedPending = false; RefreshDataSource(); }));
        }

        internal IList ResolveList()
        {
            object src = dataSource;
            if (src is DataSet ds && !string.IsNullOrEmpty(DataMember)) src = ds.Tables[DataMember];
            if (src is IListSource ls) return ls.GetList();
            return src as IList;
        }

        public void RefreshDataSource()
        {
            if (initCount > 0) return;
            IList list = ResolveList();
            if (list == null) { if (dataSource == null) { ClearNodesInternal(); Invalidate(); } return; }
            var props = ListBindingHelper.GetListItemProperties(list);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                foreach (PropertyDescriptor pd in props)
                    if (pd.Name != KeyFieldName && pd.Name != ParentFieldName)
                        Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.Name, Name = "col" + pd.Name, Visible = true });
            int oldFocusId = focusedNode == null ? -1 : focusedNode.Id;
            var expanded = new HashSet<object>();
            var checkedKeys = new Dictionary<object, CheckState>();
            foreach (var n in AllNodes()) { object k = n.KeyValue; if (k == null) continue; if (n.Expanded) expanded.Add(k); }
            PropertyDescriptor keyPd = props.Find(KeyFieldName, true), parentPd = props.Find(ParentFieldName, true);
            Nodes.ClearInternal();
            var byKey = new Dictionary<object, TreeListNode>();
            var all = new List<TreeListNode>();
            for (int i = 0; i < list.Count; i++)
            {
                var node = new TreeListNode(i, this) { Record = list[i] };
                node.KeyValue = keyPd == null ? i : keyPd.GetValue(list[i]);
                if (node.KeyValue != null && node.KeyValue != DBNull.Value && !byKey.ContainsKey(node.KeyValue)) byKey[node.KeyValue] = node;
                all.Add(node);
            }
            foreach (var node in all)
            {
                object pk = parentPd == null ? null : parentPd.GetValue(node.Record);
                TreeListNode parent;
                if (pk != null && pk != DBNull.Value && byKey.TryGetValue(pk, out parent) && parent != node && !IsAncestor(node, parent))
                    parent.Nodes.AddInternal(node);
                else
                    Nodes.AddInternal(node);
                if (node.KeyValue != null && expanded.Contains(node.KeyValue)) node.expanded = true;
            }
            Selection.Clear();
            suppressFocusEvent = true;
            TreeListNode old = focusedNode;
            focusedNode = null;
            var refocus = oldFocusId >= 0 ? FindNodeByID(oldFocusId) : null;
            if (refocus == null && Nodes.Count > 0) refocus = Nodes[0];
            suppressFocusEvent = false;
            SetFocusedNodeCore(refocus, old);
            NodesReloaded?.Invoke(this, EventArgs.Empty);
            UpdateScroll();
            Invalidate();
        }

        private static bool IsAncestor(TreeListNode candidate, TreeListNode node)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode) if (p == candidate) return true;
            return false;
        }

        private void ClearNodesInternal()
        {
            Nodes.ClearInternal();
            Selection.Clear();
            var old = focusedNode;
            focusedNode = null;
            if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null));
            UpdateScroll();
        }

        public void ClearNodes() { ClearNodesInternal(); Invalidate(); }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(AllNodes().Count(), this);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.SetValueCore(Columns[i], values[i]);
            (parentNode == null ? Nodes : parentNode.Nodes).AddInternal(node);
            if (focusedNode == null) SetFocusedNodeCore(node, null);
            UpdateScroll();
            Invalidate();
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (node.Record is DataRowView rv) { rv.Row.Delete(); return; }
            (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).RemoveInternal(node);
            if (focusedNode == node) SetFocusedNodeCore(Nodes.Count > 0 ? Nodes[0] : null, node);
            UpdateScroll();
            Invalidate();
        }

        public IEnumerable<TreeListNode> AllNodes() { return Nodes.Flatten(); }

        public TreeListNode FindNodeByID(int id) { return AllNodes().FirstOrDefault(n => n.Id == id); }
        public int GetVisibleIndexByNode(TreeListNode node) { return VisibleNodes().IndexOf(node); }
        public int VisibleNodesCount { get { return VisibleNodes().Count; } }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set { SetFocusedNodeCore(value, focusedNode); }
        }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }

        private void SetFocusedNodeCore(TreeListNode node, TreeListNode old)
        {
            CloseEditor();
            focusedNode = node;
            if (node != null)
            {
                for (var p = node.ParentNode; p != null; p = p.ParentNode) p.expanded = true;
                if (!OptionsSelection.MultiSelect || Selection.Count == 0 || !Selection.Contains(node)) Selection.Set(node);
                MakeNodeVisible(node);
            }
            if (old != node && !suppressFocusEvent) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            Invalidate();
        }

        public void MakeNodeVisible(TreeListNode node)
        {
            int idx = GetVisibleIndexByNode(node);
            if (idx < 0) return;
            int rows = VisibleRowCapacity;
            if (idx < topIndex) TopVisibleNodeIndex = idx;
            else if (idx >= topIndex + rows) TopVisibleNodeIndex = idx - rows + 1;
        }

        public int TopVisibleNodeIndex
        {
            get { return topIndex; }
            set { topIndex = Math.Max(0, Math.Min(value, Math.Max(0, VisibleNodesCount - 1))); UpdateScroll(); Invalidate(); }
        }

        public void SetNodeCheckState(TreeListNode node, CheckState state) { SetNodeCheckState(node, state, false); }
        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive)
        {
            if (node == null) return;
            node.checkState = state;
            if (recursive)
                foreach (var c in node.Nodes.Flatten()) c.checkState = state;
            Invalidate();
        }
        public void CheckAll() { foreach (var n in AllNodes()) n.checkState = CheckState.Checked; Invalidate(); }
        public void UncheckAll() { foreach (var n in AllNodes()) n.checkState = CheckState.Unchecked; Invalidate(); }

        public void ExpandAll() { foreach (var n in AllNodes()) n.expanded = true; UpdateScroll(); Invalidate(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.expanded = false; TopVisibleNodeIndex = 0; }
        public void BestFitColumns()
        {
            using (var g = CreateGraphics())
                foreach (var col in VisibleColumns())
                {
                    int w = (int)g.MeasureString(col.GetCaption() ?? "", Font).Width + 12;
                    foreach (var n in AllNodes()) w = Math.Max(w, (int)g.MeasureString(n.GetDisplayText(col), Font).Width + 10 + (col.VisibleIndex == 0 ? n.Level * IndentWidth + 40 : 0));
                    col.Width = Math.Min(w, 600);
                }
            Invalidate();
        }
        public void ForceInitialize() { }
        public void CloseEditor() { CommitEditor(); }
        public void SelectAll() { Selection.Clear(); foreach (var n in VisibleNodes()) Selection.Add(n); }
        public void LayoutChanged() { UpdateScroll(); Invalidate(); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.Empty };
            int y = pt.Y - (OptionsView.ShowColumns ? HeaderHeight : 0);
            int x0 = OptionsView.ShowIndicator ? 12 : 0;
            if (pt.Y < (OptionsView.ShowColumns ? HeaderHeight : 0))
            {
                hi.HitInfoType = HitInfoType.Column;
                hi.Column = ColumnAt(pt.X, x0);
                return hi;
            }
            var vis = VisibleNodes();
            int idx = topIndex + y / RowHeight;
            if (idx < 0 || idx >= vis.Count) return hi;
            hi.Node = vis[idx];
            if (pt.X < x0) { hi.HitInfoType = HitInfoType.RowIndicator; return hi; }
            hi.Column = ColumnAt(pt.X, x0);
            int indent = x0 + hi.Node.Level * IndentWidth;
            if (hi.Column != null && hi.Column == VisibleColumns().FirstOrDefault())
            {
                if (pt.X < indent + IndentWidth && hi.Node.HasChildren) { hi.HitInfoType = HitInfoType.Button; return hi; }
                if (CheckBoxesShown && pt.X >= indent + IndentWidth && pt.X < indent + IndentWidth + BoxSize + 4) { hi.HitInfoType = HitInfoType.NodeCheckBox; return hi; }
            }
            hi.HitInfoType = hi.Column != null ? HitInfoType.Cell : HitInfoType.Row;
            return hi;
        }

        private TreeListColumn ColumnAt(int x, int x0)
        {
            int cx = x0;
            foreach (var col in VisibleColumns()) { int w = ColumnWidth(col); if (x >= cx && x < cx + w) return col; cx += w; }
            return null;
        }

        internal bool CheckBoxesShown { get { return OptionsView.ShowCheckBoxes || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check; } }
        internal List<TreeListColumn> VisibleColumns() { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList(); }
        private int ColumnWidth(TreeListColumn col)
        {
            var vis = VisibleColumns();
            if (!OptionsView.AutoWidth || vis.Count == 0) return Math.Max(col.Width, col.MinWidth);
            int avail = ClientSize.Width - (OptionsView.ShowIndicator ? 12 : 0) - (vScroll.Visible ? vScroll.Width : 0);
            int total = vis.Sum(c => Math.Max(c.Width, 1));
            return Math.Max(col.MinWidth, avail * Math.Max(col.Width, 1) / Math.Max(total, 1));
        }
        internal List<TreeListNode> VisibleNodes()
        {
            var res = new List<TreeListNode>();
            AddVisible(Nodes, res);
            return res;
        }
        private static void AddVisible(TreeListNodes nodes, List<TreeListNode> res)
        {
            foreach (var n in nodes) { if (!n.Visible) continue; res.Add(n); if (n.expanded) AddVisible(n.Nodes, res); }
        }
        private int VisibleRowCapacity { get { return Math.Max(1, (ClientSize.Height - (OptionsView.ShowColumns ? HeaderHeight : 0)) / RowHeight); } }

        private void UpdateScroll()
        {
            int count = VisibleNodesCount, rows = VisibleRowCapacity;
            bool need = count > rows;
            vScroll.Visible = need;
            if (need) { vScroll.Maximum = count - 1; vScroll.LargeChange = rows; if (topIndex > count - rows) topIndex = Math.Max(0, count - rows); vScroll.Value = Math.Min(topIndex, vScroll.Maximum); }
            else topIndex = 0;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int x0 = OptionsView.ShowIndicator ? 12 : 0;
            var cols = VisibleColumns();
            int y = 0;
            if (OptionsView.ShowColumns)
            {
                int cx = x0;
                foreach (var col in cols)
                {
                    int w = ColumnWidth(col);
                    var r = new Rectangle(cx, 0, w, HeaderHeight);
                    g.FillRectangle(SystemBrushes.Control, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, col.GetCaption(), Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
                    cx += w;
                }
                y = HeaderHeight;
            }
            var vis = VisibleNodes();
            for (int i = topIndex; i < vis.Count && y < ClientSize.Height; i++, y += RowHeight)
            {
                var node = vis[i];
                bool selected = Selection.Contains(node) || node == focusedNode;
                int cx = x0;
                for (int c = 0; c < cols.Count; c++)
                {
                    var col = cols[c];
                    int w = ColumnWidth(col);
                    var cell = new Rectangle(cx, y, w, RowHeight);
                    var app = new AppearanceObject();
                    app.Assign(Appearance.Row);
                    app.Font = app.Font ?? Font;
                    if (selected) { app.BackColor = SystemColors.Highlight; app.ForeColor = SystemColors.HighlightText; }
                    NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, col, app));
                    int textLeft = cell.X + 2;
                    if (c == 0)
                    {
                        int indent = cell.X + node.Level * IndentWidth;
                        if (node.HasChildren)
                        {
                            var b = new Rectangle(indent + 3, y + (RowHeight - 9) / 2, 9, 9);
                            g.DrawRectangle(SystemPens.ControlDark, b);
                            g.DrawLine(SystemPens.ControlText, b.X + 2, b.Y + 4, b.X + 7, b.Y + 4);
                            if (!node.expanded) g.DrawLine(SystemPens.ControlText, b.X + 4, b.Y + 2, b.X + 4, b.Y + 7);
                        }
                        textLeft = indent + IndentWidth;
                        if (CheckBoxesShown)
                        {
                            var box = new Rectangle(textLeft, y + (RowHeight - BoxSize) / 2, BoxSize, BoxSize);
                            var cb = new CustomDrawNodeCheckBoxEventArgs(g, box, app, node);
                            CustomDrawNodeCheckBox?.Invoke(this, cb);
                            if (!cb.Handled)
                                ControlPaint.DrawCheckBox(g, box, (node.checkState == CheckState.Checked ? ButtonState.Checked : node.checkState == CheckState.Indeterminate ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal)
                                    | (cb.ObjectArgs.State == Utils.Drawing.ObjectState.Disabled ? ButtonState.Inactive : 0));
                            textLeft += BoxSize + 4;
                        }
                    }
                    var textRect = new Rectangle(textLeft, y, Math.Max(0, cell.Right - textLeft), RowHeight);
                    var args = new CustomDrawNodeCellEventArgs(g, textRect, app, node, col, node.GetValue(col), node.GetDisplayText(col));
                    CustomDrawNodeCell?.Invoke(this, args);
                    if (!args.Handled)
                    {
                        if (app.BackColor != Color.Empty) using (var br = new SolidBrush(app.BackColor)) g.FillRectangle(br, textRect);
                        TextRenderer.DrawText(g, args.CellText ?? "", app.Font ?? Font, textRect, app.ForeColor == Color.Empty ? ForeColor : app.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                    }
                    if (OptionsView.ShowVertLines) g.DrawLine(SystemPens.ControlLight, cell.Right - 1, y, cell.Right - 1, y + RowHeight - 1);
                    cx += w;
                }
                if (OptionsView.ShowHorzLines) g.DrawLine(SystemPens.ControlLight, x0, y + RowHeight - 1, cx, y + RowHeight - 1);
                if (node == focusedNode && Focused) ControlPaint.DrawFocusRectangle(g, new Rectangle(x0, y, Math.Max(1, cx - x0), RowHeight));
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TopVisibleNodeIndex = topIndex - Math.Sign(e.Delta) * 3;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            CommitEditor();
            var hi = CalcHitInfo(e.Location);
            if (hi.Node != null)
            {
                if (hi.HitInfoType == HitInfoType.Button && e.Button == MouseButtons.Left) hi.Node.Expanded = !hi.Node.Expanded;
                else if (hi.HitInfoType == HitInfoType.NodeCheckBox && e.Button == MouseButtons.Left) ToggleCheck(hi.Node);
                if (e.Button == MouseButtons.Left || OptionsSelection.SelectNodesOnRightClick || !Selection.Contains(hi.Node))
                {
                    if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Control) != 0)
                    {
                        if (Selection.Contains(hi.Node)) Selection.Remove(hi.Node); else Selection.Add(hi.Node);
                    }
                    else if (OptionsSelection.MultiSelect && (ModifierKeys & Keys.Shift) != 0 && focusedNode != null)
                    {
                        var vis = VisibleNodes();
                        int a = vis.IndexOf(focusedNode), b = vis.IndexOf(hi.Node);
                        Selection.Clear();
                        for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++) if (i >= 0) Selection.Add(vis[i]);
                    }
                    else Selection.Set(hi.Node);
                    var old = focusedNode;
                    focusedNode = hi.Node;
                    if (old != hi.Node) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, hi.Node));
                }
                if (hi.Column != null) FocusedColumn = hi.Column;
                dragNode = e.Button == MouseButtons.Left && hi.HitInfoType == HitInfoType.Cell ? hi.Node : null;
                dragStart = e.Location;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragNode != null && e.Button == MouseButtons.Left && OptionsDragAndDrop.DragNodesMode != DragNodesMode.None
                && (Math.Abs(e.X - dragStart.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - dragStart.Y) > SystemInformation.DragSize.Height))
            {
                var node = dragNode;
                dragNode = null;
                DoDragDrop(new DataObject(typeof(TreeListNode).FullName, node), DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) { dragNode = null; base.OnMouseUp(e); }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            // Nodes dragged inside this tree are the control's own drag: it accepts them as a move.
            if (OptionsDragAndDrop.DragNodesMode != DragNodesMode.None && (e.Data.GetData(typeof(TreeListNode)) as TreeListNode)?.TreeList == this) e.Effect = DragDropEffects.Move;
            if (CalcNodeDragImageIndex != null)
            {
                var pt = PointToClient(new Point(e.X, e.Y));
                var hi = CalcHitInfo(pt);
                if (hi.Node != null) CalcNodeDragImageIndex(this, new CalcNodeDragImageIndexEventArgs(hi.Node, pt, e));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var hi = CalcHitInfo(e.Location);
            base.OnMouseDoubleClick(e);
            if (hi.Node == null || hi.HitInfoType != HitInfoType.Cell || e.Button != MouseButtons.Left) return;
            if (!ShowEditorFor(hi.Node, hi.Column) && hi.Node.HasChildren && OptionsBehavior.AllowExpandOnDblClick) hi.Node.Expanded = !hi.Node.Expanded;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode) { case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true; }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            var vis = VisibleNodes();
            int idx = focusedNode == null ? -1 : vis.IndexOf(focusedNode);
            switch (e.KeyCode)
            {
                case Keys.Up: if (idx > 0) FocusedNode = vis[idx - 1]; break;
                case Keys.Down: if (idx + 1 < vis.Count) FocusedNode = vis[idx + 1]; break;
                case Keys.Left: if (focusedNode != null) { if (focusedNode.Expanded) focusedNode.Expanded = false; else if (focusedNode.ParentNode != null) FocusedNode = focusedNode.ParentNode; } break;
                case Keys.Right: if (focusedNode != null) focusedNode.Expanded = true; break;
                case Keys.Space: if (focusedNode != null && CheckBoxesShown) ToggleCheck(focusedNode); break;
                case Keys.F2: if (focusedNode != null) ShowEditorFor(focusedNode, FocusedColumn ?? VisibleColumns().FirstOrDefault()); break;
                case Keys.A: if (e.Control && OptionsSelection.MultiSelect) SelectAll(); break;
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        private void ToggleCheck(TreeListNode node)
        {
            var prev = node.checkState;
            var args = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, args);
            if (!args.CanCheck) return;
            node.checkState = args.State;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (var c in node.Nodes.Flatten()) c.checkState = args.State;
                for (var p = node.ParentNode; p != null; p = p.ParentNode)
                {
                    bool all = p.Nodes.All(c => c.checkState == CheckState.Checked), none = p.Nodes.All(c => c.checkState == CheckState.Unchecked);
                    p.checkState = all ? CheckState.Checked : none ? CheckState.Unchecked : CheckState.Indeterminate;
                }
            }
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            Invalidate();
        }

        internal bool RaiseBeforeExpand(TreeListNode node, bool expand)
        {
            if (expand) { var a = new BeforeExpandEventArgs(node); BeforeExpand?.Invoke(this, a); return a.CanExpand; }
            var b = new BeforeCollapseEventArgs(node); BeforeCollapse?.Invoke(this, b); return b.CanCollapse;
        }
        internal void RaiseAfterExpand(TreeListNode node, bool expand)
        {
            (expand ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(node));
            UpdateScroll();
            Invalidate();
        }

        public void ShowEditor() { if (focusedNode != null) ShowEditorFor(focusedNode, FocusedColumn ?? VisibleColumns().FirstOrDefault()); }

        private bool ShowEditorFor(TreeListNode node, TreeListColumn col)
        {
            if (node == null || col == null || !Editable || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly) return false;
            FocusedColumn = col;
            var ce = new GetCustomNodeCellEditEventArgs(node, col, col.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, ce);
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return false;
            int x0 = OptionsView.ShowIndicator ? 12 : 0, cx = x0;
            foreach (var c in VisibleColumns()) { if (c == col) break; cx += ColumnWidth(c); }
            int y = (OptionsView.ShowColumns ? HeaderHeight : 0) + (GetVisibleIndexByNode(node) - topIndex) * RowHeight;
            editNode = node; editColumn = col;
            editor = new TextBox { Bounds = new Rectangle(cx, y, ColumnWidth(col), RowHeight), Text = node.GetDisplayText(col), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { CommitEditor(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) { DropEditor(); e.Handled = true; } };
            editor.LostFocus += (s, e) => CommitEditor();
            Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private void CommitEditor()
        {
            if (editor == null) return;
            var node = editNode; var col = editColumn; string text = editor.Text;
            bool changed = text != node.GetDisplayText(col);
            DropEditor();
            if (!changed) return;
            object value = text;
            Type t = col.ColumnType;
            if (t != null && t != typeof(string) && t != typeof(object))
            {
                try { value = Convert.ChangeType(text, Nullable.GetUnderlyingType(t) ?? t); } catch { return; }
            }
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(node, col, value));
            node.SetValueCore(col, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, col, value));
            Invalidate();
        }

        private void DropEditor()
        {
            if (editor == null) return;
            var e = editor;
            editor = null;
            Controls.Remove(e);
            e.Dispose();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            Focus();
        }

        internal void OnNodeChanged() { Invalidate(); }
    }

}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> localValues = new Dictionary<TreeListColumn, object>();
        internal bool expanded;
        internal CheckState checkState;

        public TreeListNode(int id, TreeList treeList) { Id = id; TreeList = treeList; Nodes = new TreeListNodes(treeList, this); Visible = true; ImageIndex = SelectImageIndex = StateImageIndex = -1; }

        public int Id { get; private set; }
        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        internal object Record { get; set; }
        internal object KeyValue { get; set; }
        public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public int ImageIndex { get; set; }
        public int SelectImageIndex { get; set; }
        public int StateImageIndex { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } set { } }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool Focused { get { return TreeList != null && TreeList.FocusedNode == this; } }
        public bool Selected
        {
            get { return TreeList != null && TreeList.Selection.Contains(this); }
            set { if (TreeList == null) return; if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
        }
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                if (TreeList != null && !TreeList.RaiseBeforeExpand(this, value)) return;
                expanded = value;
                TreeList?.RaiseAfterExpand(this, value);
            }
        }
        public CheckState CheckState { get { return checkState; } set { checkState = value; TreeList?.OnNodeChanged(); } }
        public bool Checked { get { return checkState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public TreeListNode FirstNode { get { return Nodes.Count > 0 ? Nodes[0] : null; } }
        public TreeListNode LastNode { get { return Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null; } }

        public object this[object columnId] { get { return GetValue(columnId); } set { SetValue(columnId, value); } }

        private TreeListColumn FindColumn(object columnId)
        {
            if (columnId is TreeListColumn c) return c;
            if (TreeList == null) return null;
            if (columnId is int i) return i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null;
            return TreeList.Columns.ColumnByFieldName(columnId as string) ?? TreeList.Columns.ColumnByName(columnId as string);
        }

        private string FieldOf(object columnId)
        {
            var col = FindColumn(columnId);
            return col != null ? col.FieldName : columnId as string;
        }

        public object GetValue(object columnId)
        {
            string field = FieldOf(columnId);
            if (Record is DataRowView rv)
            {
                if (field != null && rv.DataView.Table.Columns.Contains(field)) return rv.Row.RowState == DataRowState.Detached || rv.Row.RowState == DataRowState.Deleted ? null : rv[field];
            }
            else if (Record != null && field != null)
            {
                var pd = TypeDescriptor.GetProperties(Record).Find(field, true);
                if (pd != null) return pd.GetValue(Record);
            }
            var col = FindColumn(columnId);
            object v;
            return col != null && localValues.TryGetValue(col, out v) ? v : null;
        }

        public void SetValue(object columnId, object value)
        {
            SetValueCore(columnId, value);
        }

        internal void SetValueCore(object columnId, object value)
        {
            string field = FieldOf(columnId);
            if (Record is DataRowView rv && field != null && rv.DataView.Table.Columns.Contains(field))
            {
                rv.Row[field] = value ?? DBNull.Value;
            }
            else
            {
                var pd = Record == null || field == null ? null : TypeDescriptor.GetProperties(Record).Find(field, true);
                if (pd != null && !pd.IsReadOnly) pd.SetValue(Record, value);
                else { var col = FindColumn(columnId); if (col != null) localValues[col] = value; }
            }
            TreeList?.OnNodeChanged();
        }

        public string GetDisplayText(object columnId)
        {
            object v = GetValue(columnId);
            if (v == null || v == DBNull.Value) return "";
            var col = FindColumn(columnId);
            if (col != null && !string.IsNullOrEmpty(col.Format.FormatString) && v is IFormattable f) return f.ToString(col.Format.FormatString, null);
            return v.ToString();
        }

        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
        public void CollapseAll() { Expanded = false; foreach (var n in Nodes) n.CollapseAll(); }
        public void CheckAll() { checkState = CheckState.Checked; foreach (var n in Nodes) n.CheckAll(); TreeList?.OnNodeChanged(); }
        public void UncheckAll() { checkState = CheckState.Unchecked; foreach (var n in Nodes) n.UncheckAll(); TreeList?.OnNodeChanged(); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList treeList, TreeListNode owner) { TreeList = treeList; ParentNode = owner; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
        public TreeListNode LastNode { get { return list.Count > 0 ? list[list.Count - 1] : null; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        public bool Contains(TreeListNode node) { return list.Contains(node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
        public TreeListNode Add(object nodeData) { return TreeList.AppendNode(nodeData, ParentNode); }
        public void Remove(TreeListNode node) { TreeList.DeleteNode(node); }
        public void Clear() { if (ParentNode == null) TreeList.ClearNodes(); else { list.Clear(); TreeList.LayoutChanged(); } }
        internal void AddInternal(TreeListNode node) { node.ParentNode = ParentNode; list.Add(node); }
        internal void RemoveInternal(TreeListNode node) { list.Remove(node); }
        internal void ClearInternal() { list.Clear(); }
        internal IEnumerable<TreeListNode> Flatten()
        {
            foreach (var n in list) { yield return n; foreach (var c in n.Nodes.Flatten()) yield return c; }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public enum FixedStyle { None, Left, Right }

    public class TreeListColumnOptionsEditForm
    {
        public DefaultBoolean Visible { get; set; }
    }

    public class TreeListColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        public TreeListColumn() { Width = 75; MinWidth = 20; }
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c.Visible) - 1; if (!value) visibleIndex = -1; TreeList?.LayoutChanged(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; TreeList?.LayoutChanged(); } }
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public Type ColumnType { get; set; }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public SortOrder SortOrder { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListColumnOptionsEditForm OptionsEditForm { get; } = new TreeListColumnOptionsEditForm();
        public string ToolTip { get; set; }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        public void BestFit() { TreeList?.BestFitColumns(); }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> list = new List<TreeListColumn>();
        private readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return list[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return list.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn ColumnByName(string name) { return list.FirstOrDefault(c => c.Name == name); }
        public int IndexOf(TreeListColumn col) { return list.IndexOf(col); }
        public bool Contains(TreeListColumn col) { return list.Contains(col); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn col) { col.TreeList = treeList; list.Add(col); treeList.LayoutChanged(); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public void AddRange(TreeListColumn[] cols) { foreach (var c in cols) Add(c); }
        public void Remove(TreeListColumn col) { list.Remove(col); treeList.LayoutChanged(); }
        public void RemoveAt(int index) { list.RemoveAt(index); treeList.LayoutChanged(); }
        public void Clear() { list.Clear(); treeList.LayoutChanged(); }
        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object obj) { Node = node; Column = column; Object = obj; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Object { get; private set; }
        public override string ToString() { return (Node == null ? "" : Node.Id.ToString()) + ":" + (Column == null ? "" : Column.FieldName); }
    }
}

namespace DevExpress.XtraTreeList.Data { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceMarker { } }
