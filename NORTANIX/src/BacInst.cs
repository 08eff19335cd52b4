/*
 * Edits, stores and reloads network object points for one device model type, grouped under
 * instance names in a tree. The constructor resolves the device type from its name and fills the
 * local object type list. Selecting a type cascades through ResetOptType into the port and network
 * type handlers, which set object type, index, signal type and a description placeholder. A single
 * click loads a point into the editors, and a double click locks the key fields and switches the
 * action button caption to Modify. That caption then decides whether the point is added or
 * modified. Every change goes to the BacInstMgr singleton, after which RefreshAll rebuilds the
 * tree, and the dock panel title keeps a trailing "*" until Save writes the configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Docking;
using SYLETIX;
using PELNOZA;
using ALSADEX;

namespace NORTANIX
{
    /// <summary>
    /// Editor for network object points of one device model type. It is listed in the tree by
    /// instance, with points under each instance, and has add, modify, delete, import, export and
    /// save.
    /// </summary>
    public class BacInst : MyXtraUserControl
    {
        /// <summary>
        /// Used both as the localization key and as the dock panel title prefix.
        /// </summary>
        public static string caption = "Edit Bacnet Instance";
        /// <summary>
        /// The action handler compares the localized form of this constant with the action button
        /// caption, so the caption also serves as the Add or Modify mode flag.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        /// <summary>
        /// Set as the localized caption by the double click handler and reset to the Add caption
        /// after a modify or any single click.
        /// </summary>
        public const string STR_OPT_MOD = "Modify";

        private object devParent = new object();
        /// <summary>
        /// Read only to build the dock panel title. An empty name, or one equal to the localized
        /// "User-Define", leaves the " - name" suffix off the title.
        /// </summary>
        private string mDevName = "";
        private DevExpress.XtraTreeList.Nodes.TreeListNode mChosenNode = null;

        /// <summary>
        /// Resolved from the device name at construction. It decides which object types, ports and
        /// signal types are offered.
        /// </summary>
        private DevTypeMgr.PRIOM_TYPE mPType = DevTypeMgr.PRIOM_TYPE.PITYPE_NONE;
        /// <summary>
        /// The local object type currently selected, used for the signal type lookup.
        /// </summary>
        private ObjHelper.OBJECT_TYPE mLocObjType = ObjHelper.OBJECT_TYPE.UNDEF;
        /// <summary>
        /// The last type ResetOptType built lists for. It starts as UNDEF so the first selection
        /// always builds them.
        /// </summary>
        private ObjHelper.OBJECT_TYPE mLastType = ObjHelper.OBJECT_TYPE.UNDEF;



        /// <summary>
        /// The order of steps matters. Controls are created, the object type list is filled and its
        /// first entry selected, the model check may then drop the last entry, and only then are
        /// the unit lists, R/W state, reset and tree load applied.
        /// </summary>
        public BacInst(object parent, string devName = "")
        {
            // Creates every designer control, so it must run before any line below touches an
            // editor or panel.
            InitializeComponent();

            // Detail panels all dock to the top. Only one is visible at a time, so the visible one
            // sits directly under the other editors.
            panelControlAObj.Dock = DockStyle.Top;
            panelControlBObj.Dock = DockStyle.Top;
            panelControlMObj.Dock = DockStyle.Top;
            panelControlACCObj.Dock = DockStyle.Top;

            devParent = parent;
            mDevName = devName;
            // mPType is passed as uint to every BacInstMgr, BNAsso and DevTypeMgr call in this
            // control, so it keys the stored instances and the port lookups to this device type.
            mPType = DevTypeMgr.GetTypeByName(devName);
            // IOM modules offer only the object types their hardware ports support.
            if (DevTypeMgr.IsPriIOM((uint)mPType))
            {
                // The list is cleared so that only the types this module's hardware supports can
                // be chosen.
                this.comboBoxEditObjType.Properties.Items.Clear();
                this.comboBoxEditObjType.Text = "";
                // Each entry reads "<localized>-<code>". Str2ObjType later receives only the code
                // after the last dash.
                switch (mPType)
                {
                    // AI and BI are both offered, but ResetOptType lists only AI as the network
                    // object type for this module.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("AI") + "-AI",
                                                        ObjHelper.Localize("BI") + "-BI"
                                                    });
                        break;
                    // AO and BO are offered, while the network object type list for this module
                    // holds only AO.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("AO") + "-AO",
                                                        ObjHelper.Localize("BO") + "-BO"
                                                    });
                        break;
                    // With a single entry, the selection of index 0 below always lands on BO.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("BO") + "-BO"
                                                    });
                        break;
                    // ResetOptType then picks the BI or BO network entry from the enum value of
                    // the chosen type.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("BI") + "-BI",
                                                        ObjHelper.Localize("BO") + "-BO"
                                                    });
                        break;
                    // The two AddRange calls give AI, AO, BI, BO in that order, the same
                    // four-entry order ResetOptType and the port handler use for this module.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("AI") + "-AI",
                                                        ObjHelper.Localize("AO") + "-AO"
                                                    });
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("BI") + "-BI",
                                                        ObjHelper.Localize("BO") + "-BO"
                                                    });
                        break;
                    // AO only, matching the AOUT5 ports this module maps in the port handler.
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                        this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("AO") + "-AO"
                                                    });
                        break;
                }
                // Selecting the first entry raises the type change handler, which builds the
                // object type and port lists.
                this.comboBoxEditObjType.SelectedIndex = 0;
            }
            else
            {
                // Other devices have no ports or signal types, so points are entered by object
                // type and index only.
                this.comboBoxEditSignalType.Enabled = false;
                // With the port editor disabled, the port handler never takes over object type and
                // index, so both stay editable by hand.
                this.comboBoxEditPortName.Enabled = false;

                // The full list is added only if the designer left it empty.
                if (this.comboBoxEditObjType.Properties.Items.Count <= 0)
                {
                    // Eight entries with ACC last. That position matters, because the model check
                    // below removes the last entry for older models.
                    this.comboBoxEditObjType.Properties.Items.AddRange(new object[]
                                                    {
                                                        ObjHelper.Localize("AI") + "-AI",
                                                        ObjHelper.Localize("AO") + "-AO",
                                                        ObjHelper.Localize("AV") + "-AV",
                                                        ObjHelper.Localize("BI") + "-BI",
                                                        ObjHelper.Localize("BO") + "-BO",
                                                        ObjHelper.Localize("BV") + "-BV",
                                                        ObjHelper.Localize("MSV") + "-MSV",
                                                        ObjHelper.Localize("ACC") + "-ACC"
                                                    });
                    // Raises the same type change handler as the IOM branch, which shows the
                    // detail panel and builds the network type list.
                    this.comboBoxEditObjType.SelectedIndex = 0;
                }
            }

            // Read once here. The other handlers reread CurCfg each time instead of caching it.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // The test relies on MODEL_TYPE ordering: every model numbered below TYPE_EDU_BACnet
            // counts as older.
            if (ci.CfgModel < PELNOZA.ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet)
            {
                this.comboBoxEditSignalType.Visible = false;
                this.labelControlSignalType.Visible = false;

                this.labelControlCOVInc.Visible = false;
                this.textEditCOVInc.Visible = false;

                // For older models the last object type entry is dropped along with the signal
                // type and COV editors. In the non-IOM list that entry is ACC.
                this.comboBoxEditObjType.Properties.Items.RemoveAt(this.comboBoxEditObjType.Properties.Items.Count - 1);
            }

            // Both unit lists must hold "name(id)" text, because getUnitId and setUnitShowName
            // split entries on the parentheses.
            CtrlMgr.UnitEditInit(comboBoxEditUnit);
            CtrlMgr.UnitEditInit(comboBoxEditACCUnit);
            // Called once so the priority editor's enabled state matches the initial R/W choice.
            comboBoxEditBNRW_SelectedIndexChanged(comboBoxEditBNRW, new EventArgs());
            // Clears the editors of whichever detail panel the earlier selection made visible.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());

            // The tree is loaded last, once the editors already match the device type.
            RefreshAll();
        }


        /// <summary>
        /// Rebuilds the tree from BacInstMgr's per-instance tables. Each table becomes an instance
        /// row and each of its rows a point row. Without tables the tree is unbound.
        /// </summary>
        private void RefreshAll()
        {
            // Node ids restart from the helper on every rebuild, so ids are not stable across
            // refreshes.
            TLIDHelper.GetInstance().Reset();
            // Each table in the returned set becomes one instance, and its TableName is used as
            // the instance name.
            DataSet ds = BacInstMgr.GetInstance().GetTreeSet((uint)mPType, "");
            if (ds.Tables.Count > 0)
            {
                //创建父子数据集Datatable 对treelistview展示创建父子关系
                DataTable dt = new DataTable();
                // KeyFieldName and ParentFieldName come from the tree's designer settings. These
                // two int columns are what the tree uses to nest point rows under instance rows.
                dt.Columns.Add(treeListDevs.KeyFieldName, typeof(int));
                //parent
                dt.Columns.Add(treeListDevs.ParentFieldName, typeof(int));
                //添加原数据集中的列名
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    // Only the first table's columns are copied. Every table must have the same
                    // columns in the same order, because point rows are added by position from
                    // ItemArray.
                    dt.Columns.Add(dc.ColumnName);
                }
                //添加父子关系数据
                foreach (DataTable tableds in ds.Tables)
                {
                    //父key
                    int parent = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                    //构造父级实例对象
                    dt.Rows.Add(parent, DBNull.Value, tableds.TableName);
                    //加入子节点数据
                    foreach (DataRow dr in tableds.Rows)
                    {
                        // Built as new child id, parent id, then the source row's values after the
                        // display conversions below.
                        List<object> list = new List<object>();
                        //子key
                        list.Add(TLIDHelper.GetInstance().GetNewID(parent));
                        //父key
                        list.Add(parent);
                        //R/W
                        dr["R/W"] = BNRWDataMap.opt2Str((BNRWDataMap.RWOpt)Convert.ToUInt32(dr["R/W"]));
                        // The numeric identifier becomes its text form. ObjHelper.GetObjId(string)
                        // turns it back into a number when a row is deleted or loaded.
                        dr["ObjectIdentifier"] = ObjHelper.ObjId2Str(Convert.ToUInt32(dr["ObjectIdentifier"]));
                        // Signal names are shown only for IOM devices whose table has an
                        // IoCollectType column. The click handler matches this text against the
                        // signal type list.
                        if (DevTypeMgr.IsPriIOM((uint)mPType) && tableds.Columns.Contains("IoCollectType"))
                        {
                            int ioType = Convert.ToInt32(dr["IoCollectType"]);
                            dr["IoCollectType"] = IOUnit.IOSignal2Str((IOUnit.IOSIGNAL)ioType);
                        }
                        // A write priority of 0 is shown as an empty cell. On single click an
                        // empty or non-numeric priority maps back to list index 15.
                        if (Convert.ToUInt32(dr["WritePriority"]) == 0) dr["WritePriority"] = DBNull.Value;
                        // Polarity 0 is shown as "Active" and any other value as "Inactive". A
                        // DBNull polarity stays blank.
                        if (!dr["Polarity"].Equals(DBNull.Value)) dr["Polarity"] = Convert.ToUInt32(dr["Polarity"]) == 0 ? LanguageHelper.Globalization("Active") : LanguageHelper.Globalization("Inactive");
                        // Unit ids become UnitMgr display names. The click handler writes this
                        // text straight into the unit editor.
                        if (!dr["Units"].Equals(DBNull.Value)) dr["Units"] = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(dr["Units"]));

                        //添加实例记录
                        list.AddRange(dr.ItemArray);
                        //加入数据集
                        dt.Rows.Add(list.ToArray());
                    }
                }
                // Columns are renamed to their localized captions. Every later node[...] lookup in
                // this control uses the same LanguageHelper.Globalization or ObjHelper.Localize
                // key, so a caption change here has to be matched there.
                foreach (DataColumn dc in dt.Columns)
                {
                    // ObjectIdentifier gets the caption "Remote Object" instead of its own
                    // localization, and R/W goes through LanguageHelper instead of ObjHelper.
                    if (dc.ColumnName == "ObjectIdentifier") dc.ColumnName = LanguageHelper.Globalization("Remote Object");
                    else if (dc.ColumnName == "R/W") dc.ColumnName = LanguageHelper.Globalization(dc.ColumnName);
                    else dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
                }
                //torefresh
                DataTable model = treeListDevs.DataSource as DataTable;
                // An already bound table is synchronized with the new content instead of being
                // replaced.
                if (model != null) LibHelper.SyncDataTable(model, dt);
                else treeListDevs.DataSource = dt;

                // Makes the tree reread the table after either a sync or a fresh binding.
                treeListDevs.RefreshDataSource();
                // Column widths are refitted to the new content on both branches.
                treeListDevs.BestFitColumns();
            }
            else
            {
                // Unbinding empties the tree when BacInstMgr has no instances for this device
                // type.
                treeListDevs.DataSource = null;
                treeListDevs.RefreshDataSource();
                treeListDevs.BestFitColumns();
            }
        }

        /// <summary>
        /// Validates the form for the visible object type, builds a BacMSI and adds or modifies it
        /// depending on the button caption.
        /// </summary>
        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            // Validation errors are ApplicationExceptions caught at the end and passed to
            // LogHelper.Error. AddMSI and ModMSI run only after every check, so a failed check
            // leaves the manager untouched.
            try
            {
                // Editing requires audit permission. Without it the permission dialog is shown and
                // nothing else happens.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    // The dialog is modal. The click is abandoned whatever it returns, so the user
                    // must click again once permission is granted.
                    AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    ac.ShowDialog();
                    return;
                }

                // Checks run in order and the first failure throws, so each click reports a single
                // problem.
                if (string.IsNullOrEmpty(comboBoxEditDevName.Text.Trim())) 
                    throw new ApplicationException(LanguageHelper.Globalization("Empty instance name is not legal, please check"));
                // An instance name may not already be used under another device model type.
                if (BacInstMgr.GetInstance().IsNameOtherExist(comboBoxEditDevName.Text.Trim(), (uint)mPType)) 
                    throw new ApplicationException(LanguageHelper.Globalization("Instance name already exists in other models, please specify another name"));
                if (!LibHelper.IsDeviceNameValid(comboBoxEditDevName.Text.Trim())) 
                    throw new ApplicationException(LanguageHelper.Globalization("The instance name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorDeviceStr)));
                if (string.IsNullOrEmpty(textEditBNObjIdx.Text.Trim())) 
                    throw new ApplicationException(LanguageHelper.Globalization("Empty remote object is not legal, please check"));
                // Must be unsigned digits, because the same text later goes through
                // Convert.ToUInt32 to build the object identifier.
                if (!LibHelper.IsUnsign(textEditBNObjIdx.Text.Trim())) 
                    throw new ApplicationException(LanguageHelper.Globalization("The remote object is incorrect, please check"));

                // Object type entries read "<localized>-<code>", so the code after the last '-'
                // picks the type even when the localized part contains a dash.
                string[] rr = comboBoxEditObjType.Text.Split(new char[] { '-' });
                // For example, an entry ending in "-MSV" passes "MSV" to Str2ObjType, whatever the
                // localized text before the dash holds.
                ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(rr[rr.Length - 1]);
                // Validation follows the visible detail panel. Only one is shown at a time,
                // matching the selected object type.
                if (panelControlAObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditAObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    // After Trim no space can sit at index 0, so "> 0" catches any space inside
                    // the name.
                    if (textEditAObjName.Text.Trim().IndexOf(" ") > 0)
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    // Object names must be at most 63 characters and descriptions at most 255.
                    if (!(textEditAObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    if (!LibHelper.IsObjectNameValid(textEditAObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));
                    // An empty description is allowed. Only a non-empty one is checked for length.
                    if (!string.IsNullOrEmpty(memoExEditAObjDesc.Text.Trim()) && !(memoExEditAObjDesc.Text.Trim().Length < 256))
                        throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));
                    if (string.IsNullOrEmpty(this.textEditCOVInc.Text.Trim()))
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("COV increment is empty, please check"));
                    }
                    // A decimal comma is accepted by checking the value with ',' replaced by '.'.
                    // Negative increments are rejected.
                    if (!LibHelper.IsNumeric(this.textEditCOVInc.Text.Replace(',', '.').Trim())
                        || Convert.ToDouble(this.textEditCOVInc.Text.Replace(',', '.').Trim()) < 0)
                    {
                        throw new ApplicationException(LanguageHelper.Globalization("The COV increment format is incorrect or less than 0, please check"));
                    }
                    // AV has no min, max or resolution, and AI has no relinquish default. These
                    // rules match the fields written in the switch below.
                    if (type != ObjHelper.OBJECT_TYPE.AV)
                    {
                        if (string.IsNullOrEmpty(textEditMinValue.Text.Trim()) || !LibHelper.IsNumeric(textEditMinValue.Text.Trim())) 
                            throw new ApplicationException(LanguageHelper.Globalization("The minimum value format is incorrect, please check"));
                        if (string.IsNullOrEmpty(textEditMaxValue.Text.Trim()) || !LibHelper.IsNumeric(textEditMaxValue.Text.Trim())) 
                            throw new ApplicationException(LanguageHelper.Globalization("The maximum value format is incorrect, please check"));
                        if (string.IsNullOrEmpty(textEditResolution.Text.Trim()) || !LibHelper.IsNumeric(textEditResolution.Text.Trim())) 
                            throw new ApplicationException(LanguageHelper.Globalization("The resolution format is incorrect, please check"));
                    }
                    if (type != ObjHelper.OBJECT_TYPE.AI)
                    {
                        if (string.IsNullOrEmpty(textEditAReDft.Text.Trim()) || !LibHelper.IsNumeric(textEditAReDft.Text.Trim())) 
                            throw new ApplicationException(LanguageHelper.Globalization("The relinquish default is incorrect,please check"));
                    }
                }
                // This panel serves BI, BO and BV. BI skips the relinquish default check, just as
                // the save switch writes none for BI.
                if (panelControlBObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditBObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    if (textEditBObjName.Text.Trim().IndexOf(" ") > 0) 
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    if (!(textEditBObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    if (!LibHelper.IsObjectNameValid(textEditBObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));
                    if (!string.IsNullOrEmpty(memoExEditBObjDesc.Text.Trim()) && !(memoExEditBObjDesc.Text.Trim().Length < 256)) 
                        throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));
                    if (string.IsNullOrEmpty(textEditMinOff.Text.Trim()) || !LibHelper.IsNumeric(textEditMinOff.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The minimum-off-time value is incorrect, please check"));
                    if (string.IsNullOrEmpty(textEditMinOn.Text.Trim()) || !LibHelper.IsNumeric(textEditMinOn.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("minimum-on-time value is incorrect, please check"));
                    if (type != ObjHelper.OBJECT_TYPE.BI)
                    {
                        if (string.IsNullOrEmpty(textEditBReDft.Text.Trim()) || !LibHelper.IsNumeric(textEditBReDft.Text.Trim())) 
                            throw new ApplicationException(LanguageHelper.Globalization("The relinquish default is incorrect,please check"));
                    }
                    if (string.IsNullOrEmpty(textEditActive.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The active text is empty, please check"));
                    if (string.IsNullOrEmpty(textEditInactive.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("Inactive text is empty, please check"));
                }
                if (panelControlMObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditMObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    if (textEditMObjName.Text.Trim().IndexOf(" ") > 0) 
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    if (!(textEditMObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    if (!LibHelper.IsObjectNameValid(textEditMObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));
                    if (!string.IsNullOrEmpty(memoExEditMObjDesc.Text.Trim()) && !(memoExEditMObjDesc.Text.Trim().Length < 256)) 
                        throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));
                    // MSV relinquish default must be a whole number from 1 to 65535.
                    if (!LibHelper.IsUnsign(textEditMReDft.Text.Replace(',', '.').Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The default value must be a positive integer, please try again"));
                    if (Convert.ToInt32(textEditMReDft.Text.Replace(',', '.').Trim()) < 1) 
                        throw new ApplicationException(LanguageHelper.Globalization("The default value must be greater than 0, please try again"));
                    if (Convert.ToInt32(textEditMReDft.Text.Replace(',', '.').Trim()) > 65535) 
                        throw new ApplicationException(LanguageHelper.Globalization("The default value must be less than 65536, please try again"));
                }
                // Only the ACC maximum is checked. The scale editor is read-only and is never
                // written into the record.
                if (panelControlACCObj.Visible)
                {
                    if (string.IsNullOrEmpty(textEditACCObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("Empty object name is not legal, please check"));
                    if (textEditACCObjName.Text.Trim().IndexOf(" ") > 0) 
                        throw new ApplicationException(LanguageHelper.Globalization("Object name may not contain any space charactor, please sepcify a different name!"));
                    if (!(textEditACCObjName.Text.Trim().Length < 64))
                        throw new ApplicationException(LanguageHelper.Globalization("object name too long, pease check"));
                    if (!LibHelper.IsObjectNameValid(textEditACCObjName.Text.Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The object name is not legal, please check") + string.Format(LanguageHelper.Globalization("\nContains the following illegal characters:\n{0}"), string.Join(" ", LibHelper.errorObjectStr)));
                    if (!string.IsNullOrEmpty(memoExEditACCObjDesc.Text.Trim()) && !(memoExEditACCObjDesc.Text.Trim().Length < 256))
                        throw new ApplicationException(LanguageHelper.Globalization("object description too long, pease check"));
                    if (!LibHelper.IsUnsign(textEditACCMax.Text.Replace(',', '.').Trim())) 
                        throw new ApplicationException(LanguageHelper.Globalization("The maximum value format is incorrect, please check"));
                }

                // Every value is stored as a string keyed by column name. Fields that do not
                // belong to the chosen type are never set.
                BacMSI newmsi = new BacMSI();
                newmsi.SetValue("DevName", comboBoxEditDevName.Text.Trim());
                // Device type is stored as the decimal text of the enum value that RefreshAll and
                // GetDevNameList also filter by.
                newmsi.SetValue("DeviceType", ((uint)mPType).ToString());
                // Stores the raw R/W list index. Index 0 is the read-only choice that
                // comboBoxEditBNRW_SelectedIndexChanged tests for.
                newmsi.SetValue("BacnetOptional", comboBoxEditBNRW.SelectedIndex.ToString());
                // The local type from comboBoxEditObjType, stored as its enum number.
                newmsi.SetValue("ObjectType", ((int)type).ToString());
                // The stored write priority is the list index plus one, so 1 to 16. It is stored
                // empty when the priority editor is disabled for read-only points.
                newmsi.SetValue("WritePriority", comboBoxEditBNPriority.Enabled ? (comboBoxEditBNPriority.SelectedIndex + 1).ToString() : "");
                // The object identifier is built from the network object type and the index, not
                // from the local object type chosen above.
                uint objId = ObjHelper.GetObjId(ObjHelper.Str2ObjType(comboBoxEditBNObjType.Text), Convert.ToUInt32(textEditBNObjIdx.Text.Trim()));
                newmsi.SetValue("ObjectIdentifier", objId.ToString());
                // Zero is what gets stored for non-IOM devices, for older models and when no
                // signal is chosen.
                uint ioType = 0;
                CfgInfo ci = SysInfo.GetInstance().CurCfg;
                // A signal type applies only to EDU_BACnet or later models on an IOM device with a
                // signal chosen. Otherwise 0 is stored.
                if (ci.CfgModel >= PELNOZA.ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet && DevTypeMgr.IsPriIOM((uint)mPType) && !string.IsNullOrEmpty(comboBoxEditSignalType.Text))
                {
                    ioType = (uint)IOUnit.Str2IOSignal(comboBoxEditSignalType.Text, type, (uint)mPType);
                    // 0xFFFF from Str2IOSignal marks a signal that does not fit the object type.
                    // Nothing is saved in that case.
                    if (ioType == 0xFFFF) { LogHelper.Error(typeof(BNAsso), "incompatible objects, please check", ""); return; }
                }
                newmsi.SetValue("IoCollectType", ioType.ToString());
                string desc = memoExEditDesc.Text.Trim();
                // Text equal to the register placeholder is treated as no description.
                if (desc == memoExEditDesc.Properties.NullText) desc = "";
                newmsi.SetValue("FuncDescription", desc);

                // Only the group's own fields are written. AI omits relinquish default, AV omits
                // min, max and resolution, BV omits polarity and BI omits relinquish default,
                // mirroring the validation above.
                switch (type)
                {
                    case ObjHelper.OBJECT_TYPE.AI:
                    case ObjHelper.OBJECT_TYPE.AO:
                    case ObjHelper.OBJECT_TYPE.AV:
                        newmsi.SetValue("ObjectName", textEditAObjName.Text.Trim());
                        newmsi.SetValue("Description", memoExEditAObjDesc.Text.Trim());
                        newmsi.SetValue("COVIncrement", textEditCOVInc.Text.Trim());
                        if (type != ObjHelper.OBJECT_TYPE.AI) newmsi.SetValue("RelinquishDefault", textEditAReDft.Text.Trim());
                        if (!(type == ObjHelper.OBJECT_TYPE.AV))
                        {
                            newmsi.SetValue("MinPresValue", textEditMinValue.Text.Trim());
                            newmsi.SetValue("MaxPresValue", textEditMaxValue.Text.Trim());
                            newmsi.SetValue("Resolution", textEditResolution.Text.Trim());
                        }
                        // getUnitId returns the id between the parentheses, or 95 when the unit
                        // editor is empty.
                        newmsi.SetValue("Units", this.getUnitId(this.comboBoxEditUnit));
                        break;
                    case ObjHelper.OBJECT_TYPE.BI:
                    case ObjHelper.OBJECT_TYPE.BO:
                    case ObjHelper.OBJECT_TYPE.BV:
                        newmsi.SetValue("ObjectName", textEditBObjName.Text.Trim());
                        newmsi.SetValue("Description", memoExEditBObjDesc.Text.Trim());
                        // Polarity is saved as the list index. RefreshAll shows 0 as "Active" and
                        // any other value as "Inactive".
                        if (type != ObjHelper.OBJECT_TYPE.BV) newmsi.SetValue("Polarity", comboBoxEditPolarity.SelectedIndex.ToString());
                        if (type != ObjHelper.OBJECT_TYPE.BI) newmsi.SetValue("RelinquishDefault", textEditBReDft.Text.Trim());
                        newmsi.SetValue("MinimumOnTime", textEditMinOn.Text.Trim());
                        newmsi.SetValue("MinimumOffTime", textEditMinOff.Text.Trim());
                        newmsi.SetValue("ActiveText", textEditActive.Text.Trim());
                        newmsi.SetValue("InactiveText", textEditInactive.Text.Trim());
                        break;
                    case ObjHelper.OBJECT_TYPE.MSV:
                        newmsi.SetValue("ObjectName", textEditMObjName.Text.Trim());
                        newmsi.SetValue("Description", memoExEditMObjDesc.Text.Trim());
                        // Saved as typed. The checks above have already limited it to whole
                        // numbers from 1 to 65535.
                        newmsi.SetValue("RelinquishDefault", textEditMReDft.Text.Trim());
                        break;
                    case ObjHelper.OBJECT_TYPE.ACC:
                        newmsi.SetValue("ObjectName", textEditACCObjName.Text.Trim());
                        newmsi.SetValue("Description", memoExEditACCObjDesc.Text.Trim());
                        newmsi.SetValue("MaxPresValue", textEditACCMax.Text.Trim());
                        newmsi.SetValue("Units", this.getUnitId(this.comboBoxEditACCUnit));
                        break;
                }
                // Add or Modify is decided by the button caption. The caption must be set through
                // LanguageHelper.Globalization of STR_OPT_ADD or STR_OPT_MOD for this to match.
                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                {
                    // The instance name editor keeps its text after an add, so further points go
                    // into the same instance until the name is changed.
                    BacInstMgr.GetInstance().AddMSI(newmsi);


                    // After an add, the next port is preselected, or without ports the object
                    // index is raised by one, so consecutive points can be entered quickly.
                    if (!string.IsNullOrEmpty(comboBoxEditPortName.Text) && comboBoxEditPortName.Properties.Items.Count > 0) comboBoxEditPortName.SelectedIndex = comboBoxEditPortName.SelectedIndex + 1;
                    // With ports, the port handler sets the next index instead. Without them, an
                    // index of 4 becomes 5, ready for the next point.
                    if (comboBoxEditPortName.Properties.Items.Count <= 0 && LibHelper.IsUnsign(textEditBNObjIdx.Text)) textEditBNObjIdx.Text = (Convert.ToUInt32(textEditBNObjIdx.Text) + 1).ToString();
                }
                else if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    // The double click locked the instance name, object type, index and port, so
                    // newmsi still carries the key values of the loaded point.
                    BacInstMgr.GetInstance().ModMSI(newmsi);
                    // A modify returns the form to Add mode and unlocks the instance name.
                    this.comboBoxEditDevName.Enabled = true;
                    simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                }

                // Rebuilds the tree so the new or changed point appears with its display
                // conversions.
                RefreshAll();
                // The title ends in "*" to mark unsaved changes. The save handler rewrites it
                // without the mark. This cast assumes the control sits in a dock panel's
                // container.
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                // For example, with mDevName "X" the title becomes the localized caption followed
                // by " - X" and then "*".
                panel.Text = LanguageHelper.Globalization(caption) + (string.IsNullOrEmpty(mDevName) || mDevName == LanguageHelper.Globalization("User-Define") ? "" : " - " + mDevName) + "*";
            }
            catch (Exception ex) { LogHelper.Error(typeof(BacInst), ex, "", "Error"); }
        }

        /// <summary>
        /// Selected point rows are deleted first, each by instance name and object identifier.
        /// Selected instance rows are then deleted whole, after which the tree refreshes and the
        /// title shows the unsaved mark.
        /// </summary>
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection, before any permission prompt.
            if (treeListDevs.Selection.Count <= 0) return;   //没选中

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                ac.ShowDialog();
                return;
            }
            // Only Cancel aborts. Closing the prompt any other way goes on with the deletion.
            if (AlnoTor.Show("Are you sure you want to delete the selected item?", "System Prompt", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            //删除节点消息
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeListDevs.Selection)
            {
                //selected child
                if (node.Level != 1) continue;
                //del child
                string type = node.ParentNode[LanguageHelper.Globalization("R/W")].ToString();
                // The identifier text shown in the tree is parsed back into the number that DelMSI
                // expects.
                uint objId = ObjHelper.GetObjId(node[LanguageHelper.Globalization("Remote Object")].ToString());
                // When the parent instance row is selected too, its points are removed here first
                // and the instance itself in the second loop.
                BacInstMgr.GetInstance().DelMSI(type, objId);
            }
            //selected parent 
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode parentNode in treeListDevs.Selection)
            {
                // A selected instance row deletes the whole instance, whether or not its points
                // were also selected.
                if (parentNode.Level != 0) continue;
                string type = parentNode[LanguageHelper.Globalization("R/W")].ToString();
                BacInstMgr.GetInstance().DelMSI(type);
            }
            //刷新
            RefreshAll();

            // Uses the same title rule as after an add or modify, with the trailing "*".
            DockPanel panel = (this.Parent as ControlContainer).Panel;
            panel.Text = LanguageHelper.Globalization(caption) + (string.IsNullOrEmpty(mDevName) || mDevName == LanguageHelper.Globalization("User-Define") ? "" : " - " + mDevName) + "*";

            // The entry fields are cleared so they do not show a point that was just deleted.
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
        }
        /// <summary>
        /// Clears only the visible panel's editors. MSV default goes back to 1 and polarity to the
        /// first entry.
        /// </summary>
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            // The COV increment sits in the shared settings panel, not the analog panel, so this
            // reset leaves it as it is.
            if (panelControlAObj.Visible) CtrlMgr.BaseEditReset(textEditAObjName, memoExEditAObjDesc, textEditMinValue, textEditMaxValue, textEditAReDft, textEditResolution, comboBoxEditUnit);
            if (panelControlBObj.Visible)
            {
                CtrlMgr.BaseEditReset(textEditBObjName, memoExEditBObjDesc, textEditBReDft, textEditMinOn, textEditMinOff, textEditActive, textEditInactive);
                comboBoxEditPolarity.SelectedIndex = 0;
            }
            if (panelControlMObj.Visible)
            {
                CtrlMgr.BaseEditReset(textEditMObjName, memoExEditMObjDesc, textEditMReDft);
                // 1 is the smallest value the MSV check in the action handler accepts.
                textEditMReDft.Text = "1";
            }
            if (panelControlACCObj.Visible)
            {
                // The scale editor is cleared too, even though it is read-only.
                CtrlMgr.BaseEditReset(textEditACCObjName, memoExEditACCObjDesc, textEditACCMax, textEditACCScale, comboBoxEditACCUnit);
            }
        }
        /// <summary>
        /// Writes the configuration under "BACnetDevInst", raises the data changed event for
        /// listeners, then rewrites the title without the unsaved mark.
        /// </summary>
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
                {
                    AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    ac.ShowDialog();
                    return;
                }
                SysInfo.GetInstance().Save("BACnetDevInst", false);
                // Listeners are told the configuration changed once it is saved.
                dataChanged(ObjHelper.DATAEVT.MODBUSNET_REG);
                DockPanel panel = (this.Parent as ControlContainer).Panel;
                // No "*" here, which clears the unsaved-changes mark.
                panel.Text = LanguageHelper.Globalization(caption) + (string.IsNullOrEmpty(mDevName) || mDevName == LanguageHelper.Globalization("User-Define") ? "" : " - " + mDevName);
            }
            catch (Exception ex) { LogHelper.Error(typeof(BacInst), ex, "", "Error"); }
        }
        /// <summary>
        /// Loads the chosen files, then saves and refreshes. The save and refresh run even when the
        /// file dialog was cancelled, because they sit outside the if.
        /// </summary>
        private void simpleButtonImport_Click(object sender, EventArgs e)
        {

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                ac.ShowDialog();
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            // Starts in the model folder, the same folder the export dialog opens in.
            openFileDialog.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            // The filter's extension comes from SysInfo, so the "*.bcf" in the caption is only
            // display text.
            openFileDialog.Filter = LanguageHelper.Globalization("Instant File(*.bcf)|*.") + SysInfo.GetInstance().GetBacInstSuffix(false);
            // FileNames holds a single name unless Multiselect is on, and it is left at its
            // default here.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                this.files_Open(openFileDialog.FileNames);
            SysInfo.GetInstance().Save("BACnetDevInst", false);
            RefreshAll();
        }
        /// <summary>
        /// Writes the focused instance's table to an XML file that the user names, with the
        /// instance name as the default file name.
        /// </summary>
        private void simpleButtonOutport_Click(object sender, EventArgs e)
        {
            TreeListNode node = this.treeListDevs.FocusedNode;
            // Only an instance row can be exported. Point rows and empty clicks are ignored.
            if (node == null || node.Level != 0) return;
            // The instance name is read from the first copied column through the localized R/W
            // key, the same way the delete and click handlers read it.
            string type = node[LanguageHelper.Globalization("R/W")].ToString();
            //根据type获取对应的数据集
            DataTable dt_type = BacInstMgr.GetInstance().GetInstTable(type);

            DataSet dsOut = new DataSet(type);
            // An instance without rows is exported as a data set with no tables, named after the
            // instance.
            if (dt_type != null && dt_type.Rows.Count > 0) dsOut.Tables.Add(LibHelper.CloneFull(dt_type));
            //save data to cfg file
            SaveFileDialog sf = new SaveFileDialog();
            // The default file name is the instance name.
            sf.FileName = type;
            sf.InitialDirectory = SysInfo.GetInstance().GetModelPath();
            // With CheckFileExists off a new name can be typed. Overwriting an existing file is
            // confirmed separately below.
            sf.CheckFileExists = false;
            sf.Filter = LanguageHelper.Globalization("Instant File(*.bcf)|*.") + SysInfo.GetInstance().GetBacInstSuffix(false);
            if (sf.ShowDialog() != DialogResult.OK) return;
            string strcfg = sf.FileName;
            if (string.IsNullOrEmpty(strcfg)) { AlnoTor.Show("The path is empty, please select the model file path first", "System Prompt", MessageBoxButtons.OK); return; }
            // An existing file is overwritten only after the user confirms.
            if (File.Exists(strcfg) && AlnoTor.Show("The file is already exist. Do you want to overwrite it (yes / no)", "System Prompt", MessageBoxButtons.YesNo)
                == DialogResult.No) return;
            // XmlHelper writes the whole set. Import reads back only its first table.
            XmlHelper.SaveSetToFile(dsOut, strcfg);
        }
        /// <summary>
        /// Loads each file's first table into BacInstMgr. The caller saves and refreshes
        /// afterwards.
        /// </summary>
        private void files_Open(String[] strFiles)
        {
            try
            {
                // One exception stops the remaining files, because the try block wraps the whole
                // loop.
                foreach (String strFile in strFiles)
                {
                    // A fresh DataSet per file keeps tables from earlier files out of later ones.
                    DataSet ds = new DataSet();
                    XmlHelper.GetXmlValueDataSet(strFile, ref ds);
                    // Only the first table of each file is used. Files without tables are skipped.
                    if (ds.Tables.Count < 1) continue;
                    DataTable dt = ds.Tables[0];
                    BacInstMgr.GetInstance().SetInstTable(dt);
                }
            }
            catch (Exception ex) {  LogHelper.Error(typeof(DevModel), ex, "", "Error"); }
        }

        /// <summary>
        /// A cleared selection (-1) leaves the panels as they are.
        /// </summary>
        private void comboBoxEditObjType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditObjType.SelectedIndex < 0) return;
            // All detail panels are hidden first, then only the one for the chosen type is shown.
            // Validation relies on exactly this panel being the visible one.
            panelControlAObj.Visible = false;
            panelControlBObj.Visible = false;
            panelControlMObj.Visible = false;
            panelControlACCObj.Visible = false;
            // R/W is unlocked for every type first, and only the ACC case locks it again below.
            comboBoxEditBNRW.Enabled = true;

            string[] rr = comboBoxEditObjType.Text.Split(new char[] { '-' });
            mLocObjType = ObjHelper.Str2ObjType(rr[rr.Length - 1]);
            // Runs before the panels are switched, so port, network type and index are set before
            // any Add-mode reset clears the detail fields.
            ResetOptType(mLocObjType);
            switch (mLocObjType)
            {
                // AI has no relinquish default, so that editor is disabled while min, max and
                // resolution stay enabled.
                case ObjHelper.OBJECT_TYPE.AI:
                    this.textEditCOVInc.Enabled = true;
                    textEditMinValue.Enabled = true;
                    textEditMaxValue.Enabled = true;
                    textEditResolution.Enabled = true;
                    textEditAReDft.Enabled = false;
                    panelControlAObj.Visible = true;
                    break;
                case ObjHelper.OBJECT_TYPE.AO:
                    this.textEditCOVInc.Enabled = true;
                    textEditMinValue.Enabled = true;
                    textEditMaxValue.Enabled = true;
                    textEditResolution.Enabled = true;
                    textEditAReDft.Enabled = true;
                    panelControlAObj.Visible = true;
                    break;
                // AV keeps only the COV increment and relinquish default among the analog
                // settings.
                case ObjHelper.OBJECT_TYPE.AV:
                    this.textEditCOVInc.Enabled = true;
                    textEditMinValue.Enabled = false;
                    textEditMaxValue.Enabled = false;
                    textEditResolution.Enabled = false;
                    textEditAReDft.Enabled = true;
                    panelControlAObj.Visible = true;
                    break;
                // BI has no relinquish default. The COV increment applies only to the analog
                // types.
                case ObjHelper.OBJECT_TYPE.BI:
                    this.textEditCOVInc.Enabled = false;
                    textEditBReDft.Enabled = false;
                    panelControlBObj.Visible = true;
                    break;
                case ObjHelper.OBJECT_TYPE.BO:
                case ObjHelper.OBJECT_TYPE.BV:
                    this.textEditCOVInc.Enabled = false;
                    textEditBReDft.Enabled = true;
                    panelControlBObj.Visible = true;
                    break;
                // MSV uses its own panel, which holds only name, description and default.
                case ObjHelper.OBJECT_TYPE.MSV:
                    this.textEditCOVInc.Enabled = false;
                    panelControlMObj.Visible = true;
                    break;
                case ObjHelper.OBJECT_TYPE.ACC:
                    this.textEditCOVInc.Enabled = false;
                    panelControlACCObj.Visible = true;
                    // ACC points are forced to the first R/W option, read-only, and the option is
                    // locked.
                    comboBoxEditBNRW.SelectedIndex = 0;
                    // The index 0 set just before raises the R/W handler when it changes, which
                    // disables the priority editor, so ACC points are saved with no write
                    // priority.
                    comboBoxEditBNRW.Enabled = false;
                    break;
            }

            // Fields are reset only in Add mode, so a point loaded for Modify keeps its values.
            if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_ADD)) simpleButtonReset_Click(simpleButtonReset, new EventArgs());
        }

        /// <summary>
        /// Loads a clicked point into the editors and returns the form to Add mode. An instance row
        /// only enables the export button.
        /// </summary>
        private void treeListDevs_MouseClick(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            // The hit test uses the current cursor position converted to tree coordinates, not
            // e.Location.
            TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(MousePosition));
            // The hit node is also kept in mChosenNode, so it is recorded even when the click
            // misses a row and leaves it null.
            TreeListNode node = mChosenNode = hitInfo.Node;
            if (node == null) return;
            // Fields load on the first click. The double-click handler only switches to Modify and
            // locks the key fields, relying on this load having already run.
            if (e.Clicks == 1)
            {
                // Only leaf rows carry point data. Clicking an instance row only enables export.
                if (node.HasChildren == false)
                {
                    // The text identifier is parsed back into the numeric id, from which the
                    // network type and index are derived below.
                    uint objId = ObjHelper.GetObjId(node[LanguageHelper.Globalization("Remote Object")].ToString());
                    // The local object type is read from the ObjectType column through its
                    // localized key. It selects both the detail panel and the combo entry.
                    ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(node[ObjHelper.Localize("ObjectType")].ToString());
                    // The instance name comes from the parent row's first copied column.
                    comboBoxEditDevName.Text = node.ParentNode[LanguageHelper.Globalization("R/W")].ToString();
                    comboBoxEditBNObjType.Text = ObjHelper.ObjType2Str(ObjHelper.GetObjType(objId),true);
                    textEditBNObjIdx.Text = ObjHelper.GetObjIndex(objId).ToString();
                    // Any R/W text other than the localized "Read Only" is treated as read-write.
                    BNRWDataMap.RWOpt rwopt = node[LanguageHelper.Globalization("R/W")].ToString() == LanguageHelper.Globalization("Read Only") ? BNRWDataMap.RWOpt.O_READ : BNRWDataMap.RWOpt.O_WRITE;
                    // Index 0 means read-only and 1 read-write. A change raises the R/W handler at
                    // once, so the priority check below sees the updated enabled state.
                    comboBoxEditBNRW.SelectedIndex = rwopt == BNRWDataMap.RWOpt.O_READ ? 0 : 1;
                    // A priority of 1 to 16 maps to list index 0 to 15. An empty or non-numeric
                    // value falls back to index 15.
                    if (comboBoxEditBNPriority.Enabled) comboBoxEditBNPriority.SelectedIndex = LibHelper.IsUnsign(node[ObjHelper.Localize("WritePriority")].ToString()) ? Convert.ToInt32(node[ObjHelper.Localize("WritePriority")].ToString()) - 1 : 15;
                    //Convert ObjectType Str to combox index
                    string strObjTypeShow = ObjHelper.ObjType2Str(type,true);
                    for (int i = 0; i < this.comboBoxEditObjType.Properties.Items.Count; ++i)
                    {
                        // The combo entry is found by substring match on the type code shown in
                        // the tree.
                        if (this.comboBoxEditObjType.Properties.Items[i].ToString().Contains(strObjTypeShow))
                        {
                            // Selecting the object type raises its change handler, which can
                            // rebuild the object type and port lists and, in Add mode, clear the
                            // per-type fields. The fields are therefore filled only after this
                            // selection.
                            this.comboBoxEditObjType.SelectedIndex = i;
                            break;
                        }
                    }
                    if (DevTypeMgr.IsPriIOM((uint)mPType))
                    {
                        comboBoxEditPortName.Text = "";
                        comboBoxEditPortName.Enabled = true;
                        //Port location lookup
                        ObjHelper.OBJECT_TYPE locType = ObjHelper.GetObjType(objId);
                        uint idx = ObjHelper.GetObjIndex(objId);
                        // This reverses the port-to-index mapping in
                        // comboBoxEditPortName_SelectedIndexChanged. For example, on TYPE_IO12 AI
                        // index 7 shows as input port 3, and on TYPE_IO17 AO index 9 shows as
                        // output port 1. An index outside a module's range leaves the port empty.
                        switch (mPType)
                        {
                            // For example, AI index 5 gives input port 1 and index 12 gives port
                            // 8.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                                //AI 由A5~A12共八通道
                                if (locType == ObjHelper.OBJECT_TYPE.AI && idx >= 5 && idx <= 12)
                                    comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.AIN) + (idx - 4).ToString();
                                break;
                            // AO index 0 gives output port 1 and index 3 gives port 4.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                                //AO为A1~A4共四通道
                                if (locType == ObjHelper.OBJECT_TYPE.AO && idx >= 0 && idx <= 3)
                                    comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.AOUT) + (idx + 1).ToString();
                                break;
                            // BO index 0 to 7 gives relay 1 to 8.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                                //BO为R1~R8共八通道
                                if (locType == ObjHelper.OBJECT_TYPE.BO && idx >= 0 && idx <= 7)
                                    comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.RELAY) + (idx + 1).ToString();
                                break;
                            // For example, BI index 13 gives input 14 and BO index 4 gives relay
                            // 5.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                                //数字型，BI为DI1~DI14共十四通道
                                //数字型，BO为R1~R5共五通道
                                switch (locType)
                                {
                                    case ObjHelper.OBJECT_TYPE.BI:
                                        if (idx >= 0 && idx <= 13)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.DIN) + (idx + 1).ToString();
                                        break;
                                    case ObjHelper.OBJECT_TYPE.BO:
                                        if (idx >= 0 && idx <= 4)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.RELAY) + (idx + 1).ToString();
                                        break;
                                }
                                break;
                            // AI index 5 to 8 show as inputs 1 to 4, AO index 9 and 10 as outputs
                            // 1 and 2, BI 0 to 2 as inputs 1 to 3, and BO 0 and 1 as relays 1 and
                            // 2.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                                //测试版本，AI为A1~A4共四通道，AO为AO1和AO2共两通道，BO为R1和R2共两通道，BI为DI1~DI3共三通道
                                switch (locType)
                                {
                                    case ObjHelper.OBJECT_TYPE.AI:
                                        if (idx >= 5 && idx <= 8)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.AIN) + (idx - 4).ToString();
                                        break;
                                    case ObjHelper.OBJECT_TYPE.AO:
                                        if (idx >= 9 && idx <= 10)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.AOUT) + (idx - 8).ToString();
                                        break;
                                    case ObjHelper.OBJECT_TYPE.BI:
                                        if (idx >= 0 && idx <= 2)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.DIN) + (idx + 1).ToString();
                                        break;
                                    case ObjHelper.OBJECT_TYPE.BO:
                                        if (idx >= 0 && idx <= 1)
                                            comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.RELAY) + (idx + 1).ToString();
                                        break;
                                }
                                break;
                            // Uses the AOUT5 port type, so these port names differ from the 4VO
                            // outputs even for the same index.
                            case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                                if (locType == ObjHelper.OBJECT_TYPE.AO && idx >= 0 && idx <= 3)
                                    comboBoxEditPortName.Text = IOUnit.PortType2Str(IOUnit.IOPORTTYPE.AOUT5) + (idx + 1).ToString();
                                break;
                        }
                        // The signal type is matched by its display string against the current
                        // list. No match leaves the selection at -1.
                        comboBoxEditSignalType.SelectedIndex = -1;
                        // RefreshAll converted this cell with IOSignal2Str, so it compares
                        // directly with the display strings in the signal list.
                        string str = node[ObjHelper.Localize("IoCollectType")].ToString();
                        for (int j = 0; j < this.comboBoxEditSignalType.Properties.Items.Count; ++j)
                        {
                            if (str == this.comboBoxEditSignalType.Properties.Items[j].ToString())
                            {
                                comboBoxEditSignalType.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Non-IOM devices keep the port disabled and empty, so the check below
                        // leaves type and index editable.
                        comboBoxEditPortName.Enabled = false;
                    }

                    // A resolved port fixes object type and index, so those editors are locked.
                    // Without a port they stay editable for manual entry.
                    if (string.IsNullOrEmpty(comboBoxEditPortName.Text.Trim()))
                    {
                        comboBoxEditBNObjType.Enabled = true;
                        textEditBNObjIdx.Enabled = true;
                    }
                    else
                    {
                        comboBoxEditBNObjType.Enabled = false;
                        textEditBNObjIdx.Enabled = false;
                    }

                    // Only the editors of the row's own type group are written. Editors of the
                    // other groups keep whatever they held before.
                    switch (type)
                    {
                        case ObjHelper.OBJECT_TYPE.AI:
                        case ObjHelper.OBJECT_TYPE.AO:
                        case ObjHelper.OBJECT_TYPE.AV:
                            textEditAObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditAObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            
                            textEditCOVInc.Text = node[ObjHelper.Localize("COVIncrement")].ToString();
                            textEditMinValue.Text = node[ObjHelper.Localize("MinPresValue")].ToString();
                            textEditMaxValue.Text = node[ObjHelper.Localize("MaxPresValue")].ToString();
                            textEditAReDft.Text = node[ObjHelper.Localize("RelinquishDefault")].ToString();
                            textEditResolution.Text = node[ObjHelper.Localize("Resolution")].ToString();
                            // EditValue receives the UnitMgr display name that RefreshAll put into
                            // the Units column.
                            comboBoxEditUnit.EditValue = node[ObjHelper.Localize("Units")].ToString();
                            break;
                        case ObjHelper.OBJECT_TYPE.BI:
                        case ObjHelper.OBJECT_TYPE.BO:
                        case ObjHelper.OBJECT_TYPE.BV:
                            textEditBObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditBObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            // Polarity is set by its text, in the localized "Active" or "Inactive"
                            // form RefreshAll produced.
                            comboBoxEditPolarity.Text = node[ObjHelper.Localize("Polarity")].ToString();
                            textEditBReDft.Text = node[ObjHelper.Localize("RelinquishDefault")].ToString();
                            textEditMinOn.Text = node[ObjHelper.Localize("MinimumOnTime")].ToString();
                            textEditMinOff.Text = node[ObjHelper.Localize("MinimumOffTime")].ToString();
                            textEditActive.Text = node[ObjHelper.Localize("ActiveText")].ToString();
                            textEditInactive.Text = node[ObjHelper.Localize("InactiveText")].ToString();
                            break;
                        case ObjHelper.OBJECT_TYPE.MSV:
                            textEditMObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditMObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            textEditMReDft.Text = node[ObjHelper.Localize("RelinquishDefault")].ToString();
                            break;
                        case ObjHelper.OBJECT_TYPE.ACC:
                            textEditACCObjName.Text = node[ObjHelper.Localize("ObjectName")].ToString();
                            memoExEditACCObjDesc.Text = node[ObjHelper.Localize("Description")].ToString();
                            textEditACCMax.Text = node[ObjHelper.Localize("MaxPresValue")].ToString();
                            comboBoxEditACCUnit.EditValue = node[ObjHelper.Localize("Units")].ToString();
                            break;
                    }
                    memoExEditDesc.Text = node[ObjHelper.Localize("FuncDescription")].ToString();
                    // An empty function description is set to null so the editor shows its
                    // NullText placeholder instead of an empty string.
                    if (string.IsNullOrEmpty(memoExEditDesc.Text)) memoExEditDesc.Text = null;

                    // Export needs an instance row, so the button is disabled while a point is
                    // loaded.
                    simpleButtonOutport.Enabled = false;
                }
                else
                {
                    simpleButtonOutport.Enabled = true;
                }

                // A single click always returns the form to Add mode. Only a double click on a
                // leaf enables Modify.
                this.comboBoxEditDevName.Enabled = true;
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
        }
        /// <summary>
        /// Double click on a point row switches to Modify mode.
        /// </summary>
        private void treeListDevs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(MousePosition));
            TreeListNode node = hitInfo.Node;
            // Modify applies only to leaf rows. Instance name, object type, index and port are
            // locked because they identify the record being modified.
            if (node == null || node.Level == 0) return;
            this.comboBoxEditDevName.Enabled = false;
            comboBoxEditBNObjType.Enabled = false;
            textEditBNObjIdx.Enabled = false;
            comboBoxEditPortName.Enabled = false;
            // Only the caption changes here. The action handler reads it to call ModMSI instead of
            // AddMSI.
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }
        private void treeListDevs_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            MyTreeList tree = sender as MyTreeList;
            // Cell drawing is handed to MyTreeList.MergePreColoumns with the fixed argument 18 and
            // the event arguments.
            tree.MergePreColoumns(18, e);
        }
        private void treeListDevs_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the object type and port lists that fit the given local object type and device
        /// model.
        /// </summary>
        private void ResetOptType(ObjHelper.OBJECT_TYPE type)
        {
            // Lists are rebuilt only when the object type actually changes, so reselecting the
            // same type keeps the current object type, port and index entries.
            if (mLastType == type) return;
            mLastType = type;

            // CfgModel decides below whether the MSV group and ACC are offered as network types.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // Cleared for every type, so a type that no branch below matches leaves the network
            // type list empty.
            this.comboBoxEditBNObjType.Properties.Items.Clear();
            if (DevTypeMgr.IsPriIOM((uint)mPType))
            {
                switch (mPType)
                {
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                        this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "AI" });
                        comboBoxEditBNObjType.SelectedIndex = 0;
                        break;
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                        this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "AO" });
                        comboBoxEditBNObjType.SelectedIndex = 0;
                        break;
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                        this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "BO" });
                        comboBoxEditBNObjType.SelectedIndex = 0;
                        break;
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                        if (type >= ObjHelper.OBJECT_TYPE.BI && type <= ObjHelper.OBJECT_TYPE.BO) this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "BI", "BO" });
                        // The list index comes from the enum value, which relies on OBJECT_TYPE
                        // numbering lining up with the BI, BO order added above.
                        comboBoxEditBNObjType.SelectedIndex = (int)type % 3;
                        break;
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                        if (type == ObjHelper.OBJECT_TYPE.AI || type == ObjHelper.OBJECT_TYPE.AO || (type >= ObjHelper.OBJECT_TYPE.BI && type <= ObjHelper.OBJECT_TYPE.BO))
                        {
                            this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "AI", "AO" });
                            this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "BI", "BO" });
                        }
                        // Same reliance on enum numbering, for the four-entry AI, AO, BI, BO list
                        // of this module.
                        comboBoxEditBNObjType.SelectedIndex = type < ObjHelper.OBJECT_TYPE.BI ? (int)type - 1 : (int)type;
                        break;
                    case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                        this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "AO" });
                        comboBoxEditBNObjType.SelectedIndex = 0;
                        break;
                }

                // The port list is rebuilt on every type change, which drops any port chosen
                // earlier.
                this.comboBoxEditPortName.Properties.Items.Clear();
                this.comboBoxEditPortName.Properties.Items.AddRange(BNAsso.GetPortArray((uint)mPType, type));
                // Selecting the first port then maps it through
                // comboBoxEditPortName_SelectedIndexChanged to an object type and index.
                comboBoxEditPortName.SelectedIndex = 0;
            }
            else
            {
                if (type >= ObjHelper.OBJECT_TYPE.AI && type <= ObjHelper.OBJECT_TYPE.BV)
                {
                    if (type >= ObjHelper.OBJECT_TYPE.AI && type <= ObjHelper.OBJECT_TYPE.AV) this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "AI", "AO", "AV" });
                    if (type >= ObjHelper.OBJECT_TYPE.BI && type <= ObjHelper.OBJECT_TYPE.BV) this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "BI", "BO", "BV" });
                    // For the AI/AO/AV and BI/BO/BV lists the index is the enum value modulo 3.
                    // The enum numbering has to keep each group in list order.
                    comboBoxEditBNObjType.SelectedIndex = (int)type % 3;
                }

                // MSI and MSO also open this list, although the local object type combo itself
                // offers only MSV from this group.
                if (ci.CfgModel >= PELNOZA.ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet &&
                    (type == ObjHelper.OBJECT_TYPE.MSO || type == ObjHelper.OBJECT_TYPE.MSI || type == ObjHelper.OBJECT_TYPE.MSV))
                {   //根据科技版本类型决定
                    this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "MSV", "MSI", "MSO" });
                    // MSV is always the first entry. MSI and MSO take their index from the enum
                    // value modulo 12.
                    comboBoxEditBNObjType.SelectedIndex = type == ObjHelper.OBJECT_TYPE.MSV ? 0 : (int)type % 12;
                }

                // ACC is offered only on EDU_BACnet or later models. On older models the
                // constructor removes ACC from the local object type list.
                if (ci.CfgModel >= PELNOZA.ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet && type == ObjHelper.OBJECT_TYPE.ACC)
                {
                    this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] { "ACC" });
                    comboBoxEditBNObjType.SelectedIndex = 0;
                }
            } //end else

            // This runs explicitly so the lock state and description placeholder follow the
            // rebuilt port list. On non-IOM devices the port list is never filled, so manual
            // object type and index entry is re-enabled.
            comboBoxEditPortName_SelectedIndexChanged(comboBoxEditPortName, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the signal type list from device type, local object type and object index. The
        /// index editor's change handler also calls it, so it runs on both type and index edits.
        /// </summary>
        private void comboBoxEditBNObjType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text, for example during the port handler's -1 reset, skips the lookup until a
            // type is set again.
            if (string.IsNullOrEmpty(comboBoxEditBNObjType.Text)) return;

            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // Signal types exist only for EDU_BACnet or later models. They depend on device, local
            // object type and index, so an empty or non-numeric index clears the list.
            if (ci.CfgModel >= ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet)
            {
                if (string.IsNullOrEmpty(textEditBNObjIdx.Text.Trim()) || !LibHelper.IsUnsign(textEditBNObjIdx.Text.Trim()))
                {
                    comboBoxEditSignalType.Properties.Items.Clear();
                    comboBoxEditSignalType.Text = "";
                }
                else
                {
                    uint objIdx = Convert.ToUInt32(textEditBNObjIdx.Text);
                    comboBoxEditSignalType.Properties.Items.Clear();
                    // The choices come from the port type found for this device, the current local
                    // type and the index.
                    comboBoxEditSignalType.Properties.Items.AddRange(
                        DevTypeMgr.GetTypeArray(
                        BNAsso.GetPortTypeByDevice((uint)mPType, mLocObjType, objIdx)));
                    if (comboBoxEditSignalType.Properties.Items.Count > 0)
                    {
                        // An existing selection is kept if the rebuilt list still has items.
                        // Otherwise the first entry is taken.
                        if (comboBoxEditSignalType.SelectedIndex == -1) comboBoxEditSignalType.SelectedIndex = 0;
                    }
                    else comboBoxEditSignalType.Text = "";
                }
            }
        }
        /// <summary>
        /// Keeps object type, index, signal type and description placeholder consistent with the
        /// chosen port.
        /// </summary>
        private void comboBoxEditPortName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s;
            if (string.IsNullOrEmpty(comboBoxEditPortName.Text.Trim()))
            {
                this.comboBoxEditBNObjType.Enabled = true;
                this.textEditBNObjIdx.Enabled = true;
                this.comboBoxEditSignalType.Enabled = false;
                // Without a port the object type and index are typed by hand, the signal type does
                // not apply and the description placeholder is cleared.
                this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = "";
            }
            else
            {
                this.comboBoxEditBNObjType.Enabled = false;
                this.textEditBNObjIdx.Enabled = false;
                this.comboBoxEditSignalType.Enabled = true;

                // An empty network type list means there is nothing to map, but the port still
                // keeps type and index locked.
                if (comboBoxEditBNObjType.Properties.Items.Count > 0)
                {
                    IOUnit.IOPORTTYPE porttype = IOUnit.str2PortType(LibHelper.SubStrString(comboBoxEditPortName.Text));
                    // The digits in the port text become the 1-based port number used in the
                    // arithmetic below.
                    uint idx = Convert.ToUInt32(LibHelper.SubNumString(comboBoxEditPortName.Text));
                    // Selection and index are cleared first, so reassigning the same values still
                    // raises the change events that rebuild the signal type list.
                    comboBoxEditBNObjType.SelectedIndex = -1;
                    textEditBNObjIdx.Text = "";
                    // Setting the text to null lets the register description below show as the
                    // placeholder. It is saved only if the user types something else, because the
                    // action handler drops a description equal to NullText.
                    memoExEditDesc.Text = null;
                    // The port text splits into a port type prefix and a 1-based number. Each
                    // module maps it to an object type list index, an object index and a register
                    // for the description. For example, TYPE_IO12 input port 3 gives AI index 7
                    // and register 13. TYPE_IO16 relay 2 gives BO index 1 and register 32.
                    // TYPE_IO17 relay 2 gives BO index 1 and register 24.
                    switch (mPType)
                    {
                        // Input n gives AI index n+4 and register n+10, so input 1 is index 5 with
                        // register 11.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                            if (porttype == IOUnit.IOPORTTYPE.AIN)
                            {
                                comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx + 4).ToString();
                                this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                            }
                            break;
                        // Output n gives AO index n-1 and register n+10, so output 4 is index 3
                        // with register 14.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                            if (porttype == IOUnit.IOPORTTYPE.AOUT)
                            {
                                comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx - 1).ToString();
                                this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                            }
                            break;
                        // Relay n gives BO index n-1 and register n+10, so relay 8 is index 7 with
                        // register 18.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                            if (porttype == IOUnit.IOPORTTYPE.RELAY)
                            {
                                comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx - 1).ToString();
                                this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                            }
                            break;
                        // Inputs use register n+10 and relays n+30. DI 14 is BI index 13 with
                        // register 24, and relay 5 is BO index 4 with register 35.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                            switch (porttype)
                            {
                                case IOUnit.IOPORTTYPE.DIN:
                                    comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx - 1).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                                    break;
                                case IOUnit.IOPORTTYPE.RELAY:
                                    comboBoxEditBNObjType.SelectedIndex = 1; textEditBNObjIdx.Text = (idx - 1).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 30));
                                    break;
                            }
                            break;
                        // List indices 0 to 3 follow the AI, AO, BI, BO order. AIN 1 gives AI 5
                        // with register 11, AOUT 2 gives AO 10 with register 22, DIN 3 gives BI 2
                        // with register 17, and relay 1 gives BO 0 with register 23.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                            switch (porttype)
                            {
                                case IOUnit.IOPORTTYPE.AIN:
                                    comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx + 4).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                                    break;
                                case IOUnit.IOPORTTYPE.AOUT:
                                    comboBoxEditBNObjType.SelectedIndex = 1; textEditBNObjIdx.Text = (idx + 8).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 20));
                                    break;
                                case IOUnit.IOPORTTYPE.DIN:
                                    comboBoxEditBNObjType.SelectedIndex = 2; textEditBNObjIdx.Text = (idx - 1).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 14));
                                    break;
                                case IOUnit.IOPORTTYPE.RELAY:
                                    comboBoxEditBNObjType.SelectedIndex = 3; textEditBNObjIdx.Text = (idx - 1).ToString();
                                    this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 22));
                                    break;
                            }
                            break;
                        // AOUT5 port n gives AO index n-1 and register n+10, so port 4 is index 3
                        // with register 14.
                        case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                            if (porttype == IOUnit.IOPORTTYPE.AOUT5)
                            {
                                comboBoxEditBNObjType.SelectedIndex = 0; textEditBNObjIdx.Text = (idx - 1).ToString();
                                this.memoExEditDesc.Properties.NullValuePrompt = this.memoExEditDesc.Properties.NullText = s = DevTypeMgr.iomRegDesc((uint)mPType, (idx + 10));
                            }
                            break;
                    }
                }
            }
        }
        private void comboBoxEditBNRW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // R/W index 0 is read-only. A read-only point has no write priority, so the editor is
            // disabled and parked at index 15.
            comboBoxEditBNPriority.Enabled = comboBoxEditBNRW.SelectedIndex != 0;
            // 15 is the last of the sixteen priority entries. While the editor is disabled the
            // action handler stores an empty priority anyway.
            if (!comboBoxEditBNPriority.Enabled) comboBoxEditBNPriority.SelectedIndex = 15;
        }

        private void textEditBNObjIdx_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the index reruns the signal type lookup, because signal types depend on the
            // index.
            comboBoxEditBNObjType_SelectedIndexChanged(sender, new EventArgs());
        }
        private void comboBoxEditDevName_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Instance names are reread on each drop-down, so names added or deleted since the
            // last open appear.
            List<string> devNameList = BacInstMgr.GetInstance().GetDevNameList((uint)mPType);
            this.comboBoxEditDevName.Properties.Items.Clear();
            this.comboBoxEditDevName.Properties.Items.AddRange(devNameList.ToArray());
        }

        /// <summary>
        /// Unit text has the form "name(id)". For example, "Percent(98)" splits on the parentheses
        /// into "Percent", "98" and "", which returns "98". Text without parentheses throws
        /// IndexOutOfRangeException. An empty editor falls back to the fixed id 95.
        /// </summary>
        private string getUnitId(ComboBoxEdit edit)
        {
            if (edit == null || string.IsNullOrEmpty(edit.Text)) return "95";
            // Index 1 is the text between the first '(' and the next ')'.
            return edit.Text.Split(new char[] { '(', ')' })[1];
        }
        private void setUnitShowName(ComboBoxEdit edit)
        {
            if (edit == null) return;
            // The selected "name(id)" text is replaced by UnitMgr's display name for that id. The
            // text must contain "(id)" or the split throws.
            string unit = edit.Text.Split(new char[] { '(', ')' })[1];
            edit.Text = UnitMgr.GetInstance().Id2NameShow(Convert.ToUInt32(unit));
        }
        /// <summary>
        /// Both unit combos share setUnitShowName. The sender is whichever combo changed.
        /// </summary>
        private void comboBoxEditUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setUnitShowName(sender as ComboBoxEdit);
        }

        private void comboBoxEditACCUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setUnitShowName(sender as ComboBoxEdit);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal releases the child controls created in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates the controls and stacks the four detail panels, the button panel and the
        /// settings panel in the top half of the split container, with the tree in the bottom half.
        /// It also wires the click, selection and edit handlers this class depends on. Captions,
        /// sizes and the R/W, priority, polarity and initial network type entries come from the
        /// resource file through ApplyResources and GetString, so their list order is set by the
        /// resources. The local object type list gets no designer entries, which is why the
        /// constructor always fills it for non-IOM devices.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BacInst));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlMObj = new DevExpress.XtraEditors.PanelControl();
            this.textEditMReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMReDft = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditMObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditMObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlACCObj = new DevExpress.XtraEditors.PanelControl();
            this.textEditACCScale = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCScale = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditACCUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditACCMax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlACCUnit = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditACCObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditACCObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlACCObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAObj = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAReDft = new DevExpress.XtraEditors.LabelControl();
            this.textEditMinValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlObjMin = new DevExpress.XtraEditors.LabelControl();
            this.textEditResolution = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResolution = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditAObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditAObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBObj = new DevExpress.XtraEditors.PanelControl();
            this.textEditMinOff = new DevExpress.XtraEditors.TextEdit();
            this.textEditMinOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBMin = new DevExpress.XtraEditors.LabelControl();
            this.textEditBReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBReDft = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPolarity = new DevExpress.XtraEditors.LabelControl();
            this.textEditActive = new DevExpress.XtraEditors.TextEdit();
            this.textEditInactive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditBObjDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditBObjName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBObjDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBObjName = new DevExpress.XtraEditors.LabelControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOutport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSignalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSignalType = new DevExpress.XtraEditors.LabelControl();
            this.textEditCOVInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCOVInc = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBNObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBNObjIdx = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNSObj = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBNRW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBNRW = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDevName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBNPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBNPriority = new DevExpress.XtraEditors.LabelControl();
            this.labelControlObjType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevName = new DevExpress.XtraEditors.LabelControl();
            this.treeListDevs = new MyTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMObj)).BeginInit();
            this.panelControlMObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditMObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlACCObj)).BeginInit();
            this.panelControlACCObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditACCObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAObj)).BeginInit();
            this.panelControlAObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBObj)).BeginInit();
            this.panelControlBObj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBObjDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBObjName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).BeginInit();
            this.panelControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOVInc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNObjType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNObjIdx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNRW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).BeginInit();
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
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlMObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlACCObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlAObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlBObj);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlSet);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.treeListDevs);
            this.splitContainerControl.SplitterPosition = 250;
            // 
            // panelControlMObj
            // 
            resources.ApplyResources(this.panelControlMObj, "panelControlMObj");
            this.panelControlMObj.Controls.Add(this.textEditMReDft);
            this.panelControlMObj.Controls.Add(this.labelControlMReDft);
            this.panelControlMObj.Controls.Add(this.memoExEditMObjDesc);
            this.panelControlMObj.Controls.Add(this.textEditMObjName);
            this.panelControlMObj.Controls.Add(this.labelControlMObjDesc);
            this.panelControlMObj.Controls.Add(this.labelControlMObjName);
            this.panelControlMObj.Name = "panelControlMObj";
            // 
            // textEditMReDft
            // 
            resources.ApplyResources(this.textEditMReDft, "textEditMReDft");
            this.textEditMReDft.Name = "textEditMReDft";
            this.textEditMReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMReDft.Tag = "ReDft";
            // 
            // labelControlMReDft
            // 
            resources.ApplyResources(this.labelControlMReDft, "labelControlMReDft");
            this.labelControlMReDft.Name = "labelControlMReDft";
            // 
            // memoExEditMObjDesc
            // 
            resources.ApplyResources(this.memoExEditMObjDesc, "memoExEditMObjDesc");
            this.memoExEditMObjDesc.Name = "memoExEditMObjDesc";
            this.memoExEditMObjDesc.Properties.AllowFocused = false;
            this.memoExEditMObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditMObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditMObjDesc.Properties.Buttons"))))});
            this.memoExEditMObjDesc.Properties.ShowIcon = false;
            // 
            // textEditMObjName
            // 
            resources.ApplyResources(this.textEditMObjName, "textEditMObjName");
            this.textEditMObjName.Name = "textEditMObjName";
            this.textEditMObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlMObjDesc
            // 
            resources.ApplyResources(this.labelControlMObjDesc, "labelControlMObjDesc");
            this.labelControlMObjDesc.Name = "labelControlMObjDesc";
            // 
            // labelControlMObjName
            // 
            resources.ApplyResources(this.labelControlMObjName, "labelControlMObjName");
            this.labelControlMObjName.Name = "labelControlMObjName";
            // 
            // panelControlACCObj
            // 
            resources.ApplyResources(this.panelControlACCObj, "panelControlACCObj");
            this.panelControlACCObj.Controls.Add(this.textEditACCScale);
            this.panelControlACCObj.Controls.Add(this.labelControlACCScale);
            this.panelControlACCObj.Controls.Add(this.comboBoxEditACCUnit);
            this.panelControlACCObj.Controls.Add(this.textEditACCMax);
            this.panelControlACCObj.Controls.Add(this.labelControlACCMax);
            this.panelControlACCObj.Controls.Add(this.labelControlACCUnit);
            this.panelControlACCObj.Controls.Add(this.memoExEditACCObjDesc);
            this.panelControlACCObj.Controls.Add(this.textEditACCObjName);
            this.panelControlACCObj.Controls.Add(this.labelControlACCObjDesc);
            this.panelControlACCObj.Controls.Add(this.labelControlACCObjName);
            this.panelControlACCObj.Name = "panelControlACCObj";
            // 
            // textEditACCScale
            // 
            resources.ApplyResources(this.textEditACCScale, "textEditACCScale");
            this.textEditACCScale.Name = "textEditACCScale";
            this.textEditACCScale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditACCScale.Properties.ReadOnly = true;
            this.textEditACCScale.Properties.UseReadOnlyAppearance = false;
            this.textEditACCScale.Tag = "Scale";
            // 
            // labelControlACCScale
            // 
            resources.ApplyResources(this.labelControlACCScale, "labelControlACCScale");
            this.labelControlACCScale.Name = "labelControlACCScale";
            // 
            // comboBoxEditACCUnit
            // 
            resources.ApplyResources(this.comboBoxEditACCUnit, "comboBoxEditACCUnit");
            this.comboBoxEditACCUnit.Name = "comboBoxEditACCUnit";
            this.comboBoxEditACCUnit.Properties.AllowFocused = false;
            this.comboBoxEditACCUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditACCUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditACCUnit.Properties.Buttons"))))});
            this.comboBoxEditACCUnit.Properties.DropDownRows = 20;
            this.comboBoxEditACCUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditACCUnit.Tag = "Unit";
            this.comboBoxEditACCUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditACCUnit_SelectedIndexChanged);
            // 
            // textEditACCMax
            // 
            resources.ApplyResources(this.textEditACCMax, "textEditACCMax");
            this.textEditACCMax.Name = "textEditACCMax";
            this.textEditACCMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditACCMax.Tag = "ACCMaxValue";
            // 
            // labelControlACCMax
            // 
            resources.ApplyResources(this.labelControlACCMax, "labelControlACCMax");
            this.labelControlACCMax.Name = "labelControlACCMax";
            // 
            // labelControlACCUnit
            // 
            resources.ApplyResources(this.labelControlACCUnit, "labelControlACCUnit");
            this.labelControlACCUnit.Name = "labelControlACCUnit";
            // 
            // memoExEditACCObjDesc
            // 
            resources.ApplyResources(this.memoExEditACCObjDesc, "memoExEditACCObjDesc");
            this.memoExEditACCObjDesc.Name = "memoExEditACCObjDesc";
            this.memoExEditACCObjDesc.Properties.AllowFocused = false;
            this.memoExEditACCObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditACCObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditACCObjDesc.Properties.Buttons"))))});
            this.memoExEditACCObjDesc.Properties.ShowIcon = false;
            // 
            // textEditACCObjName
            // 
            resources.ApplyResources(this.textEditACCObjName, "textEditACCObjName");
            this.textEditACCObjName.Name = "textEditACCObjName";
            this.textEditACCObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlACCObjDesc
            // 
            resources.ApplyResources(this.labelControlACCObjDesc, "labelControlACCObjDesc");
            this.labelControlACCObjDesc.Name = "labelControlACCObjDesc";
            // 
            // labelControlACCObjName
            // 
            resources.ApplyResources(this.labelControlACCObjName, "labelControlACCObjName");
            this.labelControlACCObjName.Name = "labelControlACCObjName";
            // 
            // panelControlAObj
            // 
            resources.ApplyResources(this.panelControlAObj, "panelControlAObj");
            this.panelControlAObj.Controls.Add(this.comboBoxEditUnit);
            this.panelControlAObj.Controls.Add(this.textEditAReDft);
            this.panelControlAObj.Controls.Add(this.labelControlAReDft);
            this.panelControlAObj.Controls.Add(this.textEditMinValue);
            this.panelControlAObj.Controls.Add(this.textEditMaxValue);
            this.panelControlAObj.Controls.Add(this.labelControlObjMin);
            this.panelControlAObj.Controls.Add(this.textEditResolution);
            this.panelControlAObj.Controls.Add(this.labelControlUnit);
            this.panelControlAObj.Controls.Add(this.labelControlResolution);
            this.panelControlAObj.Controls.Add(this.memoExEditAObjDesc);
            this.panelControlAObj.Controls.Add(this.textEditAObjName);
            this.panelControlAObj.Controls.Add(this.labelControlAObjDesc);
            this.panelControlAObj.Controls.Add(this.labelControlAObjName);
            this.panelControlAObj.Name = "panelControlAObj";
            // 
            // comboBoxEditUnit
            // 
            resources.ApplyResources(this.comboBoxEditUnit, "comboBoxEditUnit");
            this.comboBoxEditUnit.Name = "comboBoxEditUnit";
            this.comboBoxEditUnit.Properties.AllowFocused = false;
            this.comboBoxEditUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditUnit.Properties.Buttons"))))});
            this.comboBoxEditUnit.Properties.DropDownRows = 20;
            this.comboBoxEditUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditUnit.Tag = "Unit";
            this.comboBoxEditUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditUnit_SelectedIndexChanged);
            // 
            // textEditAReDft
            // 
            resources.ApplyResources(this.textEditAReDft, "textEditAReDft");
            this.textEditAReDft.Name = "textEditAReDft";
            this.textEditAReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAReDft.Tag = "ReDft";
            // 
            // labelControlAReDft
            // 
            resources.ApplyResources(this.labelControlAReDft, "labelControlAReDft");
            this.labelControlAReDft.Name = "labelControlAReDft";
            // 
            // textEditMinValue
            // 
            resources.ApplyResources(this.textEditMinValue, "textEditMinValue");
            this.textEditMinValue.Name = "textEditMinValue";
            this.textEditMinValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinValue.Tag = "MinValue";
            // 
            // textEditMaxValue
            // 
            resources.ApplyResources(this.textEditMaxValue, "textEditMaxValue");
            this.textEditMaxValue.Name = "textEditMaxValue";
            this.textEditMaxValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMaxValue.Tag = "MaxValue";
            // 
            // labelControlObjMin
            // 
            resources.ApplyResources(this.labelControlObjMin, "labelControlObjMin");
            this.labelControlObjMin.Name = "labelControlObjMin";
            // 
            // textEditResolution
            // 
            resources.ApplyResources(this.textEditResolution, "textEditResolution");
            this.textEditResolution.Name = "textEditResolution";
            this.textEditResolution.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditResolution.Properties.MaskSettings.Set("mask", "n3");
            this.textEditResolution.Tag = "Resolution";
            // 
            // labelControlUnit
            // 
            resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
            this.labelControlUnit.Name = "labelControlUnit";
            // 
            // labelControlResolution
            // 
            resources.ApplyResources(this.labelControlResolution, "labelControlResolution");
            this.labelControlResolution.Name = "labelControlResolution";
            // 
            // memoExEditAObjDesc
            // 
            resources.ApplyResources(this.memoExEditAObjDesc, "memoExEditAObjDesc");
            this.memoExEditAObjDesc.Name = "memoExEditAObjDesc";
            this.memoExEditAObjDesc.Properties.AllowFocused = false;
            this.memoExEditAObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditAObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditAObjDesc.Properties.Buttons"))))});
            this.memoExEditAObjDesc.Properties.ShowIcon = false;
            // 
            // textEditAObjName
            // 
            resources.ApplyResources(this.textEditAObjName, "textEditAObjName");
            this.textEditAObjName.Name = "textEditAObjName";
            this.textEditAObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlAObjDesc
            // 
            resources.ApplyResources(this.labelControlAObjDesc, "labelControlAObjDesc");
            this.labelControlAObjDesc.Name = "labelControlAObjDesc";
            // 
            // labelControlAObjName
            // 
            resources.ApplyResources(this.labelControlAObjName, "labelControlAObjName");
            this.labelControlAObjName.Name = "labelControlAObjName";
            // 
            // panelControlBObj
            // 
            resources.ApplyResources(this.panelControlBObj, "panelControlBObj");
            this.panelControlBObj.Controls.Add(this.textEditMinOff);
            this.panelControlBObj.Controls.Add(this.textEditMinOn);
            this.panelControlBObj.Controls.Add(this.labelControlBMin);
            this.panelControlBObj.Controls.Add(this.textEditBReDft);
            this.panelControlBObj.Controls.Add(this.labelControlBReDft);
            this.panelControlBObj.Controls.Add(this.comboBoxEditPolarity);
            this.panelControlBObj.Controls.Add(this.labelControlPolarity);
            this.panelControlBObj.Controls.Add(this.textEditActive);
            this.panelControlBObj.Controls.Add(this.textEditInactive);
            this.panelControlBObj.Controls.Add(this.labelControlText);
            this.panelControlBObj.Controls.Add(this.memoExEditBObjDesc);
            this.panelControlBObj.Controls.Add(this.textEditBObjName);
            this.panelControlBObj.Controls.Add(this.labelControlBObjDesc);
            this.panelControlBObj.Controls.Add(this.labelControlBObjName);
            this.panelControlBObj.Name = "panelControlBObj";
            // 
            // textEditMinOff
            // 
            resources.ApplyResources(this.textEditMinOff, "textEditMinOff");
            this.textEditMinOff.Name = "textEditMinOff";
            this.textEditMinOff.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinOff.Tag = "MinOff";
            // 
            // textEditMinOn
            // 
            resources.ApplyResources(this.textEditMinOn, "textEditMinOn");
            this.textEditMinOn.Name = "textEditMinOn";
            this.textEditMinOn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMinOn.Tag = "MinOn";
            // 
            // labelControlBMin
            // 
            resources.ApplyResources(this.labelControlBMin, "labelControlBMin");
            this.labelControlBMin.Name = "labelControlBMin";
            // 
            // textEditBReDft
            // 
            resources.ApplyResources(this.textEditBReDft, "textEditBReDft");
            this.textEditBReDft.Name = "textEditBReDft";
            this.textEditBReDft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBReDft.Tag = "ReDft";
            // 
            // labelControlBReDft
            // 
            resources.ApplyResources(this.labelControlBReDft, "labelControlBReDft");
            this.labelControlBReDft.Name = "labelControlBReDft";
            // 
            // comboBoxEditPolarity
            // 
            resources.ApplyResources(this.comboBoxEditPolarity, "comboBoxEditPolarity");
            this.comboBoxEditPolarity.Name = "comboBoxEditPolarity";
            this.comboBoxEditPolarity.Properties.AllowFocused = false;
            this.comboBoxEditPolarity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPolarity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPolarity.Properties.Buttons"))))});
            this.comboBoxEditPolarity.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPolarity.Properties.Items"),
            resources.GetString("comboBoxEditPolarity.Properties.Items1")});
            this.comboBoxEditPolarity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlPolarity
            // 
            resources.ApplyResources(this.labelControlPolarity, "labelControlPolarity");
            this.labelControlPolarity.Name = "labelControlPolarity";
            // 
            // textEditActive
            // 
            resources.ApplyResources(this.textEditActive, "textEditActive");
            this.textEditActive.Name = "textEditActive";
            this.textEditActive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditActive.Tag = "Active";
            // 
            // textEditInactive
            // 
            resources.ApplyResources(this.textEditInactive, "textEditInactive");
            this.textEditInactive.Name = "textEditInactive";
            this.textEditInactive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditInactive.Tag = "Inactive";
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // memoExEditBObjDesc
            // 
            resources.ApplyResources(this.memoExEditBObjDesc, "memoExEditBObjDesc");
            this.memoExEditBObjDesc.Name = "memoExEditBObjDesc";
            this.memoExEditBObjDesc.Properties.AllowFocused = false;
            this.memoExEditBObjDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditBObjDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditBObjDesc.Properties.Buttons"))))});
            this.memoExEditBObjDesc.Properties.ShowIcon = false;
            // 
            // textEditBObjName
            // 
            resources.ApplyResources(this.textEditBObjName, "textEditBObjName");
            this.textEditBObjName.Name = "textEditBObjName";
            this.textEditBObjName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlBObjDesc
            // 
            resources.ApplyResources(this.labelControlBObjDesc, "labelControlBObjDesc");
            this.labelControlBObjDesc.Name = "labelControlBObjDesc";
            // 
            // labelControlBObjName
            // 
            resources.ApplyResources(this.labelControlBObjName, "labelControlBObjName");
            this.labelControlBObjName.Name = "labelControlBObjName";
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Controls.Add(this.simpleButtonOutport);
            this.panelControlOpt.Controls.Add(this.simpleButtonImport);
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonDelete);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonOutport
            // 
            resources.ApplyResources(this.simpleButtonOutport, "simpleButtonOutport");
            this.simpleButtonOutport.AllowFocus = false;
            this.simpleButtonOutport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOutport.Appearance.Font")));
            this.simpleButtonOutport.Appearance.Options.UseFont = true;
            this.simpleButtonOutport.Name = "simpleButtonOutport";
            this.simpleButtonOutport.Click += new System.EventHandler(this.simpleButtonOutport_Click);
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.AllowFocus = false;
            this.simpleButtonImport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonImport.Appearance.Font")));
            this.simpleButtonImport.Appearance.Options.UseFont = true;
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDelete.Appearance.Font")));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAction
            // 
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // panelControlSet
            // 
            resources.ApplyResources(this.panelControlSet, "panelControlSet");
            this.panelControlSet.Controls.Add(this.comboBoxEditPortName);
            this.panelControlSet.Controls.Add(this.comboBoxEditSignalType);
            this.panelControlSet.Controls.Add(this.labelControlSignalType);
            this.panelControlSet.Controls.Add(this.textEditCOVInc);
            this.panelControlSet.Controls.Add(this.labelControlCOVInc);
            this.panelControlSet.Controls.Add(this.memoExEditDesc);
            this.panelControlSet.Controls.Add(this.labelControlDesc);
            this.panelControlSet.Controls.Add(this.comboBoxEditBNObjType);
            this.panelControlSet.Controls.Add(this.textEditBNObjIdx);
            this.panelControlSet.Controls.Add(this.labelControlBNSObj);
            this.panelControlSet.Controls.Add(this.comboBoxEditBNRW);
            this.panelControlSet.Controls.Add(this.labelControlBNRW);
            this.panelControlSet.Controls.Add(this.comboBoxEditDevName);
            this.panelControlSet.Controls.Add(this.comboBoxEditBNPriority);
            this.panelControlSet.Controls.Add(this.labelControlBNPriority);
            this.panelControlSet.Controls.Add(this.labelControlObjType);
            this.panelControlSet.Controls.Add(this.comboBoxEditObjType);
            this.panelControlSet.Controls.Add(this.labelControlDevName);
            this.panelControlSet.Name = "panelControlSet";
            // 
            // comboBoxEditPortName
            // 
            resources.ApplyResources(this.comboBoxEditPortName, "comboBoxEditPortName");
            this.comboBoxEditPortName.Name = "comboBoxEditPortName";
            this.comboBoxEditPortName.Properties.AllowFocused = false;
            this.comboBoxEditPortName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPortName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPortName.Properties.Buttons"))))});
            this.comboBoxEditPortName.Properties.DropDownRows = 8;
            this.comboBoxEditPortName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPortName.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPortName_SelectedIndexChanged);
            // 
            // comboBoxEditSignalType
            // 
            resources.ApplyResources(this.comboBoxEditSignalType, "comboBoxEditSignalType");
            this.comboBoxEditSignalType.Name = "comboBoxEditSignalType";
            this.comboBoxEditSignalType.Properties.AllowFocused = false;
            this.comboBoxEditSignalType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSignalType.Properties.Buttons"))))});
            this.comboBoxEditSignalType.Properties.DropDownRows = 8;
            this.comboBoxEditSignalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlSignalType
            // 
            resources.ApplyResources(this.labelControlSignalType, "labelControlSignalType");
            this.labelControlSignalType.Name = "labelControlSignalType";
            // 
            // textEditCOVInc
            // 
            resources.ApplyResources(this.textEditCOVInc, "textEditCOVInc");
            this.textEditCOVInc.Name = "textEditCOVInc";
            this.textEditCOVInc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCOVInc.Tag = "COVInc";
            // 
            // labelControlCOVInc
            // 
            resources.ApplyResources(this.labelControlCOVInc, "labelControlCOVInc");
            this.labelControlCOVInc.Name = "labelControlCOVInc";
            // 
            // memoExEditDesc
            // 
            resources.ApplyResources(this.memoExEditDesc, "memoExEditDesc");
            this.memoExEditDesc.Name = "memoExEditDesc";
            this.memoExEditDesc.Properties.AllowFocused = false;
            this.memoExEditDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditDesc.Properties.Buttons"))))});
            this.memoExEditDesc.Properties.ShowIcon = false;
            this.memoExEditDesc.Tag = "Desc";
            // 
            // labelControlDesc
            // 
            resources.ApplyResources(this.labelControlDesc, "labelControlDesc");
            this.labelControlDesc.Name = "labelControlDesc";
            // 
            // comboBoxEditBNObjType
            // 
            resources.ApplyResources(this.comboBoxEditBNObjType, "comboBoxEditBNObjType");
            this.comboBoxEditBNObjType.Name = "comboBoxEditBNObjType";
            this.comboBoxEditBNObjType.Properties.AllowFocused = false;
            this.comboBoxEditBNObjType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNObjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNObjType.Properties.Buttons"))))});
            this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNObjType.Properties.Items"),
            resources.GetString("comboBoxEditBNObjType.Properties.Items1"),
            resources.GetString("comboBoxEditBNObjType.Properties.Items2"),
            resources.GetString("comboBoxEditBNObjType.Properties.Items3"),
            resources.GetString("comboBoxEditBNObjType.Properties.Items4"),
            resources.GetString("comboBoxEditBNObjType.Properties.Items5")});
            this.comboBoxEditBNObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBNObjType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditBNObjType_SelectedIndexChanged);
            // 
            // textEditBNObjIdx
            // 
            this.textEditBNObjIdx.AllowDrop = true;
            resources.ApplyResources(this.textEditBNObjIdx, "textEditBNObjIdx");
            this.textEditBNObjIdx.Name = "textEditBNObjIdx";
            this.textEditBNObjIdx.Properties.AllowFocused = false;
            this.textEditBNObjIdx.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBNObjIdx.EditValueChanged += new System.EventHandler(this.textEditBNObjIdx_EditValueChanged);
            // 
            // labelControlBNSObj
            // 
            resources.ApplyResources(this.labelControlBNSObj, "labelControlBNSObj");
            this.labelControlBNSObj.Name = "labelControlBNSObj";
            // 
            // comboBoxEditBNRW
            // 
            resources.ApplyResources(this.comboBoxEditBNRW, "comboBoxEditBNRW");
            this.comboBoxEditBNRW.Name = "comboBoxEditBNRW";
            this.comboBoxEditBNRW.Properties.AllowFocused = false;
            this.comboBoxEditBNRW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNRW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNRW.Properties.Buttons"))))});
            this.comboBoxEditBNRW.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNRW.Properties.Items"),
            resources.GetString("comboBoxEditBNRW.Properties.Items1")});
            this.comboBoxEditBNRW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBNRW.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditBNRW_SelectedIndexChanged);
            // 
            // labelControlBNRW
            // 
            resources.ApplyResources(this.labelControlBNRW, "labelControlBNRW");
            this.labelControlBNRW.Name = "labelControlBNRW";
            // 
            // comboBoxEditDevName
            // 
            resources.ApplyResources(this.comboBoxEditDevName, "comboBoxEditDevName");
            this.comboBoxEditDevName.Name = "comboBoxEditDevName";
            this.comboBoxEditDevName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevName.Properties.Buttons"))))});
            this.comboBoxEditDevName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditDevName_QueryPopUp);
            // 
            // comboBoxEditBNPriority
            // 
            resources.ApplyResources(this.comboBoxEditBNPriority, "comboBoxEditBNPriority");
            this.comboBoxEditBNPriority.Name = "comboBoxEditBNPriority";
            this.comboBoxEditBNPriority.Properties.AllowFocused = false;
            this.comboBoxEditBNPriority.Properties.AutoComplete = false;
            this.comboBoxEditBNPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNPriority.Properties.Buttons"))))});
            this.comboBoxEditBNPriority.Properties.DropDownRows = 16;
            this.comboBoxEditBNPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNPriority.Properties.Items"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items1"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items2"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items3"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items4"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items5"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items6"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items7"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items8"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items9"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items10"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items11"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items12"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items13"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items14"),
            resources.GetString("comboBoxEditBNPriority.Properties.Items15")});
            this.comboBoxEditBNPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBNPriority
            // 
            resources.ApplyResources(this.labelControlBNPriority, "labelControlBNPriority");
            this.labelControlBNPriority.Name = "labelControlBNPriority";
            // 
            // labelControlObjType
            // 
            resources.ApplyResources(this.labelControlObjType, "labelControlObjType");
            this.labelControlObjType.Name = "labelControlObjType";
            // 
            // comboBoxEditObjType
            // 
            resources.ApplyResources(this.comboBoxEditObjType, "comboBoxEditObjType");
            this.comboBoxEditObjType.Name = "comboBoxEditObjType";
            this.comboBoxEditObjType.Properties.AllowFocused = false;
            this.comboBoxEditObjType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditObjType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditObjType.Properties.Buttons"))))});
            this.comboBoxEditObjType.Properties.DropDownRows = 10;
            this.comboBoxEditObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditObjType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditObjType_SelectedIndexChanged);
            // 
            // labelControlDevName
            // 
            resources.ApplyResources(this.labelControlDevName, "labelControlDevName");
            this.labelControlDevName.Name = "labelControlDevName";
            // 
            // treeListDevs
            // 
            resources.ApplyResources(this.treeListDevs, "treeListDevs");
            this.treeListDevs.Name = "treeListDevs";
            this.treeListDevs.OptionsBehavior.Editable = false;
            this.treeListDevs.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListDevs.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListDevs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListDevs.OptionsSelection.MultiSelect = true;
            this.treeListDevs.OptionsView.AutoWidth = false;
            this.treeListDevs.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListDevs_CustomNodeCellEdit);
            this.treeListDevs.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListDevs_CustomDrawNodeCell);
            this.treeListDevs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseClick);
            this.treeListDevs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListDevs_MouseDoubleClick);
            // 
            // BacInst
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "BacInst";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMObj)).EndInit();
            this.panelControlMObj.ResumeLayout(false);
            this.panelControlMObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditMObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlACCObj)).EndInit();
            this.panelControlACCObj.ResumeLayout(false);
            this.panelControlACCObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditACCObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAObj)).EndInit();
            this.panelControlAObj.ResumeLayout(false);
            this.panelControlAObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResolution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBObj)).EndInit();
            this.panelControlBObj.ResumeLayout(false);
            this.panelControlBObj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMinOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBReDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPolarity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBObjDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBObjName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).EndInit();
            this.panelControlOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSet)).EndInit();
            this.panelControlSet.ResumeLayout(false);
            this.panelControlSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSignalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCOVInc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNObjIdx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNRW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditObjType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDevs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The top half holds the editors and the bottom half the tree. Horizontal set to false
        /// stacks them vertically, with the splitter at 250.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        /// <summary>
        /// Analog detail panel for AI, AO and AV. Its visibility also selects which validation
        /// block runs.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlAObj;
        /// <summary>
        /// Analog unit list, filled by CtrlMgr.UnitEditInit. Its entries must carry "(id)" for
        /// getUnitId.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditUnit;
        /// <summary>
        /// Relinquish default for AO and AV. It is disabled for AI.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditAReDft;
        private DevExpress.XtraEditors.LabelControl labelControlAReDft;
        private DevExpress.XtraEditors.TextEdit textEditMinValue;
        private DevExpress.XtraEditors.TextEdit textEditMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControlObjMin;
        /// <summary>
        /// Resolution editor with the designer mask "n3".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditResolution;
        private DevExpress.XtraEditors.LabelControl labelControlUnit;
        private DevExpress.XtraEditors.LabelControl labelControlResolution;
        private DevExpress.XtraEditors.MemoExEdit memoExEditAObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditAObjName;
        private DevExpress.XtraEditors.LabelControl labelControlAObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlAObjName;
        /// <summary>
        /// Binary detail panel for BI, BO and BV.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlBObj;
        private DevExpress.XtraEditors.TextEdit textEditMinOff;
        private DevExpress.XtraEditors.TextEdit textEditMinOn;
        private DevExpress.XtraEditors.LabelControl labelControlBMin;
        /// <summary>
        /// Binary relinquish default, disabled for BI.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditBReDft;
        private DevExpress.XtraEditors.LabelControl labelControlBReDft;
        /// <summary>
        /// Two resource entries. The saved polarity is the selected index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlPolarity;
        private DevExpress.XtraEditors.TextEdit textEditActive;
        private DevExpress.XtraEditors.TextEdit textEditInactive;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private DevExpress.XtraEditors.MemoExEdit memoExEditBObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditBObjName;
        private DevExpress.XtraEditors.LabelControl labelControlBObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlBObjName;
        /// <summary>
        /// Holds the six action buttons: export, import, save, reset, delete and add or modify.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOutport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        /// <summary>
        /// Its caption doubles as the Add or Modify mode flag read by the action handler.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        /// <summary>
        /// Shared settings: instance name, both object types, R/W, priority, port, signal type, COV
        /// increment and function description.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlSet;
        /// <summary>
        /// Instance name. Free text is accepted, and existing names are offered on each drop-down.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevName;
        /// <summary>
        /// Sixteen entries, where list index i stands for stored priority i+1.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNPriority;
        private DevExpress.XtraEditors.LabelControl labelControlBNPriority;
        private DevExpress.XtraEditors.LabelControl labelControlObjType;
        /// <summary>
        /// Local object type entries of the form "&lt;localized&gt;-&lt;code&gt;". For IOM devices
        /// the constructor replaces them with the module's own types.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditObjType;
        private DevExpress.XtraEditors.LabelControl labelControlDevName;
        /// <summary>
        /// Bound to the table built in RefreshAll. Editing is off, and multi-select lets one delete
        /// remove several rows.
        /// </summary>
        private MyTreeList treeListDevs;
        /// <summary>
        /// Two resource entries, with index 0 meaning read-only.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNRW;
        private DevExpress.XtraEditors.LabelControl labelControlBNRW;
        /// <summary>
        /// Network object type. ResetOptType replaces the designer's six entries on each change of
        /// the local type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNObjType;
        /// <summary>
        /// Object index. Every edit reruns the signal type lookup.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditBNObjIdx;
        private DevExpress.XtraEditors.LabelControl labelControlBNSObj;
        /// <summary>
        /// Function description. Its NullText doubles as the register placeholder set by the port
        /// handler.
        /// </summary>
        private DevExpress.XtraEditors.MemoExEdit memoExEditDesc;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        /// <summary>
        /// COV increment, accepted with either a comma or a dot and required to be 0 or more.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditCOVInc;
        private DevExpress.XtraEditors.LabelControl labelControlCOVInc;
        /// <summary>
        /// Signal types for IOM ports, rebuilt from device type, local object type and index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSignalType;
        private DevExpress.XtraEditors.LabelControl labelControlSignalType;
        /// <summary>
        /// Port list for IOM devices. Choosing a port fixes the network type and index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPortName;
        /// <summary>
        /// Accumulator panel, shown only for ACC.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlACCObj;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCUnit;
        private DevExpress.XtraEditors.TextEdit textEditACCMax;
        private DevExpress.XtraEditors.LabelControl labelControlACCMax;
        private DevExpress.XtraEditors.LabelControl labelControlACCUnit;
        private DevExpress.XtraEditors.MemoExEdit memoExEditACCObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditACCObjName;
        private DevExpress.XtraEditors.LabelControl labelControlACCObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlACCObjName;
        /// <summary>
        /// Read-only scale editor. It is cleared on reset but never saved.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditACCScale;
        private DevExpress.XtraEditors.LabelControl labelControlACCScale;
        /// <summary>
        /// Multi-state panel for MSV.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlMObj;
        /// <summary>
        /// MSV relinquish default, reset to 1 and limited to 1 to 65535.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditMReDft;
        private DevExpress.XtraEditors.LabelControl labelControlMReDft;
        private DevExpress.XtraEditors.MemoExEdit memoExEditMObjDesc;
        private DevExpress.XtraEditors.TextEdit textEditMObjName;
        private DevExpress.XtraEditors.LabelControl labelControlMObjDesc;
        private DevExpress.XtraEditors.LabelControl labelControlMObjName;
    }
}
