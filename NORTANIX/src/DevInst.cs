/*
 * Edits the Modbus register entries of all instances of one device model, given as a key whose
 * bracketed part is the model type, paired with that model's read definitions. The constructor
 * chooses which function codes to offer, fills the instance tree through RefreshAll and resets the
 * form. After that, the function, address, object-type, data-type and signal-type handlers call
 * into one another so the choices stay consistent. A single tree click copies an entry into the
 * form and a double click switches to Modify; the action button's caption is the Add/Modify flag
 * that the action, reset and object-type handlers test. Adding, modifying and deleting go through
 * DevInstMgr and put an asterisk in the dock panel title until Save removes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SYLETIX;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Linq;
using PELNOZA;
using ALSADEX;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Docking;

namespace NORTANIX
{
    public partial class DevInst : MyXtraUserControl
    {
        /// <summary>
        /// Title prefix for the hosting dock panel. The handlers localize it and append the model
        /// key, plus an asterisk while changes are unsaved.
        /// </summary>
        public static string caption = "Edit Modbus Instance";
        /// <summary>
        /// Numeric model type parsed from the bracketed part of the key. It selects the offered
        /// function codes, the fixed data types and the IOM-specific behaviour throughout the
        /// control.
        /// </summary>
        uint mModelType = 0;
        /// <summary>
        /// The model key and its read definitions. Their RFunc, RegAddr and RegCount values drive
        /// the function list, the register dropdown and the read-write check done on Add.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DevMS>> mDev;
        /// <summary>
        /// Node hit by the last tree click. It is null after a Modify completes or when the click
        /// missed every node. Modify reads from it the stored object kind and bit mask of the entry
        /// being replaced.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode mChosenNode = null;
        /// <summary>
        /// These captions double as the form's mode: handlers compare simpleButtonAction.Text with
        /// the localized form of these strings.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// Parsing the key throws when it has no bracketed number: a key without '[' splits into
        /// one element, so index 1 fails. The function list is set before RefreshAll and the reset,
        /// and the locked data types are applied after both.
        /// </summary>
        public DevInst(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<DevMS>> dev)
        {
            InitializeComponent();
            // Both object panels dock to the top of the same area and only one is shown at a time.
            // The analog panel starts visible until the object-type handler picks a panel.
            panelControlAObj.Dock = DockStyle.Top;
            panelControlBObj.Dock = DockStyle.Top;
            panelControlAObj.Visible = true;
            panelControlBObj.Visible = false;

            mDev = dev;
            // For a key such as "Model[12]" the split yields "Model", "12" and an empty string, so
            // index 1 gives 12.
            mModelType = Convert.ToUInt32(dev.Key.Split(new char[] { '[', ']' })[1]);
            CfgInfo info = SysInfo.GetInstance().CurCfg;
            // In IOM-level configurations, models accepted by IsPriIOM choose a signal type. Other
            // models get the bit mask text box and its bit-picker dropdown instead.
            if (info.CfgModel >= CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM)
            {
                if (DevTypeMgr.IsPriIOM(mModelType))
                {
                    comboBoxEditSignalType.Visible = true;
                    labelControlSignalType.Visible = true;
                }
                else
                {
                    labelControlBitOpt.Visible = true;
                    textEditBitOpt.Visible = true;
                    treeListLookUpEditBitOpt.Visible = true;
                }
            }

            //Init function combox items
            System.Collections.Generic.List<uint> lstFunc;
            // Base sets of offered function codes: none, write single register only, or the four
            // write codes 5, 6, 15 and 16. Each list is created here, so the read codes added
            // below change nothing shared.
            System.Collections.Generic.List<uint> lstF0 = new System.Collections.Generic.List<uint>() { };
            System.Collections.Generic.List<uint> lstF1 = new System.Collections.Generic.List<uint>() { 0x06 };
            System.Collections.Generic.List<uint> lstF2 = new System.Collections.Generic.List<uint>()
                    { 0x05, 0x06, 0x0F, 0x10 };
            // hasOutput is true when GetWDevList returns entries for this model type. The list
            // fetched with -1 is used only in the NC-configuration test below.
            var outputMs = MSlaveMgr.GetInstance().GetWDevList((int)mModelType);
            bool hasOutput = outputMs.Count > 0;
            var allGWMs = MSlaveMgr.GetInstance().GetWDevList(-1);

            // JACE9000 starts with no base codes. The IOM, IOME, IOM232, IOM485M, platform,
            // remote-param and slave-gateway models start with code 6. All others get the four
            // write codes, except in the NC configuration when the -1 list is non-empty and this
            // model has no write definitions; that case also starts empty.
            if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_JACE9000)
                lstFunc = lstF0;
            else if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOME
                || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM232 || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM485M
                || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_PLATFORM
                || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_SALVE_GW)
                lstFunc = lstF1;
            else
                lstFunc = (info.CfgModel == CfgInfo.CFG_MODEL.K_CFG_MODEL_NC && allGWMs.Count > 0 && !hasOutput)
                    ? lstF0 : lstF2;

            // Each read code used by the model's definitions is appended once. For example,
            // JACE9000 with definitions for codes 3 and 1 ends with {3, 1}, and the dropdown then
            // lists 1 before 3 because it keeps its own fixed order.
            foreach (var m in mDev.Value)
            {
                if (!lstFunc.Contains(m.RFunc))
                    lstFunc.Add(m.RFunc);
            }

            // Selecting item 0 inside SetComboxItemFunc runs the function handler. That fills the
            // register list, object kind and data type before the tree is loaded.
            SetComboxItemFunc(lstFunc);
            CtrlMgr.UnitEditInit(new ComboBoxEdit[] { comboBoxEditUnit });
            simpleButtonTrans.Enabled = false;
            simpleButtonCtrl.Enabled = false;

            // Loads the tree, then clears the entry fields and puts the action button in Add mode.
            RefreshAll();
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());

            // Remote IO and remote-param models have their data type locked to the third item. The
            // handler is called directly so the bit mask controls follow the locked state.
            // fixedDataType keeps the other handlers from changing it afterwards.
            if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_IO || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM) {
                comboBoxEditDataType.Enabled = false;
                comboBoxEditDataType.SelectedIndex = 2;
                comboBoxEditDataType_SelectedIndexChanged(comboBoxEditDataType, null);
            }

            // Slave gateways are locked to the first data type in the same way.
            if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_SALVE_GW) {
                comboBoxEditDataType.Enabled = false;
                comboBoxEditDataType.SelectedIndex = 0;
                comboBoxEditDataType_SelectedIndexChanged(comboBoxEditDataType, null);
            }
        }

        /// <summary>
        /// Rebuilds the instance tree as one flat table of parent and child rows linked by
        /// generated IDs. Each table in the model's set becomes a parent row, and each of its rows
        /// becomes a child. Stored codes in the children are converted to the text the form's
        /// editors show.
        /// </summary>
        void RefreshAll()
        {
            // The ID generator is reset before each rebuild, so node keys are assigned afresh
            // every time the tree is refreshed.
            TLIDHelper.GetInstance().Reset();
            DataSet set = DevInstMgr.GetInstance().GetTreeSet(mModelType, "");
            // With no tables the tree is unbound and emptied.
            if (set.Tables.Count <= 0)
            {
                treeListDevs.DataSource = null;
                treeListDevs.RefreshDataSource();
                treeListDevs.BestFitColumns();
            }
            else
            {
                // The key and parent columns come first, then one column per column of the first
                // table. Rows of every table are appended by position, so all tables need the
                // first table's column order.
                DataTable dt = new DataTable();
                dt.Columns.Add(treeListDevs.KeyFieldName, typeof(Int32));
                dt.Columns.Add(treeListDevs.ParentFieldName, typeof(Int32));

                foreach (DataColumn columnDef in set.Tables[0].Columns)
                {
                    dt.Columns.Add(columnDef.ColumnName);
                }

                foreach (DataTable setTable in set.Tables)
                {
                    // The parent row holds the table name in the first data column, blanks after
                    // it, and the row count as the last value of its array. The click, delete and
                    // export handlers read a level-0 node's Function cell as the instance name.
                    int pId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    dt.Rows.Add(new object[] { pId, DBNull.Value, setTable.TableName, "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "", "", "", setTable.Rows.Count.ToString()});
                    foreach (DataRow r in setTable.Rows)
                    {
                        List<object> cLst = new List<object>();
                        cLst.Add(TLIDHelper.GetInstance().GetNewID(pId));
                        cLst.Add(pId);

                        //convert datatype
                        int value = Convert.ToInt32(r["DataType"]) - 1;
                        // Stored data types are 1-based while the dropdown is 0-based: stored 3
                        // shows item 2, and 0 or below clamps to item 0. simpleButtonAction_Click
                        // adds the 1 back when saving.
                        if (value < 0) value = 0;
                        r["DataType"] = comboBoxEditDataType.Properties.Items[value];

                        if (DevTypeMgr.IsPriIOM(mModelType))
                        {
                            // Only priority-IOM models store a numeric signal code. It is replaced
                            // by its text so the click handler can match it against the signal
                            // dropdown items.
                            if (setTable.Columns.Contains("IoCollectType"))
                            {
                                int num = Convert.ToInt32(r["IoCollectType"]);
                                r["IoCollectType"] = IOUnit.IOSignal2Str((IOUnit.IOSIGNAL)num);
                            }
                                
                        }

                        // A write priority of 0 shows as a blank cell. The click handler maps a
                        // blank priority back to the last dropdown item.
                        if (Convert.ToUInt32(r["WritePriority"]) == 0)
                            r["WritePriority"] = DBNull.Value;
                        // Polarity 0 shows as the localized Active text and any other value as
                        // Inactive. A null polarity is left unchanged.
                        if (!r["Polarity"].Equals(DBNull.Value))
                            r["Polarity"] = Convert.ToUInt32(r["Polarity"]) == 0
                                ? LanguageHelper.Globalization("Active")
                                : LanguageHelper.Globalization("Inactive");
                        // Unit IDs are shown by their display name through UnitMgr. Null units are
                        // left unchanged.
                        if (!r["Units"].Equals(DBNull.Value))
                            r["Units"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(r["Units"]));
                        cLst.AddRange(r.ItemArray);
                        dt.Rows.Add(cLst.ToArray());
                    }
                }

                // Column names are localized after the rows are built. Every later cell lookup
                // therefore goes through ObjHelper.Localize with the English name.
                foreach (DataColumn c in dt.Columns)
                {
                    c.ColumnName = ObjHelper.Localize(c.ColumnName);
                }

                // When a table is already bound, LibHelper.SyncDataTable receives the bound table
                // and the new one, instead of the data source being replaced.
                DataTable dataTable = treeListDevs.DataSource as DataTable;
                if (dataTable != null)
                    LibHelper.SyncDataTable(dataTable, dt);
                else
                    treeListDevs.DataSource = dt;

                treeListDevs.RefreshDataSource();
                treeListDevs.BestFitColumns();
            }
        }

        /// <summary>
        /// Fills the function dropdown with those standard Modbus codes that appear in lstFunc, in
        /// the fixed order 1 to 6, 15, 16. It then selects the first item, which runs the function
        /// handler.
        /// </summary>
        private void SetComboxItemFunc(System.Collections.Generic.List<uint> lstFunc)
        {
            string[] fItems = 
            {
                LanguageHelper.Globalization("1-Read Coils"), LanguageHelper.Globalization("2-Read Discrete Inputs"),
                LanguageHelper.Globalization("3-Read Holding Registers"), LanguageHelper.Globalization("4-Read Input Registers"),
                LanguageHelper.Globalization("5-Write Single Coil"), LanguageHelper.Globalization("6-Write Single Register"),
                LanguageHelper.Globalization("15-Write Multiple Coils"), LanguageHelper.Globalization("16-Write Multiple Registers")
            };
            comboBoxEditFunc.Properties.Items.Clear();
            for (int i = 0; i < fItems.Length; i++)
            {
                // The code is the text before the first '-', so each localized label has to keep
                // its numeric prefix; for example "15-Write Multiple Coils" gives 15.
                uint func = Convert.ToUInt32(fItems[i].Split(new char[] { '-' })[0]);
                if (lstFunc.Contains(func))
                    comboBoxEditFunc.Properties.Items.Add(fItems[i]);
            }
            comboBoxEditFunc.SelectedIndex = 0;
        }

        /// <summary>
        /// Finds the dropdown position of a function code by the same numeric prefix. It returns -1
        /// when the code is not offered, which clears the selection when assigned to SelectedIndex.
        /// </summary>
        private int GetComboxItemFuncIndex(uint func)
        {
            for (int i = 0; i < comboBoxEditFunc.Properties.Items.Count; i++)
            {
                if (Convert.ToUInt32(comboBoxEditFunc.Properties.Items[i].ToString().Split(new char[] { '-' })[0]) == func)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Runs whenever the function changes and re-derives everything that depends on it: write
        /// priority, register choices, object kind, data type and, for some IOM models, the signal
        /// types. An empty function text is treated as code 0.
        /// </summary>
        private void comboBoxEditFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            uint func = 0;
            string strFunc = comboBoxEditFunc.Text;
            if (!string.IsNullOrEmpty(strFunc))
                func = Convert.ToUInt32(strFunc.Split(new char[] { '-' })[0]);

            // The priority resets to the last of its sixteen items. It stays editable only for
            // read codes 1 to 4; for other codes the stored priority is blank.
            comboBoxEditPriority.SelectedIndex = 15;
            if (func >= 0x01 && func <= 0x04)
                comboBoxEditPriority.Enabled = true;
            else
                comboBoxEditPriority.Enabled = false;

            UpdateRegAddr(func);
            UpdateObjType((ObjHelper.MODBUS_FC)func);
            // Fixed-data-type models keep their locked state. Other models disable the data type
            // for coil codes, and the first item is then forced.
            if (!fixedDataType())
              comboBoxEditDataType.Enabled = !ObjHelper.IsModbusCoilFunc(func);
            if (!comboBoxEditDataType.Enabled && !fixedDataType())
              comboBoxEditDataType.SelectedIndex = 0;
            // Called directly so the bit mask default and its enabled state are updated even when
            // the data type index did not change.
            comboBoxEditDataType_SelectedIndexChanged(comboBoxEditDataType, null);

            CfgInfo info = SysInfo.GetInstance().CurCfg;
            if (info.CfgModel >= CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM)
            {
                // For these models the signal list is rebuilt from the port type at register 0,
                // whatever address is entered. The first signal is selected when none is.
                if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_JACE9000
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM485M
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM485
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_PLATFORM
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_IO 
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM)
                {
                    comboBoxEditSignalType.Properties.Items.Clear();
                    comboBoxEditSignalType.Properties.Items.AddRange(DevTypeMgr
                        .GetTypeArray(MBAsso.GetPortTypeByDevice(mModelType, 0)));
                    if (comboBoxEditSignalType.SelectedIndex == -1)
                        comboBoxEditSignalType.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Read codes offer only the addresses covered by the model's definitions, picked from a
        /// locked list with the first one selected. Write codes clear the address and allow free
        /// typing.
        /// </summary>
        private void UpdateRegAddr(uint func)
        {
            comboBoxEditRegAddr.EditValue = "";
            comboBoxEditRegAddr.Properties.Items.Clear();
            comboBoxEditRegAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            if (func >= 0x01 && func <= 0x04)
            {
                System.Collections.Generic.List<uint> lstReg = GetRegAddrByFunc(func);
                comboBoxEditRegAddr.Properties.Items.AddRange(lstReg.ToArray());
                comboBoxEditRegAddr.SelectedIndex = 0;
            }
            else
            {
                // A typed address is checked for being an unsigned number only when the entry is
                // stored.
                comboBoxEditRegAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        /// <summary>
        /// Makes sure the six object kinds are listed, then picks a default kind. For priority-IOM
        /// models with a numeric address, the kind comes from the chosen signal and the port type
        /// at that address; otherwise it comes from the function code.
        /// </summary>
        private void UpdateObjType(ObjHelper.MODBUS_FC func)
        {
            string[] objItems = 
            {
                ObjHelper.Localize("AI") + "-AI", ObjHelper.Localize("AO") + "-AO", ObjHelper.Localize("AV") + "-AV",
                ObjHelper.Localize("BI") + "-BI", ObjHelper.Localize("BO") + "-BO", ObjHelper.Localize("BV") + "-BV"
            };

            // Items are added only once, so their order AI, AO, AV, BI, BO, BV fixes the indexes
            // used here and in the other handlers.
            if (comboBoxEditObjType.Properties.Items.Count <= 0)
                comboBoxEditObjType.Properties.Items.AddRange(objItems);
            ObjHelper.OBJECT_TYPE defType = ObjHelper.OBJECT_TYPE.K_OT_INVALID;
            
            if (DevTypeMgr.IsPriIOM(mModelType) && LibHelper.IsUnsign(comboBoxEditRegAddr.Text))
            {
                uint regAddr = Convert.ToUInt32(comboBoxEditRegAddr.Text);
                defType = IOUnit.IOSignal2Type(IOUnit.Str2IOSignal(comboBoxEditSignalType.Text.Trim(), 
                    MBAsso.GetPortTypeByDevice(mModelType, regAddr)));
            }

            // When the derived kind lies past K_OT_BV, the function decides: 2 gives BI, 4 gives
            // AI, 1 and 5 give BO, 3 and 6 give AO, and codes 15 and 16 leave the current choice.
            // Otherwise the enum value is used directly as the item index.
            if (defType > ObjHelper.OBJECT_TYPE.K_OT_BV)
            {
                switch (func)
                {
                    case ObjHelper.MODBUS_FC.K_READ_INPUT_BITS: comboBoxEditObjType.SelectedIndex = 3; break;
                    case ObjHelper.MODBUS_FC.K_READ_INPUT_REGS: comboBoxEditObjType.SelectedIndex = 0; break;
                    case ObjHelper.MODBUS_FC.K_READ_COILS:
                    case ObjHelper.MODBUS_FC.K_WRITE_BIT: comboBoxEditObjType.SelectedIndex = 4; break;
                    case ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS:
                    case ObjHelper.MODBUS_FC.K_WRITE_REG: comboBoxEditObjType.SelectedIndex = 1; break;
                }
            }
            else
                comboBoxEditObjType.SelectedIndex = (int)defType;
        }

        /// <summary>
        /// Handles a change of object kind. It shows the analog or binary panel and enables the
        /// fields that kind uses, which match the checks in simpleButtonAction_Click. With no
        /// selection both panels stay hidden.
        /// </summary>
        private void comboBoxEditDevType_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelControlAObj.Visible = false;
            panelControlBObj.Visible = false;
            // AI has range and resolution editable but no relinquish default. AO has all four
            // fields. AV has only the relinquish default.
            switch (comboBoxEditObjType.SelectedIndex)
            {
                case 0:
                    textEditMinValue.Enabled = true;
                    textEditMaxValue.Enabled = true;
                    textEditResolution.Enabled = true;
                    textEditAReDft.Enabled = false;
                    panelControlAObj.Visible = true;
                    break;
                case 1:
                    textEditMinValue.Enabled = true;
                    textEditMaxValue.Enabled = true;
                    textEditResolution.Enabled = true;
                    textEditAReDft.Enabled = true;
                    panelControlAObj.Visible = true;
                    break;
                case 2:
                    textEditMinValue.Enabled = false;
                    textEditMaxValue.Enabled = false;
                    textEditResolution.Enabled = false;
                    textEditAReDft.Enabled = true;
                    panelControlAObj.Visible = true;
                    break;
                // BI has no relinquish default; BO and BV have one.
                case 3: 
                    textEditBReDft.Enabled = false;
                    panelControlBObj.Visible = true;
                    break;
                case 4:
                case 5:
                    textEditBReDft.Enabled = true;
                    panelControlBObj.Visible = true;
                    break;
            }

            string strFunc = comboBoxEditFunc.Text;
            if (!string.IsNullOrEmpty(strFunc))
            {
                uint func = Convert.ToUInt32(strFunc.Split(new char[] { '-' })[0]);
                // A binary kind or a coil code defaults to mask 0x0000, anything else to the full
                // register 0xFFFF. The reset and data type handlers use the same rule, and Modify
                // and Delete use it to name an entry's default mask.
                textEditBitOpt.Text = (comboBoxEditObjType.SelectedIndex >= 3 && comboBoxEditObjType.SelectedIndex <= 5)
                    || ObjHelper.IsModbusCoilFunc(func) ? "0x0000" : "0xFFFF";
            }

            // In Add mode the entry fields are cleared on every kind change. In Modify mode they
            // are left as loaded.
            if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                simpleButtonReset_Click(simpleButtonReset, new EventArgs());
        }

        /// <summary>
        /// Collects the distinct addresses covered by the model's definitions for one read code,
        /// sorted ascending. MBAsso.MergeRegAddr adds each definition's range. Codes above 4 give
        /// an empty list.
        /// </summary>
        private System.Collections.Generic.List<uint> GetRegAddrByFunc(uint func)
        {
            System.Collections.Generic.List<uint> regs = new System.Collections.Generic.List<uint>();
            if (func > 0x04)
                return regs;
            foreach (DevMS d in mDev.Value)
            {
                if (func == d.RFunc)
                {
                    MBAsso.MergeRegAddr(mModelType, regs, d.RegAddr, d.RegCount);
                }
            }

            return regs.OrderBy(s => s).ToList();
        }

        /// <summary>
        /// Validates the form, builds a DevMSI, and then either adds it or modifies the chosen
        /// entry. Adding also offers matching read or write partners; modifying also updates the
        /// partners. Each failed check throws an ApplicationException that the catch at the end
        /// logs, so nothing is stored unless all checks pass.
        /// </summary>
        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            try
            {
                // Without write permission an AuthCheck dialog is shown and nothing changes.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    frm.ShowDialog();
                    return;
                }

                // The instance name must be non-empty, unused by other models, and free of the
                // characters LibHelper rejects.
                if (string.IsNullOrEmpty(comboBoxEditDevName.Text.Trim()))
                    throw new ApplicationException(
                        LanguageHelper.Globalization("Empty instance name is not legal, please check"));

                // Only other models are searched, so reusing a name within this model passes this
                // check.
                if (DevInstMgr.GetInstance().IsNameOtherExist(comboBoxEditDevName.Text.Trim(), mModelType))
                    throw new ApplicationException(LanguageHelper.Globalization(
                        "Instance name already exists in other models, please specify another name"));

                if (!LibHelper.IsDeviceNameValid(comboBoxEditDevName.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("The instance name is not legal, please check")
                        + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorDeviceStr)));

                // The address must be an unsigned number even for write codes, where it is typed
                // freely.
                if (string.IsNullOrEmpty(comboBoxEditRegAddr.Text.Trim())
                    || !LibHelper.IsUnsign(comboBoxEditRegAddr.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("Incorrect register format, please check"));

                // Commas become dots only for these two checks. The later parse reads the original
                // text as hex, which accepts a 0x prefix.
                if (string.IsNullOrEmpty(textEditBitOpt.Text.Replace(',', '.').Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("The bit mask is empty, please check"));

                if (!LibHelper.IsHex(textEditBitOpt.Text.Replace(',', '.').Trim()))
                    throw new ApplicationException(
                        LanguageHelper.Globalization("The bit mask format is incorrect, please check"));

                // The kind is read from the suffix after '-', which is the unlocalized code each
                // item was built with.
                var objType = ObjHelper.Str2ObjType(comboBoxEditObjType.Text.Split(new char[] { '-' })[1]);
                if (panelControlAObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditAObjName.Text.Trim()))
                        throw new ApplicationException(
                            LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    // After trimming, a space can only be inside the name, so any inner space is
                    // rejected. Names can be at most 63 characters and descriptions at most 255.
                    if (textEditAObjName.Text.Trim().IndexOf(" ") > 0)
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    if (!(textEditAObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));

                    if (!LibHelper.IsObjectNameValid(textEditAObjName.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check")
                        + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));

                    if (!(string.IsNullOrEmpty(memoExEditAObjDesc.Text.Trim())))
                            if (!(memoExEditAObjDesc.Text.Trim().Length < 256)) throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));

                    // AV skips the range and resolution checks and AI skips the relinquish
                    // default, matching which fields the kind handler enables.
                    if (objType != ObjHelper.OBJECT_TYPE.K_OT_AV)
                    {
                        if (string.IsNullOrEmpty(textEditMinValue.Text.Trim())
                            || !LibHelper.IsNumeric(textEditMinValue.Text.Trim()))
                            throw new ApplicationException(LanguageHelper.Globalization("The minimum value format is incorrect, please check"));

                        if (string.IsNullOrEmpty(textEditMaxValue.Text.Trim())
                            || !LibHelper.IsNumeric(textEditMaxValue.Text.Trim()))
                            throw new ApplicationException(LanguageHelper.Globalization("The maximum value format is incorrect, please check"));

                        if (string.IsNullOrEmpty(textEditResolution.Text.Trim())
                            || !LibHelper.IsNumeric(textEditResolution.Text.Trim()))
                            throw new ApplicationException(LanguageHelper.Globalization("The resolution format is incorrect, please check"));
                    }

                    if (objType != ObjHelper.OBJECT_TYPE.K_OT_AI)
                    {
                        if (string.IsNullOrEmpty(textEditAReDft.Text.Trim())
                            || !LibHelper.IsNumeric(textEditAReDft.Text.Trim()))
                            throw new ApplicationException(LanguageHelper.Globalization("The relinquish default is incorrect,please check"));
                    }
                }

                // The binary panel repeats the analog panel's name and description checks.
                if (panelControlBObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditBObjName.Text.Trim()))
                        throw new ApplicationException(
                            LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    if (textEditBObjName.Text.Trim().IndexOf(" ") > 0)
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    if (!(textEditBObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));

                    if (!LibHelper.IsObjectNameValid(textEditBObjName.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check")
                        + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));

                    if (!(string.IsNullOrEmpty(memoExEditBObjDesc.Text.Trim())))
                            if (!(memoExEditBObjDesc.Text.Trim().Length < 256)) throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));

                    // Binary objects need numeric minimum on and off times and non-empty active
                    // and inactive texts. BI skips the relinquish default.
                    if (string.IsNullOrEmpty(textEditMinOff.Text.Trim())
                        || !LibHelper.IsNumeric(textEditMinOff.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("The minimum-off-time value is incorrect, please check"));

                    if (string.IsNullOrEmpty(textEditMinOn.Text.Trim())
                        || !LibHelper.IsNumeric(textEditMinOn.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("minimum-on-time value is incorrect, please check"));

                    if (objType != ObjHelper.OBJECT_TYPE.K_OT_BI)
                    {
                        if (string.IsNullOrEmpty(textEditBReDft.Text.Trim())
                            || !LibHelper.IsNumeric(textEditBReDft.Text.Trim()))
                            throw new ApplicationException(LanguageHelper.Globalization("The relinquish default is incorrect,please check"));
                    }

                    if (string.IsNullOrEmpty(textEditActive.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("The active text is empty, please check"));

                    if (string.IsNullOrEmpty(textEditInactive.Text.Trim()))
                        throw new ApplicationException(LanguageHelper.Globalization("Inactive text is empty, please check"));
                }

                uint func = Convert.ToUInt32(comboBoxEditFunc.Text.Split(new char[] { '-' })[0]);
                // Only the low 16 bits are kept, so "0x1FFFF" becomes 0xFFFF.
                ushort bitsMask = (ushort)(Convert.ToUInt32(textEditBitOpt.Text.Trim(), 16) & 0xFFFF);
                // Register entries of non-priority-IOM models must select at least one bit. Coil
                // codes and priority-IOM models may use 0.
                if (!DevTypeMgr.IsPriIOM(mModelType) && !ObjHelper.IsModbusCoilFunc(func) && !(bitsMask > 0))
                {
                    throw new ApplicationException(
                        LanguageHelper.Globalization("The bit mask cannot be 0, please check"));
                }

                if (!LibHelper.BitMaskContinue(bitsMask))
                    throw new ApplicationException(
                        LanguageHelper.Globalization("The bit mask format is incorrect, please check"));
                // Binary objects may use at most one bit: 0x0004 passes, while 0x0006 is logged
                // and the click returns without storing anything.
                if (objType >= ObjHelper.OBJECT_TYPE.K_OT_BI && objType <= ObjHelper.OBJECT_TYPE.K_OT_BV)
                {
                    if (LibHelper.UintBitsCount(bitsMask) > 1)
                    {
                        LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check");
                        return;
                    }
                }

                // Values are set by field name. msi.RegAddr and msi.Func are read back further
                // down, so those SetValue calls must come first.
                DevMSI msi = new DevMSI();
                msi.SetValue("DevName", comboBoxEditDevName.Text.Trim());
                msi.SetValue("DeviceType", mModelType.ToString());
                msi.SetValue("Function", func.ToString());
                msi.SetValue("RegAddr", comboBoxEditRegAddr.Text.Trim());
                // Stored 1-based, the inverse of RefreshAll's conversion: item 0 is stored as 1.
                msi.SetValue("DataType", (comboBoxEditDataType.SelectedIndex + 1).ToString());
                msi.SetValue("BitMask", bitsMask.ToString());
                msi.SetValue("ObjectType", ((int) objType).ToString());
                // Item 15 is stored as 16. A disabled priority, which means any write code, is
                // stored blank.
                msi.SetValue("WritePriority", comboBoxEditPriority.Enabled
                    ? (comboBoxEditPriority.SelectedIndex + 1).ToString() : "");

                uint ioCollectType = 0;
                CfgInfo info = SysInfo.GetInstance().CurCfg;
                if (info.CfgModel >= CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM)
                {
                    if (DevTypeMgr.IsPriIOM(mModelType))
                    {
                        // The signal text is resolved against the port type at the entered
                        // address. A result of 0xFFFF means the signal does not fit that port, and
                        // the entry is refused. Other models and configurations store 0.
                        ioCollectType = (uint)IOUnit.Str2IOSignal(comboBoxEditSignalType.Text,
                            MBAsso.GetPortTypeByDevice(mModelType, (uint)msi.RegAddr));
                        if (ioCollectType == 0xFFFF)
                            throw new ApplicationException(
                                LanguageHelper.Globalization("incompatible objects, please check"));
                    }
                }
                msi.SetValue("IoCollectType", ioCollectType.ToString());
                // If the description still equals the register prompt set by the address handler,
                // it is stored as empty.
                var des = memoExEditDesc.Text.Trim();
                if (des == memoExEditDesc.Properties.NullText)
                    des = "";
                msi.SetValue("FuncDescription", des);

                // Only the chosen kind's fields are written; the other panel's fields are not set
                // on this record.
                switch (objType)
                {
                    case ObjHelper.OBJECT_TYPE.K_OT_AI:
                    case ObjHelper.OBJECT_TYPE.K_OT_AO:
                    case ObjHelper.OBJECT_TYPE.K_OT_AV:
                        msi.SetValue("ObjectName", textEditAObjName.Text.Trim());
                        msi.SetValue("Description", memoExEditAObjDesc.Text.Trim());
                        msi.SetValue("MinPresValue", textEditMinValue.Text.Trim());
                        msi.SetValue("MaxPresValue", textEditMaxValue.Text.Trim());
                        msi.SetValue("RelinquishDefault", textEditAReDft.Text.Trim());
                        msi.SetValue("Resolution", textEditResolution.Text.Trim());
                        msi.SetValue("Units", getUnitId(comboBoxEditUnit));
                        break;
                    case ObjHelper.OBJECT_TYPE.K_OT_BI:
                    case ObjHelper.OBJECT_TYPE.K_OT_BO:
                    case ObjHelper.OBJECT_TYPE.K_OT_BV:
                        msi.SetValue("ObjectName", textEditBObjName.Text.Trim());
                        msi.SetValue("Description", memoExEditBObjDesc.Text.Trim());
                        msi.SetValue("Polarity", comboBoxEditPolarity.SelectedIndex.ToString());
                        msi.SetValue("RelinquishDefault", textEditBReDft.Text.Trim());
                        msi.SetValue("MinimumOnTime", textEditMinOn.Text.Trim());
                        msi.SetValue("MinimumOffTime", textEditMinOff.Text.Trim());
                        msi.SetValue("ActiveText", textEditActive.Text.Trim());
                        msi.SetValue("InactiveText", textEditInactive.Text.Trim());
                        break;
                }

                // Add mode stores the entry, then offers read or write partners at the same
                // address, unless a read-write definition already covers it.
                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    DevInstMgr.GetInstance().AddMSI(msi);
                    //add write association
                    DevMS msNew = null;
                    bool bAdd = true;
                    // Finds the definition for this code whose range covers the address. For
                    // example, RegAddr 100 with RegCount 10 covers 100 through 109.
                    foreach (DevMS d in mDev.Value)
                    {
                        if (d.RFunc == msi.Func
                            && d.RegAddr <= msi.RegAddr
                            && (d.RegAddr + d.RegCount) > msi.RegAddr)
                        {
                            msNew = d;
                            break;
                        }
                    }

                    // When the covering definition is read-write, no automatic write partner is
                    // offered for codes 1 and 3.
                    if (msNew != null)
                    {
                        if (msNew.RegRWType == ObjHelper.RWTYPE.K_RW)
                            bAdd = false;
                    }

                    //function 1
                    if (objType != ObjHelper.OBJECT_TYPE.K_OT_BI)
                    { //for output, VirtualDevice support
                        // A new code-1 coil can get a code-5 twin with priority 0 if the user
                        // accepts.
                        if (bAdd && msi.Func == (uint)ObjHelper.MODBUS_FC.K_READ_COILS)
                        {
                            if (AlnoTor.Show("Do you want to enable Write-Single-Coil (05) automatically?",
                                    "System Prompt",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                DevMSI msiW = new DevMSI(msi);
                                msiW.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_BIT;
                                msiW.Priority = 0;

                                DevInstMgr.GetInstance().AddMSI(msiW);
                            }
                        }

                        // A code-5 or code-15 entry at an address the model reads with code 1 can
                        // get a code-1 twin. This offer does not depend on bAdd.
                        List<uint> readCoils = GetRegAddrByFunc((uint)ObjHelper.MODBUS_FC.K_READ_COILS);
                        if (readCoils.Contains(msi.RegAddr)
                            && (msi.Func == (uint)ObjHelper.MODBUS_FC.K_WRITE_BIT
                                || msi.Func == (uint)ObjHelper.MODBUS_FC.K_WRITE_COILS)
                            && AlnoTor.Show(
                                "Do you want to automatically add a write association with function code 1?",
                                "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            DevMSI msiR = new DevMSI(msi);
                            msiR.Func = (uint)ObjHelper.MODBUS_FC.K_READ_COILS;

                            DevInstMgr.GetInstance().AddMSI(msiR);
                        }
                    }

                    // Register partners are offered only for non-priority-IOM models or the listed
                    // IOM-type models, and never for AI or BI.
                    if ((!DevTypeMgr.IsPriIOM(mModelType) 
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOME
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM232
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM485M
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_PLATFORM
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_SALVE_GW
                        || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM)
                        && objType != ObjHelper.OBJECT_TYPE.K_OT_AI //for output, VirtualDevice support
                        && objType != ObjHelper.OBJECT_TYPE.K_OT_BI)
                    {
                        //function 3
                        if (bAdd && msi.Func == (uint)ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS)
                        {
                            // Types up to MSDT_INT16 get function 6 (write single register) and
                            // wider types get function 16 (write multiple registers).
                            // K_HT_REMOTE_PARAM always gets function 6.
                            if (msi.DataType <= MSDevice.MSDataType.MSDT_INT16 || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM)
                            {
                                if (AlnoTor.Show("Do you want to enable Write-Single-Register (06) automatically?",
                                        "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    DevMSI msiW = new DevMSI(msi);
                                    msiW.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_REG;
                                    msiW.Priority = 0;
                                    DevInstMgr.GetInstance().AddMSI(msiW);
                                }
                            }
                            else
                            {
                                if (AlnoTor.Show(
                                        "Do you want to automatically add a write association with function code 16?",
                                        "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    DevMSI msiW = new DevMSI(msi);
                                    msiW.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_REGS;
                                    msiW.Priority = 0;
                                    DevInstMgr.GetInstance().AddMSI(msiW);
                                }
                            }
                        }

                        // A code-6 or code-16 entry at an address the model reads with code 3 can
                        // get a code-3 twin, again regardless of bAdd.
                        if (msi.Func == (uint)ObjHelper.MODBUS_FC.K_WRITE_REG
                            || msi.Func == (uint)ObjHelper.MODBUS_FC.K_WRITE_REGS)
                        {
                            List<uint> readRegs = GetRegAddrByFunc((uint)ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS);
                            if (readRegs.Contains(msi.RegAddr) &&
                                AlnoTor.Show(
                                    "Do you want to automatically add a write association with function code 3?",
                                    "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                DevMSI msiR = new DevMSI(msi);
                                msiR.Func = (uint)ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS;

                                DevInstMgr.GetInstance().AddMSI(msiR);
                            }
                        }
                    }

                    // A full mask (0 or 0xFFFF) moves the address on for the next entry. Partial
                    // masks keep it, so other bits of the same register can be added next.
                    if (bitsMask == 0 || bitsMask == 0xFFFF)
                    {
                        // Read codes step to the next listed address when one exists. Write codes
                        // add 1 to the typed address, so 40 becomes 41.
                        if (msi.Func <= 0x04)
                        {
                            if (comboBoxEditRegAddr.SelectedIndex + 1 < comboBoxEditRegAddr.Properties.Items.Count)
                                comboBoxEditRegAddr.SelectedIndex += 1;
                        }
                        else
                        {
                            if (LibHelper.IsUnsign(comboBoxEditRegAddr.Text))
                                comboBoxEditRegAddr.Text =
                                    (Convert.ToUInt32(comboBoxEditRegAddr.Text) + 1).ToString();
                        }
                    }
                }
                else if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    // The old mask identifies the record being edited. IOM types use the default
                    // mask for the stored object kind of the clicked node, and other types read it
                    // from the BitMask column of that node (hex text). The mask from the form is
                    // what gets stored.
                    var oldObjType = mChosenNode != null
                        ? ObjHelper.Str2ObjType(mChosenNode[ObjHelper.Localize("ObjectType")].ToString())
                        : objType;
                    ushort chosenBitMask = (ushort)(oldObjType >= ObjHelper.OBJECT_TYPE.K_OT_BI &&
                                                    oldObjType <= ObjHelper.OBJECT_TYPE.K_OT_BV
                                                    || ObjHelper.IsModbusCoilFunc(func)
                        ? 0 : 0xFFFF);

                    if (!DevTypeMgr.IsPriIOM(mModelType) && mChosenNode != null)
                        chosenBitMask = (ushort)(Convert.ToUInt32(mChosenNode[ObjHelper.Localize("BitMask")].ToString(), 16)
                                           & 0xFFFF);

                    // ModMSI receives the form's values, including the new mask, together with the
                    // old mask.
                    DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);

                    // The same values are pushed to existing partner entries that have the old
                    // mask. Code 3 updates codes 6 and 16, codes 6 and 16 update code 3, code 1
                    // updates codes 5 and 15, and codes 5 and 15 update code 1. msi.Func is
                    // switched before each call; the existence checks pass their code explicitly.
                    if (func == (uint)ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS)
                    {
                        if (DevInstMgr.GetInstance().MSIExist(msi.Name, (uint) ObjHelper.MODBUS_FC.K_WRITE_REG,
                            msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint) ObjHelper.MODBUS_FC.K_WRITE_REG;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }

                        if (DevInstMgr.GetInstance().MSIExist(msi.Name, (uint) ObjHelper.MODBUS_FC.K_WRITE_REGS,
                            msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_REGS;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }
                    }

                    if (func == (uint)ObjHelper.MODBUS_FC.K_WRITE_REG || func == (uint)ObjHelper.MODBUS_FC.K_WRITE_REGS)
                    {
                        if (DevInstMgr.GetInstance().MSIExist(msi.Name, (uint) ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS,
                            msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint)ObjHelper.MODBUS_FC.K_READ_HOLDING_REGS;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }
                    }

                    if (func == (uint)ObjHelper.MODBUS_FC.K_READ_COILS)
                    {
                        if (DevInstMgr.GetInstance().MSIExist(msi.Name,
                            (uint) ObjHelper.MODBUS_FC.K_WRITE_BIT, msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_BIT;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }

                        if (DevInstMgr.GetInstance().MSIExist(msi.Name, (uint) ObjHelper.MODBUS_FC.K_WRITE_COILS,
                            msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint)ObjHelper.MODBUS_FC.K_WRITE_COILS;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }
                    }

                    if (func == (uint)ObjHelper.MODBUS_FC.K_WRITE_BIT || func == (uint)ObjHelper.MODBUS_FC.K_WRITE_COILS)
                    {
                        if (DevInstMgr.GetInstance().MSIExist(msi.Name, (uint) ObjHelper.MODBUS_FC.K_READ_COILS,
                            msi.RegAddr, chosenBitMask))
                        {
                            msi.Func = (uint)ObjHelper.MODBUS_FC.K_READ_COILS;
                            DevInstMgr.GetInstance().ModMSI(msi, chosenBitMask);
                        }
                    }

                    // Returns to Add mode with the key fields unlocked. The chosen node is
                    // forgotten, so a Modify without a new click uses the form's kind for the old
                    // mask.
                    mChosenNode = null;
                    comboBoxEditDevName.Enabled = true;
                    comboBoxEditFunc.Enabled = true;
                    comboBoxEditRegAddr.Enabled = true;
                    simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }

                // Rebuilds the tree so it shows the stored entry.
                RefreshAll();

                //modify title
                DockPanel dockPanel = (Parent as ControlContainer).Panel;
                // Expects the control to sit in a DevExpress dock panel container. The asterisk
                // marks unsaved changes until Save rewrites the title.
                dockPanel.Text = LanguageHelper.Globalization(caption) + " - " + mDev.Key + "*";
            }
            catch (Exception ex)
            {
                // Validation failures and storage errors both end here and are logged through
                // LogHelper.
                LogHelper.Error(typeof(DevInst), ex, "", "Error");
            }
        }

        /// <summary>
        /// Deletes every selected entry node first, then every selected instance node, and rebuilds
        /// the tree once at the end.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            if (treeListDevs.Selection.Count <= 0)
                return;
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                frm.ShowDialog();
                return;
            }

            if (AlnoTor.Show("Are you sure you want to delete the selected item?", "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            foreach (TreeListNode node in treeListDevs.Selection)
            {
                // Level 1 nodes are single entries. Each is identified by instance name, function,
                // address and mask.
                if (node.Level != 1)
                    continue;

                // func is the instance name taken from the parent row; func2 is the entry's
                // numeric function code.
                var func = node.ParentNode[ObjHelper.Localize("Function")].ToString();
                uint func2 = Convert.ToUInt32(node[ObjHelper.Localize("Function")]);
                uint regAddr = Convert.ToUInt32(node[ObjHelper.Localize("RegAddr")]);
                var oType = ObjHelper.Str2ObjType(node[ObjHelper.Localize("ObjectType")].ToString());
                // The mask follows the same default as Modify: 0 for binary kinds or coil codes,
                // 0xFFFF otherwise. Non-priority-IOM models read the stored mask from the BitMask
                // cell instead.
                ushort bitsMask = (ushort)(oType >= ObjHelper.OBJECT_TYPE.K_OT_BI && oType <= ObjHelper.OBJECT_TYPE.K_OT_BV
                                        || ObjHelper.IsModbusCoilFunc(func2)
                    ? 0 : 0xFFFF);

                if (!DevTypeMgr.IsPriIOM(mModelType))
                    bitsMask = (ushort)(Convert.ToUInt32(node[ObjHelper.Localize("BitMask")].ToString(), 16) & 0xFFFF);
                DevInstMgr.GetInstance().DelMSI(func, func2, regAddr, bitsMask);
            }

            // Level 0 nodes remove a whole instance by name.
            foreach (TreeListNode node in treeListDevs.Selection)
            {
                if (node.Level != 0)
                    continue;

                var func = node[ObjHelper.Localize("Function")].ToString();
                DevInstMgr.GetInstance().DelMSI(func);
            }

            RefreshAll();
            // Clears the form so it no longer shows a removed entry.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());

            //modify title
            DockPanel dockPanel = (Parent as ControlContainer).Panel;
            dockPanel.Text = LanguageHelper.Globalization(caption) + " - " + mDev.Key + "*";
        }

        /// <summary>
        /// Clears the visible panel's fields and the description, unlocks the key fields and sets
        /// the default bit mask. Without a selected function it returns before restoring the mask,
        /// the data type and the Add caption.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            // Only the visible panel is cleared; the hidden one keeps its values.
            if (panelControlAObj.Visible)
            {
                CtrlMgr.BaseEditReset(new BaseEdit[]
                {
                textEditAObjName, memoExEditAObjDesc,
                textEditMinValue, textEditMaxValue, textEditAReDft, textEditResolution, comboBoxEditUnit
                });
            }
            if (panelControlBObj.Visible)
            {
                CtrlMgr.BaseEditReset(new BaseEdit[]
                {
                textEditBObjName, memoExEditBObjDesc,
                textEditBReDft, textEditMinOn, textEditMinOff, textEditActive, textEditInactive
                });
                comboBoxEditPolarity.SelectedIndex = 0;
            }
            memoExEditDesc.Text = "";

            comboBoxEditDevName.Enabled = true;
            comboBoxEditFunc.Enabled = true;
            comboBoxEditRegAddr.Enabled = true;

            string strFunc = comboBoxEditFunc.Text;
            if (string.IsNullOrEmpty(strFunc))
                return;

            uint func = Convert.ToUInt32(strFunc.Split(new char[] { '-' })[0]);
            ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(comboBoxEditObjType.Text.Split(new char[] { '-' })[1]);
            textEditBitOpt.Text = (objType >= ObjHelper.OBJECT_TYPE.K_OT_BI && objType <= ObjHelper.OBJECT_TYPE.K_OT_BV
                || ObjHelper.IsModbusCoilFunc(func)) ? "0x0000" : "0xFFFF";
            // Fixed-data-type models keep their locked data type.
            if (!fixedDataType())
              comboBoxEditDataType.SelectedIndex = 0;

            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        /// <summary>
        /// Writes the ModbusDevInst and ProgramInst sections, calls dataChanged with DEVEVT_SAVE,
        /// and removes the unsaved mark from the title.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    frm.ShowDialog();
                    return;
                }
                SysInfo.GetInstance().Save("ModbusDevInst", false);
                SysInfo.GetInstance().Save("ProgramInst", false);

                dataChanged(ObjHelper.DATAEVT.DEVEVT_SAVE);

                //modify title
                DockPanel dockPanel = (Parent as ControlContainer).Panel;
                dockPanel.Text = LanguageHelper.Globalization(caption) + " - " + mDev.Key;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevInst), ex, "", "Error");
            }
        }

        private void treeListDevs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList tree = sender as MyTreeList;
            tree.MergePreColoumns(17, e);
        }

        private void treeListDevs_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {

        }

        /// <summary>
        /// Opens the K_PT_TR program of the named instance, if it has one. An unknown name is
        /// logged and nothing opens.
        /// </summary>
        private void simpleButtonTrans_Click(object sender, EventArgs e)
        {
            string name = comboBoxEditDevName.Text.Trim();
            if (string.IsNullOrEmpty(name))
                return;

            if (!DevInstMgr.GetInstance().IsNameExist(name, mModelType))
            {
                LogHelper.Error(typeof(DevInst),
                    string.Format(LanguageHelper.Globalization("Instance name [{0}] does not exist, please check"), name));
                return;
            }
            var pgmUnit = DevInstMgr.GetInstance().GetPgmByName(name, ObjHelper.PGM_TYPE.K_PT_TR);
            if (pgmUnit == null)
                return;

            PgmInst frm = new PgmInst(pgmUnit);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same as the handler above, for the K_PT_CTRL program.
        /// </summary>
        private void simpleButtonCtrl_Click(object sender, EventArgs e)
        {
            string name = comboBoxEditDevName.Text.Trim();
            if (string.IsNullOrEmpty(name))
                return;

            if (!DevInstMgr.GetInstance().IsNameExist(name, mModelType))
            {
                LogHelper.Error(typeof(DevInst),
                    string.Format(LanguageHelper.Globalization("Instance name [{0}] does not exist, please check"), name));
                return;
            }
            var pgmUnit = DevInstMgr.GetInstance().GetPgmByName(name, ObjHelper.PGM_TYPE.K_PT_CTRL);
            if (pgmUnit == null)
                return;

            PgmInst frm = new PgmInst(pgmUnit);
            frm.ShowDialog();
        }

        /// <summary>
        /// Exports the focused instance to a file; only a level-0 node qualifies. The file's
        /// DataSet is named after the instance and holds a copy of the model's first table followed
        /// by the instance's table.
        /// </summary>
        private void simpleButtonOutport_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeListDevs.FocusedNode;
            if (node == null || node.Level != 0)
                return;
            DataSet set = DevModelMgr.GetInstance().GetTreeSetByType(mModelType);
            string func = node[ObjHelper.Localize("Function")].ToString();
            DataTable dt = DevInstMgr.GetInstance().GetInstTable(func, mModelType);

            DataSet oSet = new DataSet(func);
            if (set != null && set.Tables.Count > 0)
                oSet.Tables.Add(LibHelper.CloneFull(set.Tables[0]));
            // An instance with no rows leaves only the model table in the file, and files_Open
            // skips files with fewer than two tables.
            if (dt != null && dt.Rows.Count > 0)
                oSet.Tables.Add(LibHelper.CloneFull(dt));

            SaveFileDialog sd = new SaveFileDialog();
            sd.FileName = func;
            sd.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            sd.CheckFileExists = false;
            // The filter's extension comes from SysInfo.GetInstSuffix.
            sd.Filter = LanguageHelper.Globalization("Instant File(*.icf)|*.") + SysInfo.GetInstance().GetInstSuffix();

            if (sd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;
            string path = sd.FileName;
            if (string.IsNullOrEmpty(path))
            {
                AlnoTor.Show("The path is empty, please select the model file path first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            // An existing file is replaced only after the user answers Yes.
            if (System.IO.File.Exists(path))
                if (AlnoTor.Show("The file is already exist. Do you want to overwrite it (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            XmlHelper.SaveSetToFile(oSet, path);
        }

        /// <summary>
        /// Imports instance files after a permission check, then saves both sections and refreshes
        /// the tree. The save and refresh run even when the dialog is cancelled.
        /// </summary>
        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck frm = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                frm.ShowDialog();
                return;
            }
            OpenFileDialog openDlg = new OpenFileDialog();
            openDlg.RestoreDirectory = true;

            openDlg.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            openDlg.Filter = LanguageHelper.Globalization("Instant File(*.icf)|*.") + SysInfo.GetInstance().GetInstSuffix();
            if (openDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                files_Open(openDlg.FileNames);
            SysInfo.GetInstance().Save("ModbusDevInst", false);
            SysInfo.GetInstance().Save("ProgramInst", false);
            RefreshAll();
        }

        /// <summary>
        /// A double click on an entry node switches to Modify and locks the instance, function and
        /// address. The single click that precedes it has already loaded the node into the form and
        /// set mChosenNode.
        /// </summary>
        private void treeListDevs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList objTreeList = sender as TreeList;
            TreeListHitInfo info = objTreeList.CalcHitInfo(objTreeList.PointToClient(MousePosition));
            TreeListNode node = info.Node;

            // Instance nodes and clicks that hit no node are ignored.
            if (node == null || node.Level == 0)
                return;

            comboBoxEditDevName.Enabled = false;
            comboBoxEditFunc.Enabled = false;
            comboBoxEditRegAddr.Enabled = false;
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }

        /// <summary>
        /// A single click records the hit node for Modify and, for a leaf, copies its values into
        /// the form. Whenever a node was hit, it ends in Add mode with the key fields unlocked, so
        /// only a double click enters Modify.
        /// </summary>
        private void treeListDevs_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList objTreeList = sender as TreeList;
            TreeListHitInfo info = objTreeList.CalcHitInfo(objTreeList.PointToClient(MousePosition));
            // mChosenNode is overwritten even when the click misses, which leaves it null.
            TreeListNode node = mChosenNode = info.Node;

            if (node == null)
                return;

            if (e.Clicks == 1)
            {
                // Leaf entries take their instance name from the parent node's Function cell.
                if (!node.HasChildren)
                {
                    ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(node[ObjHelper.Localize("ObjectType")].ToString());
                    comboBoxEditDevName.Text = node.ParentNode[ObjHelper.Localize("Function")].ToString();
                    // Selecting a different function runs its handler, which resets the priority,
                    // register list, kind and data type. The stored values are therefore applied
                    // after it.
                    comboBoxEditFunc.SelectedIndex =
                        GetComboxItemFuncIndex(Convert.ToUInt32(node[ObjHelper.Localize("Function")].ToString()));
                    comboBoxEditRegAddr.Text = node[ObjHelper.Localize("RegAddr")].ToString();
                    // Fixed-data-type models keep their locked type instead of the stored one.
                    if (!fixedDataType())
                      comboBoxEditDataType.Text = node[ObjHelper.Localize("DataType")].ToString();
                    memoExEditDesc.Text = node[ObjHelper.Localize("FuncDescription")].ToString();
                    // A stored priority n selects item n-1, and a blank priority selects the last
                    // item; for example "3" gives index 2.
                    if (comboBoxEditPriority.Enabled)
                        comboBoxEditPriority.SelectedIndex =
                            LibHelper.IsUnsign(node[ObjHelper.Localize("WritePriority")].ToString())
                                ? Convert.ToInt32(node[ObjHelper.Localize("WritePriority")].ToString()) - 1
                                : 15;

                    // The Modify caption while the kind is set keeps the kind handler from
                    // resetting the loaded fields; the click ends in Add mode below.
                    simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
                    if (DevTypeMgr.IsPriIOM(mModelType))
                    {
                        // The signal is matched by its displayed text, which RefreshAll produced
                        // from the stored code. If nothing matches, the signal stays unselected.
                        comboBoxEditSignalType.SelectedIndex = -1;
                        string sValue = node[ObjHelper.Localize("IoCollectType")].ToString();
                        for (int i = 0; i < comboBoxEditSignalType.Properties.Items.Count; i++)
                        {
                            if (sValue == comboBoxEditSignalType.Properties.Items[i].ToString())
                            {
                                comboBoxEditSignalType.SelectedIndex = i;
                                break;
                            }
                        }
                        comboBoxEditObjType.SelectedIndex = (int)objType;
                    }
                    else
                    {
                        comboBoxEditObjType.SelectedIndex = (int)objType;
                        // Non-priority-IOM models restore the stored mask after the kind handler
                        // has written its default. Priority-IOM models keep that default.
                        textEditBitOpt.Text = node[ObjHelper.Localize("BitMask")].ToString();
                    }

                    // The panel fields are filled only after the object type is set, because that
                    // handler switches the visible panel.
                    switch (objType)
                    {
                        case ObjHelper.OBJECT_TYPE.K_OT_AI:
                        case ObjHelper.OBJECT_TYPE.K_OT_AO:
                        case ObjHelper.OBJECT_TYPE.K_OT_AV:
                            textEditAObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditAObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            textEditMinValue.Text = node[ObjHelper.Localize("MinPresValue")].ToString();
                            textEditMaxValue.Text = node[ObjHelper.Localize("MaxPresValue")].ToString();
                            textEditAReDft.Text = node[ObjHelper.Localize("RelinquishDefault")].ToString();
                            textEditResolution.Text = node[ObjHelper.Localize("Resolution")].ToString();
                            comboBoxEditUnit.EditValue = node[ObjHelper.Localize("Units")].ToString();
                            break;
                        case ObjHelper.OBJECT_TYPE.K_OT_BI:
                        case ObjHelper.OBJECT_TYPE.K_OT_BO:
                        case ObjHelper.OBJECT_TYPE.K_OT_BV:
                            textEditBObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditBObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            comboBoxEditPolarity.Text = node[ObjHelper.Localize("Polarity")].ToString();
                            textEditBReDft.Text = node[ObjHelper.Localize("RelinquishDefault")].ToString();
                            textEditMinOn.Text = node[ObjHelper.Localize("MinimumOnTime")].ToString();
                            textEditMinOff.Text = node[ObjHelper.Localize("MinimumOffTime")].ToString();
                            textEditActive.Text = node[ObjHelper.Localize("ActiveText")].ToString();
                            textEditInactive.Text = node[ObjHelper.Localize("InactiveText")].ToString();
                            break;
                    }
                    // Export needs an instance node, so it is disabled for entries and enabled for
                    // parents.
                    simpleButtonOutport.Enabled = false;
                }
                else
                {
                    simpleButtonOutport.Enabled = true;
                }

                comboBoxEditDevName.Enabled = true;
                comboBoxEditFunc.Enabled = true;
                comboBoxEditRegAddr.Enabled = true;
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
        }

        /// <summary>
        /// On an address change in IOM-level configurations, refreshes the signal types for some
        /// models and shows the register's description as the description prompt. Empty or
        /// non-numeric addresses are ignored.
        /// </summary>
        private void comboBoxEditRegAddr_EditValueChanged(object sender, EventArgs e)
        {
            CfgInfo info = SysInfo.GetInstance().CurCfg;
            if (info.CfgModel >= CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM)
            {
                if (string.IsNullOrEmpty(comboBoxEditRegAddr.Text.Trim()))
                    return;
                if (!LibHelper.IsUnsign(comboBoxEditRegAddr.Text.Trim()))
                    return;
                uint regAddr = Convert.ToUInt32(comboBoxEditRegAddr.Text);

                // IOME, IOM232 and slave-gateway models rebuild the signal list from the port type
                // at this address. Other models keep the list the function handler built.
                if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOME
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_IOM232
                    || mModelType == (uint)ObjHelper.HLDTYPE.K_HT_SALVE_GW)
                {
                    comboBoxEditSignalType.Properties.Items.Clear();
                    comboBoxEditSignalType.Properties.Items.AddRange(DevTypeMgr
                        .GetTypeArray(MBAsso.GetPortTypeByDevice(mModelType, regAddr)));
                    if (comboBoxEditSignalType.SelectedIndex == -1)
                        comboBoxEditSignalType.SelectedIndex = 0;
                }

                // The prompt is also set as NullText, and simpleButtonAction_Click compares
                // against it so the prompt is not stored as a description.
                memoExEditDesc.Properties.NullText = memoExEditDesc.Properties.NullValuePrompt
                    = DevTypeMgr.iomRegDesc(mModelType, regAddr);
            }
        }

        /// <summary>
        /// Enables the bit mask editors only for an enabled data type at index 0 or 1. It keeps
        /// binary kinds and code 6 on those first two types, and resets the mask to its default.
        /// </summary>
        private void comboBoxEditDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            textEditBitOpt.Enabled = treeListLookUpEditBitOpt.Enabled
                = comboBoxEditDataType.Enabled && (comboBoxEditDataType.SelectedIndex <= 1) ? true : false;

            ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(comboBoxEditObjType.Text.Split(new char[] { '-' })[1]);
            // Binary kinds move back to the first type. Setting the index raises this handler
            // again, which finishes the mask default, so this call returns early.
            if (objType >= ObjHelper.OBJECT_TYPE.K_OT_BI && objType <= ObjHelper.OBJECT_TYPE.K_OT_BV)
                if (comboBoxEditDataType.SelectedIndex > 1)
                {
                  if (!fixedDataType())
                      comboBoxEditDataType.SelectedIndex = 0;
                  return;
                }

            string strFunc = comboBoxEditFunc.Text;
            if (string.IsNullOrEmpty(strFunc))
                return;

            uint func = Convert.ToUInt32(strFunc.Split(new char[] { '-' })[0]);
            // Code 6 writes a single register, so types past index 1 fall back to index 0 unless
            // the data type is fixed.
            if (func == (uint)ObjHelper.MODBUS_FC.K_WRITE_REG
                && comboBoxEditDataType.SelectedIndex > 1) {
                if (!fixedDataType())
                  comboBoxEditDataType.SelectedIndex = 0;
            }

            // Uses the same default as the kind handler: 0x0000 for binary kinds or coil codes,
            // otherwise 0xFFFF.
            textEditBitOpt.Text = (objType >= ObjHelper.OBJECT_TYPE.K_OT_BI && objType <= ObjHelper.OBJECT_TYPE.K_OT_BV
                || ObjHelper.IsModbusCoilFunc(func)) ? "0x0000" : "0xFFFF";
        }

        /// <summary>
        /// For priority-IOM models, the chosen signal and the port type at the address decide the
        /// object kind. Kinds past K_OT_BV leave the current choice.
        /// </summary>
        private void comboBoxEditSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CfgInfo info = SysInfo.GetInstance().CurCfg;
            if (info.CfgModel >= CfgInfo.CFG_MODEL.K_CFG_MODEL_IOM)
            {
                if (string.IsNullOrEmpty(comboBoxEditRegAddr.Text.Trim()))
                    return;
                if (!LibHelper.IsUnsign(comboBoxEditRegAddr.Text.Trim()))
                    return;
                uint regAddr = Convert.ToUInt32(comboBoxEditRegAddr.Text);

                if (DevTypeMgr.IsPriIOM(mModelType))
                {
                    ObjHelper.OBJECT_TYPE oType = IOUnit.IOSignal2Type(IOUnit.Str2IOSignal(comboBoxEditSignalType.Text.Trim(),
                        MBAsso.GetPortTypeByDevice(mModelType, regAddr)));
                    if (comboBoxEditObjType.Properties.Items.Count > 0 && oType <= ObjHelper.OBJECT_TYPE.K_OT_BV)
                        comboBoxEditObjType.SelectedIndex = (int)oType;
                }
            }
        }

        /// <summary>
        /// Loads the model table and the instance table from each selected file
        /// </summary>
        /// <param name="strFiles"></param>
        private void files_Open(string[] strFiles)
        {
            // Files with fewer than two tables are skipped. Any error stops the loop and is
            // logged.
            try
            {
                foreach (string strFile in strFiles)
                {
                    DataSet set = new DataSet();
                    XmlHelper.GetXmlValueDataSet(strFile, ref set);
                    if (set.Tables.Count < 2)
                        continue;

                    DataTable model = set.Tables[0];
                    DevModelMgr.GetInstance().SetDataTable(model);

                    DataTable ins = set.Tables[1];
                    DevInstMgr.GetInstance().SetInstTable(ins);

                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevModel), ex, "", "Error");
            }
        }

        /// <summary>
        /// The instance-name list is reloaded from DevInstMgr each time the dropdown opens, so
        /// names added since the last opening appear.
        /// </summary>
        private void comboBoxEditDevName_QueryPopUp(object sender, CancelEventArgs e)
        {
            var nameList = DevInstMgr.GetInstance().GetDevNameList(mModelType);
            comboBoxEditDevName.Properties.Items.Clear();
            comboBoxEditDevName.Properties.Items.AddRange(nameList.ToArray());
        }

        /// <summary>
        /// Models whose data type the constructor locks. Each handler that would reset the data
        /// type checks this first.
        /// </summary>
        bool fixedDataType()
        {
          if (mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_IO ||
              mModelType == (uint)ObjHelper.HLDTYPE.K_HT_REMOTE_PARAM ||
              mModelType == (uint)ObjHelper.HLDTYPE.K_HT_SALVE_GW)
          {
            return true;
          }

          return false;
        }

        /// <summary>
        /// An empty unit gives the UMGR_NO_UNITS id. Otherwise the id is the text between the first '('
        /// and ')', so "xx(12)" gives "12". Text without parentheses throws.
        /// </summary>
        string getUnitId(ComboBoxEdit edit)
        {
            if (edit == null || string.IsNullOrEmpty(edit.Text))
                return ((int)UnitMgr.UMGR_NO_UNITS).ToString();
            else
                return edit.Text.Split(new char[] { '(', ')' })[1];
        }

        /// <summary>
        /// Turns text that carries an ID, such as "xx(12)", back into the display name for ID 12.
        /// Text without parentheses throws.
        /// </summary>
        void setUnitShowName(ComboBoxEdit edit)
        {
            if (edit == null)
                return;
            string id = edit.Text.Split(new char[] { '(', ')' })[1];
            edit.Text = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(id));
        }

        private void comboBoxEditUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            setUnitShowName(sender as ComboBoxEdit);
        }

        /// <summary>
        /// Before the bit picker opens, its check boxes are set from the current hex text. Text
        /// that cannot be parsed is logged and the popup is cancelled.
        /// </summary>
        private void treeListLookUpEditBitOpt_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                uint val = Convert.ToUInt32(textEditBitOpt.Text, 16);
                MBAsso.UpdateBitOptTable(treeListLookUpEditBitOpt, (ushort)(val & 0xFFFF));
            }
            catch (Exception)
            {
                LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the mask from the checked children of the root node. The loop runs from the
        /// last child down and shifts left each step, so child i becomes bit i. With children 0 and
        /// 1 checked, the text becomes 0x0003.
        /// </summary>
        private void treeListLookUpEditBitTreeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            int num = 0;
            int cnt = treeListLookUpEditBitTreeList.Nodes[0].Nodes.Count;
            for (int i = cnt - 1; i >= 0; i--)
            {
                TreeListNode node = treeListLookUpEditBitTreeList.Nodes[0].Nodes[i];
                num = (num << 1) + (node.Checked ? 1 : 0);
            }
            // X4 pads to four hex digits, so 5 gives 0x0005.
            textEditBitOpt.Text = "0x" + num.ToString("X4");
        }

        /// <summary>
        /// Keeps the checked bits in one unbroken run and, for binary kinds, limits them to a
        /// single bit. e.Node.Checked still holds the state before the change. Errors are logged
        /// rather than thrown.
        /// </summary>
        private void treeListLookUpEditBitTreeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            try
            {
                if (treeListLookUpEditBitTreeList.Nodes.Count <= 0)
                    return;
                TreeListNodes nodes = treeListLookUpEditBitTreeList.Nodes[0].Nodes;
                if (nodes == null || nodes.Count <= 0)
                    return;

                ObjHelper.OBJECT_TYPE objType = ObjHelper.Str2ObjType(
                    comboBoxEditObjType.Text.Split(new char[] { '-' })[1]);
                int check = 0;
                // preIdx is -1 for the root node, which skips the neighbour tests.
                int preIdx = nodes.IndexOf(e.Node);
                foreach (TreeListNode node in treeListLookUpEditBitTreeList.Nodes[0].Nodes)
                {
                    if (node.Checked)
                        check++;
                }

                // Unchecking a node whose two neighbours are both checked would split the run, so
                // it is refused. The ends of the run may be unchecked.
                if (e.Node.Checked && preIdx >= 0)
                {
                    //the first or the last or not continue
                    if (preIdx != 0 && preIdx != nodes.Count - 1)
                    {
                        if (nodes[preIdx - 1].Checked && nodes[preIdx + 1].Checked)
                        {
                            e.CanCheck = false;
                            return;
                        }
                    }
                }

                // For binary kinds the root cannot be checked. Checking a child while another is
                // checked clears all children and checks this one; the child is then already
                // checked, so the adjacency test below lets the change through.
                if (objType >= ObjHelper.OBJECT_TYPE.K_OT_BI && objType <= ObjHelper.OBJECT_TYPE.K_OT_BV)
                {
                    if (e.Node.Level == 0)
                    {
                        e.CanCheck = false;
                        return;
                    }
                    else
                    {
                        if (!e.Node.Checked && check >= 1)
                        {
                            treeListLookUpEditBitTreeList.Nodes[0].UncheckAll();
                            e.Node.CheckState = CheckState.Checked;
                        }
                    }
                }

                // With nothing checked, any single bit may start a run.
                if (check == 0)
                    return;
                // Checking a node is allowed only next to a checked neighbour. With bits 2 and 3
                // checked, bit 4 may be added but bit 5 is refused.
                if (!e.Node.Checked && preIdx >= 0)
                {
                    if ((preIdx == 0 && !nodes[1].Checked)
                        || (preIdx == nodes.Count - 1 && !nodes[nodes.Count - 2].Checked)
                        || (preIdx != 0 && preIdx != nodes.Count - 1
                         && (!nodes[preIdx - 1].Checked && !nodes[preIdx + 1].Checked)))
                    {
                        e.CanCheck = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(DevInst), ex, "", "Error");
            }
        }

        private void panelControlSet_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
