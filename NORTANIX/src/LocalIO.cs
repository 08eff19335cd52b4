/*
 * Provides a docked editor that lists the local I/O bindings for the configured controller model
 * in a grid and lets the user add, modify, delete and save them. The edit fields are filled in
 * three ways: by clicking a grid row, by dragging an object from a nav bar or tree onto the name
 * box, or by picking a port. The port and signal-type drop-downs come from per-model tables, and
 * the choice between the two table sets is made by comparing the model with TALNOTIX20. The action
 * button's caption doubles as the Add/Modify mode and is shared with isDragMode, isNameModified
 * and mLastType across the handlers. Each change goes to IOMgr, after which RefreshAll rebinds the
 * grid and the dock caption gets a "*" until Save persists it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;

using SYLETIX;
using ALSADEX;
using PELNOZA;

namespace NORTANIX
{
    /// <summary>
    /// Hosted inside a DevExpress dock panel. Several handlers cast Parent to ControlContainer to
    /// reach the DockPanel and change its caption, so the control must sit directly in a dock
    /// panel's container.
    /// </summary>
    public class LocalIO : MyXtraUserControl
    {
        public const string caption = "Edit Local I/O";
        /// <summary>
        /// The action button's text, compared after LanguageHelper.Globalization, is the only
        /// record of whether the editor is adding a new row or modifying the selected one. Every
        /// mode check compares against these localized strings.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// Owning form; the "New Table" choice in the linear-table combo casts it to FormMain to
        /// open the table editor.
        /// </summary>
        private object devParent;
        /// <summary>
        /// The table currently bound to the grid; GetRealIndex searches it to turn a grid row into
        /// a position IOMgr understands.
        /// </summary>
        private DataTable mCurTable = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlIO;
        private DevExpress.XtraGrid.GridControl gridControlIO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIO;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.LabelControl labelControlIOObj;
        private DevExpress.XtraEditors.LabelControl labelControlIOPort;
        private DevExpress.XtraEditors.LabelControl labelControlIOState;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIOState;
        private DevExpress.XtraEditors.LabelControl labelControlIOType;
        private DevExpress.XtraEditors.LabelControl labelControlIOffset;
        private DevExpress.XtraEditors.LabelControl labelControlIOLinear;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIOSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIOReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIOFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIODelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIOAction;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIOPort;
        private DevExpress.XtraEditors.TextEdit textEditIOObj;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIOType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIOLinear;
        private DevExpress.XtraEditors.TextEdit textEditIOffset2;
        private DevExpress.XtraEditors.TextEdit textEditIOffset1;
        /// <summary>
        /// True while the name box holds an object dropped by drag; it switches the port handler to
        /// object-aware type lists and skips new-object creation on Add.
        /// </summary>
        private bool isDragMode = false;
        /// <summary>
        /// Set once the user types or drops a name, so that choosing a port no longer overwrites
        /// the name with the port text.
        /// </summary>
        private bool isNameModified = false;
        /// <summary>
        /// Object type whose ports are currently listed; the drag handler rebuilds the port and
        /// type lists only when a dropped object's type differs from this.
        /// </summary>
        private ObjHelper.OBJECT_TYPE mLastType = ObjHelper.OBJECT_TYPE.OBJECT_INVALID;
        private System.ComponentModel.IContainer components = null;

        public LocalIO(object parent)
        {
            // Controls must exist before RefreshAll binds the grid and the reset handler fills the
            // drop-downs.
            InitializeComponent();

            devParent = parent;
            RefreshAll();
            // The state combo is read-only but keeps its normal look; the handlers only ever set
            // it to index 0.
            comboBoxEditIOState.ReadOnly = true;
            comboBoxEditIOState.Properties.UseReadOnlyAppearance = false;
            // Calling the reset handler directly puts every field, flag and the Add mode into
            // their starting state.
            simpleButtonIOReset_Click(simpleButtonIOReset, new System.EventArgs());
        }

        private void RefreshAll()
        {
            // A null table from GetShowTable leaves the grid with no data source.
            mCurTable = GetShowTable();

            /* 更新数据之前先保持当前的排序规则 */
            GridColumnSortInfoCollection collection = this.gridViewIO.SortInfo;  //保存排序
            // Columns are rebuilt from the new table on binding, which is why the saved sort must
            // be reapplied afterwards.
            this.gridViewIO.Columns.Clear(); //清除列，防止出现重复列（具体原因不明）
            this.gridControlIO.DataSource = null;
            this.gridControlIO.DataSource = mCurTable;
            // Column widths are refitted each time because the localized names and converted
            // values change their lengths.
            this.gridViewIO.BestFitColumns();
            this.gridViewIO.SortInfo.ClearAndAddRange(collection.ToArray());  //恢复排序
        }

        private DataTable GetShowTable()
        {
            CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
            if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");

            // The table is filtered by the current model; if no table exists for it, null is
            // passed back as is.
            DataTable dt = IOMgr.GetInstance().GetShowTable(cfgInfo.CfgModel);
            if (dt == null)
                return dt;

            /* 对dt表格中的数据进行处理，如转换为中文显示，转换后就无法再动态增删改object了 */
            foreach (DataRow dr in dt.Rows)
            {
                // Each row's stored ObjectIdentifier and TableId are numeric text here. They are
                // replaced in place by display names, so later code must parse the names, not ids.
                uint objid = Convert.ToUInt32(dr["ObjectIdentifier"].ToString());
                int tabId = Convert.ToInt32(dr["TableId"].ToString());

                // The resulting text has the form "name/type…". The row-click, drag and delete
                // code split it on '/' to recover the name (part 0) and type (part 1).
                dr["ObjectIdentifier"] = SysInfo.GetInstance().GetObjNameById(objid, true);
                dr["TableId"] = LinearTabMgr.GetInstance().GetNameById(tabId);
            }
            foreach (DataColumn dc in dt.Columns)
            {
                // Column names are localized too, so every lookup elsewhere wraps the raw column
                // name in ObjHelper.Localize to find the same column.
                dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
            }
            return dt;
        }

        /* ========================================================================== */

        private void simpleButtonIOAction_Click(object sender, EventArgs e)
        {
            // Any exception in validation, object creation or the IOMgr call lands in the catch,
            // which also forces the mode back to Add.
            try{
                // 权限不足时需要弹出确认页面
                if (!SysInfo.GetInstance().AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy, String.Empty))
                {
                    AuthCheck authCheck = new AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy);
                    authCheck.ShowDialog();
                    return;
                }

                /* 构造参数列表 */
                Dictionary<string, string> dict_arg = new Dictionary<string,string>();
                if (String.IsNullOrEmpty(textEditIOObj.Text.Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "Empty object name is not legal, please check");
                    return;
                }
                if (String.IsNullOrEmpty(comboBoxEditIOType.Text.Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "The signal type is empty, please check");
                    return;
                }
                if (comboBoxEditIOPort.SelectedIndex < 0)
                {
                    LogHelper.Error(typeof(LocalIO), "No port is selected, please check");
                    return;
                }
                // Commas are turned into dots before the empty and numeric checks, so a decimal
                // comma such as "1,5" passes as 1.5.
                if (String.IsNullOrEmpty(textEditIOffset1.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "Data offset 1 is empty, please check");
                    return;
                }
                if (!LibHelper.IsNumeric(textEditIOffset1.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "Data offset 1 format is incorrect, please check");
                    return;
                }
                if (String.IsNullOrEmpty(textEditIOffset2.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "Data offset 2 is empty, please check");
                    return;
                }
                if (!LibHelper.IsNumeric(textEditIOffset2.Text.Replace(',', '.').Trim()))
                {
                    LogHelper.Error(typeof(LocalIO), "Data offset 2 format is incorrect, please check");
                    return;
                }

                // 返回类型含有IO属性的object 
                CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
                if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                    LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
                // A dragged object already exists with a known type, so the type check and object
                // creation below run only for a typed name.
                if (!isDragMode)
                {
                    IOUnit.IOPORTTYPE ioPortType = IOUnit.IOPORTTYPE.INVALID;
                    // The letter prefix of the port text picks the port type. The signal text
                    // alone is ambiguous, so it is mapped to an object type together with that
                    // port type.
                    ioPortType = IOUnit.str2PortType(LibHelper.SubStrString(comboBoxEditIOPort.Text));
                    // Models before TALNOTIX20 map the signal text through the collect-type table.
                    // Later models map it through the I/O-signal table. The port prefix decides
                    // which variant of the text applies.
                    ObjHelper.OBJECT_TYPE objType =
                    cfgInfo.CfgModel < ObjHelper.HLDTYPE.TALNOTIX20 ?
                        IOUnit.ClType2Type(IOUnit.Str2ClType(comboBoxEditIOType.Text.Trim(), ioPortType)) :
                        IOUnit.IOSignal2Type(IOUnit.Str2IOSignal(comboBoxEditIOType.Text.Trim(), ioPortType));
                    // GetIdByName with OBJECT_INVALID searches all types; UInt32.MaxValue is the
                    // "not found" result tested next.
                    UInt32 id = ObjMgr.GetInstance().GetIdByName(textEditIOObj.Text.Trim(), ObjHelper.OBJECT_TYPE.OBJECT_INVALID);

                    /* 如果本身不存在该object则认为其是新增的，此时需要添加新的object */
                    if (id == UInt32.MaxValue)
                    {
                        // A name that is not found creates a new object with these default
                        // properties before the I/O row is added.
                        Dictionary<string, string> objArg = new Dictionary<string, string>();
                        objArg.Add("ObjectName", textEditIOObj.Text.Trim());
                        objArg.Add("DeviceType", ObjHelper.talnotix2Str(cfgInfo.CfgModel));
                        objArg.Add("OutOfService", "0");
                        objArg.Add("MinPresValue", "0");
                        objArg.Add("Resolution", "0.1");
                        objArg.Add("Units", "95");
                        objArg.Add("RelinquishDefault", "0");
                        objArg.Add("MinimumOnTime", "0");
                        objArg.Add("MinimumOffTime", "0");
                        objArg.Add("ActiveText", LanguageHelper.Globalization("on"));
                        objArg.Add("InactiveText", LanguageHelper.Globalization("off"));
                        objArg.Add("Polarity", "0");
                        if (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_VALUE_INPUT)
                        {
                            // A multi-value input gets 4294967295 (UInt32.MaxValue) as its maximum
                            // and a Scale entry. Every other type gets a maximum of 100.
                            objArg.Add("MaxPresValue", "4294967295");
                            objArg.Add("Scale", "0");                            
                        }
                        else
                        {
                            objArg.Add("MaxPresValue", "100");
                        }
                        // id is passed by ref and receives the new object's identifier.
                        ObjMgr.GetInstance().Add(objType, objArg, ref id, false, false);
                    }
                    else
                    {
                        // The name already belongs to an object of another type, so binding it to
                        // this signal is refused.
                        if (ObjHelper.GetObjType(id) != objType)
                        {
                            LogHelper.Error(typeof(DevModel), String.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), textEditIOObj.Text));
                            return;
                        }
                    }
                }

                // 构造参数列表 
                dict_arg.Add("ObjectIdentifier", ObjMgr.GetInstance().GetIdByName(textEditIOObj.Text.Trim(), ObjHelper.OBJECT_TYPE.OBJECT_INVALID).ToString());
                dict_arg.Add("IoTypeIdentifier", comboBoxEditIOPort.Text.Trim());
                dict_arg.Add("IoCollectType", comboBoxEditIOType.Text.Trim());
                dict_arg.Add("IoStatus", "1");
                // An empty or "(null)" linear-table choice is resolved by LinearTabMgr; the result
                // is stored as text.
                dict_arg.Add("TableId", LinearTabMgr.GetInstance().GetIdByName(comboBoxEditIOLinear.Text.Trim()).ToString());
                dict_arg.Add("Offset1", textEditIOffset1.Text.Trim());
                dict_arg.Add("Offset2", textEditIOffset2.Text.Trim());


                // The button caption decides between adding a row and replacing the selected one.
                if (simpleButtonIOAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    IOMgr.GetInstance().Add(cfgInfo.CfgModel, dict_arg);
                    // Moves the port selection on by one so that repeated Adds walk through
                    // consecutive ports.
                    comboBoxEditIOPort.SelectedIndex = comboBoxEditIOPort.SelectedIndex + 1;
                    dataChanged(ObjHelper.DATAEVT.DATA_CHANGED_ADD);
                }
                else
                {
                    // Grid sorting can reorder rows, so the first selected grid row is mapped back
                    // to its index in mCurTable before IOMgr modifies it.
                    IOMgr.GetInstance().Mod(cfgInfo.CfgModel, GetRealIndex(gridViewIO.GetSelectedRows()[0]), dict_arg);
                    dataChanged(ObjHelper.DATAEVT.DATA_CHANGED_MOD);
                    // After a modify the editor returns to Add mode until another row is
                    // double-clicked.
                    simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
                RefreshAll();
                isNameModified = false;
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                // The trailing "*" marks unsaved changes; the Save handler removes it.
                panel.Text = LanguageHelper.Globalization(caption) + "*";
            }
            catch (System.Exception ex)
            {
                // Reverting to Add keeps a failed modify from leaving the editor stuck in Modify
                // mode.
                simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                LogHelper.Error(typeof(ObjEdit), ex, "", "Error");
            }
        }

        private void simpleButtonIOSave_Click(object sender, EventArgs e)
        {
            try
            {
                /* 权限不足时需要弹出确认页面 */
                if (!SysInfo.GetInstance().AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy, String.Empty))
                {
                    AuthCheck authCheck = new AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy);
                    authCheck.ShowDialog();
                    return;
                }

                /* 保存当前信息 */
                SysInfo.GetInstance().Save("IOMsg", false);

                RefreshAll();
                dataChanged(ObjHelper.DATAEVT.DATA_CHANGED_SAVE);

                /* 更改Dock显示 */
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                // The caption without "*" shows that nothing is pending.
                panel.Text = LanguageHelper.Globalization(caption);
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(typeof(ObjEdit), ex, "", "Error");
            }
        }

        private void simpleButtonIODelete_Click(object sender, EventArgs e)
        {
            // The grid allows multi-select, so several rows can be removed in one go; with none
            // selected nothing happens, not even the permission check.
            int[] rowLists = gridViewIO.GetSelectedRows();
            if (rowLists.Length == 0)
                return;

            /* 权限不足时需要弹出确认页面 */
            if (!SysInfo.GetInstance().AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy, String.Empty))
            {
                AuthCheck authCheck = new AuthCheck(String.Empty, PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
            }
            else
            {
                /* 确认删除操作 */
                if (AlnoTor.Show("Do you want to delete all rows (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;

                CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
                if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                    LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
                // Rows are read from the last selected handle backwards, and each is removed
                // through IOMgr by the port identifier shown in its row.
                for (int i = rowLists.Length - 1; i >= 0; i--)
                {
                    DataRow dr = (gridViewIO.GetRow(rowLists[i]) as DataRowView).Row;
                    // The port text (for example a name ending in "3") is the key for removal, so
                    // the column lookup must use the localized name.
                    IOMgr.GetInstance().Remove(cfgInfo.CfgModel, dr[ObjHelper.Localize("IoTypeIdentifier")].ToString());
                }
                RefreshAll();
                isNameModified = false;
                dataChanged(ObjHelper.DATAEVT.DATA_CHANGED_DEL);
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = LanguageHelper.Globalization(caption) + "*";
                simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
        }

        private void simpleButtonIOReset_Click(object sender, EventArgs e)
        {
            textEditIOObj.Text = "";
            CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
            if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
            isDragMode = false;
            mLastType = ObjHelper.OBJECT_TYPE.OBJECT_INVALID;
            comboBoxEditIOPort.Properties.Items.Clear();
            // OBJECT_INVALID asks for every port of the model, because no object has been chosen
            // yet.
            comboBoxEditIOPort.Properties.Items.AddRange(GetPortArray(cfgInfo.CfgModel, ObjHelper.OBJECT_TYPE.OBJECT_INVALID));
            comboBoxEditIOPort.Text = "";
            comboBoxEditIOType.Properties.Items.Clear();
            comboBoxEditIOType.Text = "";
            comboBoxEditIOLinear.Enabled = true;
            comboBoxEditIOLinear.Text = "";
            textEditIOffset1.Enabled = true;
            // Offsets reset to "0.0" so that the numeric checks in the action handler pass if the
            // user never touches them.
            textEditIOffset1.Text = "0.0";
            textEditIOffset2.Enabled = true;
            textEditIOffset2.Text = "0.0";
            comboBoxEditIOState.SelectedIndex = 0;
            isNameModified = false;
            simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonIOFind_Click(object sender, EventArgs e)
        {
            // Toggles the grid's built-in find panel on each click.
            gridViewIO.OptionsFind.AlwaysVisible = !gridViewIO.OptionsFind.AlwaysVisible;
        }

        /* **************************************************
         * 实现拖拽功能相关函数
         * ************************************************** */
        private void textEditIOObj_Modified(object sender, EventArgs e)
        {
            /* IO source发生了变化，需要重置端口信息 */
            if (isDragMode)
            {
                // Typing over a dragged name leaves drag mode, so the port list is widened back to
                // every port of the model.
                CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
                if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                    LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
                mLastType = ObjHelper.OBJECT_TYPE.OBJECT_INVALID;
                comboBoxEditIOPort.Properties.Items.Clear();
                comboBoxEditIOPort.Properties.Items.AddRange(GetPortArray(cfgInfo.CfgModel, ObjHelper.OBJECT_TYPE.OBJECT_INVALID));

            }
            isDragMode = false;
            // Any edit marks the name as user-chosen, so a later port choice will not replace it
            // with the port text.
            isNameModified = true;
        }

        private void textEditIOObj_DragEnter(object sender, DragEventArgs e)
        {
            // A drag may come from a nav bar link, whose item Tag holds the object id, or from a
            // tree node, whose localized name column is resolved to an id.
            NavBarItemLink link = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
            TreeListNode node = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            // Drags carrying neither kind of data are ignored, and no drop effect is set.
            if (link == null && node == null) return;
            UInt32 objId = link == null ? ObjMgr.GetInstance().GetIdByName(node[ObjHelper.Localize("名称")].ToString()) : Convert.ToUInt32(((NavElement)link.Item).Tag.ToString());
            ObjHelper.OBJECT_TYPE selType = ObjHelper.GetObjType(objId);
            IOUnit.IOPORTTYPE ioPortType = IOUnit.IOPORTTYPE.INVALID;
            UInt32 indexId = 0;

            // 添加新的IO
            if (simpleButtonIOAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
            {
                // Only these five object types can be bound to a local port in Add mode; any other
                // type is logged and the fields stay unchanged.
                if (selType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT
                        || selType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT
                        || selType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT
                        || selType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT
                        || selType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_VALUE_INPUT)
                {
                    CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
                    if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                        LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
                    textEditIOObj.Text = SysInfo.GetInstance().GetObjNameById(objId, false);
                    isDragMode = true;
                    isNameModified = true;

                    /* 判断是否需要刷新端口信息 */
                    if (mLastType != selType)
                    {
                        comboBoxEditIOPort.Properties.Items.Clear();
                        comboBoxEditIOPort.Properties.Items.AddRange(GetPortArray(cfgInfo.CfgModel, selType));
                        // The first suitable port is preselected. The guard below covers a model
                        // or type with no ports, where no selection exists to parse.
                        comboBoxEditIOPort.SelectedIndex = 0;
                        if (comboBoxEditIOPort.SelectedIndex >= 0)
                        {
                            ioPortType = IOUnit.str2PortType(LibHelper.SubStrString(comboBoxEditIOPort.Text));
                            // The trailing number of the port text becomes the index, for example
                            // 4 for a name ending in "4".
                            indexId = Convert.ToUInt32(LibHelper.SubNumString(comboBoxEditIOPort.Text));
                        }
                        comboBoxEditIOType.Properties.Items.Clear();
                        comboBoxEditIOType.Properties.Items.AddRange(GetTypeArray(cfgInfo.CfgModel, ioPortType, indexId, selType));
                        comboBoxEditIOType.SelectedIndex = 0;
                        comboBoxEditIOLinear.Text = "";
                        textEditIOffset1.Text = textEditIOffset2.Text = "0.0";
                        // Offsets and the linear table stay editable only for analog inputs and
                        // analog values; for other types they are cleared and disabled.
                        textEditIOffset1.Enabled = textEditIOffset2.Enabled = comboBoxEditIOLinear.Enabled =
                            (selType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || selType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE);
                        comboBoxEditIOState.SelectedIndex = 0;
                    }
                    mLastType = selType;
                }
                else
                    LogHelper.Error(typeof(LocalIO), "local IO is not compatible with this object type");
            }
            // 替换已有IO
            if (simpleButtonIOAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
            {
                DataRow dr = (gridViewIO.GetRow(gridViewIO.GetSelectedRows()[0]) as DataRowView).Row;
                ObjHelper.OBJECT_TYPE delType = ObjHelper.Str2ObjType(LibHelper.SubStrString(dr[ObjHelper.Localize("ObjectIdentifier")].ToString().Split('/')[1]));
                if (delType == selType)
                {
                    textEditIOObj.Text = SysInfo.GetInstance().GetObjNameById(objId, false);
                    isDragMode = true;
                    isNameModified = true;
                }
                else
                    LogHelper.Error(typeof(LocalIO), "The currently modified port does not support this object type, please try again");
            }
            // The move effect is set even after a rejected object, so the drop cursor is shown
            // either way.
            e.Effect = DragDropEffects.Move;
        }

        /* ********************************************** */

        /*
         * 根据给定的DDC型号，从指定的port中找出可用的端口
         */
        private string[] GetPortArray1(ObjHelper.HLDTYPE devType, ObjHelper.OBJECT_TYPE objType)
        {
            List<string> ret = new List<string>();
            // One row per model, reached as model value minus 1; each column is reached by an
            // OBJECT_TYPE value and holds that type's port count.
            int[,] talnotix_array = { 
                                { 8, 4, 0, 12, 4 },
                                { 0, 0, 0, 8, 14 },
                                { 8, 4, 0, 14, 4 },
                                { 0, 0, 0, 16, 6 },
                                { 6, 2, 0, 8, 4 } 
                        };
            // a model without a row here has no local ports
            if ((int)devType < 1 || (int)devType > talnotix_array.GetLength(0)) return ret.ToArray();

            // With no object chosen, the ports of the four input and output types are listed
            // together, one type after another.
            if (objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID)
            {
                List<ObjHelper.OBJECT_TYPE> objList = new List<ObjHelper.OBJECT_TYPE>(){ 
                    ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT };
                foreach (ObjHelper.OBJECT_TYPE type in objList)
                {
                    String typeString = ObjHelper.ObjType2Str(type, true);
                    // A cell of 4 yields the port type's name followed by 1, 2, 3 and 4, so port
                    // numbering starts at 1.
                    for (int index = 0; index < talnotix_array[(int)devType - 1, (int)type]; index++)
                    {
                        ret.Add(typeString + (index + 1));
                    }
                }
            }
            else
            {
                String typeString = ObjHelper.ObjType2Str(objType, true);
                // The loop condition also keeps a type value beyond the table's five columns from
                // indexing past them; such a type gets no ports.
                for (int index = 0; (int)objType < talnotix_array.GetLength(1) && index < talnotix_array[(int)devType - 1, (int)objType]; index++)
                {
                    ret.Add(typeString + (index + 1));
                }
            }
            return ret.ToArray();
        }
        /// <summary>
        /// Port names for TALNOTIX20 and later. Columns are indexed by the IOPORTTYPE value and
        /// cells hold port counts. TALNOTIX603 uses row 3, and other models use their offset from
        /// TALNOTIX20, so TALNOTIX20 maps to row 0. A model past the table has no local ports.
        /// </summary>
        private string[] GetPortArray2(ObjHelper.HLDTYPE devType, ObjHelper.OBJECT_TYPE objType)
        {
            List<string> ret = new List<string>();
            int[,] talnotix_array = {
                                { 6, 0, 2, 0, 4, 2, 3, 0, 0 },
                                { 8, 0, 6, 0, 2, 2, 3, 0, 0 },
                                { 6, 0, 3, 0, 2, 0, 2, 0, 0 },
                                { 4, 0, 0, 0, 0, 0, 0, 0, 12 }
                        };
            // Example: a model two places after TALNOTIX20 reads row 2, {6,0,3,0,2,0,2,0,0},
            // unless it is TALNOTIX603, which always reads row 3.
            int row = devType == ObjHelper.HLDTYPE.TALNOTIX603 ? 3 : (int)devType - (int)ObjHelper.HLDTYPE.TALNOTIX20;
            if (row >= talnotix_array.GetLength(0)) return ret.ToArray();
            // Sets the order in which port types appear in the list; every column index 0–8
            // appears once.
            int[] portLists = {2, 0, 1, 6, 3, 4, 5, 7, 8};
            foreach (int idx in portLists)
            {
            {
                // Each line skips the columns that do not suit the given object type.
                // OBJECT_INVALID matches none of them, so it keeps every column.
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT && idx != 0 && idx != 1)
                { continue; }
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT && idx != 0 && idx != 2 && idx != 8)
                { continue; }
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT && idx != 3 && idx != 4 && idx != 5)
                { continue; }
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT && idx != 3 && idx != 4 && idx != 6 && idx != 8)
                { continue; } 
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE && idx != 0 && idx != 3 && idx != 1 && idx != 4 && idx != 5)
                { continue; }
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE && idx != 0 && idx != 4 && idx != 2 && idx != 6 && idx != 8)
                { continue; }
                if (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_VALUE_INPUT && idx != 2)
                { continue; }

                // The column index is cast straight to IOPORTTYPE, so the table's column order
                // must follow that enum's values.
                String typeString = IOUnit.PortType2Str((IOUnit.IOPORTTYPE)idx);
                // Example: OBJECT_ANALOG_INPUT on row 0 keeps columns 0 (6 ports) and 1 (0 ports),
                // giving six names numbered 1 to 6.
                for (int index = 0; index < talnotix_array[row, idx]; index++)
                {
                    ret.Add(typeString + (index + 1));
                }
            }
            }
            return ret.ToArray();
        }
        private string[] GetPortArray(ObjHelper.HLDTYPE devType, ObjHelper.OBJECT_TYPE objType)
        {
            // Models below TALNOTIX20 use the first table set and later models the second;
            // GetTypeArray splits the same way.
            return devType < ObjHelper.HLDTYPE.TALNOTIX20 ? GetPortArray1(devType, objType) : GetPortArray2(devType, objType);
        }

        /*
         * 根据给定的IO类型，从中找出可与之匹配的IO信号类型
         */
        private string[] GetTypeArray1(ObjHelper.HLDTYPE devType, IOUnit.IOPORTTYPE portType, UInt32 index, ObjHelper.OBJECT_TYPE objType)
        {
            List<string> ret = new List<string>();
            // Each block adds its signals if either the port type or the object type matches.
            // Mixed inputs can therefore get several groups: IN_I with a binary input yields the
            // five analog-input signals and then OC_PLS_M.
            if (portType == IOUnit.IOPORTTYPE.IN_I || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT)
                ret.AddRange(new string[] { 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_PLS), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_M), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MI2), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.AIN) 
                 });
            if (portType == IOUnit.IOPORTTYPE.T5V || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT)
                ret.AddRange(new string[] {
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MV), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MV_CUR), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_PWM), 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_PWM_V)
                });
            if (portType == IOUnit.IOPORTTYPE.T0V || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT)
                ret.AddRange(new string[] { 
                    IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OC_PLS_M) 
                });
            if (portType == IOUnit.IOPORTTYPE.RLY || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT)
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT) });
            return ret.ToArray();
        }
        /// <summary>
        /// Signal types for TALNOTIX20 and later. OBJECT_INVALID means the object is not known yet,
        /// so every signal the port supports is listed.
        /// </summary>
        private string[] GetTypeArray2(ObjHelper.HLDTYPE devType, IOUnit.IOPORTTYPE portType, UInt32 index, ObjHelper.OBJECT_TYPE objType)
        {
            List<string> ret = new List<string>();
            // Each entry requires a port type and a suitable object type; OBJECT_INVALID satisfies
            // every object condition, so an unknown object sees all signals its port allows.
            if (portType == IOUnit.IOPORTTYPE.VTG_33 && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OC_PLS_M) });
            if (portType == IOUnit.IOPORTTYPE.VTG_33 && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT), 
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MI2), 
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.AIN) });
            // IN_I lists its analog signals whatever the object type.
            if (portType == IOUnit.IOPORTTYPE.IN_I)
                ret.AddRange(new string[] {
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT), 
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MI2), 
                        IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.AIN) });
            if (portType == IOUnit.IOPORTTYPE.T5V_SRV && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT) });
            if (portType == IOUnit.IOPORTTYPE.T5V_SRV && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MV_CUR), IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_PWM_V) });
            if (portType == IOUnit.IOPORTTYPE.SPV && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT) });
            if (portType == IOUnit.IOPORTTYPE.SPV && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MV_CUR) });
            if (portType == IOUnit.IOPORTTYPE.T5V && (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] { IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_MV_CUR), IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_DIT_PWM_V) });
            if (portType == IOUnit.IOPORTTYPE.T0V && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID)) ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OC_PLS_M) });
            // The multi-state network signal on T0V and the network output on SPV are listed only
            // for TALNOTIX601 and TALNOTIX602.
            if (portType == IOUnit.IOPORTTYPE.T0V && (objType == ObjHelper.OBJECT_TYPE.OBJECT_MULTI_VALUE_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                if (devType == ObjHelper.HLDTYPE.TALNOTIX601 || devType == ObjHelper.HLDTYPE.TALNOTIX602) ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.VTG_NET_MS) });
            // A relay port offers only the plain output signal, and only for binary outputs or an
            // unknown object.
            if (portType == IOUnit.IOPORTTYPE.RLY && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID)) ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT) });
            if (portType == IOUnit.IOPORTTYPE.SPV && (devType == ObjHelper.HLDTYPE.TALNOTIX601 || devType == ObjHelper.HLDTYPE.TALNOTIX602) &&
                (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT_NET_MS) });
            // TL_NET can carry either a binary input or a binary output signal; with
            // OBJECT_INVALID both are listed.
            if (portType == IOUnit.IOPORTTYPE.TL_NET && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OC_PLS_M) });
            if (portType == IOUnit.IOPORTTYPE.TL_NET && (objType == ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT || objType == ObjHelper.OBJECT_TYPE.OBJECT_INVALID))
                ret.AddRange(new string[] {IOUnit.ClType2Str(IOUnit.IOCOLLECTYPE.OUT) });
            return ret.ToArray();
        }
        private string[] GetTypeArray(ObjHelper.HLDTYPE devType, IOUnit.IOPORTTYPE portType, UInt32 index, ObjHelper.OBJECT_TYPE objType)
        {
            // Same dispatch as GetPortArray; the index argument is passed on unchanged.
            return devType < ObjHelper.HLDTYPE.TALNOTIX20 ? GetTypeArray1(devType, portType, index, objType) : GetTypeArray2(devType, portType, index, objType);
        }

        /****************************************************/


        private void gridViewIO_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A single click loads the row into the edit fields in Add mode; a double click
                // only switches the action button to Modify.
                if (e.Clicks == 1)
                {
                    CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
                    if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                        LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
                    DataRow dr = (gridViewIO.GetRow(e.RowHandle) as DataRowView).Row;
                    comboBoxEditIOState.SelectedIndex = 0;
                    comboBoxEditIOPort.Properties.Items.Clear();
                    // Setting the port text can run the port handler, which resets the type list,
                    // name and offsets. The row's own values are written after it so that they
                    // win.
                    comboBoxEditIOPort.Text = dr[ObjHelper.Localize("IoTypeIdentifier")].ToString();
                    // The object type comes from the "name/type" text made by GetShowTable and is
                    // also stored in mLastType, so a later drag of the same type keeps these
                    // lists.
                    ObjHelper.OBJECT_TYPE objType = mLastType = ObjHelper.Str2ObjType(LibHelper.SubStrString(dr[ObjHelper.Localize("ObjectIdentifier")].ToString().Split('/')[1]));
                    IOUnit.IOPORTTYPE ioPortType = IOUnit.str2PortType(LibHelper.SubStrString(dr[ObjHelper.Localize("IoTypeIdentifier")].ToString()));
                    // The number at the end of the port text, for example 2 for a name ending in
                    // "2", is passed to the signal-list lookup.
                    UInt32 indexId = Convert.ToUInt32(LibHelper.SubNumString(dr[ObjHelper.Localize("IoTypeIdentifier")].ToString()));
                    comboBoxEditIOPort.Properties.Items.AddRange(GetPortArray(cfgInfo.CfgModel, objType));
                    comboBoxEditIOType.Properties.Items.Clear();
                    comboBoxEditIOType.Text = dr[ObjHelper.Localize("IoCollectType")].ToString();
                    comboBoxEditIOType.Properties.Items.AddRange(GetTypeArray(cfgInfo.CfgModel, ioPortType, indexId, objType));
                    // Only the part before '/' is the object name.
                    textEditIOObj.Text = dr[ObjHelper.Localize("ObjectIdentifier")].ToString().Split('/')[0];
                    // Only analog-input rows show their stored offsets and linear table; other
                    // rows get cleared, disabled fields.
                    if (objType == ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT)
                    {
                        comboBoxEditIOLinear.Enabled = textEditIOffset1.Enabled = textEditIOffset2.Enabled = true;
                        textEditIOffset1.Text = dr[ObjHelper.Localize("Offset1")].ToString();
                        textEditIOffset2.Text = dr[ObjHelper.Localize("Offset2")].ToString();
                        comboBoxEditIOLinear.Text = dr[ObjHelper.Localize("TableId")].ToString();
                    }
                    else
                    {
                        comboBoxEditIOLinear.Text = "";
                        textEditIOffset1.Text = textEditIOffset2.Text = "0.0";
                        textEditIOffset1.Enabled = textEditIOffset2.Enabled = comboBoxEditIOLinear.Enabled = false;
                    }
                    // A preceding double click set Modify; a following single click returns the
                    // editor to Add.
                    simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }
                else
                    simpleButtonIOAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            }
            catch (Exception)
            {
            }
        }
        private void comboBoxEditIOPort_EditValueChanged(object sender, EventArgs e)
        {
            // An empty port text, as after a reset, has no type or number to parse.
            if (String.IsNullOrEmpty(comboBoxEditIOPort.Text))
                return;
            // In Modify mode the fields loaded from the row are left alone.
            if (simpleButtonIOAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                return;
            CfgInfo cfgInfo = SysInfo.GetInstance().CurCfg;
            if (cfgInfo.CfgModel == ObjHelper.HLDTYPE.TALNOTIX_INVALID)
                LogHelper.Error(typeof(LocalIO), "Please select the correct DDC model first!");
            IOUnit.IOPORTTYPE ioPortType = IOUnit.str2PortType(LibHelper.SubStrString(comboBoxEditIOPort.Text));
            UInt32 indexId = Convert.ToUInt32(LibHelper.SubNumString(comboBoxEditIOPort.Text));
            if (isDragMode)
            {
                // The dragged object's type narrows the signal list for the chosen port.
                ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(ObjMgr.GetInstance().GetIdByName(textEditIOObj.Text));
                // For a dragged object on models before TALNOTIX20, the type list filled by the
                // drag handler is kept.
                if (cfgInfo.CfgModel >= ObjHelper.HLDTYPE.TALNOTIX20)
                {
                    comboBoxEditIOType.Properties.Items.Clear();
                    comboBoxEditIOType.Properties.Items.AddRange(GetTypeArray(cfgInfo.CfgModel, ioPortType, indexId, objType));
                    // A selection already present is kept; otherwise the first signal is chosen.
                    if (comboBoxEditIOType.SelectedIndex < 0) comboBoxEditIOType.SelectedIndex = 0;
                }
            }
            else
            {
                // Until the user names the object, the port text doubles as the new object's name.
                if (!isNameModified)
                    textEditIOObj.Text = comboBoxEditIOPort.Text;
                comboBoxEditIOType.Properties.Items.Clear();
                // No object is chosen, so every signal the port supports is offered.
                comboBoxEditIOType.Properties.Items.AddRange(GetTypeArray(cfgInfo.CfgModel, ioPortType, indexId, ObjHelper.OBJECT_TYPE.OBJECT_INVALID));
                if (comboBoxEditIOType.SelectedIndex < 0)
                    comboBoxEditIOType.SelectedIndex = 0;
                comboBoxEditIOLinear.Text = "";
                textEditIOffset1.Text = textEditIOffset2.Text = "0.0";
                // Offsets and the linear table are enabled only for IN_I and VTG_33 ports, which
                // are the ports that carry analog signals.
                textEditIOffset1.Enabled = textEditIOffset2.Enabled = comboBoxEditIOLinear.Enabled =
                    (ioPortType == IOUnit.IOPORTTYPE.IN_I || ioPortType == IOUnit.IOPORTTYPE.VTG_33);
            }
        }

        /*
         * 根据表格中选中的行获取其在当前数据表中的索引
         */
        int GetRealIndex(int sidx)
        {
            // Grid rows are views over mCurTable's rows, so the match is by row identity; -1 means
            // the row is not in the current table.
            DataRow selItem = (gridViewIO.GetRow(sidx) as DataRowView).Row;
            for (int i = 0; i < mCurTable.Rows.Count; i++)
            {
                DataRow dr = mCurTable.Rows[i];
                if (dr == selItem)
                    return i;
            }
            return -1;
        }

        /* *************************************************************
         * 获取线性表表格
         * *************************************************************/
        private void comboBoxEditIOLinear_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The list is rebuilt on each popup so that tables added elsewhere appear. "(null)" is
            // placed first, and the "New Table" and "Import From File..." actions are placed last.
            List<string> linearList = LinearTabMgr.GetInstance().GetNameList();
            linearList.Insert(0, LanguageHelper.Globalization("(null)"));
            linearList.Add(LanguageHelper.Globalization("New Table"));
            linearList.Add(LanguageHelper.Globalization("Import From File..."));

            comboBoxEditIOLinear.Properties.Items.Clear();
            comboBoxEditIOLinear.Properties.Items.AddRange(linearList.ToArray());
        }
        private void comboBoxEditIOLinear_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cke = sender as DevExpress.XtraEditors.ComboBoxEdit;
            int index = cke.SelectedIndex;
            // With three tables the list has six items: index 0 "(null)", 4 "New Table", 5 "Import
            // From File...". Choosing any of these three clears the text, so no table name is
            // kept.
            if ((0 == index || (index + 2) == cke.Properties.Items.Count) || (index + 1) == cke.Properties.Items.Count) cke.Text = "";

            // 选择了新建线性表格
            if ((index + 2) == cke.Properties.Items.Count)
            {
                ((FormMain)devParent).LTabEdit();
            }
            // 选择了导入数据表格
            if ((index + 1) == cke.Properties.Items.Count)
            {
                // The dialog opens in the linear-table folder and filters on the linear-table file
                // suffix.
                OpenFileDialog openDlg = new OpenFileDialog();
                openDlg.RestoreDirectory = true;
                openDlg.InitialDirectory = SysInfo.GetInstance().GetLinearPath();
                openDlg.Filter = LanguageHelper.Globalization("Liear Table File(*.lcf)|*.") + SysInfo.GetInstance().GetLinearSuffix(false);
                if (openDlg.ShowDialog() == DialogResult.OK)
                    LinearTable.files_Open(openDlg.FileNames);
                // The linear-table section is saved after the dialog closes, whether or not a file
                // was opened.
                SysInfo.GetInstance().Save("LinearTable", false);
            }
        }

        /* 显示Grid的行号 */
        private void gridViewIO_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows and keep their default text.
            // Data row handle 0 is shown as 1.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void panelControlSet_DragEnter(object sender, DragEventArgs e)
        {
            // Accepting a move over the whole settings panel keeps the drag active until it
            // reaches the name box.
            e.Effect = DragDropEffects.Move;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components container; the DevExpress controls are
            // disposed as children by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a horizontal split with the buttons and edit fields above a fixed
        /// 150-pixel splitter and the grid below. It also wires every event handler used in this
        /// class, so a handler not hooked up here never runs. The grid is read-only, allows
        /// multi-select and has a 35-pixel row indicator for the row numbers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalIO));
            this.splitContainerControlIO = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonIOSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIOReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIOFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIODelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonIOAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditIOffset2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIOffset1 = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditIOLinear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditIOType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditIOObj = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditIOPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlIOLinear = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIOffset = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIOType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditIOState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlIOState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIOPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIOObj = new DevExpress.XtraEditors.LabelControl();
            this.gridControlIO = new DevExpress.XtraGrid.GridControl();
            this.gridViewIO = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO.Panel1)).BeginInit();
            this.splitContainerControlIO.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO.Panel2)).BeginInit();
            this.splitContainerControlIO.Panel2.SuspendLayout();
            this.splitContainerControlIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOffset2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOffset1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOLinear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIO)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlIO
            // 
            resources.ApplyResources(this.splitContainerControlIO, "splitContainerControlIO");
            this.splitContainerControlIO.Horizontal = false;
            this.splitContainerControlIO.IsSplitterFixed = true;
            this.splitContainerControlIO.Name = "splitContainerControlIO";
            this.splitContainerControlIO.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControlIO.Panel1.Controls.Add(this.panelControlSet);
            resources.ApplyResources(this.splitContainerControlIO.Panel1, "splitContainerControlIO.Panel1");
            this.splitContainerControlIO.Panel2.Controls.Add(this.gridControlIO);
            resources.ApplyResources(this.splitContainerControlIO.Panel2, "splitContainerControlIO.Panel2");
            this.splitContainerControlIO.SplitterPosition = 150;
            // 
            // panelControlOpt
            // 
            this.panelControlOpt.Controls.Add(this.simpleButtonIOSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonIOReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonIOFind);
            this.panelControlOpt.Controls.Add(this.simpleButtonIODelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonIOAction);
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonIOSave
            // 
            this.simpleButtonIOSave.AllowFocus = false;
            this.simpleButtonIOSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonIOSave.Appearance.Font")));
            this.simpleButtonIOSave.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonIOSave, "simpleButtonIOSave");
            this.simpleButtonIOSave.Name = "simpleButtonIOSave";
            this.simpleButtonIOSave.Click += new System.EventHandler(this.simpleButtonIOSave_Click);
            // 
            // simpleButtonIOReset
            // 
            this.simpleButtonIOReset.AllowFocus = false;
            this.simpleButtonIOReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonIOReset.Appearance.Font")));
            this.simpleButtonIOReset.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonIOReset, "simpleButtonIOReset");
            this.simpleButtonIOReset.Name = "simpleButtonIOReset";
            this.simpleButtonIOReset.Click += new System.EventHandler(this.simpleButtonIOReset_Click);
            // 
            // simpleButtonIOFind
            // 
            this.simpleButtonIOFind.AllowFocus = false;
            this.simpleButtonIOFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonIOFind.Appearance.Font")));
            this.simpleButtonIOFind.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonIOFind, "simpleButtonIOFind");
            this.simpleButtonIOFind.Name = "simpleButtonIOFind";
            this.simpleButtonIOFind.Click += new System.EventHandler(this.simpleButtonIOFind_Click);
            // 
            // simpleButtonIODelete
            // 
            this.simpleButtonIODelete.AllowFocus = false;
            this.simpleButtonIODelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonIODelete.Appearance.Font")));
            this.simpleButtonIODelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonIODelete, "simpleButtonIODelete");
            this.simpleButtonIODelete.Name = "simpleButtonIODelete";
            this.simpleButtonIODelete.Click += new System.EventHandler(this.simpleButtonIODelete_Click);
            // 
            // simpleButtonIOAction
            // 
            this.simpleButtonIOAction.AllowFocus = false;
            this.simpleButtonIOAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonIOAction.Appearance.Font")));
            this.simpleButtonIOAction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonIOAction, "simpleButtonIOAction");
            this.simpleButtonIOAction.Name = "simpleButtonIOAction";
            this.simpleButtonIOAction.Click += new System.EventHandler(this.simpleButtonIOAction_Click);
            // 
            // panelControlSet
            // 
            this.panelControlSet.AllowDrop = true;
            this.panelControlSet.Controls.Add(this.textEditIOffset2);
            this.panelControlSet.Controls.Add(this.textEditIOffset1);
            this.panelControlSet.Controls.Add(this.comboBoxEditIOLinear);
            this.panelControlSet.Controls.Add(this.comboBoxEditIOType);
            this.panelControlSet.Controls.Add(this.textEditIOObj);
            this.panelControlSet.Controls.Add(this.comboBoxEditIOPort);
            this.panelControlSet.Controls.Add(this.labelControlIOLinear);
            this.panelControlSet.Controls.Add(this.labelControlIOffset);
            this.panelControlSet.Controls.Add(this.labelControlIOType);
            this.panelControlSet.Controls.Add(this.comboBoxEditIOState);
            this.panelControlSet.Controls.Add(this.labelControlIOState);
            this.panelControlSet.Controls.Add(this.labelControlIOPort);
            this.panelControlSet.Controls.Add(this.labelControlIOObj);
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Name = "panelControlSet";
            this.panelControlSet.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControlSet_DragEnter);
            // 
            // textEditIOffset2
            // 
            this.textEditIOffset2.AllowDrop = true;
            resources.ApplyResources(this.textEditIOffset2, "textEditIOffset2");
            this.textEditIOffset2.Name = "textEditIOffset2";
            this.textEditIOffset2.Properties.AllowFocused = false;
            this.textEditIOffset2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditIOffset1
            // 
            this.textEditIOffset1.AllowDrop = true;
            resources.ApplyResources(this.textEditIOffset1, "textEditIOffset1");
            this.textEditIOffset1.Name = "textEditIOffset1";
            this.textEditIOffset1.Properties.AllowFocused = false;
            this.textEditIOffset1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditIOLinear
            // 
            resources.ApplyResources(this.comboBoxEditIOLinear, "comboBoxEditIOLinear");
            this.comboBoxEditIOLinear.Name = "comboBoxEditIOLinear";
            this.comboBoxEditIOLinear.Properties.AllowFocused = false;
            this.comboBoxEditIOLinear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditIOLinear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIOLinear.Properties.Buttons"))))});
            this.comboBoxEditIOLinear.Properties.DropDownRows = 8;
            this.comboBoxEditIOLinear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditIOLinear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditIOLinear_SelectedIndexChanged);
            this.comboBoxEditIOLinear.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditIOLinear_QueryPopUp);
            // 
            // comboBoxEditIOType
            // 
            resources.ApplyResources(this.comboBoxEditIOType, "comboBoxEditIOType");
            this.comboBoxEditIOType.Name = "comboBoxEditIOType";
            this.comboBoxEditIOType.Properties.AllowFocused = false;
            this.comboBoxEditIOType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditIOType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIOType.Properties.Buttons"))))});
            this.comboBoxEditIOType.Properties.DropDownRows = 8;
            this.comboBoxEditIOType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditIOObj
            // 
            this.textEditIOObj.AllowDrop = true;
            resources.ApplyResources(this.textEditIOObj, "textEditIOObj");
            this.textEditIOObj.Name = "textEditIOObj";
            this.textEditIOObj.Properties.AllowFocused = false;
            this.textEditIOObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIOObj.Modified += new System.EventHandler(this.textEditIOObj_Modified);
            this.textEditIOObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditIOObj_DragEnter);
            // 
            // comboBoxEditIOPort
            // 
            resources.ApplyResources(this.comboBoxEditIOPort, "comboBoxEditIOPort");
            this.comboBoxEditIOPort.Name = "comboBoxEditIOPort";
            this.comboBoxEditIOPort.Properties.AllowFocused = false;
            this.comboBoxEditIOPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditIOPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIOPort.Properties.Buttons"))))});
            this.comboBoxEditIOPort.Properties.DropDownRows = 8;
            this.comboBoxEditIOPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditIOPort.EditValueChanged += new System.EventHandler(this.comboBoxEditIOPort_EditValueChanged);
            // 
            // labelControlIOLinear
            // 
            resources.ApplyResources(this.labelControlIOLinear, "labelControlIOLinear");
            this.labelControlIOLinear.Name = "labelControlIOLinear";
            // 
            // labelControlIOffset
            // 
            resources.ApplyResources(this.labelControlIOffset, "labelControlIOffset");
            this.labelControlIOffset.Name = "labelControlIOffset";
            // 
            // labelControlIOType
            // 
            resources.ApplyResources(this.labelControlIOType, "labelControlIOType");
            this.labelControlIOType.Name = "labelControlIOType";
            // 
            // comboBoxEditIOState
            // 
            resources.ApplyResources(this.comboBoxEditIOState, "comboBoxEditIOState");
            this.comboBoxEditIOState.Name = "comboBoxEditIOState";
            this.comboBoxEditIOState.Properties.AllowFocused = false;
            this.comboBoxEditIOState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditIOState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIOState.Properties.Buttons"))))});
            this.comboBoxEditIOState.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditIOState.Properties.Items"),
            resources.GetString("comboBoxEditIOState.Properties.Items1")});
            this.comboBoxEditIOState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlIOState
            // 
            resources.ApplyResources(this.labelControlIOState, "labelControlIOState");
            this.labelControlIOState.Name = "labelControlIOState";
            // 
            // labelControlIOPort
            // 
            resources.ApplyResources(this.labelControlIOPort, "labelControlIOPort");
            this.labelControlIOPort.Name = "labelControlIOPort";
            // 
            // labelControlIOObj
            // 
            resources.ApplyResources(this.labelControlIOObj, "labelControlIOObj");
            this.labelControlIOObj.Name = "labelControlIOObj";
            // 
            // gridControlIO
            // 
            resources.ApplyResources(this.gridControlIO, "gridControlIO");
            this.gridControlIO.MainView = this.gridViewIO;
            this.gridControlIO.Name = "gridControlIO";
            this.gridControlIO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIO});
            // 
            // gridViewIO
            // 
            this.gridViewIO.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewIO.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewIO.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewIO.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewIO.AppearancePrint.OddRow.BackColor2")));
            this.gridViewIO.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewIO.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            this.gridViewIO.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewIO.GridControl = this.gridControlIO;
            this.gridViewIO.IndicatorWidth = 35;
            this.gridViewIO.Name = "gridViewIO";
            this.gridViewIO.OptionsBehavior.Editable = false;
            this.gridViewIO.OptionsFind.FindNullPrompt = "";
            this.gridViewIO.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewIO.OptionsSelection.MultiSelect = true;
            this.gridViewIO.OptionsView.ShowGroupPanel = false;
            this.gridViewIO.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewIO_RowClick);
            this.gridViewIO.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewIO_CustomDrawRowIndicator);
            // 
            // LocalIO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlIO);
            this.Name = "LocalIO";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO.Panel1)).EndInit();
            this.splitContainerControlIO.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO.Panel2)).EndInit();
            this.splitContainerControlIO.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlIO)).EndInit();
            this.splitContainerControlIO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOffset2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOffset1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOLinear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIOObj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIOState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIO)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
