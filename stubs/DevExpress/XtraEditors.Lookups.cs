// Stands in for DevExpress.XtraEditors (DevExpress WinForms): look-up editors whose drop-down is a grid or a tree list, and the colour editor.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        private XtraTreeList.TreeList treeList;
        public XtraTreeList.TreeList TreeList { get => treeList ?? (treeList = new XtraTreeList.TreeList()); set => treeList = value; }
        public override string EditorTypeName => "TreeListLookUpEdit";
        public override BaseEdit CreateEditor() => new TreeListLookUpEdit();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private XtraGrid.Views.Grid.GridView view;
        public XtraGrid.Views.Grid.GridView View { get => view ?? (view = new XtraGrid.Views.Grid.GridView()); set => view = value; }
        public XtraGrid.Views.Base.ColumnView PopupView { get => View; set => View = value as XtraGrid.Views.Grid.GridView; }
        public override string EditorTypeName => "GridLookUpEdit";
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public class RepositoryItemColorEdit2 : RepositoryItemColorEdit { }
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }
}

namespace DevExpress.XtraEditors
{
    // The drop-down shows Properties.TreeList; a clicked node sets EditValue to its ValueMember cell (or its text).
    public class TreeListLookUpEdit : LookUpEditBase
    {
        private bool hooked;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
        protected override Control PopupControl
        {
            get
            {
                var tree = Properties.TreeList;
                if (!hooked)
                {
                    hooked = true;
                    tree.MouseClick += (s, e) =>
                    {
                        var hit = tree.CalcHitInfo(e.Location).HitInfoType;
                        if ((hit == XtraTreeList.HitInfoType.Cell || hit == XtraTreeList.HitInfoType.Row) && PickNode()) ClosePopup();
                    };
                }
                return tree;
            }
        }
        private bool PickNode()
        {
            var node = Properties.TreeList.FocusedNode;
            if (node == null) return false;
            object value = string.IsNullOrEmpty(Properties.ValueMember) ? null : node.GetValue(Properties.ValueMember);
            ValueFromUser(value ?? node.GetValue(0));
            return true;
        }
        public override string DisplayText
        {
            get
            {
                if (Properties.DataSource != null) return base.DisplayText;
                return EditValue?.ToString() ?? Properties.NullText;
            }
        }
        public override string Text { get => DisplayText; set => EditValue = value; }
    }

    // The drop-down is a grid over Properties.DataSource with Properties.View; a double-clicked row sets EditValue to its ValueMember.
    public class GridLookUpEdit : LookUpEditBase
    {
        private XtraGrid.GridControl grid;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override Control PopupControl
        {
            get
            {
                if (grid == null)
                {
                    grid = new XtraGrid.GridControl();
                    grid.MainView = Properties.View;
                    Properties.View.DoubleClick += (s, e) =>
                    {
                        object row = Properties.View.GetFocusedRow();
                        if (row == null) return;
                        ValueFromUser(RepositoryItemLookUpEditBase.Field(row, Properties.ValueMember));
                        ClosePopup();
                    };
                }
                grid.DataSource = Properties.DataSource;
                return grid;
            }
        }
        public override string Text { get => DisplayText; set { var v = Properties.GetKeyValueByDisplayText(value); EditValue = v ?? (object)value; } }
    }

    // EditValue is a Color; the button opens the colour dialog.
    public class ColorPickEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
        protected override bool OwnPopup => true;
        public Color Color { get => EditValue is Color c ? c : Properties.AutomaticColor; set => EditValue = value; }
        public override string DisplayText => Color.IsNamedColor ? Color.Name : "#" + Color.ToArgb().ToString("X8");
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || !AskPopUp()) return;
            using (var dlg = new ColorDialog { Color = Color })
            {
                RaisePopup();
                var r = dlg.ShowDialog(FindForm());
                if (r == DialogResult.OK) ValueFromUser(dlg.Color);
                RaiseClosed(r == DialogResult.OK ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            }
        }
        protected override void UpdateInner() { base.UpdateInner(); Inner.BackColor = Color; }
    }
}
