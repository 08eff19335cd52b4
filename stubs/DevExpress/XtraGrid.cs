// Stands in for DevExpress XtraGrid (DevExpress WinForms): a grid control over a DataGridView showing its DataSource rows.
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
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridEmbeddedNavigator : Control
    {
        public XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ViewCollection : List<BaseView>
    {
        private readonly GridControl owner;
        internal ViewCollection(GridControl owner) { this.owner = owner; }
        public new void Add(BaseView view) { if (!Contains(view)) base.Add(view); view.GridControl = owner; }
        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : Panel, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;
        internal readonly DataGridView Grid = new CheckGrid();

        // Mono's check box cell toggles even when ShowingEditor cancels the edit: a cancelled edit
        // leaves the cell alone, as the handler may have toggled the value and rebuilt the grid.
        private class CheckGrid : DataGridView
        {
            protected override void OnCellContentClick(DataGridViewCellEventArgs e)
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn
                    && !IsCurrentCellInEditMode && !BeginEdit(false)) return;
                base.OnCellContentClick(e);
            }
        }

        public GridControl()
        {
            ViewCollection = new ViewCollection(this);
            EmbeddedNavigator = new GridEmbeddedNavigator();
            RepositoryItems = new RepositoryItemCollection();
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Controls.Add(Grid);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (MainView as ColumnView)?.OnDataSourceChanged(); }
        }
        public string DataMember { get; set; }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) { ViewCollection.Add(value); (value as ColumnView)?.Attach(this); } }
        }
        public BaseView DefaultView { get { return mainView; } }
        public ViewCollection ViewCollection { get; private set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public object ExternalRepository { get; set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public void BeginInit() { }
        public void EndInit() { (MainView as ColumnView)?.OnDataSourceChanged(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); }
        public void RefreshDataSource() { (MainView as ColumnView)?.RefreshData(); }
        public void ForceInitialize() { }

        internal IList ResolveList()
        {
            object src = dataSource;
            if (src is DataSet ds) src = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
            if (src is IListSource ls) return ls.GetList();
            return src as IList;
        }
    }

    public class GridSplitContainer : XtraEditors.SplitContainerControl
    {
        // The split view (Panel2) stays hidden until asked for, so the grid fills the container.
        public GridSplitContainer() { PanelVisibility = XtraEditors.SplitPanelVisibility.Panel1; }
        public GridControl Grid { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
    }

    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        public GridColumn() { Width = 75; MinWidth = 20; }
        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Count(c => c.Visible) - 1; if (!value) visibleIndex = -1; View?.LayoutChanged(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; View?.LayoutChanged(); } }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public Type ColumnType { get; set; } = typeof(object);
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        public void BestFit() { (View as GridView)?.BestFitColumns(); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> list = new List<GridColumn>();
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public int Count { get { return list.Count; } }
        public GridColumn this[int index] { get { return list[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return list.FirstOrDefault(c => c.FieldName == fieldName); }
        public int IndexOf(GridColumn col) { return list.IndexOf(col); }
        public bool Contains(GridColumn col) { return list.Contains(col); }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void Add(GridColumn col) { col.View = view; list.Add(col); view.LayoutChanged(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) { c.View = view; list.Add(c); } view.LayoutChanged(); }
        public void Remove(GridColumn col) { list.Remove(col); view.LayoutChanged(); }
        public void Clear() { list.Clear(); view.LayoutChanged(); }
        public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, global::DevExpress.Data.ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public global::DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        private readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public int Count { get { return list.Count; } }
        public GridColumnSortInfo this[int index] { get { return list[index]; } }
        public void Add(GridColumnSortInfo info) { list.Add(info); view.ApplySort(); }
        public void Clear() { list.Clear(); view.ApplySort(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { list.Clear(); list.AddRange(infos); view.ApplySort(); }
        public IEnumerator<GridColumnSortInfo> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string text)
        { Graphics = g; Cache = new Utils.Drawing.GraphicsCache(g); Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; }
        public Graphics Graphics { get; private set; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowFilterEventArgs : EventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        private bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class ColumnViewOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class ColumnViewOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        public GridControl GridControl { get { return gridControl; } set { if (gridControl == value) return; gridControl = value; if (value != null) value.ViewCollection.Add(this); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool IsLoading { get; private set; }
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; LayoutChanged(); }
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public void BeginUpdate() { }
        public void EndUpdate() { LayoutChanged(); }
        public void Invalidate() { gridControl?.Grid.Invalidate(); }
        internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
    }

    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        private int focusedRowHandle = InvalidRowHandle;
        private bool binding;
        private DataGridView dgv;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior.Changed = ApplyOptions;
            OptionsSelection.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsClipboard OptionsClipboard { get; } = new ColumnViewOptionsClipboard();
        public GridColumn FocusedColumn
        {
            get { var c = dgv?.CurrentCell; return c == null ? null : ColumnOf(c.ColumnIndex); }
            set { if (dgv == null || value == null) return; var gc = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value); if (gc != null && focusedRowHandle >= 0 && focusedRowHandle < dgv.Rows.Count) dgv.CurrentCell = dgv.Rows[focusedRowHandle].Cells[gc.Index]; }
        }
        public object DataSource { get { return GridControl?.DataSource; } }
        public int RowCount { get { return dgv == null ? 0 : dgv.Rows.Count; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowFilterEventHandler CustomRowFilter;
        public event RowAllowEventHandler BeforeLeaveRow;

        internal void Attach(GridControl grid)
        {
            if (dgv != null) return;
            dgv = grid.Grid;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += (s, e) => { if (!binding) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            dgv.CellBeginEdit += OnCellBeginEdit;
            dgv.CellEndEdit += (s, e) => HiddenEditor?.Invoke(this, EventArgs.Empty);
            dgv.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            dgv.CellValueChanged += OnCellValueChanged;
            dgv.CellParsing += (s, e) => { var c = ColumnOf(e.ColumnIndex); if (c != null) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, c, e.Value)); };
            dgv.CurrentCellDirtyStateChanged += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellPainting += OnCellPainting;
            dgv.RowValidating += (s, e) => { if (binding || e.RowIndex != focusedRowHandle) return; var a = new RowAllowEventArgs(e.RowIndex, true); BeforeLeaveRow?.Invoke(this, a); if (!a.Allow) e.Cancel = true; };
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.DataBindingComplete += (s, e) => ApplyRowFilter();
            dgv.MouseDown += (s, e) => RaiseMouseDown(e);
            dgv.KeyDown += (s, e) => RaiseKeyDown(e);
            dgv.Click += (s, e) => RaiseClick();
            dgv.DoubleClick += (s, e) => RaiseDoubleClick();
            OnAttached(dgv);
            ApplyOptions();
            OnDataSourceChanged();
        }

        protected virtual void OnAttached(DataGridView grid) { }
        internal DataGridView Dgv { get { return dgv; } }

        internal GridColumn ColumnOf(int dgvColumnIndex)
        {
            if (dgv == null || dgvColumnIndex < 0 || dgvColumnIndex >= dgv.Columns.Count) return null;
            return dgv.Columns[dgvColumnIndex].Tag as GridColumn;
        }

        protected virtual void ApplyOptions()
        {
            if (dgv == null) return;
            dgv.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            dgv.MultiSelect = OptionsSelection.MultiSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }

        internal void OnDataSourceChanged()
        {
            if (dgv == null || IsLoading) return;
            IList list = GridControl.ResolveList();
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns(list);
            binding = true;
            int prev = focusedRowHandle;
            try
            {
                BuildGridColumns();
                dgv.DataSource = null;
                dgv.DataSource = list;
                ApplySort();
                ApplyRowFilter();
            }
            finally { binding = false; }
            focusedRowHandle = dgv.CurrentRow == null ? InvalidRowHandle : dgv.CurrentRow.Index;
            if (prev != focusedRowHandle) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focusedRowHandle));
        }

        public void PopulateColumns()
        {
            IList list = GridControl?.ResolveList();
            if (list != null) { Columns.Clear(); PopulateColumns(list); }
        }

        private void PopulateColumns(IList list)
        {
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
            {
                var c = new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, ColumnType = pd.PropertyType };
                c.View = this;
                Columns.AddRange(new[] { c });
                c.VisibleIndex = i++;
            }
        }

        public override void LayoutChanged()
        {
            if (dgv == null || IsLoading || binding) return;
            binding = true;
            try { BuildGridColumns(); } finally { binding = false; }
        }

        private void BuildGridColumns()
        {
            if (dgv == null) return;
            // Leaving the current cell first: Mono fails when a check box cell is left after its column is gone.
            dgv.CurrentCell = null;
            dgv.Columns.Clear();
            foreach (var col in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn gc = col.ColumnType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gc.DataPropertyName = col.FieldName;
                gc.HeaderText = col.GetCaption();
                gc.Name = col.Name ?? col.FieldName;
                gc.Width = Math.Max(col.Width, col.MinWidth);
                gc.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
                gc.Tag = col;
                gc.SortMode = DataGridViewColumnSortMode.Automatic;
                if (!string.IsNullOrEmpty(col.DisplayFormat.FormatString)) gc.DefaultCellStyle.Format = col.DisplayFormat.FormatString;
                dgv.Columns.Add(gc);
            }
            OnColumnsBuilt(dgv);
        }

        protected virtual void OnColumnsBuilt(DataGridView grid) { }

        internal void ApplySort()
        {
            if (dgv == null) return;
            var list = GridControl?.ResolveList() as IBindingListView;
            if (list == null || !list.SupportsAdvancedSorting) return;
            var props = ListBindingHelper.GetListItemProperties(list);
            var descs = new List<ListSortDescription>();
            foreach (var si in SortInfo)
            {
                var pd = si.Column == null ? null : props.Find(si.Column.FieldName, true);
                if (pd != null && si.SortOrder != global::DevExpress.Data.ColumnSortOrder.None)
                    descs.Add(new ListSortDescription(pd, si.SortOrder == global::DevExpress.Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending));
            }
            if (descs.Count > 0) list.ApplySort(new ListSortDescriptionCollection(descs.ToArray()));
        }

        private void ApplyRowFilter()
        {
            if (dgv == null || CustomRowFilter == null) return;
            var cm = dgv.DataSource == null ? null : (CurrencyManager)dgv.BindingContext[dgv.DataSource];
            cm?.SuspendBinding();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                var a = new RowFilterEventArgs(r.Index, true);
                CustomRowFilter(this, a);
                if (a.Handled) r.Visible = a.Visible;
            }
            cm?.ResumeBinding();
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (binding) return;
            int now = dgv.CurrentRow == null ? InvalidRowHandle : dgv.CurrentRow.Index;
            if (now == focusedRowHandle) return;
            int prev = focusedRowHandle;
            focusedRowHandle = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var a = new CancelEventArgs();
            ShowingEditor?.Invoke(this, a);
            if (a.Cancel || !OptionsBehavior.Editable) e.Cancel = true;
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (binding || e.RowIndex < 0) return;
            var col = ColumnOf(e.ColumnIndex);
            if (col == null) return;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
        }

        protected virtual void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0) { OnHeaderPainting(e); return; }
            if (CustomDrawCell == null || e.ColumnIndex < 0) return;
            var col = ColumnOf(e.ColumnIndex);
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var a = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, app, e.RowIndex, col, e.Value, Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, a);
            if (a.Handled) e.Handled = true;
        }

        protected virtual void OnHeaderPainting(DataGridViewCellPaintingEventArgs e) { }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (dgv == null || value < 0 || value >= dgv.Rows.Count) return;
                int ci = dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (ci >= 0) dgv.CurrentCell = dgv.Rows[value].Cells[ci];
                if (!OptionsSelection.MultiSelect) { dgv.ClearSelection(); dgv.Rows[value].Selected = true; }
                if (focusedRowHandle != value) { int prev = focusedRowHandle; focusedRowHandle = value; FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value)); }
            }
        }


        public object GetRow(int rowHandle)
        {
            var list = GridControl?.ResolveList();
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }

        private string FieldOf(object column) { return column is GridColumn c ? c.FieldName : column as string; }

        public object GetRowCellValue(int rowHandle, object column)
        {
            object row = GetRow(rowHandle);
            string field = FieldOf(column);
            if (row == null || field == null) return null;
            if (row is DataRowView rv) return rv.DataView.Table.Columns.Contains(field) ? rv[field] : null;
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, (object)fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, (object)column); }
        public int[] GetSelectedRows()
        {
            if (dgv == null) return new int[0];
            var rows = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToList();
            foreach (DataGridViewCell c in dgv.SelectedCells) if (!rows.Contains(c.RowIndex)) rows.Add(c.RowIndex);
            if (rows.Count == 0 && focusedRowHandle >= 0 && focusedRowHandle < dgv.Rows.Count) rows.Add(focusedRowHandle);
            rows.Sort();
            return rows.ToArray();
        }
        public void ClearSelection() { dgv?.ClearSelection(); }
        public void SelectAll() { dgv?.SelectAll(); }

        public void ShowEditor() { dgv?.BeginEdit(true); }
        public override void RefreshData() { if (dgv == null) return; (dgv.DataSource != null ? (CurrencyManager)dgv.BindingContext[dgv.DataSource] : null)?.Refresh(); ApplyRowFilter(); dgv.Invalidate(); }
        public void MoveNext() { FocusedRowHandle = focusedRowHandle + 1; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        internal Action Changed;
        private bool showIndicator = true, showColumnHeaders = true, columnAutoWidth = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, GridHitInfo hitInfo) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { HitInfo = hitInfo; }
        public GridHitInfo HitInfo { get; private set; }
        public int RowHandle { get { return HitInfo.RowHandle; } }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column, object value) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Rectangle Bounds { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle, IndicatorObjectInfoArgs info) { Graphics = g; Bounds = bounds; RowHandle = rowHandle; Info = info; Appearance = new AppearanceObject(); }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class GridView : ColumnView
    {
        private int indicatorWidth = -1;
        public GridView() { OptionsView.Changed = ApplyOptions; }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; ApplyOptions(); } }
        public int DetailHeight { get; set; }
        public int TopRowIndex
        {
            get { return Dgv == null ? 0 : Math.Max(0, Dgv.FirstDisplayedScrollingRowIndex); }
            set { if (Dgv != null && value >= 0 && value < Dgv.Rows.Count && Dgv.Rows[value].Visible) Dgv.FirstDisplayedScrollingRowIndex = value; }
        }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        protected override void OnAttached(DataGridView grid)
        {
            grid.CellMouseClick += (s, e) => { if (e.ColumnIndex >= 0) OnCellMouse(e, 1); };
            grid.CellMouseDoubleClick += (s, e) => { if (e.ColumnIndex >= 0) OnCellMouse(e, 2); };
            // Mono raises no cell events for the row indicator, only the control's mouse events.
            grid.MouseClick += (s, e) => OnIndicatorMouse(e);
            grid.MouseDoubleClick += (s, e) => OnIndicatorMouse(e);
        }

        private void OnIndicatorMouse(MouseEventArgs me)
        {
            var t = Dgv.HitTest(me.X, me.Y);
            if (t.Type != DataGridViewHitTestType.RowHeader || t.RowIndex < 0) return;
            RowClick?.Invoke(this, new RowClickEventArgs(me, new GridHitInfo { RowHandle = t.RowIndex, HitTest = GridHitTest.RowIndicator }));
        }

        private void OnCellMouse(DataGridViewCellMouseEventArgs e, int clicks)
        {
            if (e.RowIndex < 0) return;
            var cell = Dgv.GetCellDisplayRectangle(e.ColumnIndex < 0 ? 0 : e.ColumnIndex, e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, clicks, cell.X + e.X, cell.Y + e.Y, 0);
            var col = ColumnOf(e.ColumnIndex);
            if (col != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
            RowClick?.Invoke(this, new RowClickEventArgs(me, new GridHitInfo { RowHandle = e.RowIndex, Column = col, HitTest = col == null ? GridHitTest.RowIndicator : GridHitTest.RowCell }));
        }

        protected override void ApplyOptions()
        {
            base.ApplyOptions();
            var g = Dgv;
            if (g == null) return;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            if (indicatorWidth > 4) g.RowHeadersWidth = indicatorWidth;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        protected override void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var app = new AppearanceObject();
            app.Assign(Appearance.Row);
            RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, app));
            var col = ColumnOf(e.ColumnIndex);
            if (col != null)
            {
                if (col.AppearanceCell.BackColor != Color.Empty) app.BackColor = col.AppearanceCell.BackColor;
                if (col.AppearanceCell.ForeColor != Color.Empty) app.ForeColor = col.AppearanceCell.ForeColor;
                if (app.ForeColor == Color.Empty) app.ForeColor = e.CellStyle.ForeColor;
                RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowIndex, col, e.Value, app));
            }
            if (app.BackColor != Color.Empty) e.CellStyle.BackColor = app.BackColor;
            if (app.ForeColor != Color.Empty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Font != null) e.CellStyle.Font = app.Font;
        }

        protected override void OnHeaderPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 || CustomDrawRowIndicator == null) return;
            var info = new IndicatorObjectInfoArgs { IsRowIndicator = e.RowIndex >= 0, Bounds = e.CellBounds };
            var a = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, info);
            CustomDrawRowIndicator(this, a);
            if (a.Handled || string.IsNullOrEmpty(info.DisplayText)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            e.Handled = true;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo { HitPoint = pt, RowHandle = InvalidRowHandle, HitTest = GridHitTest.None };
            if (Dgv == null) return hi;
            var t = Dgv.HitTest(pt.X, pt.Y);
            hi.RowHandle = t.RowIndex >= 0 ? t.RowIndex : InvalidRowHandle;
            hi.Column = ColumnOf(t.ColumnIndex);
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public void BestFitColumns()
        {
            if (Dgv == null) return;
            if (!OptionsView.ColumnAutoWidth) Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn c in Dgv.Columns) if (c.Tag is GridColumn gc) gc.Width = c.Width;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowIndicator, RowCell, Row, EmptyRow, GroupPanel, Footer }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
    }
}

namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
