/*
 * Edits Modbus device templates shown as a two-level tree, with template rows on top and their
 * register-read commands as children, rebuilt from DevModelMgr into a DataTable by RefreshAll. A
 * single click on a row fills the editor fields in Add mode. A double click on the same focused
 * row switches to Modify mode and disables the fields that must not change. The action button then
 * runs DevModelAdd or DevModelMod, which validate the fields, push the command to each slave of
 * the template's type through MSlaveMgr, update DevModelMgr, signal dataChanged and rebuild the
 * tree. State shared across handlers includes the column map dicTreeColName, the cached
 * name-to-type map, the last clicked template label, and the enabled state of the editors, which
 * DevModelMod reads to choose its branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.Utils;

using CALTATIA;
using SYLETIX;
using PELNOZA;
using ALSADEX;

namespace NORTANIX
{
    /// <summary>
    /// Editor panel for Modbus device templates. The tree shows one parent row per template,
    /// labelled "Name[Type]", with its register-read commands as child rows. Each change is applied
    /// both to the template store and to every slave device whose DevType equals the template type.
    /// </summary>
    public class DevModel : NORTANIX.MyXtraUserControl
    {
        /// <summary>
        /// The order of these values must match the column order added to treeListDevs in
        /// InitializeComponent, because RefreshAll maps value i to column i. Adding or moving a
        /// column without updating this enum makes every lookup read the wrong field.
        /// </summary>
        public enum TREECOLIDX
        {
            /// <summary>
            /// None of the members has an explicit value, so they run from 0 to 6 and serve as the
            /// keys of dicTreeColName.
            /// </summary>
            TREECOLIDX_RFUNC,
            TREECOLIDX_REGADDR,
            TREECOLIDX_REGCOUNT,
            TREECOLIDX_DEVNAME,
            TREECOLIDX_DEVTYPE,
            /// <summary>
            /// Template rows hold an empty string in this column, so it can only be converted to a
            /// number on command rows, which is the only place the delete and modify paths read it.
            /// </summary>
            TREECOLIDX_CMDIDX,           
            /// <summary>
            /// On command rows this holds localized read/write text. On template rows it holds the
            /// command count written by RefreshAll.
            /// </summary>
            TREECOLIDX_RWTYPE,
        };

        /// <summary>
        /// The action button shows the localized form of one of these two strings, and
        /// simpleButtonAction_Click compares against them to pick between add and modify.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";
        /// <summary>
        /// Base text for the dock panel caption. Handlers that change data append "*" to it, and
        /// saving writes it back bare.
        /// </summary>
        public static string caption = "Edit Modbus Model";

        /// <summary>
        /// Cast to FormMain in simpleButtonInst_Click, so the constructor must be given a FormMain.
        /// </summary>
        object devParent = new object();
        /// <summary>
        /// Filled by RefreshAll. Every node[...] lookup in this class goes through it, so it is
        /// empty and useless until the first RefreshAll, which the constructor runs right after
        /// InitializeComponent.
        /// </summary>
        private Dictionary<TREECOLIDX, string> dicTreeColName = new Dictionary<TREECOLIDX, string>();
        /// <summary>
        /// Template name to type. Supplies the name drop-down items and the automatic type fill in
        /// comboBoxEditDevName_EditValueChanged.
        /// </summary>
        private Dictionary<string, uint> dicNameType = new Dictionary<string, uint>();
        /// <summary>
        /// "Name[Type]" label of the template row last single-clicked. DevModelMod splits it to
        /// find the original type, so it is stale until a template row has been clicked.
        /// </summary>
        private string mOrgDevName = "";

        /// <summary>
        /// Expects a FormMain as parent, since simpleButtonInst_Click casts devParent to it.
        /// </summary>
        public DevModel(object parent)
        {
            InitializeComponent();
            devParent = parent;

            // updateNameType must run before the reset below, because the reset fills the name
            // drop-down from dicNameType.
            RefreshAll();
            updateNameType();

            //复位
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
            // Called directly so the read/write rules for the default function run even if the
            // reset above did not actually change the selected index and so raised no event.
            comboBoxEditRFunc_SelectedIndexChanged(comboBoxEditRFunc, new EventArgs());
            simpleButtonMap.Enabled = false;

            // Assigning the same index again raises no change event when it is already 0.
            comboBoxEditRFunc.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies only the slave-side read/write lock. It leaves the function-code defaults
        /// untouched, unlike comboBoxEditRFunc_SelectedIndexChanged.
        /// </summary>
        public void ResetState()
        {
            // Unlike the full handler, this variant never reaches the function-code switch, so it
            // can only force read only or leave the combo as it is.
            comboBoxEditRFunc_SelectedIndexChanged_Reset(comboBoxEditRFunc, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the tree table from the template store. Column names come from the tree itself,
        /// so the table always matches whatever columns InitializeComponent declared.
        /// </summary>
        private void RefreshAll()
        {
            // Built from scratch on each call. The key and parent columns are integers so the tree
            // can link each child to its parent by ID.
            DataTable dt = new DataTable();
            dt.Columns.Add(treeListDevs.KeyFieldName, typeof(System.Int32));
            dt.Columns.Add(treeListDevs.ParentFieldName, typeof(System.Int32));

            // Cleared first because Dictionary.Add throws on a duplicate key, which would happen
            // on every refresh after the first.
            dicTreeColName.Clear();
            for (int i = 0; i < treeListDevs.Columns.Count; i++)
            {
                dicTreeColName.Add((TREECOLIDX)i, treeListDevs.Columns[i].FieldName);
                // All seven data columns are strings, numbers included. Readers convert them back
                // with Convert, which throws on the empty cells of template rows.
                dt.Columns.Add(treeListDevs.Columns[i].FieldName, typeof(System.String));
            }

            // Reset before this rebuild hands out any new IDs for parent and child rows.
            TLIDHelper.GetInstance().Reset();

            // An empty filter asks for every template. Each returned table is one template, named
            // by its "Name[Type]" label, and holds one row per command.
            System.Data.DataSet ds = DevModelMgr.GetInstance().GetTreeSet("");

            foreach (System.Data.DataTable table in ds.Tables)
            {
                // The root ID is requested with DBNull as parent. Children below pass nParent, and
                // that value also goes into their parent column so the tree nests them.
                int nParent = TLIDHelper.GetInstance().GetNewID(DBNull.Value);

                // Template row layout is key, parent, then the seven columns. The "Name[Type]"
                // label sits in the RFunc column and the command count in the last column. Code
                // that reads a template's name therefore reads the RFunc column.
                dt.Rows.Add(new object[]
                             {
                             nParent,DBNull.Value,
                             table.TableName,"","","","","",
                             table.Rows.Count.ToString()
                             }
                          );

                // Each stored row becomes a child row with the values in the same order as
                // TREECOLIDX.
                foreach (System.Data.DataRow row in table.Rows)
                {
                   // Only RW_RW is shown as read and write; every other stored value is shown as
                   // read only.
                   ObjHelper.RWTYPE rwType = (ObjHelper.RWTYPE)Convert.ToInt32(row["RWType"]);
                   // The localized "Read Only" text written here is what treeListDevs_MouseClick
                   // compares against to recover the combo index.
                   string strRWTypeTmp = rwType == ObjHelper.RWTYPE.RW_RW ? LanguageHelper.Globalization("Read&Write") : LanguageHelper.Globalization("Read Only");

                    dt.Rows.Add(new object[]
                                {

                                TLIDHelper.GetInstance().GetNewID(nParent),
                                nParent,
                                row["Function"].ToString(),
                                row["RegAddr"].ToString(),
                                row["RegCount"].ToString(),
                                row["DevName"].ToString(),
                                row["DeviceType"].ToString(),
                                row["CommandIndex"].ToString(),
                                strRWTypeTmp
                                }
                         );
                }
            }

            // Only the first refresh binds the table. Later refreshes keep the bound table and
            // sync the new rows into it.
            System.Data.DataTable olddata = treeListDevs.DataSource as DataTable;
            if (olddata != null)
            {
                LibHelper.SyncDataTable(olddata, dt);
            }
            else
            {
                treeListDevs.DataSource = dt;
            }

            // Redraws after either binding or syncing, then sizes the columns to the new content.
            treeListDevs.RefreshDataSource();
            treeListDevs.BestFitColumns();
        }

        private void treeListDevs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // The as-cast yields null for any other sender, so this handler is only meant for a
            // MyTreeList such as treeListDevs.
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(3, e);
        }

        private void treeListDevs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            // The hit test uses the current cursor position converted to client coordinates rather
            // than e.Location.
            System.Drawing.Point p = treeList.PointToClient(Control.MousePosition);
            DevExpress.XtraTreeList.TreeListHitInfo info = treeList.CalcHitInfo(p);

            DevExpress.XtraTreeList.Nodes.TreeListNode node = info.Node;

            // Acts only when the hit node is already the focused node, so clicks on empty space or
            // on a node that did not take focus are ignored.
            if (node == null || !(treeList.FocusedNode == (node)))
            {
                return;
            }

            //父节点
            if (node.HasChildren)
            {
                // Index -1 empties the function text, and both RFunc handlers return at once on
                // empty text, so no read/write rule runs here.
                comboBoxEditRFunc.SelectedIndex = -1; 
                comboBoxEditRFunc.Enabled = false;
                textEditRegAddr.Text = "";
                textEditRegAddr.Enabled = false;
                textEditRegCount.Text = "";
                textEditRegCount.Enabled = false;
                // The read/write choice is locked too, since a template row has no command to
                // change.
                comboBoxEditRWType.Enabled = false;

                // The type text was filled by the single click that precedes every double click,
                // from the "[Type]" part of the label. Templates with type 100 or less keep name
                // and type locked; higher types stay editable so DevModelMod can rename or retype
                // them.
                uint devType = Convert.ToUInt32(textEditDevType.Text.Trim());
                if (devType <= 100)
                {
                    comboBoxEditDevName.Enabled = false;
                    textEditDevType.Enabled = false;
                }
            }
            else //子节点
            {
                // Only the command fields stay editable for a command row. DevModelMod uses which
                // fields are enabled to decide what to change.
                comboBoxEditDevName.Enabled = false;
                textEditDevType.Enabled = false;
            }

            // Modify mode stays until the action button or a new single click sets Add again.
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }

        private void treeListDevs_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            System.Drawing.Point p = treeList.PointToClient(Control.MousePosition);
            DevExpress.XtraTreeList.TreeListHitInfo info = treeList.CalcHitInfo(p);

            DevExpress.XtraTreeList.Nodes.TreeListNode node = info.Node;

            if (node == null || !(treeList.FocusedNode == (node)))
            {
                return;
            }

            // The first click of a double click also arrives here with one click, so the fields
            // are already filled when treeListDevs_MouseDoubleClick runs.
            if (e.Clicks == 1)
            {
                if (!node.HasChildren)
                {
                    comboBoxEditRFunc.Enabled = true;
                    // Relies on the sorted function combo listing codes 1 to 4 in order, so code n
                    // sits at index n-1. For example, a row with function 3 selects index 2.
                    comboBoxEditRFunc.SelectedIndex = Convert.ToInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString()) - 1;
                    textEditRegAddr.Enabled = true;
                    // Register address and count are shown exactly as stored, as text.
                    textEditRegAddr.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_REGADDR]].ToString();
                    textEditRegCount.Enabled = true;
                    textEditRegCount.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_REGCOUNT]].ToString();

                    comboBoxEditDevName.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVNAME]].ToString();
                    comboBoxEditDevName.Enabled = true;
                    textEditDevType.Text = node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVTYPE]].ToString();
                    textEditDevType.Enabled = true;
                    // Reapplies the read/write rules for the loaded type. The RW type set just
                    // below then overrides the default chosen there.
                    textEditDevType_EditValueChanged(textEditDevType, new EventArgs());

                    // Compares against the localized text written by RefreshAll. Index 1 means
                    // read only and index 0 means read and write, the same numbers DevModelAdd
                    // stores as RWType.
                    comboBoxEditRWType.SelectedIndex = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RWTYPE]].ToString() == LanguageHelper.Globalization("Read Only") ? 1 : 0;

                }
                else
                {
                    // A template row prepares the editor for adding a new command to that
                    // template, so the register fields are cleared and left editable.
                    comboBoxEditRFunc.SelectedIndex = 0;
                    comboBoxEditRFunc.Enabled = true;
                    textEditRegAddr.Text = "";
                    textEditRegAddr.Enabled = true;
                    textEditRegCount.Text = "";
                    textEditRegCount.Enabled = true;

                    mOrgDevName = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
                    // Splitting "Meter[101]" on the brackets gives "Meter", "101" and an empty
                    // string. Index 1 is the type, so a label without brackets throws here.
                    string[] strTmp = mOrgDevName.Split(new char[] { '[', ']' });
                    comboBoxEditDevName.Enabled = true;
                    // Setting the name fires comboBoxEditDevName_EditValueChanged, which may fill
                    // in the cached type for that name. The type from the label is set afterwards
                    // so it wins.
                    comboBoxEditDevName.Text = strTmp[0];
                    textEditDevType.Enabled = true;
                    // This assignment also fires textEditDevType_EditValueChanged, so the
                    // read/write rules are rerun for this template's type.
                    textEditDevType.Text = strTmp[1];

                }

                // A single click always returns to Add mode, even after an earlier double click.
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }

        }

        /// <summary>
        /// Only adds entries. The first type seen for a name is kept, and names that vanish from
        /// the store stay cached.
        /// </summary>
        private void updateNameType()
        {
            // An empty filter returns every template label in "Name[Type]" form.
            List<string> strNameList = DevModelMgr.GetInstance().GetDevNameList("");

            foreach (string strName in strNameList)
            {
                // A label without brackets leaves no index 1, so the exception ends the loop and
                // any later names stay uncached.
                string[] strTmp = strName.Split(new char[] { '[', ']' });
                if (!dicNameType.ContainsKey(strTmp[0]))
                    dicNameType.Add(strTmp[0], Convert.ToUInt32(strTmp[1]));
            }
        }

        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the project write permission, the AuthCheck dialog is shown and no add
                // or modify takes place.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authFrm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    authFrm.ShowDialog();
                    return;
                }
                // The mode is read from the button text. Both sides go through the same
                // Globalization call, so the comparison holds in any language.
                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                    DevModelAdd();
                else if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                    DevModelMod();

                // Any action, including a failed one, returns the panel to Add mode.
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            catch (Exception ex)
            {
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }

            // Re-enables every input, undoing the locks set by a double click.
            comboBoxEditRFunc.Enabled = true;
            textEditRegAddr.Enabled = true;
            textEditRegCount.Enabled = true;
            comboBoxEditDevName.Enabled = true;
            // comboBoxEditRWType is not touched here and keeps whatever the last read/write rule
            // set.
            textEditDevType.Enabled = true;
        }

        private void DevModelAdd()
        {
            try
            {
                // Repeats the permission check so that this method never runs without admin
                // rights, whichever caller reaches it.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authFrm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                    authFrm.ShowDialog();
                    return;
                }

                string strModelName = comboBoxEditDevName.Text.Trim();
                string strModelType = textEditDevType.Text.Trim();

                // Checks run in order: name, name characters, type, register address, register
                // count, count cap. The first failure logs a message and returns with nothing
                // changed.
                if (string.IsNullOrEmpty(comboBoxEditDevName.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "The model name contains illegal characters, please check", "");
                    return;
                }
                if (!LibHelper.IsDeviceNameValid(comboBoxEditDevName.Text.Trim()))
                {
                    // The message lists the contents of LibHelper.errorDeviceStr, joined by
                    // spaces.
                    LogHelper.Error(typeof(DevModel), LanguageHelper.Globalization("The template name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorDeviceStr)), "");
                    return;
                }
                if (string.IsNullOrEmpty(textEditDevType.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "Empty template type is not legal, please check", "");
                    return;
                }
                if (!LibHelper.IsUnsign(textEditDevType.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "The template type is incorrect, please check", "");
                    return;
                }
                if (string.IsNullOrEmpty(textEditRegAddr.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "Empty register address is not legal, please check", "");
                    return;
                }
                if (!LibHelper.IsUnsign(textEditRegAddr.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "The register address is incorrect, please check", "");
                    return;
                }
                if (string.IsNullOrEmpty(textEditRegCount.Text.Trim()))
                {
                    LogHelper.Error(typeof(DevModel), "Empty register number is not legal, please check", "");
                    return;
                }
                // The || short-circuits, so Convert.ToUInt32 runs only on text that IsUnsign
                // accepted. A count of 0 is rejected separately.
                if (!LibHelper.IsUnsign(textEditRegCount.Text.Trim()) || Convert.ToUInt32(textEditRegCount.Text.Trim()) == 0)
                {
                    LogHelper.Error(typeof(DevModel), "The register number is incorrect, please check", "");
                    return;
                }
                // 125 is the largest register count one Modbus read-registers request may carry.
                // This cap is applied to every function code here.
                if (Convert.ToUInt32(textEditRegCount.Text.Trim()) > 125)
                {
                    LogHelper.Error(typeof(DevModel), "The number of register should not be larger than 125, please check", "");
                    return;
                }

                //判断参数是否合法
                uint nModelType = Convert.ToUInt32(textEditDevType.Text.Trim());
                // Fails when the name or type clashes with another template. Adding a command to
                // an existing template passes.
                if (!DevModelMgr.GetInstance().DevValid(comboBoxEditDevName.Text.Trim(), nModelType))
                {
                    LogHelper.Error(typeof(DevModel), "Model name or type conflict, please check", "");
                    return;
                }
                // Only a brand-new template is held to a type above 100. Type 100 itself is
                // rejected, even though the message says "less than". Existing low-numbered
                // templates can still get commands.
                if (!DevModelMgr.GetInstance().DevExist(comboBoxEditDevName.Text.Trim(), nModelType) && nModelType <= 100)
                {
                    LogHelper.Error(typeof(DevModel), "The model type cannot be less than 100, please check", "");
                    return;
                }

                // The keys are the same column names RefreshAll reads back from the template
                // store.
                Dictionary<string, string> mapField = new Dictionary<string, string>();
                mapField.Add("DevName", comboBoxEditDevName.Text.Trim());
                mapField.Add("DeviceType", textEditDevType.Text.Trim());
                // The stored function code is the part of the selected combo item before its first
                // '-'. Only this part must parse as a number.
                mapField.Add("Function", comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
                mapField.Add("RegAddr", textEditRegAddr.Text.Trim());
                mapField.Add("RegCount", textEditRegCount.Text.Trim());
                mapField.Add("RWType", comboBoxEditRWType.SelectedIndex.ToString());
                // One index is shared by the template record and every slave's read command.
                // DevModelMod and the delete path find commands by this index. It is taken before
                // any later step can throw.
                mapField.Add("CommandIndex", CmdIdxMgr.GetInstance().GetNewCmdIdx().ToString());

                //从站增加命令
                uint nModbusFunc = Convert.ToUInt32(comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
                uint nModbusRegAddr = Convert.ToUInt32(textEditRegAddr.Text.Trim());
                uint nModbusRegCount = Convert.ToUInt32(textEditRegCount.Text.Trim());
                uint nRWType = (uint)comboBoxEditRWType.SelectedIndex;
                uint nCmdIdx = Convert.ToUInt32(mapField["CommandIndex"]);
                // Slaves get the command before the template is stored. An exception part way
                // through leaves some slaves updated and the template unchanged.
                List<MSDevice> listDev = MSlaveMgr.GetInstance().GetDevListByType(nModelType);
                foreach (MSDevice dev in listDev)
                {
                    MSlaveMgr.GetInstance().AddReadCmd(dev, nModbusFunc, nModbusRegAddr, nModbusRegCount, nRWType, nCmdIdx);
                }

                // The template record is stored only after every slave of this type has received
                // the read command.
                DevModelMgr.GetInstance().AddMS(mapField);

                // Signalled only once both the slaves and the template store hold the new command.
                dataChanged(ObjHelper.DATAEVT.DATAEVT_ADD);

                // Rebuilds the tree so the new command row, with its index, shows up under its
                // template.
                RefreshAll();

                // The asterisk marks unsaved changes and simpleButtonSave_Click clears it. The
                // cast assumes this control is hosted in a dock panel container.
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = LanguageHelper.Globalization(caption) + "*";

            }
            catch (Exception ex)
            {
                // Errors are logged only. simpleButtonAction_Click then sets the button back to
                // Add.
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }
        }

        /// <summary>
        /// Changes either one command or a template's name and type, depending on which fields the
        /// preceding double click left enabled.
        /// </summary>
        private void DevModelMod()
        {
            try
            {

                // The enabled state tells which row was double-clicked. Command rows leave the
                // register fields on, and template rows above type 100 leave the name fields on.
                // After a template row of type 100 or less, neither branch runs.
                if (textEditRegAddr.Enabled)
                {

                    // Only register fields are validated here. Name and type come from the clicked
                    // row and are disabled in this case.
                    if (string.IsNullOrEmpty(textEditRegAddr.Text.Trim()))
                    {
                        LogHelper.Error(typeof(DevModel), "Empty register address is not legal, please check", "");
                        return;
                    }
                    if (!LibHelper.IsUnsign(textEditRegAddr.Text.Trim()))
                    {
                        LogHelper.Error(typeof(DevModel), "The register address is incorrect, please check", "");
                        return;
                    }
                    if (string.IsNullOrEmpty(textEditRegCount.Text.Trim()))
                    {
                        LogHelper.Error(typeof(DevModel), "Empty register number is not legal, please check", "");
                        return;
                    }
                    if (!LibHelper.IsUnsign(textEditRegCount.Text.Trim()) || Convert.ToUInt32(textEditRegCount.Text.Trim()) == 0)
                    {
                        LogHelper.Error(typeof(DevModel), "The register number is incorrect, please check", "");
                        return;
                    }
                    if (Convert.ToUInt32(textEditRegCount.Text.Trim()) > 125)
                    {
                        LogHelper.Error(typeof(DevModel), "The number of register should not be larger than 125, please check", "");
                        return;
                    }

                    // No CommandIndex entry goes into the map. ModMS receives the index
                    // separately, so the command keeps its identity.
                    Dictionary<string, string> mapField = new Dictionary<string, string>();
                    mapField.Add("DevName", comboBoxEditDevName.Text.Trim());
                    mapField.Add("DeviceType", textEditDevType.Text.Trim());
                    mapField.Add("Function", comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
                    mapField.Add("RegAddr", textEditRegAddr.Text.Trim());
                    mapField.Add("RegCount", textEditRegCount.Text.Trim());
                    mapField.Add("RWType", comboBoxEditRWType.SelectedIndex.ToString());

                    //从站修改命令
                    uint nModbusType = Convert.ToUInt32(textEditDevType.Text.Trim());
                    uint nModbusFunc = Convert.ToUInt32(comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
                    uint nModbusRegAddr = Convert.ToUInt32(textEditRegAddr.Text.Trim());
                    uint nModbusRegCount = Convert.ToUInt32(textEditRegCount.Text.Trim());
                    uint nRWType = (uint)comboBoxEditRWType.SelectedIndex;
                    // Takes the command index from the focused node, the command row that was
                    // double-clicked, so that row is the command modified.
                    uint nCmdIdx = Convert.ToUInt32(treeListDevs.FocusedNode[dicTreeColName[TREECOLIDX.TREECOLIDX_CMDIDX]]);
                    // Every slave of the type gets the same change for the same command index.
                    List<MSDevice> listDev = MSlaveMgr.GetInstance().GetDevListByType(nModbusType);
                    foreach (MSDevice dev in listDev)
                    {
                        MSlaveMgr.GetInstance().ModReadCmd(dev, nModbusFunc, nModbusRegAddr, nModbusRegCount, nRWType, nCmdIdx);
                    }

                    DevModelMgr.GetInstance().ModMS(mapField, nCmdIdx);

                    dataChanged(ObjHelper.DATAEVT.DATA_MODIFY);
                }

                // mOrgDevName is fresh here because the single click that precedes the double
                // click on a template row stores its label.
                if (comboBoxEditDevName.Enabled)
                {
                    string strModelName = comboBoxEditDevName.Text.Trim();
                    uint nModelType = Convert.ToUInt32(textEditDevType.Text.Trim());

                    // For example "Meter[101]" splits to give 101 at index 1, which is the type
                    // the slaves still carry.
                    string[] strTmp1 = mOrgDevName.Split(new char[] { '[', ']' });
                    uint nModelTypeOrg = Convert.ToUInt32(strTmp1[1]);
                    // Returning here skips the caption update and the refresh below, and the
                    // template stays as it was.
                    if (nModelType <= 100)
                    {
                        LogHelper.Error(typeof(DevModel), "The model type cannot be less than 100, please check", "");
                        return;
                    }

                    // Slaves are still found by the original type from mOrgDevName, so they are
                    // moved only after the template itself has its new type.
                    DevModelMgr.GetInstance().ModNameType(strModelName, nModelType, mOrgDevName);


                    // A name-only change leaves the slaves alone, because they are linked to
                    // templates by type.
                    if(nModelType != nModelTypeOrg)
                    {                   
                        //修改原来从站关联的模板号
                        List<MSDevice> listDev = MSlaveMgr.GetInstance().GetDevListByType(nModelTypeOrg);
                        foreach (MSDevice dev in listDev)
                        {
                            // The new type is written straight onto each device object, so those
                            // slaves then match the renamed template.
                            dev.DevType = nModelType;
                        }
                    }
                    dataChanged(ObjHelper.DATAEVT.DATA_MODIFY);
                }
                // The caption is marked unsaved even when neither branch ran.
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                panel.Text = LanguageHelper.Globalization(caption) + "*";


                RefreshAll();

            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {

            // Nothing is selected, so there is nothing to delete.
            if (treeListDevs.Selection.Count <= 0)
                return;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authFrm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authFrm.ShowDialog();
                return;
            }

            //先检查一下是否有关联
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeListDevs.Selection)
            {
                // First pass: if any selected template still has slave devices, nothing at all is
                // deleted. Selected command rows are not checked here.
                if (node.Level != 0)
                    continue;
                // The template label is read from the RFunc column, and the type comes from the
                // bracketed part of it.
                string strModelName = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
                string[] strTmp1 = strModelName.Split(new char[] { '[', ']' });
                uint nModelType1 = Convert.ToUInt32(strTmp1[1]);
                List<MSDevice> listDev = MSlaveMgr.GetInstance().GetDevListByType(nModelType1);
                if (listDev.Count > 0)
                {
                    LogHelper.Error(typeof(DevModel), "This model is already associated and cannot be deleted. Please check", "");
                    return;
                }
            }

            // Asked only after the association check, so the user is never asked to confirm a
            // deletion that would be refused.
            if (AlnoTor.Show("Do you want to delete all the rows (yes / no) \n\n  note: the associated objects will be deleted together", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

          

            // Commands are removed first, both from slaves and from the template store, and whole
            // templates after. The parent label gives the template key, and the row's own type
            // column gives the slaves to update.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeListDevs.Selection)
            {
                if (node.Level != 1)
                    continue;
                // The parent's label is the key of the template record. The row's own type column
                // finds the slaves.
                string strModelName = node.ParentNode[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
                uint nModelType = Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_DEVTYPE]].ToString());
                uint nCmdIdx = Convert.ToUInt32(node[dicTreeColName[TREECOLIDX.TREECOLIDX_CMDIDX]]);

                List<MSDevice> listDev = MSlaveMgr.GetInstance().GetDevListByType(nModelType);
                foreach (MSDevice dev in listDev)
                {
                    MSlaveMgr.GetInstance().DelReadCmd(dev, nCmdIdx, SysInfo.GetInstance().CurCfg, true);
                    // A slave reset to type 0 no longer matches nModelType, so later selected
                    // commands of the same template skip it.
                    if(dev.ReadCmdList.Count <= 0)//需要将设备类型改回初始值0
                        dev.DevType = 0;
                }
                // Removes the command from the template store under the parent's label.
                DevModelMgr.GetInstance().DelMSRecordByCmdIdx(strModelName, nCmdIdx);
            }

            // Second pass removes whole templates. The first pass proved they have no slaves.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeListDevs.Selection)
            {
                if (node.Level != 0)
                    continue;
                string strModelName = node[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
                // The whole template is removed by its label. Its slaves were shown to be none in
                // the first pass.
                DevModelMgr.GetInstance().DelMS(strModelName);
            }


            // One delete event covers the whole batch of removed rows.
            dataChanged(ObjHelper.DATAEVT.DATAEVT_DEL);

            RefreshAll();

            // Runs before the reset so the name cache it copies into the drop-down is current.
            // Since updateNameType only adds, deleted names remain in it.
            updateNameType();
            // Clears the fields that may still show a deleted row and rebuilds the name list.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + "*";
        }

        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            comboBoxEditRFunc.Enabled = true;
            comboBoxEditRFunc.SelectedIndex = 0;
            textEditRegAddr.Enabled = true; textEditRegAddr.Text = "";
            textEditRegCount.Enabled = true; textEditRegCount.Text = "";
            comboBoxEditDevName.Enabled = true; comboBoxEditDevName.Text = "";
            textEditDevType.Enabled = true; textEditDevType.Text = "";
            // The read/write combo is unlocked and set to index 0, read and write, until the
            // function handler applies its rules.
            comboBoxEditRWType.Enabled = true; comboBoxEditRWType.SelectedIndex = 0;
            // Already 0 from the first assignment, so this raises no second change event.
            comboBoxEditRFunc.SelectedIndex = 0;

            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);

            // The items are rebuilt from the cache keys, so the drop-down lists template names
            // without their types.
            comboBoxEditDevName.Properties.Items.Clear();
            comboBoxEditDevName.Properties.Items.AddRange(dicNameType.Keys.ToArray<string>());
        }

        /// <summary>
        /// Picking or typing a known template name fills in its type. An unknown name leaves the
        /// type as typed.
        /// </summary>
        private void comboBoxEditDevName_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup uses the dictionary's default comparer, so only an exact, case-matching
            // name fills in the type. Nothing happens before the drop-down has any items.
            if (comboBoxEditDevName.Properties.Items.Count > 0 &&
                dicNameType.ContainsKey(comboBoxEditDevName.Text))
                textEditDevType.Text = dicNameType[comboBoxEditDevName.Text].ToString();


        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authFrm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authFrm.ShowDialog();
                return;
            }

            // Multiselect is left at its default of false, so FileNames holds at most one path.
            OpenFileDialog ofdImport = new OpenFileDialog();
            ofdImport.RestoreDirectory = true;
            ofdImport.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            // The pattern is the text up to "*." followed by the configured suffix.
            ofdImport.Filter = LanguageHelper.Globalization("Model File(*.mcf)|*.") + SysInfo.GetInstance().GetModelSuffix(false);
            if (ofdImport.ShowDialog() == DialogResult.OK)
                files_Open(ofdImport.FileNames);

            // Runs even when the dialog was cancelled. Imported data reaches the configuration
            // file at once, not via the Save button.
            SysInfo.GetInstance().Save("ModbusDevCmd", false); // 将模板数据写入配置文件
            // Redraws the tree with whatever the import added.
            RefreshAll();
        }

        private void simpleButtonOutport_Click(object sender, EventArgs e)
        {
            // The export needs a focused row, since the selection is not consulted here.
            DevExpress.XtraTreeList.Nodes.TreeListNode currFocusNode = treeListDevs.FocusedNode;
            // Export works on a focused template row only. GetTreeSet is filtered by that
            // template's label.
            if (currFocusNode == null || currFocusNode.Level != 0)
                return;
            string strModelName = currFocusNode[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
            // The filtered set contains only this template's table, which becomes the whole
            // exported file.
            System.Data.DataSet ds = DevModelMgr.GetInstance().GetTreeSet(strModelName);

            SaveFileDialog sdOutport = new SaveFileDialog();
            // The default file name is the template label, brackets included.
            sdOutport.FileName = strModelName;
            //这里可以设置默认的导出文件的路径
            sdOutport.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            // Allows a name for a file that does not exist yet.
            sdOutport.CheckFileExists = false;
            sdOutport.Filter = LanguageHelper.Globalization("Model File(*.mcf)|*.") + SysInfo.GetInstance().GetModelSuffix(false);
            //1.如果用户没有选择文件  
            if (sdOutport.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string outPort = sdOutport.FileName;
            //2.用户选择文件后的文件路径是否为空  
            if (string.IsNullOrEmpty(outPort))
            {
                AlnoTor.Show("The path is empty, please select the model file path first", "System Prompt", MessageBoxButtons.OK);
            }
            else
            {
                if (System.IO.File.Exists(outPort))
                {
                    if (AlnoTor.Show("The file is already exist. Do you want to overwrite it (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                // Writes the filtered set through XmlHelper to the chosen path.
                XmlHelper.SaveSetToFile(ds, outPort);
            }
        }

        private void simpleButtonInst_Click(object sender, EventArgs e)
        {
            // A focused row is required, because it chooses which template is handed on.
            DevExpress.XtraTreeList.Nodes.TreeListNode currFocusNode = treeListDevs.FocusedNode;
            if (currFocusNode == null)
                return;

            if (comboBoxEditDevName.Text == "" || textEditDevType.Text == "")
                return;

            // The name and type fields must describe an existing template. The focused row only
            // chooses which template is passed on.
            uint nInstType;
            // TryParse rejects non-numeric type text without throwing, unlike Convert in the add
            // path.
            if (!uint.TryParse(textEditDevType.Text, out nInstType) || !DevModelMgr.GetInstance().DevExist(comboBoxEditDevName.Text, nInstType))
                return;

            // A command row is replaced by its template row, so either level picks the template.
            if (currFocusNode.Level == 1)
                currFocusNode = currFocusNode.ParentNode;

            string strModelName = currFocusNode[dicTreeColName[TREECOLIDX.TREECOLIDX_RFUNC]].ToString();
            // Looked up by the full "Name[Type]" label. An empty key in the result means no
            // template was found and nothing is opened.
            KeyValuePair<string, List<DevMS>> modelPar = DevModelMgr.GetInstance().GetDevByName(strModelName);
            if (!string.IsNullOrEmpty(modelPar.Key))
                ((FormMain)this.devParent).DevInstEdit(modelPar);
        }

        /// <summary>
        /// Only the first table of each file is loaded, and files with no tables are skipped. An
        /// exception stops the files that follow, but the ones already loaded stay applied.
        /// </summary>
        public static void files_Open(string[] strFiles)
        {
            try
            {
                foreach (string strFile in strFiles)
                {
                    DataSet ds = new DataSet();
                    // Each file is read into a fresh DataSet, so tables from one file never carry
                    // over to the next.
                    XmlHelper.GetXmlValueDataSet(strFile, ref ds);
                    if (ds.Tables.Count < 1)
                        continue;
                    DataTable dt = ds.Tables[0];
                    // The whole first table goes to the template store in one call.
                    DevModelMgr.GetInstance().SetDataTable(dt);

                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authFrm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authFrm.ShowDialog();
                return;
            }

            // Same section and flag as the import path, so both write the template data in the
            // same way.
            SysInfo.GetInstance().Save("ModbusDevCmd", false);

            DockPanel panel = (this.Parent as ControlContainer).Panel;

            // Refreshes before clearing the asterisk, so the caption only shows saved once the
            // tree is rebuilt.
            RefreshAll();
            // Caption without the asterisk marks the saved state.
            panel.Text = LanguageHelper.Globalization(caption) ;
        }

        private void simpleButtonMap_Click(object sender, EventArgs e)
        {
            // A new non-modal NodeTable window opens on each click.
            NodeTable frmNodeTable = new NodeTable();
            frmNodeTable.Show();
        }

        private void comboBoxEditDevName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reloads from the store before each drop-down so that newly added templates appear.
            updateNameType();
            // The items are replaced rather than added to, so repeated drop-downs produce no
            // duplicate entries.
            comboBoxEditDevName.Properties.Items.Clear();
            comboBoxEditDevName.Properties.Items.AddRange(dicNameType.Keys.ToArray<string>());
        }

        /// <summary>
        /// A type change can change the slave-side read/write lock, so the rules are rerun.
        /// </summary>
        private void textEditDevType_EditValueChanged(object sender, EventArgs e)
        {
            // Passes null EventArgs, which the handler never reads.
            comboBoxEditRFunc_SelectedIndexChanged(comboBoxEditRFunc, null);
        }

        private void comboBoxEditRFunc_SelectedIndexChanged_Reset(object sender, EventArgs e)
        {
            // Returns at once when no function is selected, such as after a double click on a
            // template row has set index -1.
            if (string.IsNullOrEmpty(comboBoxEditRFunc.Text)) return;
            ObjHelper.MODBUS_FC rval = (ObjHelper.MODBUS_FC)Convert.ToInt32(comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
            CfgInfo curCfg = SysInfo.GetInstance().CurCfg;

            

            if (LibHelper.IsUnsign(textEditDevType.Text.Trim()))
            {
                uint nType = Convert.ToUInt32(textEditDevType.Text.Trim());
                // Takes effect only when a configuration is loaded and its model is slave-side.
                // Otherwise the read/write combo stays as it is.
                if (curCfg != null && curCfg.CfgModel == ObjHelper.HLDTYPE.SLAVEBESIDE)
                {

                    //寄存器类型为离散输出和保持寄存器输入的，才支持读写       
                    //当从站中的设备存在相同的设备类型，或者在没有删除该设备类型下输出命令情况下，需强制改为只读且不能修改；反之，可以修改
                    bool bSame = MSlaveMgr.GetInstance().GetWDevList((int)nType).Count == 1;
                    int nCount = MSlaveMgr.GetInstance().GetDevListByType(nType).Count;
                    List<MSDevice> devReadWriteList = MSlaveMgr.GetInstance().GetWDevList(-1);
                    comboBoxEditRWType.Enabled = (devReadWriteList.Count <= 0 || bSame || nCount <= 1);
                    
                    // Once locked, read only is forced and the function-code rules below are
                    // skipped.
                    if (!comboBoxEditRWType.Enabled)
                    {
                        comboBoxEditRWType.SelectedIndex = 1;
                        return;
                    }

                }
            }
        }
        private void comboBoxEditRFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text occurs after SelectedIndex is set to -1, so the rules below are skipped
            // then.
            if (string.IsNullOrEmpty(comboBoxEditRFunc.Text)) return;
            // Codes outside the four cases reach the default branch and leave the read/write combo
            // as it is.
            ObjHelper.MODBUS_FC rval = (ObjHelper.MODBUS_FC)Convert.ToInt32(comboBoxEditRFunc.Text.Split(new char[] { '-' })[0]);
            CfgInfo curCfg = SysInfo.GetInstance().CurCfg;

            if (LibHelper.IsUnsign(textEditDevType.Text.Trim()))
            {
                uint nType = Convert.ToUInt32(textEditDevType.Text.Trim());
                if (curCfg != null && curCfg.CfgModel == ObjHelper.HLDTYPE.SLAVEBESIDE)
                {

                    //寄存器类型为离散输出和保持寄存器输入的，才支持读写       
                    //当从站中的设备存在相同的设备类型，或者在没有删除该设备类型下输出命令情况下，需强制改为只读且不能修改；反之，可以修改
                    bool bSame = MSlaveMgr.GetInstance().GetWDevList((int)nType).Count == 1;
                    int nCount = MSlaveMgr.GetInstance().GetDevListByType(nType).Count;
                    List<MSDevice> devReadWriteList = MSlaveMgr.GetInstance().GetWDevList(-1);
                    comboBoxEditRWType.Enabled = (devReadWriteList.Count <= 0 || bSame || nCount <= 1);


                    if (!comboBoxEditRWType.Enabled)
                    {
                        comboBoxEditRWType.SelectedIndex = 1;
                        return;
                    }

                }
            }

            // Reached only when the slave-side lock did not apply. Input registers and discrete
            // inputs are always read only. Coils and holding registers reset to read and write on
            // every change, so an earlier read-only choice is lost.
            switch (rval)
            {
                //寄存器类型为输入寄存器和离散输入的，只读
                case ObjHelper.MODBUS_FC.ReadInputRegisters:
                case ObjHelper.MODBUS_FC.ReadDiscreteInputs:
                    {
                        comboBoxEditRWType.Enabled = false;
                        comboBoxEditRWType.SelectedIndex = 1;
                        break;
                    }
                //寄存器类型为离散输出和保持寄存器输入的，才支持读写 
                case ObjHelper.MODBUS_FC.ReadCoils:
                case ObjHelper.MODBUS_FC.ReadHoldingRegisters:
                    {
                        comboBoxEditRWType.Enabled = true;
                        comboBoxEditRWType.SelectedIndex = 0;
                        break;
                    }
                // Any other function code leaves the read/write combo's state as it was before.
                default:
                    break;
            }
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only created when designer components need it, so it can
            // still be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevModel));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMap = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInst = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOutport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditRWType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRWType = new DevExpress.XtraEditors.LabelControl();
            this.textEditDevType = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDevType = new DevExpress.XtraEditors.LabelControl();
            this.textEditRegCount = new DevExpress.XtraEditors.TextEdit();
            this.textEditRegAddr = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditRFunc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlRFunc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRegAddr = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDevName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevName = new DevExpress.XtraEditors.LabelControl();
            this.treeListDevs = new NORTANIX.MyTreeList();
            this.treeListColumnRFunc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRegAddr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRegCount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDevType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCmdIdx = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRWType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRWType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.treeListDevs);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 185;
            // 
            // panelControlOpt
            // 
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonMap);
            this.panelControlOpt.Controls.Add(this.simpleButtonInst);
            this.panelControlOpt.Controls.Add(this.simpleButtonOutport);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonImport);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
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
            // simpleButtonMap
            // 
            this.simpleButtonMap.AllowFocus = false;
            this.simpleButtonMap.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMap.Appearance.Font")));
            this.simpleButtonMap.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonMap, "simpleButtonMap");
            this.simpleButtonMap.Name = "simpleButtonMap";
            this.simpleButtonMap.Click += new System.EventHandler(this.simpleButtonMap_Click);
            // 
            // simpleButtonInst
            // 
            this.simpleButtonInst.AllowFocus = false;
            this.simpleButtonInst.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonInst.Appearance.Font")));
            this.simpleButtonInst.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonInst, "simpleButtonInst");
            this.simpleButtonInst.Name = "simpleButtonInst";
            this.simpleButtonInst.Click += new System.EventHandler(this.simpleButtonInst_Click);
            // 
            // simpleButtonOutport
            // 
            this.simpleButtonOutport.AllowFocus = false;
            this.simpleButtonOutport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOutport.Appearance.Font")));
            this.simpleButtonOutport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOutport, "simpleButtonOutport");
            this.simpleButtonOutport.Name = "simpleButtonOutport";
            this.simpleButtonOutport.Click += new System.EventHandler(this.simpleButtonOutport_Click);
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
            // simpleButtonImport
            // 
            this.simpleButtonImport.AllowFocus = false;
            this.simpleButtonImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonImport.Appearance.Font")));
            this.simpleButtonImport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // panelControlSet
            // 
            this.panelControlSet.Controls.Add(this.comboBoxEditRWType);
            this.panelControlSet.Controls.Add(this.labelControlRWType);
            this.panelControlSet.Controls.Add(this.textEditDevType);
            this.panelControlSet.Controls.Add(this.labelControlDevType);
            this.panelControlSet.Controls.Add(this.textEditRegCount);
            this.panelControlSet.Controls.Add(this.textEditRegAddr);
            this.panelControlSet.Controls.Add(this.comboBoxEditRFunc);
            this.panelControlSet.Controls.Add(this.labelControlRFunc);
            this.panelControlSet.Controls.Add(this.labelControlRegCount);
            this.panelControlSet.Controls.Add(this.labelControlRegAddr);
            this.panelControlSet.Controls.Add(this.comboBoxEditDevName);
            this.panelControlSet.Controls.Add(this.labelControlDevName);
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditRWType
            // 
            resources.ApplyResources(this.comboBoxEditRWType, "comboBoxEditRWType");
            this.comboBoxEditRWType.Name = "comboBoxEditRWType";
            this.comboBoxEditRWType.Properties.AllowFocused = false;
            this.comboBoxEditRWType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRWType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRWType.Properties.Buttons"))))});
            this.comboBoxEditRWType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRWType.Properties.Items"),
            resources.GetString("comboBoxEditRWType.Properties.Items1")});
            this.comboBoxEditRWType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlRWType
            // 
            resources.ApplyResources(this.labelControlRWType, "labelControlRWType");
            this.labelControlRWType.Name = "labelControlRWType";
            // 
            // textEditDevType
            // 
            resources.ApplyResources(this.textEditDevType, "textEditDevType");
            this.textEditDevType.Name = "textEditDevType";
            this.textEditDevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDevType.Properties.UseReadOnlyAppearance = false;
            this.textEditDevType.EditValueChanged += new System.EventHandler(this.textEditDevType_EditValueChanged);
            // 
            // labelControlDevType
            // 
            resources.ApplyResources(this.labelControlDevType, "labelControlDevType");
            this.labelControlDevType.Name = "labelControlDevType";
            // 
            // textEditRegCount
            // 
            resources.ApplyResources(this.textEditRegCount, "textEditRegCount");
            this.textEditRegCount.Name = "textEditRegCount";
            this.textEditRegCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditRegAddr
            // 
            resources.ApplyResources(this.textEditRegAddr, "textEditRegAddr");
            this.textEditRegAddr.Name = "textEditRegAddr";
            this.textEditRegAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditRFunc
            // 
            resources.ApplyResources(this.comboBoxEditRFunc, "comboBoxEditRFunc");
            this.comboBoxEditRFunc.Name = "comboBoxEditRFunc";
            this.comboBoxEditRFunc.Properties.AllowFocused = false;
            this.comboBoxEditRFunc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditRFunc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRFunc.Properties.Buttons"))))});
            this.comboBoxEditRFunc.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditRFunc.Properties.Items"),
            resources.GetString("comboBoxEditRFunc.Properties.Items1"),
            resources.GetString("comboBoxEditRFunc.Properties.Items2"),
            resources.GetString("comboBoxEditRFunc.Properties.Items3")});
            this.comboBoxEditRFunc.Properties.Sorted = true;
            this.comboBoxEditRFunc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRFunc.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRFunc_SelectedIndexChanged);
            // 
            // labelControlRFunc
            // 
            resources.ApplyResources(this.labelControlRFunc, "labelControlRFunc");
            this.labelControlRFunc.Name = "labelControlRFunc";
            // 
            // labelControlRegCount
            // 
            resources.ApplyResources(this.labelControlRegCount, "labelControlRegCount");
            this.labelControlRegCount.Name = "labelControlRegCount";
            // 
            // labelControlRegAddr
            // 
            resources.ApplyResources(this.labelControlRegAddr, "labelControlRegAddr");
            this.labelControlRegAddr.Name = "labelControlRegAddr";
            // 
            // comboBoxEditDevName
            // 
            resources.ApplyResources(this.comboBoxEditDevName, "comboBoxEditDevName");
            this.comboBoxEditDevName.Name = "comboBoxEditDevName";
            this.comboBoxEditDevName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevName.Properties.Buttons"))))});
            this.comboBoxEditDevName.Properties.DropDownRows = 10;
            this.comboBoxEditDevName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditDevName_QueryPopUp);
            this.comboBoxEditDevName.EditValueChanged += new System.EventHandler(this.comboBoxEditDevName_EditValueChanged);
            // 
            // labelControlDevName
            // 
            resources.ApplyResources(this.labelControlDevName, "labelControlDevName");
            this.labelControlDevName.Name = "labelControlDevName";
            // 
            // treeListDevs
            // 
            this.treeListDevs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnRFunc,
            this.treeListColumnRegAddr,
            this.treeListColumnRegCount,
            this.treeListColumnDevName,
            this.treeListColumnDevType,
            this.treeListColumnCmdIdx,
            this.treeListColumnRWType});
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Name = "treeListDevs";
            this.treeListDevs.OptionsBehavior.Editable = false;
            this.treeListDevs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListDevs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListDevs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDevs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListDevs.OptionsSelection.MultiSelect = true;
            this.treeListDevs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListDevs_CustomDrawNodeCell);
            this.treeListDevs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseClick);
            this.treeListDevs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseDoubleClick);
            // 
            // treeListColumnRFunc
            // 
            resources.ApplyResources(this.treeListColumnRFunc, "treeListColumnRFunc");
            this.treeListColumnRFunc.FieldName = "读功能码";
            this.treeListColumnRFunc.Name = "treeListColumnRFunc";
            // 
            // treeListColumnRegAddr
            // 
            resources.ApplyResources(this.treeListColumnRegAddr, "treeListColumnRegAddr");
            this.treeListColumnRegAddr.FieldName = "寄存器地址";
            this.treeListColumnRegAddr.Name = "treeListColumnRegAddr";
            // 
            // treeListColumnRegCount
            // 
            resources.ApplyResources(this.treeListColumnRegCount, "treeListColumnRegCount");
            this.treeListColumnRegCount.FieldName = "寄存器数量";
            this.treeListColumnRegCount.Name = "treeListColumnRegCount";
            // 
            // treeListColumnDevName
            // 
            resources.ApplyResources(this.treeListColumnDevName, "treeListColumnDevName");
            this.treeListColumnDevName.FieldName = "设备名称";
            this.treeListColumnDevName.Name = "treeListColumnDevName";
            // 
            // treeListColumnDevType
            // 
            resources.ApplyResources(this.treeListColumnDevType, "treeListColumnDevType");
            this.treeListColumnDevType.FieldName = "设备型号";
            this.treeListColumnDevType.Name = "treeListColumnDevType";
            // 
            // treeListColumnCmdIdx
            // 
            resources.ApplyResources(this.treeListColumnCmdIdx, "treeListColumnCmdIdx");
            this.treeListColumnCmdIdx.FieldName = "命令索引";
            this.treeListColumnCmdIdx.Name = "treeListColumnCmdIdx";
            // 
            // treeListColumnRWType
            // 
            resources.ApplyResources(this.treeListColumnRWType, "treeListColumnRWType");
            this.treeListColumnRWType.FieldName = "读写类型";
            this.treeListColumnRWType.Name = "treeListColumnRWType";
            // 
            // DevModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "DevModel";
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
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRWType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRegAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRFunc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevName;
        private DevExpress.XtraEditors.LabelControl labelControlDevName;
        /// <summary>
        /// Declared as MyTreeList because the custom draw handler casts its sender to that type.
        /// </summary>
        private MyTreeList treeListDevs;
        private DevExpress.XtraEditors.LabelControl labelControlRegCount;
        private DevExpress.XtraEditors.LabelControl labelControlRegAddr;
        private DevExpress.XtraEditors.LabelControl labelControlRFunc;
        /// <summary>
        /// The designer sets Sorted on this combo, so the order of its items follows their text,
        /// and index n-1 is assumed to hold function code n.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRFunc;
        private DevExpress.XtraEditors.TextEdit textEditRegAddr;
        private DevExpress.XtraEditors.TextEdit textEditRegCount;
        private DevExpress.XtraEditors.TextEdit textEditDevType;
        private DevExpress.XtraEditors.LabelControl labelControlDevType;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOutport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRFunc;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRegAddr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRegCount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDevType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCmdIdx;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInst;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMap;
        /// <summary>
        /// Two items: index 0 means read and write, index 1 means read only, and that index is
        /// stored as RWType.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRWType;
        private DevExpress.XtraEditors.LabelControl labelControlRWType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRWType;
    }

}
