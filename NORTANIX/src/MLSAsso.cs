/*
 * Edits the per-port table that links Modbus function and register address pairs to objects, shown
 * in a grid and filled in through a settings panel. RefreshAll rebuilds the grid from MLSlaveMgr's
 * map list through GetShowTable, and a single row click copies a row back into the editors. The
 * add handler checks the editors, packs them into a dictionary of 1-based values, and calls the
 * manager's Add or Mod depending on the add button's text. Add, delete and save each begin with a
 * permission check. The function and data type change handlers, the drag handler and the row click
 * keep the ratio, data type and byte order editors locked or unlocked in step with each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using PELNOZA;
using ALSADEX;
using SYLETIX;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace NORTANIX
{
    /// <summary>
    /// Modbus 变量关联表
    /// </summary>
    public class MLSAsso : MyXtraUserControl
    {
        public const string caption = "ObjectList - ";
        /// <summary>
        /// These keys are passed through LanguageHelper.Globalization before use. Reset, a single
        /// row click and a finished modify all set the button back to the Add text.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.TextEdit textEditObjAsso;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFunc;
        private DevExpress.XtraEditors.LabelControl labelControlFunc;
        private DevExpress.XtraEditors.LabelControl labelControlRegAddr;
        private DevExpress.XtraEditors.LabelControl labelControlObjAsso;
        private DevExpress.XtraGrid.GridControl gridControlMLS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMLS;
        private DevExpress.XtraEditors.TextEdit textEditRegAddr;
        private DevExpress.XtraEditors.TextEdit textEditRatio;
        private DevExpress.XtraEditors.LabelControl labelControlRatio;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDataType;
        private DevExpress.XtraEditors.LabelControl labelControlDataType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMLSAEndian;
        /// <summary>
        /// Port given to the constructor. GetShowTable filters rows by it, add stores it as
        /// PortName, and modify and delete pass it as the key's port.
        /// </summary>
        int mPort = 0;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, loads the grid for the given port, then locks the editors and runs
        /// the reset logic so every editor starts from its defaults.
        /// </summary>
        public MLSAsso(int port)
        {
            // The combo items are created here, and GetShowTable indexes into them, so this has to
            // run before RefreshAll.
            InitializeComponent();
            // RefreshAll filters by mPort, so the port has to be stored before the first refresh.
            mPort = port;
            RefreshAll();
            // The starting state matches function index 0: the ratio is fixed at 1, and data type
            // and byte order are locked.
            textEditRatio.Text = "1";
            textEditRatio.Enabled = false;
            comboBoxEditDataType.Enabled = false;
            comboBoxEditMLSAEndian.Enabled = false;
            // Calling the click handler directly gives the same state as pressing Reset. The
            // handler does not read the sender or the event arguments.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
            // The model is read once here and only decides whether the data type editor is
            // visible.
            CfgInfo curCfg = SysInfo.GetInstance().CurCfg;
            // Models before SLAVE_230 hide the data type editor. Their rows are shown without that
            // column.
            if (curCfg.CfgModel < SYLETIX.ObjHelper.HLDTYPE.SLAVE_230)
            {
                labelControlDataType.Visible = false;
                comboBoxEditDataType.Visible = false;
            }
        }

        /// <summary>
        /// Rebinds the grid to a newly built table. Add, modify, delete and save all call it, so
        /// the grid always shows the manager's list rather than the editor contents.
        /// </summary>
        private void RefreshAll()
        {
            System.Data.DataTable st = GetShowTable();
            // Columns are cleared so that the grid rebuilds them from the new table's localized
            // names.
            gridViewMLS.Columns.Clear();
            // Clearing the source detaches the old table before the new one is assigned.
            gridControlMLS.DataSource = null;
            gridControlMLS.DataSource = st;
            // Column widths are fitted again after each rebind, because the columns were
            // recreated.
            gridViewMLS.BestFitColumns();
        }

        /// <summary>
        /// Loads a row into the editors on a single click. Any other click count does not reload
        /// the editors and only sets the button's mode.
        /// </summary>
        private void gridViewMLS_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 1)
            {
                // The grid is bound to a DataTable, so each grid row is a DataRowView. Cells are
                // read through the localized column names that GetShowTable assigns.
                DataRow row = (gridViewMLS.GetRow(e.RowHandle) as DataRowView).Row;
                // Function must be set before the other fields: its change handler clears the
                // address and linked object and resets the ratio while the button reads Add, and
                // the lines below fill them back in. Stored values are 1-based, so function 1
                // selects index 0.
                comboBoxEditFunc.SelectedIndex = Convert.ToInt32(row[ObjHelper.Localize("Function")]) - 1;
                textEditRegAddr.Text = row[ObjHelper.Localize("RegAddr")].ToString();
                textEditRatio.Text = row[ObjHelper.Localize("Ratio")].ToString(); // 放大倍数
                // Priority is 1-based like the function, so a stored 16 selects index 15, the last
                // entry.
                comboBoxEditPriority.SelectedIndex = Convert.ToInt32(row[ObjHelper.Localize("WritePriority")]) - 1;
                // The linked object cell may hold a "/"-separated name, and only the part before
                // the first "/" is put back in the editor.
                textEditObjAsso.Text = row["" + LanguageHelper.Globalization("Linked Object")].ToString().Split('/')[0]; //取出第一个数据
                // For models before SLAVE_230 this column does not exist, and the data type editor
                // keeps whatever value it already had.
                if (row.Table.Columns.Contains(ObjHelper.Localize("DataType")))
                    comboBoxEditDataType.Text = row[ObjHelper.Localize("DataType")].ToString();
                // Rows for older models are added with five values, so their ByteOrder cell is
                // DBNull and the byte order editor is left unchanged.
                if (row.Table.Columns.Contains(ObjHelper.Localize("ByteOrder")) && row[ObjHelper.Localize("ByteOrder")] != DBNull.Value)
                    comboBoxEditMLSAEndian.Text = row[ObjHelper.Localize("ByteOrder")].ToString();
                // Byte order applies only when both the function index and the data type index are
                // above 1.
                if ((comboBoxEditFunc.SelectedIndex > 1) && (comboBoxEditDataType.SelectedIndex > 1))
                {
                    comboBoxEditMLSAEndian.Enabled = true;
                }
                else
                {
                    comboBoxEditMLSAEndian.Enabled = false;
                }
                // A single click loads the row and keeps Add mode. A double click switches the
                // button to Modify, and the button text is the only mode flag that the add handler
                // and the function handler read.
                simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            else
                simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }

        /// <summary>
        /// Checks permission and then each editor in turn, stopping at the first failure with a
        /// logged error. It then builds the mapping and either adds it or replaces the selected
        /// row's mapping. Any exception is logged by the catch and leaves the panel title
        /// unchanged.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Permission is checked before any validation. A refused check shows the dialog
                // and changes nothing.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    frm.ShowDialog();
                    return;
                }
                if (string.IsNullOrEmpty(textEditRegAddr.Text.Trim()))
                {
                    LogHelper.Error(typeof(MLSAsso), "Empty register address is not legal, please check", "");
                    return;
                }
                // IsUnsign runs only after the empty check, so blank text gets its own error
                // message.
                if (!LibHelper.IsUnsign(textEditRegAddr.Text.Trim()))
                {
                    LogHelper.Error(typeof(MLSAsso), "The register address is incorrect, please check", "");
                    return;
                }
                // The object editor is read-only, so only a row click or a drag-in can fill it.
                if (string.IsNullOrEmpty(textEditObjAsso.Text.Trim()))
                {
                    LogHelper.Error(typeof(MLSAsso), "Empty linked object is not legal, please check", "");
                    return;
                }
                // The ratio must be a non-empty unsigned integer, even while the field is disabled
                // at its fixed value of 1.
                if (string.IsNullOrEmpty(textEditRatio.Text.Trim()))
                {
                    LogHelper.Error(typeof(MLSAsso), "Empty amplifier is not legal, please check", "");
                    return;
                }
                if (!LibHelper.IsUnsign(textEditRatio.Text.Trim()))
                {
                    LogHelper.Error(typeof(MLSAsso), "The amplifier is incorrect, please check", "");
                    return;
                }

                CfgInfo cfg = SysInfo.GetInstance().CurCfg;
                // This cannot fail on format after IsUnsign. A value above uint's range throws and
                // is logged by the catch below.
                uint regAddr = Convert.ToUInt32(textEditRegAddr.Text.Trim());
                if (cfg.CfgModel == ObjHelper.HLDTYPE.DDC_6824B || cfg.CfgModel == ObjHelper.HLDTYPE.DDC_6824CH)
                {
                    // Each model has its own address ceiling, and the ceiling itself is allowed:
                    // 10000 passes, 10001 fails. Models not listed here have no limit.
                    if (regAddr > 10000) //DDC下的允许最大10000
                    {
                        LogHelper.Error(typeof(MLSAsso), string.Format("Register address exceeds the maximum value<{0}>, please check", 10000), "");
                        return;
                    }
                }
                if (cfg.CfgModel == ObjHelper.HLDTYPE.EYE_ECO)
                {
                    if (regAddr > 5000) //EYE_eco下的允许最大5000
                    {
                        LogHelper.Error(typeof(MLSAsso), string.Format("Register address exceeds the maximum value<{0}>, please check", 5000), "");
                        return;
                    }
                }
                if (cfg.CfgModel == ObjHelper.HLDTYPE.EYE_EASY)
                {
                    if (regAddr > 10000) //EYE_easy下的允许最大10000
                    {
                        LogHelper.Error(typeof(MLSAsso), string.Format("Register address exceeds the maximum value<{0}>, please check", 10000), "");
                        return;
                    }
                }
                // Every value is sent as uint, including the port, which is cast from mPort.
                Dictionary<string, uint> maps = new Dictionary<string, uint>();
                maps.Add("PortName", (uint)mPort);
                // Every combo index is stored plus one. For example, priority index 15 is stored
                // as 16.
                maps.Add("Function", (uint)(comboBoxEditFunc.SelectedIndex + 1));
                maps.Add("RegAddr", regAddr);
                // The object id is looked up by the displayed name. For a row loaded from the
                // grid, that name is the part before the first "/".
                maps.Add("ObjectIdentifier", ObjMgr.GetInstance().GetIdByName(textEditObjAsso.Text.Trim(), ObjHelper.OBJECT_TYPE.OT_MBSLAVE, false));
                maps.Add("Ratio", Convert.ToUInt32(textEditRatio.Text)); // 放大倍数
                maps.Add("WritePriority", (uint)(comboBoxEditPriority.SelectedIndex + 1));
                // The data type index is stored even when its editor is hidden or disabled. The
                // default index 1 is stored as 2.
                maps.Add("DataType", (uint)(comboBoxEditDataType.SelectedIndex + 1)); // 数据类型
                // When byte order does not apply, it is forced to index 0, which is stored as 1.
                // Stale endian values never reach the manager.
                if ((comboBoxEditFunc.SelectedIndex > 1) && (comboBoxEditDataType.SelectedIndex > 1))
                {
                    comboBoxEditMLSAEndian.Enabled = true;
                }
                else
                {
                    comboBoxEditMLSAEndian.Enabled = false;
                    comboBoxEditMLSAEndian.SelectedIndex = 0;
                }
                maps.Add("ByteOrder", (uint)(comboBoxEditMLSAEndian.SelectedIndex + 1)); // 大小端序

                // This compares the button text with the localized constant. Changing STR_OPT_ADD,
                // STR_OPT_MOD or their translations changes which branch runs.
                if (simpleButtonAdd.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    MLSlaveMgr.GetInstance().Add(maps);
                    // 自动增加地址
                    if (LibHelper.IsUnsign(textEditRegAddr.Text))
                        textEditRegAddr.Text = (Convert.ToUInt32(textEditRegAddr.Text) + 1).ToString();
                    // The change notice is sent only after the manager has accepted the entry.
                    dataChanged(ObjHelper.DATAEVT.DATA_ADD);
                }
                else
                {
                    // In modify mode the first selected row gives the old key (function and
                    // register address). The maps carry the new values, so a modify can move a
                    // mapping to a new key.
                    DataRow row = (gridViewMLS.GetRow(gridViewMLS.GetSelectedRows()[0]) as DataRowView).Row;
                    uint func = Convert.ToUInt32(row[ObjHelper.Localize("Function")]);
                    uint regaddr = Convert.ToUInt32(row[ObjHelper.Localize("RegAddr")]);
                    MLSlaveMgr.GetInstance().Mod((uint)mPort, func, regaddr, maps);
                    dataChanged(ObjHelper.DATAEVT.DATA_MODIFY);
                    // After a modify the form returns to Add mode, so the next press adds a new
                    // mapping.
                    simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
                // The grid is rebuilt before the title is marked, so a failure while rebuilding
                // leaves the title unmarked.
                RefreshAll();
                // The control must be hosted in a DockPanel's ControlContainer. The trailing
                // asterisk marks unsaved changes and is appended only once.
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = panel.Text.Contains("*") ? panel.Text
                    : panel.Text + "*";
            }
            catch (Exception ee)
            {
                LogHelper.Error(typeof(MLSAsso), ee, "", "Error");
            }
        }

        /// <summary>
        /// Deletes every selected mapping, keyed by port, function and register address. This
        /// happens after a selection check, a permission check and a confirmation, and it then
        /// rebuilds the grid, marks the panel unsaved and sends the delete notice.
        /// </summary>
        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Row handles are read before deleting. The grid is bound to a copied table, so
                // they stay valid until RefreshAll rebuilds it after the loop.
                int[] index = gridViewMLS.GetSelectedRows();
                if (index.Length == 0)
                    return;
                // Permission is checked only after a non-empty selection, so an empty selection
                // shows no dialog.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    frm.ShowDialog();
                    return;
                }
                // The dialog shows only Yes and No, so any answer other than No goes ahead with
                // the deletion.
                if (AlnoTor.Show("Do you want to delete all rows (yes / no)?",
                    "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                for (int i = 0; i < index.Length; i++)
                {
                    DataRow row = (gridViewMLS.GetRow(index[i]) as DataRowView).Row;
                    uint func = Convert.ToUInt32(row[ObjHelper.Localize("Function")]);
                    uint regaddr = Convert.ToUInt32(row[ObjHelper.Localize("RegAddr")]);
                    // Each key comes from the grid row, not from the editors, so unsaved edits in
                    // the panel do not affect which entries are removed.
                    MLSlaveMgr.GetInstance().Del((uint)mPort, func, regaddr);
                }
                RefreshAll();
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = panel.Text.Contains("*") ? panel.Text
                    : panel.Text + "*";
                dataChanged(ObjHelper.DATAEVT.DATA_DEL);
            }
            catch (Exception ee)
            {
                LogHelper.Error(typeof(MLSAsso), ee, "", "Error");
            }
        }

        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            // Each press toggles whether the grid's find panel stays visible.
            gridViewMLS.OptionsFind.AlwaysVisible = !gridViewMLS.OptionsFind.AlwaysVisible;
        }

        /// <summary>
        /// Selecting function index 0 fires the function change handler only when the index
        /// actually changes. In Add mode that handler clears the address and object and locks the
        /// other editors. If the button still reads Modify, the handler returns early and only the
        /// assignments here take effect, because the Add text is set last.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            comboBoxEditFunc.SelectedIndex = 0;
            textEditRegAddr.Text = "";
            // These defaults store priority 16, the last of the sixteen entries, and data type 2.
            comboBoxEditPriority.SelectedIndex = 15;
            textEditObjAsso.Text = "";
            // This fires the data type handler, which disables byte order and resets it to index
            // 0.
            comboBoxEditDataType.SelectedIndex = 1;
            simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        /// <summary>
        /// Checks permission, writes the ModbusSlaveInfo section, then rebuilds the grid.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                frm.ShowDialog();
                return;
            }

            SysInfo.GetInstance().Save("ModbusSlaveInfo", false);
            RefreshAll();
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            // Saving clears the unsaved-change asterisk that add, modify and delete put on the
            // panel title.
            panel.Text = panel.Text.Replace('*', ' ');
        }

        /// <summary>
        /// 获取Modbus变量关联表
        /// </summary>
        /// <returns></returns>
        private DataTable GetShowTable()
        {
            // Builds a new table on each call, so no state is kept between refreshes.
            DataTable dt = new DataTable();
            CfgInfo curCfg = SysInfo.GetInstance().CurCfg;
            // Only Function and RegAddr are typed uint. The other columns default to string, so
            // their values are stored as text.
            dt.Columns.Add("Function", typeof(uint));
            dt.Columns.Add("RegAddr", typeof(uint));
            dt.Columns.Add("ObjectIdentifier");
            dt.Columns.Add("Ratio");
            // The DataType column exists only from SLAVE_230 on. This is why the row click checks
            // for it before reading.
            if (curCfg.CfgModel >= ObjHelper.HLDTYPE.SLAVE_230)
            {
                dt.Columns.Add("DataType");
            }
            dt.Columns.Add("WritePriority");
            dt.Columns.Add("ByteOrder");

            string strDataType;
            // Rows are added in the manager's list order. The sort below fixes the order that is
            // shown.
            foreach (var item in MLSlaveMgr.GetInstance().MapList)
            {
                // Only mappings for this control's port are listed.
                if (item.Port != mPort)
                    continue;
                if (curCfg.CfgModel >= ObjHelper.HLDTYPE.SLAVE_230)
                {
                    // DataType is 1-based. A stored value beyond the combo's items is shown as an
                    // unknown type instead of throwing.
                    strDataType = ((item.DataType - 1) < comboBoxEditDataType.Properties.Items.Count) ?
                        comboBoxEditDataType.Properties.Items[(int)(item.DataType - 1)].ToString()
                        : LanguageHelper.Globalization("未知类型");
                    // Byte order is converted back to a 0-based index. A stored 3 shows item 2,
                    // and a stored 0 is shown as the first item, the same as 1.
                    dt.Rows.Add(new object[] {
                        item.Func,
                        item.RegAddr,
                        SysInfo.GetInstance().GetObjNameById(item.ObjectIdentifier, true),
                        item.Ratio,
                        strDataType,
                        item.Priority,
                        comboBoxEditMLSAEndian.Properties.Items[Convert.ToInt32(item.Endian > 0 ? item.Endian - 1 : 0)]
                    });
                }
                else
                    dt.Rows.Add(new object[] {
                        item.Func,
                        item.RegAddr,
                        SysInfo.GetInstance().GetObjNameById(item.ObjectIdentifier, true),
                        item.Ratio,
                        item.Priority,
                    });
            }
            // Columns are created under internal names and renamed only here. Every row lookup
            // elsewhere must use the localized names.
            foreach (DataColumn dc in dt.Columns)
            {
                // This column is renamed with Globalization rather than Localize, which is why the
                // row click reads it through Globalization("Linked Object").
                if (dc.ColumnName == "ObjectIdentifier")
                    dc.ColumnName = LanguageHelper.Globalization("Linked Object");
                else
                    dc.ColumnName = SYLETIX.ObjHelper.Localize(dc.ColumnName);
            }
            // 排序，添加了字符串的转换序
            DataTable dt1;
            // CopyToDataTable throws on an empty sequence, so an empty table is returned as it is.
            if (dt.Rows.Count > 0)
            {
                // Rows are looked up by the names Localize gave Function and RegAddr. Both
                // columns are parsed as int, so the sort is numeric.
                dt1 = dt.AsEnumerable().OrderBy(row =>
                      int.Parse(row[SYLETIX.ObjHelper.Localize("Function")].ToString())).
                      ThenBy(row => int.Parse(row[SYLETIX.ObjHelper.Localize("RegAddr")].ToString())).CopyToDataTable();
            }
            else
            {
                // An empty table still carries its localized columns, so the grid shows headers
                // with no rows.
                dt1 = dt;
            }
            return dt1;
        }

        /// <summary>
        /// Handles the grid's indicator drawing event and changes only the indicator's text.
        /// </summary>
        private void gridViewMLS_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // Only data rows (handles 0 and above) get a number, and numbering starts at 1.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Accepts either a nav bar link or a tree node from the drag data. Any other payload is
        /// ignored and leaves the editors unchanged.
        /// </summary>
        private void textEditObjAsso_DragEnter(object sender, DragEventArgs e)
        {
            NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
            // GetData returns null when the payload is not a tree node, and casting null raises no
            // error.
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (link == null && node == null) return;
            // A nav bar link carries the object id in its Tag. A tree node is resolved by the name
            // in its localized name column.
            uint objId = (link == null) 
                ? ObjMgr.GetInstance().GetIdByName(node[ObjHelper.Localize("名称")].ToString(), ObjHelper.OBJECT_TYPE.OT_MBSLAVE, false)
                : Convert.ToUInt32(link.Item.Tag.ToString());
            // The type check below uses the resolved id, so both drag sources go through the same
            // rule.
            ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(objId);

            // The first two function entries reject objects from OT_AI to OT_AV, and the others
            // reject OT_BI to OT_BV. This depends on those enum members being contiguous. The
            // object is taken when the drag enters, with no drop step.
            if ((comboBoxEditFunc.SelectedIndex <= 1 && (objType >= ObjHelper.OBJECT_TYPE.OT_AI && objType <= ObjHelper.OBJECT_TYPE.OT_AV)) ||
                (comboBoxEditFunc.SelectedIndex > 1 && (objType >= ObjHelper.OBJECT_TYPE.OT_BI && objType <= ObjHelper.OBJECT_TYPE.OT_BV)))
                LogHelper.Error(typeof(MLSAsso), "Incompatible object type", "");
            else
            {
                // For the first two function entries an accepted object leaves the ratio
                // unchanged.
                if ((comboBoxEditFunc.SelectedIndex > 1))
                {
                    if (objType >= ObjHelper.OBJECT_TYPE.OT_AI && objType <= ObjHelper.OBJECT_TYPE.OT_AV)
                    {
                        // The ratio defaults to 10 only when the field is first enabled, so a
                        // value the user typed survives another drop.
                        if (!textEditRatio.Enabled)
                            textEditRatio.Text = "10";
                        textEditRatio.Enabled = true;
                    }
                    else
                    {
                        // For the other function entries, any accepted object outside the OT_AI to
                        // OT_AV range locks the ratio at 1.
                        textEditRatio.Text = "1";
                        textEditRatio.Enabled = false;
                    }
                }

                textEditObjAsso.Text = SysInfo.GetInstance().GetObjNameById(objId, false);
            }
        }

        /// <summary>
        /// Function entries 0 and 1 lock the ratio at 1 and the data type at index 1. Higher
        /// entries unlock both and reset the ratio to 10. The indices refer to the combo's sorted
        /// item list.
        /// </summary>
        private void comboBoxEditFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In Modify mode a function change keeps the loaded row's address and object instead
            // of clearing them.
            if (simpleButtonAdd.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                return;
            // Clearing the object forces it to be dragged in again, and the drag checks its type
            // against the new function.
            textEditRegAddr.Text = "";
            textEditObjAsso.Text = "";
            if (comboBoxEditFunc.SelectedIndex <= 1)
            {
                textEditRatio.Text = "1";
                textEditRatio.Enabled = false;
                // This change also runs the data type handler, which already disables byte order,
                // so the next two lines restate that state.
                comboBoxEditDataType.SelectedIndex = 1;
                comboBoxEditDataType.Enabled = false;
                comboBoxEditMLSAEndian.Enabled = false;
                comboBoxEditMLSAEndian.SelectedIndex = 0;
            }
            else
            {
                textEditRatio.Text = "10";
                textEditRatio.Enabled = true;
                comboBoxEditDataType.Enabled = true;
                // With a higher function, byte order follows the current data type index.
                if (comboBoxEditDataType.SelectedIndex > 1)
                {
                    comboBoxEditMLSAEndian.Enabled = true;
                }
                else
                {
                    comboBoxEditMLSAEndian.Enabled = false;
                    comboBoxEditMLSAEndian.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Also runs when code sets the data type, such as from reset, the function handler or a
        /// row click. This handler checks only the data type, while the add handler also requires a
        /// function index above 1.
        /// </summary>
        private void comboBoxEditDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditDataType.SelectedIndex > 1)
            {
                comboBoxEditMLSAEndian.Enabled = true;
            }
            else
            {
                comboBoxEditMLSAEndian.Enabled = false;
                comboBoxEditMLSAEndian.SelectedIndex = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only on an explicit Dispose call, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, loads their texts and combo items from resources, and
        /// wires the events: the five button clicks, both combo change handlers, the object
        /// editor's DragEnter, and the grid's RowClick and indicator drawing. The combos hold four
        /// function, sixteen priority, eight data type and four byte order entries, and the
        /// function list is sorted. The object editor is read-only, grid cells cannot be edited,
        /// and multiple rows can be selected for delete.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MLSAsso));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditMLSAEndian = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDataType = new DevExpress.XtraEditors.LabelControl();
            this.textEditRatio = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRatio = new DevExpress.XtraEditors.LabelControl();
            this.textEditRegAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEditObjAsso = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFunc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegAddr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlObjAsso = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMLS = new DevExpress.XtraGrid.GridControl();
            this.gridViewMLS = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMLSAEndian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjAsso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMLS)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlMLS);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 150;
            // 
            // panelControlOpt
            // 
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonFind);
            this.panelControlOpt.Controls.Add(this.simpleButtonDel);
            this.panelControlOpt.Controls.Add(this.simpleButtonAdd);
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonFind
            // 
            this.simpleButtonFind.AllowFocus = false;
            this.simpleButtonFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFind.Appearance.Font")));
            this.simpleButtonFind.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // simpleButtonDel
            // 
            this.simpleButtonDel.AllowFocus = false;
            this.simpleButtonDel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDel.Appearance.Font")));
            this.simpleButtonDel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.AllowFocus = false;
            this.simpleButtonAdd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAdd.Appearance.Font")));
            this.simpleButtonAdd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // panelControlSet
            // 
            this.panelControlSet.Controls.Add(this.comboBoxEditMLSAEndian);
            this.panelControlSet.Controls.Add(this.labelControl1);
            this.panelControlSet.Controls.Add(this.comboBoxEditDataType);
            this.panelControlSet.Controls.Add(this.labelControlDataType);
            this.panelControlSet.Controls.Add(this.textEditRatio);
            this.panelControlSet.Controls.Add(this.labelControlRatio);
            this.panelControlSet.Controls.Add(this.textEditRegAddr);
            this.panelControlSet.Controls.Add(this.textEditObjAsso);
            this.panelControlSet.Controls.Add(this.comboBoxEditPriority);
            this.panelControlSet.Controls.Add(this.labelControlPriority);
            this.panelControlSet.Controls.Add(this.comboBoxEditFunc);
            this.panelControlSet.Controls.Add(this.labelControlFunc);
            this.panelControlSet.Controls.Add(this.labelControlRegAddr);
            this.panelControlSet.Controls.Add(this.labelControlObjAsso);
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditMLSAEndian
            // 
            resources.ApplyResources(this.comboBoxEditMLSAEndian, "comboBoxEditMLSAEndian");
            this.comboBoxEditMLSAEndian.Name = "comboBoxEditMLSAEndian";
            this.comboBoxEditMLSAEndian.Properties.AllowFocused = false;
            this.comboBoxEditMLSAEndian.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMLSAEndian.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMLSAEndian.Properties.Buttons"))))});
            this.comboBoxEditMLSAEndian.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMLSAEndian.Properties.Items"),
            resources.GetString("comboBoxEditMLSAEndian.Properties.Items1"),
            resources.GetString("comboBoxEditMLSAEndian.Properties.Items2"),
            resources.GetString("comboBoxEditMLSAEndian.Properties.Items3")});
            this.comboBoxEditMLSAEndian.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxEditDataType
            // 
            resources.ApplyResources(this.comboBoxEditDataType, "comboBoxEditDataType");
            this.comboBoxEditDataType.Name = "comboBoxEditDataType";
            this.comboBoxEditDataType.Properties.AllowFocused = false;
            this.comboBoxEditDataType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDataType.Properties.Buttons"))))});
            this.comboBoxEditDataType.Properties.DropDownRows = 8;
            this.comboBoxEditDataType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDataType.Properties.Items"),
            resources.GetString("comboBoxEditDataType.Properties.Items1"),
            resources.GetString("comboBoxEditDataType.Properties.Items2"),
            resources.GetString("comboBoxEditDataType.Properties.Items3"),
            resources.GetString("comboBoxEditDataType.Properties.Items4"),
            resources.GetString("comboBoxEditDataType.Properties.Items5"),
            resources.GetString("comboBoxEditDataType.Properties.Items6"),
            resources.GetString("comboBoxEditDataType.Properties.Items7")});
            this.comboBoxEditDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDataType_SelectedIndexChanged);
            // 
            // labelControlDataType
            // 
            resources.ApplyResources(this.labelControlDataType, "labelControlDataType");
            this.labelControlDataType.Name = "labelControlDataType";
            // 
            // textEditRatio
            // 
            this.textEditRatio.AllowDrop = true;
            resources.ApplyResources(this.textEditRatio, "textEditRatio");
            this.textEditRatio.Name = "textEditRatio";
            this.textEditRatio.Properties.AllowFocused = false;
            this.textEditRatio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlRatio
            // 
            resources.ApplyResources(this.labelControlRatio, "labelControlRatio");
            this.labelControlRatio.Name = "labelControlRatio";
            // 
            // textEditRegAddr
            // 
            this.textEditRegAddr.AllowDrop = true;
            resources.ApplyResources(this.textEditRegAddr, "textEditRegAddr");
            this.textEditRegAddr.Name = "textEditRegAddr";
            this.textEditRegAddr.Properties.AllowFocused = false;
            this.textEditRegAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditObjAsso
            // 
            this.textEditObjAsso.AllowDrop = true;
            resources.ApplyResources(this.textEditObjAsso, "textEditObjAsso");
            this.textEditObjAsso.Name = "textEditObjAsso";
            this.textEditObjAsso.Properties.AllowFocused = false;
            this.textEditObjAsso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditObjAsso.Properties.ReadOnly = true;
            this.textEditObjAsso.Properties.UseReadOnlyAppearance = false;
            this.textEditObjAsso.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditObjAsso_DragEnter);
            // 
            // comboBoxEditPriority
            // 
            resources.ApplyResources(this.comboBoxEditPriority, "comboBoxEditPriority");
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.AllowFocused = false;
            this.comboBoxEditPriority.Properties.AutoComplete = false;
            this.comboBoxEditPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPriority.Properties.Buttons"))))});
            this.comboBoxEditPriority.Properties.DropDownRows = 16;
            this.comboBoxEditPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPriority.Properties.Items"),
            resources.GetString("comboBoxEditPriority.Properties.Items1"),
            resources.GetString("comboBoxEditPriority.Properties.Items2"),
            resources.GetString("comboBoxEditPriority.Properties.Items3"),
            resources.GetString("comboBoxEditPriority.Properties.Items4"),
            resources.GetString("comboBoxEditPriority.Properties.Items5"),
            resources.GetString("comboBoxEditPriority.Properties.Items6"),
            resources.GetString("comboBoxEditPriority.Properties.Items7"),
            resources.GetString("comboBoxEditPriority.Properties.Items8"),
            resources.GetString("comboBoxEditPriority.Properties.Items9"),
            resources.GetString("comboBoxEditPriority.Properties.Items10"),
            resources.GetString("comboBoxEditPriority.Properties.Items11"),
            resources.GetString("comboBoxEditPriority.Properties.Items12"),
            resources.GetString("comboBoxEditPriority.Properties.Items13"),
            resources.GetString("comboBoxEditPriority.Properties.Items14"),
            resources.GetString("comboBoxEditPriority.Properties.Items15")});
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlPriority
            // 
            resources.ApplyResources(this.labelControlPriority, "labelControlPriority");
            this.labelControlPriority.Name = "labelControlPriority";
            // 
            // comboBoxEditFunc
            // 
            resources.ApplyResources(this.comboBoxEditFunc, "comboBoxEditFunc");
            this.comboBoxEditFunc.Name = "comboBoxEditFunc";
            this.comboBoxEditFunc.Properties.AllowFocused = false;
            this.comboBoxEditFunc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditFunc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditFunc.Properties.Buttons"))))});
            this.comboBoxEditFunc.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditFunc.Properties.Items"),
            resources.GetString("comboBoxEditFunc.Properties.Items1"),
            resources.GetString("comboBoxEditFunc.Properties.Items2"),
            resources.GetString("comboBoxEditFunc.Properties.Items3")});
            this.comboBoxEditFunc.Properties.Sorted = true;
            this.comboBoxEditFunc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditFunc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditFunc_SelectedIndexChanged);
            // 
            // labelControlFunc
            // 
            resources.ApplyResources(this.labelControlFunc, "labelControlFunc");
            this.labelControlFunc.Name = "labelControlFunc";
            // 
            // labelControlRegAddr
            // 
            resources.ApplyResources(this.labelControlRegAddr, "labelControlRegAddr");
            this.labelControlRegAddr.Name = "labelControlRegAddr";
            // 
            // labelControlObjAsso
            // 
            resources.ApplyResources(this.labelControlObjAsso, "labelControlObjAsso");
            this.labelControlObjAsso.Name = "labelControlObjAsso";
            // 
            // gridControlMLS
            // 
            resources.ApplyResources(this.gridControlMLS, "gridControlMLS");
            this.gridControlMLS.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMLS.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMLS.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMLS.EmbeddedNavigator.Anchor")));
            this.gridControlMLS.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMLS.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMLS.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMLS.EmbeddedNavigator.ImeMode")));
            this.gridControlMLS.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMLS.EmbeddedNavigator.TextLocation")));
            this.gridControlMLS.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMLS.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMLS.MainView = this.gridViewMLS;
            this.gridControlMLS.Name = "gridControlMLS";
            this.gridControlMLS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMLS});
            // 
            // gridViewMLS
            // 
            this.gridViewMLS.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewMLS.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewMLS.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewMLS.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMLS.AppearancePrint.OddRow.BackColor2")));
            this.gridViewMLS.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMLS.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            this.gridViewMLS.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMLS.GridControl = this.gridControlMLS;
            this.gridViewMLS.IndicatorWidth = 35;
            this.gridViewMLS.Name = "gridViewMLS";
            this.gridViewMLS.OptionsBehavior.Editable = false;
            this.gridViewMLS.OptionsFind.FindNullPrompt = "";
            this.gridViewMLS.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMLS.OptionsSelection.MultiSelect = true;
            this.gridViewMLS.OptionsView.ShowGroupPanel = false;
            this.gridViewMLS.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMLS_RowClick);
            this.gridViewMLS.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewMLS_CustomDrawRowIndicator);
            // 
            // MLSAsso
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "MLSAsso";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMLSAEndian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjAsso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMLS)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
