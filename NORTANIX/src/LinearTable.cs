/*
 * Shows every linear table as a two-level tree and edits it through a name box, two value boxes
 * and an action button. RefreshAll rebuilds the tree from the table manager; each edit, delete,
 * import or save goes through the manager and then calls RefreshAll. The action button's caption
 * holds the edit mode: a single click on a row sets it to Add, and a double click sets it to
 * Modify. Edits append "*" to the docking panel's caption, and Save removes it.
 */
using PELNOZA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;

namespace NORTANIX
{
    public partial class LinearTable : MyXtraUserControl
    {

        /// <summary>
        /// The control is built before RefreshAll runs, because RefreshAll reads the tree's columns
        /// and field names.
        /// </summary>
        public LinearTable()
        {
            InitializeComponent();
            RefreshAll();
        }

        /// <summary>
        /// Builds a flat DataTable that the tree nests through its key and parent columns, then
        /// merges it into the current data source.
        /// </summary>
        private void RefreshAll()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // The key and parent columns come first, so each row array below starts with (id,
            // parent id) and then holds one value per tree column.
            dt.Columns.Add(this.treeListTabs.KeyFieldName, typeof(int));
            dt.Columns.Add(this.treeListTabs.ParentFieldName, typeof(int));
            // The loop maps each enum value to the field name of the column at the same index, so
            // the enum order must match the column order: collect, convert, tab id, tab name.
            this.dicTreeColName.Clear();
            for (int iCol = 0; iCol < this.treeListTabs.Columns.Count; ++iCol)
            {
                this.dicTreeColName.Add((TREECOLIDX)(iCol), this.treeListTabs.Columns[iCol].FieldName);
                dt.Columns.Add(this.treeListTabs.Columns[iCol].FieldName, typeof(string));
            }
            // IDs are reset so that each rebuild numbers its nodes from the start again.
            SYLETIX.TLIDHelper.GetInstance().Reset();
            System.Data.DataSet tabtreeset = PELNOZA.LinearTabMgr.GetInstance().GetTreeSet("");
            foreach (System.Data.DataTable tabitem in tabtreeset.Tables)
            {
                // A root row has no parent, and it puts the table name in the collect-value column
                // and the point count in the convert-value column. Code that handles level-0 nodes
                // therefore reads the table name from the collect-value column.
                int tabid = SYLETIX.TLIDHelper.GetInstance().GetNewID(System.DBNull.Value);
                dt.Rows.Add(new object[] {
                    tabid, System.DBNull.Value, tabitem.TableName, tabitem.Rows.Count.ToString()
                });
                foreach (System.Data.DataRow dr in tabitem.Rows)
                {
                    // A child row is one point, and its parent is the root ID created just above.
                    dt.Rows.Add(new object[] {
                        SYLETIX.TLIDHelper.GetInstance().GetNewID(tabid),
                        tabid,
                        dr["CollectValue"].ToString(),
                        dr["ConvertValue"].ToString(),
                        dr["TableId"].ToString(),
                        dr["tablename"].ToString()
                    });
                }
            }
            // If a DataTable is already bound, it is synced instead of replaced, so the existing
            // binding stays in place.
            System.Data.DataTable treedt = (this.treeListTabs.DataSource as System.Data.DataTable);
            if (treedt != null)
                LibHelper.SyncDataTable(treedt, dt);
            else
                this.treeListTabs.DataSource = dt;
            this.treeListTabs.RefreshDataSource();
            this.treeListTabs.BestFitColumns();
        }


        /// <summary>
        /// These strings go through LanguageHelper.Globalization before use, and the two option
        /// strings are compared with the action button's caption to decide the mode.
        /// </summary>
        public const string caption = "Linear Table";
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// Runs the current mode: it renames a table, adds a point, or changes a point.
        /// </summary>
        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck auchk = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    auchk.ShowDialog();
                    return;
                }
                // The first selected node is the row being changed in Modify mode.
                TreeListNode sel = this.treeListTabs.Selection.Count > 0 ? this.treeListTabs.Selection[0] : null;
                if (string.IsNullOrEmpty(this.comboBoxEditTabName.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(LinearTable), "Name is empty, please check", "");
                    return;
                }
                // Commas are turned into dots in every input, so "1,5" and "1.5" both become 1.5
                // when parsed with the invariant culture.
                string name = this.comboBoxEditTabName.Text.Replace(',', '.').Trim();
                // Modify on a node that has children renames the table: the old name comes from
                // the root's collect-value column, and the new name comes from the combo box.
                if (this.simpleButtonAction.Text == LanguageHelper.Globalization(LinearTable.STR_OPT_MOD) && sel.HasChildren == true)
                {
                    string collect = sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString();
                    PELNOZA.LinearTabMgr.GetInstance().Mod(name, collect);
                    dataChanged(ObjHelper.DATAEVT.MOD);

                }
                else
                {
                    // Adding a point or changing one needs two numeric values. Each check logs an
                    // error and returns before anything is written.
                    if (string.IsNullOrEmpty(this.textEditCollect.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(LinearTable), "Empty controlled variable is not legal, please check", "");
                        return;
                    }
                    if (!LibHelper.IsNumeric(this.textEditCollect.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(LinearTable), "Controlled variable is incorrect, please check", "");
                        return;
                    }
                    if (string.IsNullOrEmpty(this.textEditTransfor.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(LinearTable), "Empty conversion value is not legal, please check", "");
                        return;
                    }
                    if (!LibHelper.IsNumeric(this.textEditTransfor.Text.Replace(',', '.').Trim()))
                    {
                        LogHelper.Error(typeof(LinearTable), "The conversion value is incorrect, please check", "");
                        return;
                    }
                    double collect = Convert.ToDouble(this.textEditCollect.Text.Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    double transfor = Convert.ToDouble(this.textEditTransfor.Text.Replace(',', '.').Trim(), System.Globalization.CultureInfo.InvariantCulture);
                    if (this.simpleButtonAction.Text == LanguageHelper.Globalization(LinearTable.STR_OPT_ADD))
                    {
                        PELNOZA.LinearTabMgr.GetInstance().Add(name, collect, transfor);
                        dataChanged(ObjHelper.DATAEVT.NEW);
                    }
                    // Modify on a leaf uses the point's stored collect value to find it, then
                    // writes the new collect and conversion values in its place.
                    if (this.simpleButtonAction.Text == LanguageHelper.Globalization(LinearTable.STR_OPT_MOD) && sel.HasChildren == false)
                    {
                        double raw_collect = Convert.ToDouble(sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                        PELNOZA.LinearTabMgr.GetInstance().Mod(name, collect, transfor, raw_collect);
                        dataChanged(ObjHelper.DATAEVT.MOD);
                    }
                }
                // After a successful edit the tree is rebuilt, the caption is marked unsaved, and
                // the mode goes back to Add.
                RefreshAll();

                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = LanguageHelper.Globalization(LinearTable.caption) + "*";
                this.simpleButtonAction.Text = LanguageHelper.Globalization(LinearTable.STR_OPT_ADD);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(LinearTable), ex, "", "Error");
            }
        }

        /// <summary>
        /// Deletes the selected rows after a permission check and a confirmation prompt.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (this.treeListTabs.Selection.Count <= 0)
            {
                return;
            }
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck auchk = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                auchk.ShowDialog();
                return;
            }
            if (AlnoTor.Show("Are you sure you want to delete the selected item?", "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // Points (level 1) are deleted first, each found by its table name and collect value.
            // Each deletion has its own try, so one failure does not stop the others.
            foreach (TreeListNode sel in this.treeListTabs.Selection)
            {
                if (sel.Level != 1)
                {
                    continue;
                }
                try
                {
                    string name = sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_TABNAME]].ToString();
                    double val = Convert.ToDouble(sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                    PELNOZA.LinearTabMgr.GetInstance().Del(name, val);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(LinearTable), ex, "", "Error");
                }
            }
            // Whole tables (level 0) are deleted next, found by the name in the collect-value
            // column, as RefreshAll places it.
            foreach (TreeListNode sel in this.treeListTabs.Selection)
            {
                if (sel.Level != 0)
                {
                    continue;
                }
                try
                {
                    string name = sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString();
                    PELNOZA.LinearTabMgr.GetInstance().Del(name);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(LinearTable), ex, "", "Error");
                }
            }

            // After deleting, the tree is rebuilt, listeners are notified, the edit form is
            // cleared and the caption is marked unsaved.
            RefreshAll();
            dataChanged(ObjHelper.DATAEVT.DEL);
            simpleButtonReset_Click(this.simpleButtonReset, new EventArgs());
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(LinearTable.caption) + "*";
        }

        /// <summary>
        /// Clears all three editors and makes them editable again, undoing the locks set by
        /// clicking a row.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            this.comboBoxEditTabName.Properties.ReadOnly = false;
            this.comboBoxEditTabName.Text = "";
            this.textEditCollect.Enabled = true;
            this.textEditCollect.Text = "";
            this.textEditTransfor.Enabled = true;
            this.textEditTransfor.Text = "";
        }

        /// <summary>
        /// Saves the data under this control's type name, then rebuilds the tree and removes the
        /// "*" from the caption.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck auchk = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                auchk.ShowDialog();
                return;
            }
            SysInfo.GetInstance().Save(typeof(LinearTable).Name, false);
            DockPanel panel = (this.Parent as ControlContainer).Panel;

            dataChanged(ObjHelper.DATAEVT.SAVE);
            RefreshAll();

            panel.Text = LanguageHelper.Globalization(LinearTable.caption);
        }

        /// <summary>
        /// Imports table files picked by the user. It saves and refreshes even when the dialog is
        /// cancelled.
        /// </summary>
        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck auchk = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                auchk.ShowDialog();
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.InitialDirectory = SysInfo.GetInstance().GetLinearPath();
            // The filter is the localized label followed by the configured file suffix, which
            // completes the pattern "*.".
            dialog.Filter = LanguageHelper.Globalization("Liear Table File(*.lcf)|*.") + SysInfo.GetInstance().GetLinearSuffix(false);
            if (dialog.ShowDialog() == DialogResult.OK)
                files_Open(dialog.FileNames);
            SysInfo.GetInstance().Save(typeof(LinearTable).Name, false);
            RefreshAll();
        }

        /// <summary>
        /// Exports the table whose root node has focus. Leaf nodes and an empty focus do nothing.
        /// </summary>
        private void simpleButtonOutport_Click(object sender, EventArgs e)
        {
            TreeListNode sel = this.treeListTabs.FocusedNode;
            if (sel == null || sel.Level != 0)
                return;
            // Root rows keep the table name in the collect-value column.
            string name = sel[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString();
            if (string.IsNullOrEmpty(name))
            {
                AlnoTor.Show("Please select the linear table first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            System.Data.DataSet ds = PELNOZA.LinearTabMgr.GetInstance().GetTreeSet(name);
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = name;
            dialog.InitialDirectory = SysInfo.GetInstance().GetLinearPath();
            dialog.CheckFileExists = false;
            dialog.Filter = LanguageHelper.Globalization("Liear Table File(*.lcf)|*.") + SysInfo.GetInstance().GetLinearSuffix(false);
            if (dialog.ShowDialog() != DialogResult.OK) 
                return;
            string str = dialog.FileName;
            if (string.IsNullOrEmpty(str))
            {
                AlnoTor.Show("The path is empty, please select the model file path first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            // An existing file is overwritten only when the user answers Yes.
            if (System.IO.File.Exists(str) && AlnoTor.Show("The file is already exist. Do you want to overwrite it (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            XmlHelper.SaveSetToFile(ds, str);
        }

        /// <summary>
        /// Loads each file as an XML DataSet and passes only its first table to the manager. Files
        /// that have no tables are skipped.
        /// </summary>
        public static void files_Open(string[] strFiles)
        {
            // One try covers the whole loop, so an exception stops the files that are left and is
            // logged.
            try
            {
                foreach (string src in strFiles)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    XmlHelper.GetXmlValueDataSet(src, ref ds);
                    if (ds.Tables.Count < 1)
                        continue;
                    System.Data.DataTable tables = ds.Tables[0];
                    LinearTabMgr.GetInstance().SetDataTable(tables);
                }
            }
            catch (Exception er)
            {
                LogHelper.Error(typeof(DevModel), er, "", "Error");
            }
        }

        /// <summary>
        /// The name list is reloaded each time the drop-down opens, so it shows the tables as they
        /// are at that moment.
        /// </summary>
        private void comboBoxEditTabName_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.comboBoxEditTabName.Properties.Items.Clear();
            this.comboBoxEditTabName.Properties.Items.AddRange(PELNOZA.LinearTabMgr.GetInstance().GetNameList());
        }
        /// <summary>
        /// A double click puts the form in Modify mode. WinForms raises MouseClick before
        /// MouseDoubleClick, so for a leaf the single-click handler has already filled and locked
        /// the editors.
        /// </summary>
        private void treeListTabs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList treeList = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));
            TreeListNode node = hi.Node;
            if (node == null)
                return;
            // For a table node, the value boxes are cleared and disabled and the name box is
            // filled with the current name, so only the name can change (a rename).
            if (node.HasChildren)
            {
                this.textEditCollect.Text = "";
                this.textEditCollect.Enabled = false;
                this.textEditTransfor.Text = "";
                this.textEditTransfor.Enabled = false;
                string name = node[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString();
                this.comboBoxEditTabName.Properties.ReadOnly = false;
                this.comboBoxEditTabName.Properties.Items.Clear();
                this.comboBoxEditTabName.Text = name;
            }
            this.simpleButtonAction.Text = LanguageHelper.Globalization(LinearTable.STR_OPT_MOD);
        }

        /// <summary>
        /// A single click on a leaf copies its values into the editors and locks the name, so later
        /// edits stay within its table. A click on a table node clears the form. Both set Add mode.
        /// </summary>
        private void treeListTabs_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeList treeList = sender as DevExpress.XtraTreeList.TreeList;
            DevExpress.XtraTreeList.TreeListHitInfo hi = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));
            TreeListNode node = hi.Node;
            if (node == null)
                return;
            // Only the first click is handled, which leaves double clicks to the Modify handler.
            if (e.Clicks == 1)
            {
                if (node.HasChildren == false)
                {
                    this.textEditCollect.Enabled = true;
                    this.textEditCollect.Text = node[this.dicTreeColName[TREECOLIDX.TREECOLIDX_COLLECTVALUE]].ToString();
                    this.textEditTransfor.Enabled = true;
                    this.textEditTransfor.Text = node[this.dicTreeColName[TREECOLIDX.TREECOLIDX_CONVERTVALUE]].ToString();
                    this.comboBoxEditTabName.Text = node[this.dicTreeColName[TREECOLIDX.TREECOLIDX_TABNAME]].ToString();
                    this.comboBoxEditTabName.Properties.ReadOnly = true;
                }
                else
                    this.simpleButtonReset_Click(this.simpleButtonReset, new EventArgs());
                this.simpleButtonAction.Text = LanguageHelper.Globalization(LinearTable.STR_OPT_ADD);
            }
        }
    }
}
