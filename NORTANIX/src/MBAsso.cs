/*
 * Lets the user edit how the registers of one Modbus device (mMBDev) map to objects, with an
 * editor panel above and a grid of existing mappings below. The constructor chooses which function
 * codes and fields the device type and configuration model allow, and RefreshAll rebuilds the grid
 * from MSlaveMgr through GetShowTable. A single row click loads a mapping into the editors, and
 * the Add button then adds it, or modifies it when its text reads Modify; it also offers matching
 * read or write mappings. Three pieces of state tie the handlers together: isDragMode, mLastType
 * and a bool in textEditObjAsso.Tag that mutes the name-change handler.
 */
using SYLETIX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELNOZA;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.ComponentModel;
using ALSADEX;

namespace NORTANIX
{
    /// <summary>
    /// Modbus地址关联
    /// </summary>
    public partial class MBAsso : MyXtraUserControl
    {
        /// <summary>
        /// Prefix of the dock panel title; the add, delete and save paths rebuild the title from
        /// it, adding '*' while there are unsaved changes.
        /// </summary>
        public const string caption = ("ObjectList - ");
        /// <summary>
        /// The Add button's text doubles as the mode flag: simpleButtonAdd_Click compares the
        /// localized text against these two strings to choose between adding and modifying.
        /// </summary>
        public const string STR_OPT_ADD = ("Add");
        public const string STR_OPT_MOD = ("Modify");

        /// <summary>
        /// True while the linked object came from a drag or a grid row, so it is known to exist.
        /// Add then skips creating an object, and the handlers stop rewriting the object type
        /// combo.
        /// </summary>
        bool isDragMode = false;
        /// <summary>
        /// Owner passed in by the caller; the linear table handler casts it to FormMain to open the
        /// table editor.
        /// </summary>
        private object devParent;
        /// <summary>
        /// Object type last written into comboBoxEditObjType by code; handlers compare against it
        /// so they rewrite the combo only when the type really changes.
        /// </summary>
        private ObjHelper.OBJECT_TYPE mLastType = ObjHelper.OBJECT_TYPE.OBJECT_NULL;
        /// <summary>
        /// Modbus设备
        /// </summary>
        private MSDevice mMBDev = new MSDevice();

        /// <summary>
        /// Modbus地址关联
        /// </summary>
        public MBAsso(MSDevice dev, object parent)
        {
            // The editors have to exist before RefreshAll fills the grid and the visibility
            // switches below run.
            InitializeComponent();

            // The device is kept by reference, so every mapping added or deleted here goes through
            // MSlaveMgr against this same MSDevice.
            mMBDev = dev;
            this.devParent = parent;

            // RefreshAll runs before the function list is built, so GetShowTable maps data types
            // through the combo items loaded at initialization.
            RefreshAll();

            // IO-module devices get the signal type editors and the rest get the bit mask editors.
            // The configuration model check further down can hide either set again.
            if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
            {
                labelControlSignalType.Visible = true;
                comboBoxEditSignalType.Visible = true;
            }
            else
            {
                this.labelControlBitOpt.Visible = true;
                this.textEditBitOpt.Visible = true;
                this.treeListLookUpEditBitOpt.Visible = true;
            }

            //设置功能码，按照增加链路查询
            List<uint> lstFIM = new List<uint>();//处理IOU可用功能列表
            // Candidate base lists: lstFIM is empty, so those devices offer only the functions of
            // their own read commands; lstIOU1 allows only Write Single Register; lstIOU allows
            // all four write codes.
            List<uint> lstIOU1 = new List<uint>() { 6 };
            List<uint> lstIOU = new List<uint>() { 5, 6, 15, 16 };
            // The configuration model and the write device lists decide, together with the device
            // type, which base list is used.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // listen is true when GetWDevList returns a device for this device type; dl is the
            // list GetWDevList returns for -1.
            bool listen = MSlaveMgr.GetInstance().GetWDevList((int)mMBDev.DevType).Count > 0;
            List<MSDevice> dl = MSlaveMgr.GetInstance().GetWDevList(-1);
            // lstFunc refers to one of the local lists above rather than a copy, so the read
            // functions added below extend that list.
            List<uint> lstFunc;
            // 8UI and LORA_4UI get no write codes at all.
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8UI ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI)
            {
                lstFunc = lstFIM;
            }
            else if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_0704 ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X ||
                     mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                // Fixed output module types can only be written with function 6.
                lstFunc = lstIOU1;
            }
            else if (ci.CfgModel == ObjHelper.HLDTYPE.TYPE_IOU_MAIN && dl.Count > 0 && !listen)
            {
                // In the TYPE_IOU_MAIN model with write devices listed, of which none has this
                // device type, no write codes are offered.
                lstFunc = lstFIM;
            }
            else
            {
                lstFunc = lstIOU;
            }
            // Each read command contributes its function code once. For example, read commands
            // using 3 and 4 added to lstIOU give {5, 6, 15, 16, 3, 4}.
            foreach (MSReadCmd mrc in mMBDev.ReadCmdList)
            {
                if (!lstFunc.Contains(mrc.RFunc))
                    lstFunc.Add(mrc.RFunc);
            }
            // The combo shows these in fixed order 1, 2, 3, 4, 5, 6, 15, 16. Selecting the first
            // one runs comboBoxEditFunc_SelectedIndexChanged, which fills the register address
            // list.
            SetComboxItemFunc(lstFunc);

            //非可编程采集器
            if ((int)ci.CfgModel < (int)(ObjHelper.HLDTYPE.TYPE_IOU))
            {
                //IO处理单元
                this.labelControlSignalType.Visible = false;
                this.comboBoxEditSignalType.Visible = false;
                //位操作域
                this.labelControlBitOpt.Visible = false;
                this.textEditBitOpt.Visible = false;
                this.treeListLookUpEditBitOpt.Visible = false;
                //表地址
                this.labelControlLinear.Visible = false;
                this.comboBoxEditLinear.Visible = false;
                //数据偏移
                this.labelControlOffset.Visible = false;
                this.textEditOffset1.Visible = false;
                this.textEditOffset2.Visible = false;
            }

            // Output module types never use a linear table or offsets. This same five-type block
            // is applied again in every handler that can enable these editors, so all copies must
            // change together.
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                // The chained assignment disables all three editors at once.
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }

            // LORA_4UI and LORA_4X always use the third data type (stored value 3). The handler is
            // called directly so the mask editors update even if the index was already 2.
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X)
            {
                comboBoxEditDataType.Enabled = false;
                comboBoxEditDataType.SelectedIndex =2;
                comboBoxEditDataType_SelectedIndexChanged(comboBoxEditDataType, null);
            }

            // LORA_0301 always uses the first data type (stored value 1).
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                comboBoxEditDataType.Enabled = false;
                comboBoxEditDataType.SelectedIndex = 0;
                comboBoxEditDataType_SelectedIndexChanged(comboBoxEditDataType, null);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshAll()
        {
            // The grid includes the table ID and signal type columns only when the configuration
            // model is TYPE_IOU or above.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            DataTable dt = GetShowTable((int)ci.CfgModel >= (int)ObjHelper.HLDTYPE.TYPE_IOU);
            // Columns are cleared and the data source is set to null before rebinding, so the grid
            // builds its columns from the new table's localized names and not from the previous
            // layout.
            this.gridViewMB.Columns.Clear();
            this.gridControlMB.DataSource = null;
            this.gridControlMB.DataSource = dt;
            // Column widths are refitted after each rebuild.
            this.gridViewMB.BestFitColumns();
        }

        /// <summary>
        /// Loads the clicked mapping into the editors. Every value is read through the localized
        /// column names GetShowTable gives the table.
        /// </summary>
        private void gridViewMB_RowClick(object sender, RowClickEventArgs e)
        {
            // Any click other than a single one keeps the editors as they are and switches to
            // modify mode. Function and address are locked because together with the mask they
            // identify the mapping to update.
            if (e.Clicks != 1)
            {
                this.comboBoxEditFunc.Enabled = false;
                this.comboBoxEditRegAddr.Enabled = false;
                this.simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_MOD);
                return;
            }
            this.comboBoxEditFunc.Enabled = true;
            this.comboBoxEditRegAddr.Enabled = true;

            // The grid is bound to a DataTable, so each row object is a DataRowView.
            DataRow dataRow = (this.gridViewMB.GetRow(e.RowHandle) as DataRowView).Row;

            //功能码
            uint func = Convert.ToUInt32(dataRow[ObjHelper.Localize("Function")]);
            // The function must be selected before the address text is set, because selecting a
            // function clears and refills the register address list.
            SetComboxItemFunc(func);
            //寄存器地址
            this.comboBoxEditRegAddr.Text = dataRow[ObjHelper.Localize("RegAddr")].ToString();
            //关联对象
            this.textEditObjAsso.Tag = true;
            // The stored text is cut at the first '/' to get the object name. Tag is set to true
            // around the assignment so textEditObjAsso_EditValueChanged ignores this programmatic
            // change.
            this.textEditObjAsso.Text = dataRow[LanguageHelper.Globalization("Linked Object")].ToString().Split('/')[0];
            this.textEditObjAsso.Tag = false;
            // The object named in a row already exists, so Add will not create a new one;
            // OTBorderAlign(false) hides the type combo and widens the name box.
            isDragMode = true;
            OTBorderAlign(false);
            // The object's type is looked up from its ID and written to the type combo only when
            // it differs from mLastType.
            uint oident = ObjMgr.GetInstance().GetIdByName(this.textEditObjAsso.Text, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
            ObjHelper.OBJECT_TYPE ot = ObjHelper.GetObjType(oident);
            if (mLastType != ot)
            {
                this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(ot, true);
                mLastType = ot;
            }
            //写优先级
            object wpri = dataRow[ObjHelper.Localize("WritePriority")];
            // Priority is stored from 1 upward while the combo is indexed from 0; a stored 8
            // selects index 7. A DBNull value leaves the current selection.
            if (!wpri.Equals(System.DBNull.Value)) this.comboBoxEditPriority.SelectedIndex = Convert.ToInt32(wpri) - 1;
            //功能描述
            this.memoExEditDesc.Text = dataRow[ObjHelper.Localize("FuncDescription")].ToString();
            // A blank description becomes null so the editor shows its NullText prompt, the
            // register description set in comboBoxEditRegAddr_EditValueChanged.
            if (string.IsNullOrEmpty(this.memoExEditDesc.Text.Trim()))
                this.memoExEditDesc.Text = null;

            //数据类型
            if (!fixedDataType())
                this.comboBoxEditDataType.Text = dataRow[ObjHelper.Localize("DataType")].ToString();

            //信号类型
            if (dataRow.Table.Columns.Contains(ObjHelper.Localize("IoCollectType")))
            {
                // The signal type is matched by its display text, which GetShowTable produced with
                // IOSignal2Str. If no item matches, the selection stays at -1.
                if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
                {
                    //清除类型选择
                    this.comboBoxEditSignalType.SelectedIndex = -1;
                    //设置对应采集类型
                    string sig = dataRow[ObjHelper.Localize("IoCollectType")].ToString();
                    // Linear table and offsets apply only to AI or AV objects read with function 3
                    // or 4 and only when the table has a TableId column. Otherwise they are
                    // cleared to "" and "0.0" and disabled.
                    for (int i = 0; i < this.comboBoxEditSignalType.Properties.Items.Count; i++)
                    {
                        if (sig == this.comboBoxEditSignalType.Properties.Items[i].ToString())
                        {
                            this.comboBoxEditSignalType.SelectedIndex = i; break;
                        }
                    }
                }
            }
            //表地址、线性偏移
            if (dataRow.Table.Columns.Contains(ObjHelper.Localize("TableId")) &&
                (func == 3 || func == 4) &&
                (ot == ObjHelper.OBJECT_TYPE.OBJECT_AI || ot == ObjHelper.OBJECT_TYPE.OBJECT_AV))
            {
                //启用表地址
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = true;
                // TableId already holds the table name here, because GetShowTable replaced the ID
                // with it.
                this.comboBoxEditLinear.Text = dataRow[ObjHelper.Localize("TableId")].ToString();
                this.textEditOffset1.Text = dataRow[ObjHelper.Localize("Offset1")].ToString();
                this.textEditOffset2.Text = dataRow[ObjHelper.Localize("Offset2")].ToString();
            }
            else
            {
                //禁用表地址
                this.comboBoxEditLinear.Text = "";
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }

            // For IO-module devices the signal type decides last: linear scaling stays enabled
            // only for signals other than NONE and DATA. The register text is converted directly,
            // so it must be a plain unsigned number.
            if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
            {
                uint regAddr = Convert.ToUInt32(this.comboBoxEditRegAddr.Text);
                IOUnit.IOSIGNAL ios = IOUnit.Str2IOSignal(this.comboBoxEditSignalType.Text.Trim(), GetPortTypeByDevice(mMBDev.DevType, regAddr));
                // This is skipped while the linear combo is hidden, which happens in models below
                // TYPE_IOU.
                if (this.comboBoxEditLinear.Visible)
                {
                    this.comboBoxEditLinear.Enabled =
                    this.textEditOffset1.Enabled =
                    this.textEditOffset2.Enabled = ios != IOUnit.IOSIGNAL.PORT_SIGNAL_NONE && ios != IOUnit.IOSIGNAL.PORT_SIGNAL_DATA;

                    if (!this.comboBoxEditLinear.Enabled)
                    {
                        this.comboBoxEditLinear.Text = "";
                        this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                    }
                }
            }

            // Output module types clear and disable linear scaling whatever the row holds.
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }

            //位操作掩码
            if (dataRow.Table.Columns.Contains(ObjHelper.Localize("BitMask")))
                this.textEditBitOpt.Text = dataRow[ObjHelper.Localize("BitMask")].ToString();

            //按钮
            this.simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        // 增加映射
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Without the project write permission an AuthCheck dialog is shown and nothing
            // changes.
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authCheck.ShowDialog();
                return;
            }
            // The checks run in a fixed order and stop at the first failure, which is logged
            // through LogHelper. They check the object name, the unsigned register address, both
            // numeric offsets and the hex bit mask.
            if (string.IsNullOrEmpty(this.textEditObjAsso.Text))
            {
                LogHelper.Error(typeof(MBAsso), "Empty linked object is not legal, please check", "");
                return;
            }
            if (string.IsNullOrEmpty(this.comboBoxEditRegAddr.Text.Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "Empty register address is not legal, please check", "");
                return;
            }
            if (!LibHelper.IsUnsign(this.comboBoxEditRegAddr.Text.Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "The register address is incorrect, please check", "");
                return;
            }
            // Commas are replaced by dots before checking and again before parsing with the
            // invariant culture, so "1,5" and "1.5" both give 1.5.
            if (string.IsNullOrEmpty(this.textEditOffset1.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "Data offset 1 is empty, please check", "");
                return;
            }
            if (!LibHelper.IsNumeric(this.textEditOffset1.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "Data offset 1 format is incorrect, please check", "");
                return;
            }
            if (string.IsNullOrEmpty(this.textEditOffset2.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "Data offset 2 is empty, please check", "");
                return;
            }
            if (!LibHelper.IsNumeric(this.textEditOffset2.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "Data offset 2 format is incorrect, please check", "");
                return;
            }
            if (string.IsNullOrEmpty(this.textEditBitOpt.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "The bit mask is empty, please check", "");
                return;
            }
            if (!LibHelper.IsHex(this.textEditBitOpt.Text.Replace(',', '.').Trim()))
            {
                LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check", "");
                return;
            }

            // Any exception in the conversion or storage steps below is caught at the end, where
            // the grid is refreshed and the error logged.
            try
            {
                // The function code is the text before the first '-': "3-Read Holding Registers"
                // gives 3.
                uint func = Convert.ToUInt32(this.comboBoxEditFunc.Text.Split('-')[0]);
                uint regAddr = Convert.ToUInt32(this.comboBoxEditRegAddr.Text);
                // Combo index 15 gives write priority 16.
                uint wprio = (uint)(this.comboBoxEditPriority.SelectedIndex + 1);
                // The ID equals uint.MaxValue when no object has this name; the create branch
                // below relies on that.
                uint oident = ObjMgr.GetInstance().GetIdByName(this.textEditObjAsso.Text, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
                uint linear = (uint)(LinearTabMgr.GetInstance().GetIdByName(this.comboBoxEditLinear.Text.Trim()));
                double offset1 = Convert.ToDouble(this.textEditOffset1.Text.Trim().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                double offset2 = Convert.ToDouble(this.textEditOffset2.Text.Trim().Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                string funDesc = this.memoExEditDesc.Text.Trim();
                // When the description still equals the register prompt in NullText, the prompt is
                // not saved as the description.
                if (funDesc == this.memoExEditDesc.Properties.NullText) funDesc = "";
                ObjHelper.OBJECT_TYPE otype = ObjHelper.GetObjType(oident);
                //数据类型
                uint datatype = (uint)(this.comboBoxEditDataType.SelectedIndex + 1);
                //比特掩码
                ushort bitopt = (ushort)(Convert.ToUInt32(this.textEditBitOpt.Text.Trim(), 16) & 0xFFFF);
                // Devices that are not IO modules need a nonzero mask for register functions; coil
                // functions may use 0.
                if (!DevTypeMgr.IsPriIOM(mMBDev.DevType) && !ObjHelper.IsModbusCoilFunc(func) && !(bitopt > 0))
                {
                    LogHelper.Error(typeof(MBAsso), "The bit mask cannot be 0, please check", "");
                    return;
                }
                // Masks that LibHelper.BitMaskContinue rejects are refused, as in the bit tree,
                // which only builds runs of adjacent bits.
                if (!LibHelper.BitMaskContinue(bitopt))
                {
                    LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check", "");
                    return;
                }
                // Binary object types (the BI to BV range) may use at most one bit: 0x0004 passes
                // and 0x0006 fails. A mask of 0 also passes.
                if (otype >= ObjHelper.OBJECT_TYPE.OBJECT_BI && otype <= ObjHelper.OBJECT_TYPE.OBJECT_BV)
                {
                    if (LibHelper.UintBitsCount((uint)bitopt) > 1)
                    {
                        LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check", "");
                        return;
                    }
                }

                CfgInfo ci = SysInfo.GetInstance().CurCfg;
                // A name that was typed (no drag, no row) may refer to an existing object or to a
                // new one. An existing object must match the type combo; if it does not, the name
                // is reported as already taken.
                if (!isDragMode)
                {
                    if (oident != uint.MaxValue)
                    {
                        if (otype != ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text))
                        {
                            LogHelper.Error(typeof(MBAsso), string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), this.textEditObjAsso.Text), "");
                            return;
                        }
                    }
                    else
                    {
                        // A new object of the selected type is created with fixed defaults: range
                        // 0–100, resolution 0.1, no units, on and off texts. ObjMgr returns the
                        // new ID through oident.
                        otype = ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text);

                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("ObjectName", this.textEditObjAsso.Text.Trim());
                        dict.Add("Description", this.textEditObjAsso.Text.Trim());
                        dict.Add("DeviceType", mMBDev.DevName);
                        dict.Add("OutOfService", "0");
                        dict.Add("MaxPresValue", "100");
                        dict.Add("MinPresValue", "0");
                        dict.Add("Resolution", "0.1");
                        dict.Add("Units", ((int)ObjHelper.UNITS.UNITS_NoUnits).ToString());
                        dict.Add("RelinquishDefault", "0");
                        dict.Add("MinimumOnTime", "0");
                        dict.Add("MinimumOffTime", "0");
                        dict.Add("ActiveText", LanguageHelper.Globalization("on"));
                        dict.Add("InactiveText", LanguageHelper.Globalization("off"));
                        dict.Add("Polarity", "0");
                        dict.Add("ObjectSave", "0");
                        ObjMgr.GetInstance().Add(otype, dict, ref oident, false, false);
                    }
                }

                {
                    // tid stays 0 unless an IO-module device is used in a TYPE_IOU or higher
                    // model. There it takes the signal type for this register's port, and an
                    // invalid combination aborts before anything is stored.
                    uint tid = 0;
                    if (ci.CfgModel >= ObjHelper.HLDTYPE.TYPE_IOU && DevTypeMgr.IsPriIOM(mMBDev.DevType))
                    {
                        tid = (uint)IOUnit.Str2IOSignal(this.comboBoxEditSignalType.Text, GetPortTypeByDevice(mMBDev.DevType, regAddr));
                        if (tid == (uint)IOUnit.IOSIGNAL.PORT_SIGNAL_INVALID)
                        {
                            LogHelper.Error(typeof(MBAsso), "incompatible objects, please check", "");
                            return;
                        }
                    }
                    // In add mode the mapping is stored first. The prompts that follow can add
                    // companion mappings to the same object with the same priority, data type and
                    // mask.
                    if (this.simpleButtonAdd.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                    {
                        MSlaveMgr.GetInstance().AddMapData(mMBDev, func, regAddr, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);

                        //只读寄存器地址不予赘余映射
                        MSReadCmd currDevRc = null;
                        // currIfrmRw turns false when the read command covering this register is
                        // ONLY_READ. A command at 100 with count 10 covers 100 to 109. No write
                        // companions are offered then.
                        bool currIfrmRw = true;
                        foreach (MSReadCmd rc in mMBDev.ReadCmdList)
                        {
                            if (rc.RFunc == func && rc.RegAddr <= regAddr && rc.RegAddr + rc.RegCount > regAddr)
                            {
                                currDevRc = rc;
                                break;
                            }
                        }
                        if (currDevRc != null && currDevRc.RegRWType == ObjHelper.RWTYPE.ONLY_READ)
                            currIfrmRw = false;

                        //非二进制输入
                        if (otype != ObjHelper.OBJECT_TYPE.OBJECT_BI)
                        {
                            if (currIfrmRw && func == 1)
                            {
                                if (AlnoTor.Show("Do you want to enable Write-Single-Coil (05) automatically?","System Prompt",
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    //::自动添加写赘余映射观察
                                    MSlaveMgr.GetInstance().AddMapData(mMBDev, 5, regAddr, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                }
                            }

                            List<uint> RAs = GetRegAddrByFunc(1);
                            if (RAs.Contains(regAddr) && (func == 5 || func == 15))
                            {
                                if (AlnoTor.Show("Do you want to automatically add a write association with function code 1?", "System Prompt", 
                                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    //::自动寻找受功能码1赘余映射观察
                                    MSlaveMgr.GetInstance().AddMapData(mMBDev, 1, regAddr, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                }
                            }
                        }

                        // Register companions are offered for devices that are not IO modules and
                        // for the listed output module types, and never for AI or BI objects.
                        if ((!DevTypeMgr.IsPriIOM(mMBDev.DevType) ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_0704 ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301 ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X) && otype != ObjHelper.OBJECT_TYPE.OBJECT_AI &&
                            otype != ObjHelper.OBJECT_TYPE.OBJECT_BI)
                        {
                            if (currIfrmRw && func == 3)
                            {
                                // Data types 1 and 2, and any data type on LORA_4X, pair a holding
                                // register read with function 6; other data types pair it with
                                // function 16. On OK, both the new write mapping and the read
                                // mapping are stored with offsets 0 and 0.
                                if (datatype <= 2 || mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X)
                                {
                                    if (AlnoTor.Show("Do you want to enable Write-Single-Register (06) automatically?","System Prompt",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        //::自动添加写赘余映射观察
                                        MSlaveMgr.GetInstance().AddMapData(mMBDev, 6, regAddr, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                        MSlaveMgr.GetInstance().ModMapData(mMBDev, func, regAddr, bitopt, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                    }
                                }
                                else
                                {
                                    if(AlnoTor.Show("Do you want to automatically add a write association with function code 16?","System Prompt",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        //::自动添加写赘余映射观察
                                        MSlaveMgr.GetInstance().AddMapData(mMBDev, 16, regAddr, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                        MSlaveMgr.GetInstance().ModMapData(mMBDev, func, regAddr, bitopt, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                    }
                                }
                            }
                            // A register write on an address that function 3 reads offers a
                            // matching function 3 mapping, which keeps the entered offsets.
                            if (func == 6 || func == 16)
                            {
                                List<uint> RAs = GetRegAddrByFunc(3);
                                if (RAs.Contains(regAddr))
                                {
                                    if (AlnoTor.Show("Do you want to automatically add a write association with function code 3?","System Prompt",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        //::自动寻找受功能码3赘余映射观察
                                        MSlaveMgr.GetInstance().AddMapData(mMBDev, 3, regAddr, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                    }
                                }
                            }
                        }

                        //地址自动加1
                        if (bitopt == 0 || bitopt == 0xFFFF)
                        {
                            if (this.comboBoxEditRegAddr.Properties.Items.Count > 0)
                            {
                                if (this.comboBoxEditRegAddr.SelectedIndex + 1 < this.comboBoxEditRegAddr.Properties.Items.Count)
                                    this.comboBoxEditRegAddr.SelectedIndex = this.comboBoxEditRegAddr.SelectedIndex + 1;
                            }
                            else if (LibHelper.IsUnsign(this.comboBoxEditRegAddr.Text))
                                this.comboBoxEditRegAddr.Text = (Convert.ToUInt32(this.comboBoxEditRegAddr.Text) + 1).ToString();
                        }

                        // Hands the add event to dataChanged after all companions are stored.
                        dataChanged(ObjHelper.DATAEVT.DATAEVT_MODBUS_ADD);
                    }

                    // In modify mode the existing mapping is found by function, address and its
                    // old mask. The old mask comes from the row's BitMask column, or otherwise
                    // from the default: 0 for binary types or coil functions and 0xFFFF for
                    // anything else.
                    if (this.simpleButtonAdd.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                    {
                        // Only the first selected row is modified; with no selection nothing is
                        // stored, but the button still returns to Add.
                        int[] rows = this.gridViewMB.GetSelectedRows();
                        if (rows.Length != 0)
                        {
                            //行转DataRow
                            DataRow row = this.gridViewMB.GetDataRow(rows[0]);
                            string oa = row[LanguageHelper.Globalization("Linked Object")].ToString().Split('/')[0];

                            ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(ObjMgr.GetInstance().GetIdByName(oa, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false));
                            ushort mask_t = (ushort)((type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV) ||
                                ObjHelper.IsModbusCoilFunc(func) ? 0 : 0xFFFF);
                            if (row.Table.Columns.Contains(ObjHelper.Localize("BitMask")))
                                mask_t = Convert.ToUInt16(row[ObjHelper.Localize("BitMask")].ToString(), 16);
                            MSlaveMgr.GetInstance().ModMapData(mMBDev, func, regAddr, mask_t, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);

                            // Companions that already exist are updated as well, so read and write
                            // mappings stay in step. Register companions (3 with 6 or 16) get
                            // offsets 0, and coil companions (1 with 5 or 15) keep the entered
                            // offsets.
                            if (func == 3)
                            {
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 6, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 6, regAddr, mask_t, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                }
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 16, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 16, regAddr, mask_t, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                }
                            }

                            if (func == 6 || func == 16)
                            {
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 3, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 3, regAddr, mask_t, oident, wprio, datatype, tid, linear, 0, 0, bitopt, funDesc);
                                }
                            }

                            if (func == 1)
                            {
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 5, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 5, regAddr, mask_t, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                }
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 15, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 15, regAddr, mask_t, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                }
                            }

                            if (func == 5 || func == 15)
                            {
                                if (MSlaveMgr.GetInstance().MapDataExist(mMBDev, 1, regAddr, mask_t))
                                {
                                    MSlaveMgr.GetInstance().ModMapData(mMBDev, 1, regAddr, mask_t, oident, wprio, datatype, tid, linear, offset1, offset2, bitopt, funDesc);
                                }
                            }
                            dataChanged(ObjHelper.DATAEVT.DATAEVT_MODBUS_MOD);
                        }
                        // Modify mode ends here, so the next click adds again unless another row
                        // is double-clicked.
                        this.simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                    }
                    // The grid is rebuilt and '*' added to the dock title to show unsaved changes.
                    // The control must sit in a dock panel's ControlContainer for this cast to
                    // work.
                    this.RefreshAll();
                    DevExpress.XtraBars.Docking.DockPanel dockPanel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                    dockPanel.Text = LanguageHelper.Globalization(caption) + mMBDev.DevName + "*";
                }
            }
            catch (Exception ex)
            {
                // The grid is refreshed even on failure, so it shows whatever was stored before
                // the exception.
                RefreshAll();
                LogHelper.Error(typeof(MBAsso), ex, "", "Error");
            }
        }

        // 删除映射
        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            // With nothing selected no dialogs appear.
            int[] rows = this.gridViewMB.GetSelectedRows();
            if (rows.Length == 0) return;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authCheck.ShowDialog();
            }
            else
            {
                // A single confirmation covers every selected row.
                if (AlnoTor.Show("Do you want to delete all rows (yes / no)?","System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // Selected handles are visited from last to first, so if a deletion removes rows
                // from the bound table, the handles not yet visited stay valid. Each row has its
                // own try, so one failure does not stop the rest.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    try
                    {
                        //行转DataRow
                        DataRow row = (this.gridViewMB.GetRow(rows[i]) as DataRowView).Row;
                        uint func = Convert.ToUInt32(row[ObjHelper.Localize("Function")]);
                        uint regAddr = Convert.ToUInt32(row[ObjHelper.Localize("RegAddr")]);
                        string oa = row[LanguageHelper.Globalization("Linked Object")].ToString().Split('/')[0];

                        ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(ObjMgr.GetInstance().GetIdByName(oa, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false));
                        ushort mask_t = (ushort)((type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV) ||
                            ObjHelper.IsModbusCoilFunc(func) ? 0 : 0xFFFF);
                        // The mask identifies which mapping at this function and address to
                        // delete. It comes from the BitMask column when present, otherwise from
                        // the same default as in modify mode.
                        if (row.Table.Columns.Contains(ObjHelper.Localize("BitMask"))) mask_t = (ushort)(Convert.ToUInt32(row[ObjHelper.Localize("BitMask")].ToString(), 16) & 0xFFFF);

                        //数据库删除
                        MSlaveMgr.GetInstance().DelMapData(mMBDev, func, regAddr, mask_t, SysInfo.GetInstance().CurCfg, false);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(DevModel1), ex, "", "Error");
                    }
                }
                // The grid is refreshed and dataChanged raised once, after all deletions.
                this.RefreshAll();
                dataChanged(ObjHelper.DATAEVT.DATAEVT_MODBUS_DEL);
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dockPanel.Text = LanguageHelper.Globalization(caption) + mMBDev.DevName + "*";
            }
        }

        //显示/隐藏检索
        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            // Each press shows or hides the grid's find panel.
            this.gridViewMB.OptionsFind.AlwaysVisible = !this.gridViewMB.OptionsFind.AlwaysVisible;
        }

        //复位
        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            // Reset returns the editors to a fresh add state: typed names, the first function,
            // zero offsets and priority 16.
            isDragMode = false;
            this.comboBoxEditFunc.Enabled = true;
            // Selecting index 0 runs the function handler, which refills the address list before
            // the values below are applied.
            this.comboBoxEditFunc.SelectedIndex = 0;
            this.textEditOffset1.Text = "0.0";
            this.textEditOffset2.Text = "0.0";
            string func_t = this.comboBoxEditFunc.Text;
            // With no functions available nothing else is reset.
            if (string.IsNullOrEmpty(func_t)) return;
            uint func = Convert.ToUInt32(func_t.Split('-')[0]);
            ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text);
            // Default mask: "0x0000" for binary object types or coil functions, "0xFFFF" for the
            // rest.
            this.textEditBitOpt.Text = (type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV) ||
                ObjHelper.IsModbusCoilFunc(func) ? "0x0000" : "0xFFFF";

            // Linear scaling is enabled only for functions 3 and 4, and then narrowed again below
            // for output module types.
            if (func != 4 && func != 3)
            {
                this.comboBoxEditLinear.Enabled = false;
                this.textEditOffset1.Enabled = false;
                this.textEditOffset2.Enabled = false;
                this.comboBoxEditLinear.Text = "";
                this.textEditOffset1.Text = "0.0";
                this.textEditOffset2.Text = "0.0";
            }
            else
            {
                this.comboBoxEditLinear.Enabled = true;
                this.textEditOffset1.Enabled = true;
                this.textEditOffset2.Enabled = true;
            }

            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }
            if (!fixedDataType())
                this.comboBoxEditDataType.SelectedIndex = 0;
            
            this.comboBoxEditPriority.Enabled = true;
            // Index 15 is write priority 16.
            this.comboBoxEditPriority.SelectedIndex = 15;
            // Tag = true keeps the clearing from running the name handler, so the type combo keeps
            // its read-only state and visibility.
            this.textEditObjAsso.Tag = true;
            this.textEditObjAsso.Text = "";
            this.textEditObjAsso.Tag = false;

            this.comboBoxEditRegAddr.Enabled = true;

            this.simpleButtonAdd.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        //保存修改
        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            // Saving needs the same write permission as editing.
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                authCheck.ShowDialog();
            }
            else
            {
                // Both mapping tables are saved by name. The title then loses its '*' to show that
                // nothing is unsaved.
                SysInfo.GetInstance().Save("ModbusRecvDataMsg", false);
                SysInfo.GetInstance().Save("ModbusWriteList", false);
                dataChanged(ObjHelper.DATAEVT.DATAEVT_MODBUS_SAVE);
                this.RefreshAll();
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dockPanel.Text = LanguageHelper.Globalization(caption) + mMBDev.DevName;
            }
        }

        //获取数据表
        private DataTable GetShowTable(bool showTabId = true)
        {
            // Turns the raw rows from GetRWShowTable into display values in place, then renames
            // the columns. RowClick and the delete handler depend on those final names.
            DataTable dt = MSlaveMgr.GetInstance().GetRWShowTable(mMBDev, showTabId);
            foreach (DataRow row in dt.Rows)
            {
                // Signal type numbers become text only when the table ID columns are included and
                // the device is an IO module.
                if (showTabId)
                {
                    if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
                    {
                        int sio_t = Convert.ToInt32(row["IoCollectType"]);
                        row["IoCollectType"] = IOUnit.IOSignal2Str((IOUnit.IOSIGNAL)sio_t);
                    }
                }

                // Stored data type 3 shows as the third combo item; values beyond the list show a
                // fallback text.
                int datatype = Convert.ToInt32(row["DataType"]);
                row["DataType"] = datatype - 1 < this.comboBoxEditDataType.Properties.Items.Count ?
                    this.comboBoxEditDataType.Properties.Items[datatype - 1] : LanguageHelper.Globalization("未知类型");

                // Object IDs become names; RowClick and delete later cut this text at the first
                // '/'.
                row["ObjectIdentifier"] = SysInfo.GetInstance().GetObjNameById(Convert.ToUInt32(row["ObjectIdentifier"]), true);

                // Linear table IDs become names, and Add looks the ID up again by name.
                if (dt.Columns.Contains("TableId"))
                {
                    int lientableid = Convert.ToInt32(row["TableId"].ToString());
                    row["TableId"] = LinearTabMgr.GetInstance().GetNameById(lientableid);
                }
            }

            // ObjectIdentifier becomes the globalized "Linked Object" and every other column takes
            // ObjHelper.Localize of its raw name, matching the keys read elsewhere.
            foreach (DataColumn column in dt.Columns)
            {
                if (column.ColumnName == "ObjectIdentifier")
                    column.ColumnName = LanguageHelper.Globalization("Linked Object");
                else
                    column.ColumnName = ObjHelper.Localize(column.ColumnName);
            }
            return dt;
        }

        //改变功能码-重新定位地址列表
        private void comboBoxEditFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A function change resets the address list, blocks typed addresses and sets priority
            // 16; the code-specific choices come after.
            this.comboBoxEditRegAddr.EditValue = "";
            this.comboBoxEditRegAddr.Properties.Items.Clear();
            this.comboBoxEditRegAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriority.SelectedIndex = 15;

            string func_t = this.comboBoxEditFunc.Text;
            // With no function selected the reset above is all that happens.
            if (string.IsNullOrEmpty(func_t)) return;
            ObjHelper.OBJECT_TYPE type = ObjHelper.OBJECT_TYPE.OBJECT_NULL;
            uint func = Convert.ToUInt32(func_t.Split('-')[0]);
            // Only the register reads 3 and 4 can use linear scaling; the checks below can narrow
            // this further.
            this.comboBoxEditLinear.Enabled =
            this.textEditOffset1.Enabled =
            this.textEditOffset2.Enabled = (func == 3 || func == 4);

            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }

            // When the type combo is visible, the object type handler decides. When it is hidden
            // because of a drag or row, the dragged object's own type decides, and binary types
            // switch scaling off.
            if (this.comboBoxEditLinear.Enabled)
            {
                if (this.comboBoxEditObjType.Visible)
                    comboBoxEditObjType_SelectedIndexChanged(this.comboBoxEditObjType, new EventArgs());
                else
                {
                    if (isDragMode && !string.IsNullOrEmpty(this.textEditObjAsso.Text))
                    {
                        uint id = ObjMgr.GetInstance().GetIdByName(this.textEditObjAsso.Text, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
                        type = ObjHelper.GetObjType(id);
                        //对于二进制量对象
                        if (type == ObjHelper.OBJECT_TYPE.OBJECT_BI ||
                            type == ObjHelper.OBJECT_TYPE.OBJECT_BO ||
                            type == ObjHelper.OBJECT_TYPE.OBJECT_BV)
                        {
                            this.comboBoxEditLinear.Enabled = false;
                            this.textEditOffset1.Enabled = false;
                            this.textEditOffset2.Enabled = false;
                        }
                        else
                        {
                            this.comboBoxEditLinear.Enabled = true;
                            this.textEditOffset1.Enabled = true;
                            this.textEditOffset2.Enabled = true;
                        }
                    }
                }
            }

            // Disabled scaling always has its table and offsets reset, so stale values are not
            // stored.
            if (!this.comboBoxEditLinear.Enabled)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = "0.0";
                this.textEditOffset2.Text = "0.0";
            }
            //数据类型可用
            if (!fixedDataType())
                this.comboBoxEditDataType.Enabled = !ObjHelper.IsModbusCoilFunc(func);
            //禁用的数据类型回选为默认
            if (!this.comboBoxEditDataType.Enabled && !fixedDataType())
                this.comboBoxEditDataType.SelectedIndex = 0;
            //特殊处理
            comboBoxEditDataType_SelectedIndexChanged(this.comboBoxEditDataType, null);

            // For devices that are not IO modules a default object type follows from the function:
            // 1, 5, 15 give BO; 2 gives BI; 3, 6, 16 give AO; 4 gives AI. type is still
            // OBJECT_NULL here unless the drag branch above set it.
            if (!DevTypeMgr.IsPriIOM(mMBDev.DevType))
            {
                if (type == ObjHelper.OBJECT_TYPE.OBJECT_NULL)
                {
                    if (func == 1 || func == 5 || func == 15)
                        type = ObjHelper.OBJECT_TYPE.OBJECT_BO;
                    if (func == 2)
                        type = ObjHelper.OBJECT_TYPE.OBJECT_BI;
                    if (func == 3 || func == 6 || func == 16)
                        type = ObjHelper.OBJECT_TYPE.OBJECT_AO;
                    if (func == 4)
                        type = ObjHelper.OBJECT_TYPE.OBJECT_AI;
                }
                // The combo is left alone in drag mode, when it is read-only, or when it already
                // shows this type.
                if (!isDragMode && !this.comboBoxEditObjType.Properties.ReadOnly && mLastType != type)
                {
                    this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(type, true);
                    mLastType = type;
                }
            }

            // Read functions choose from the addresses their read commands cover, and the first
            // one is selected. For some IO-module types in TYPE_IOU models the signal list is
            // rebuilt from the port type at address 0, since these types give the same port type
            // for any address.
            if (func <= 4)
            {
                this.comboBoxEditPriority.Enabled = true;
                List<uint> RAs = GetRegAddrByFunc(func);
                this.comboBoxEditRegAddr.Properties.Items.AddRange(RAs.ToArray());
                this.comboBoxEditRegAddr.SelectedIndex = 0;
                CfgInfo ci = SysInfo.GetInstance().CurCfg;
                if (ci.CfgModel >= ObjHelper.HLDTYPE.TYPE_IOU)
                {
                    if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8UI ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DI ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI ||
                        mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X)
                    {
                        this.comboBoxEditSignalType.Properties.Items.Clear();
                        this.comboBoxEditSignalType.Properties.Items.AddRange(DevTypeMgr.GetTypeArray(GetPortTypeByDevice(mMBDev.DevType, 0)));
                        if (this.comboBoxEditSignalType.SelectedIndex == -1)
                            this.comboBoxEditSignalType.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Write functions have no address list: the user types the address, and the
                // priority stays fixed at 16.
                this.comboBoxEditPriority.Enabled = false;
                this.comboBoxEditRegAddr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        private void comboBoxEditRegAddr_EditValueChanged(object sender, EventArgs e)
        {
            // Only TYPE_IOU and later models react, and only to a valid unsigned address.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            if (ci.CfgModel >= ObjHelper.HLDTYPE.TYPE_IOU)
            {
                if (string.IsNullOrEmpty(this.comboBoxEditRegAddr.Text.Trim())) return;
                if (!LibHelper.IsUnsign(this.comboBoxEditRegAddr.Text.Trim())) return;

                uint regAddr = Convert.ToUInt32(this.comboBoxEditRegAddr.Text);
                // 1405, 0704 and LORA_0301 have different port types at different addresses, so
                // the signal list is rebuilt for each address.
                if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                    mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_0704 ||
                    mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
                {
                    this.comboBoxEditSignalType.Properties.Items.Clear();
                    this.comboBoxEditSignalType.Properties.Items.AddRange(DevTypeMgr.GetTypeArray(
                        GetPortTypeByDevice(mMBDev.DevType, regAddr)));
                    if (this.comboBoxEditSignalType.SelectedIndex == -1)
                        this.comboBoxEditSignalType.SelectedIndex = 0;
                }
                // For IO-module devices the object type follows the signal type, with the same
                // guards as elsewhere.
                if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
                {
                    ObjHelper.OBJECT_TYPE type = IOUnit.IOSignal2Type(IOUnit.Str2IOSignal(this.comboBoxEditSignalType.Text.Trim(),
                        GetPortTypeByDevice(mMBDev.DevType, regAddr)));
                    if (!isDragMode && !this.comboBoxEditObjType.Properties.ReadOnly && mLastType != type)
                    {
                        this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(type, true);
                        mLastType = type;
                    }
                }

                // The register's description becomes the empty description's prompt, and Add
                // treats a description equal to it as empty.
                this.memoExEditDesc.Properties.NullText = this.memoExEditDesc.Properties.NullValuePrompt =
                    DevTypeMgr.iomRegDesc(mMBDev.DevType, regAddr);
            }
        }

        private void comboBoxEditRegAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a different listed address drops the old description so the new register's
            // prompt shows.
            this.memoExEditDesc.Text = null;
        }

        //信号类型与对象类型映射
        private void comboBoxEditSignalType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new signal type updates the object type and linear scaling for the current
            // register; an empty or invalid address leaves everything as it is.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            if (ci.CfgModel >= ObjHelper.HLDTYPE.TYPE_IOU)
            {
                if (string.IsNullOrEmpty(this.comboBoxEditRegAddr.Text.Trim())) return;
                if (!LibHelper.IsUnsign(this.comboBoxEditRegAddr.Text.Trim())) return;

                uint regAddr = Convert.ToUInt32(this.comboBoxEditRegAddr.Text);

                if (DevTypeMgr.IsPriIOM(mMBDev.DevType))
                {
                    ObjHelper.OBJECT_TYPE type = IOUnit.IOSignal2Type(IOUnit.Str2IOSignal(this.comboBoxEditSignalType.Text.Trim(),
                        GetPortTypeByDevice(mMBDev.DevType, regAddr)));
                    if (!isDragMode && !this.comboBoxEditObjType.Properties.ReadOnly && mLastType != type)
                    {
                        this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(type, true);
                        mLastType = type;
                    }

                    IOUnit.IOSIGNAL ios = IOUnit.Str2IOSignal(this.comboBoxEditSignalType.Text.Trim(),
                        GetPortTypeByDevice(mMBDev.DevType, regAddr));
                    if (this.comboBoxEditLinear.Visible)
                    {
                        // Scaling is allowed only for signals other than NONE and DATA, and
                        // cleared to "" and "0.0" when not.
                        this.comboBoxEditLinear.Enabled =
                        this.textEditOffset1.Enabled =
                        this.textEditOffset2.Enabled = ios != IOUnit.IOSIGNAL.PORT_SIGNAL_NONE && ios != IOUnit.IOSIGNAL.PORT_SIGNAL_DATA;

                        if (!this.comboBoxEditLinear.Enabled)
                        {
                            this.comboBoxEditLinear.Text = "";
                            this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                        }

                        if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
                            mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
                        {
                            //表地址
                            this.comboBoxEditLinear.Text = "";
                            //数据偏移
                            this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                            this.comboBoxEditLinear.Enabled =
                            this.textEditOffset1.Enabled =
                            this.textEditOffset2.Enabled = false;
                        }
                    }
                }
            }
        }

        //获取端口描述
        public static IOUnit.IOPORTTYPE GetPortTypeByDevice(uint devType, uint addr)
        {
            // Maps a device type, and for mixed modules the register address, to its port type;
            // unmatched cases give PORT_TYPE_INVALID. For example, 1405 at address 20 gives
            // HARTWAYS and at 30 gives INVALID; 0704 at 16 gives HARTWAYS and at 18 gives INVALID.
            switch (devType)
            {
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_LSJ;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DI:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_HARTWAYS;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI2;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                    {
                        // 1405: 11–24 give HARTWAYS and 31–35 give HRUNDI2.
                        if (addr >= 11 && addr <= 24) return IOUnit.IOPORTTYPE.PORT_TYPE_HARTWAYS;
                        if (addr >= 31 && addr <= 35) return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI2;
                        break;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                    {
                        // 0704: 11–14 and 801–808 give HRUNDI, 15–17 HARTWAYS, 21–22 LSJ, 23–24
                        // HRUNDI2.
                        if ((addr >= 11 && addr <= 14) ||
                            (addr >= 801 && addr <= 808))
                            return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI;
                        if (addr >= 15 && addr <= 17)
                            return IOUnit.IOPORTTYPE.PORT_TYPE_HARTWAYS;
                        if (addr >= 21 && addr <= 22)
                            return IOUnit.IOPORTTYPE.PORT_TYPE_LSJ;
                        if (addr >= 23 && addr <= 24)
                            return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI2;
                        break;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI_SAT;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301:
                    {
                        // LORA_0301: 101–103 give HARTWAYS and 104 gives HRUNDI2.
                        if (addr >= 101 && addr <= 103)
                            return IOUnit.IOPORTTYPE.PORT_TYPE_HARTWAYS;
                        if (addr == 104)
                            return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI2;
                        break;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_HRUNDI;
                    }
                case (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X:
                    {
                        return IOUnit.IOPORTTYPE.PORT_TYPE_SDMP;
                    }
            }
            return IOUnit.IOPORTTYPE.PORT_TYPE_INVALID;
        }

        /// <summary>
        /// 设置下拉表功能码
        /// </summary>
        private void SetComboxItemFunc(List<uint> lstFunc)
        {
            // The code is parsed from the text before '-', so translations of these labels must
            // keep the leading number and hyphen or Convert.ToUInt32 throws.
            string[] funcShow = new string[]{
                LanguageHelper.Globalization("1-Read Coils"),
                LanguageHelper.Globalization("2-Read Discrete Inputs"),
                LanguageHelper.Globalization("3-Read Holding Registers"),
                LanguageHelper.Globalization("4-Read Input Registers"),
                LanguageHelper.Globalization("5-Write Single Coil"),
                LanguageHelper.Globalization("6-Write Single Register"),
                LanguageHelper.Globalization("15-Write Multiple Coils"),
                LanguageHelper.Globalization("16-Write Multiple Registers") };
            // Items appear in this fixed order whatever order lstFunc has, and codes not among
            // these eight are dropped.
            this.comboBoxEditFunc.Properties.Items.Clear();
            for (int i = 0; i < funcShow.Length; i++)
            {
                uint func = Convert.ToUInt32(funcShow[i].Split('-')[0]);
                if (lstFunc.Contains(func))
                    this.comboBoxEditFunc.Properties.Items.Add(funcShow[i]);
            }
            // Selecting the first item runs the function handler, which fills the address list.
            this.comboBoxEditFunc.SelectedIndex = 0;
        }
        private void SetComboxItemFunc(uint func)
        {
            // Clearing the selection first means that a code not in the list leaves nothing
            // selected instead of the previous function.
            this.comboBoxEditFunc.SelectedIndex = -1;
            for(int i=0; i<this.comboBoxEditFunc.Properties.Items.Count; i++)
            {
                string func_t = this.comboBoxEditFunc.Properties.Items[i] as string;
                if (func == Convert.ToUInt32(func_t.Split('-')[0]))
                {
                    this.comboBoxEditFunc.SelectedIndex = i; break;
                }
            }
        }

        /// <summary>
        /// 获取功能码对应地址列表
        /// </summary>
        private List<uint> GetRegAddrByFunc(uint func)
        {
            // Write codes (above 4) have no read commands and get an empty list.
            List<uint> lstRegs = new List<uint>();
            if (func > 4) return lstRegs;
            // Addresses of every read command with this function are merged without duplicates and
            // returned in ascending order.
            foreach (MSReadCmd rc in mMBDev.ReadCmdList)
            {
                //功能码配置成功
                if (func == rc.RFunc)
                    MergeRegAddr(mMBDev.DevType, lstRegs, rc.RegAddr, rc.RegCount);
            }
            return lstRegs.OrderBy(s => s).ToList();
        }

        /// <summary>
        /// 合并寄存器首地址
        /// </summary>
        public static void MergeRegAddr(uint type, List<uint> lstRegs, uint regAddr, uint count)
        {
            // Adds the addresses of one read command to lstRegs, skipping ones already there. A
            // null list is ignored.
            if (lstRegs == null) return;

            // Device types 12 and 17 step by 2 from address 801 and up: start 801 with count 8
            // adds 801, 803, 805, 807.
            if ((type == 12 ||
                type == 17)
                 && regAddr >= 801)
            {
                for (uint i = regAddr; i < regAddr + count; i += 2)
                {
                    if (!lstRegs.Contains(i))
                        lstRegs.Add(i);
                }
            }
            else if ((type == 522 ||
                     type == 523) &&
                     (regAddr >= 101 && regAddr <= 108))
            {
                for (uint i = regAddr; i < regAddr + count; i += 2)
                {
                    if (!lstRegs.Contains(i))
                        lstRegs.Add(i);
                }
            }
            else
            {
                // All other cases add each address: start 10 with count 3 adds 10, 11 and 12.
                for (uint i = regAddr; i < regAddr + count; i++)
                {
                    if (!lstRegs.Contains(i))
                        lstRegs.Add(i);
                }
            }
        }

        /// <summary>
        /// Re-derives linear enablement and the default mask from the object type and function. It
        /// also runs from the function and name handlers.
        /// </summary>
        private void comboBoxEditObjType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string func_t = this.comboBoxEditFunc.Text;
            if (string.IsNullOrEmpty(func_t)) return;
            uint func = Convert.ToUInt32(func_t.Split('-')[0]);
            ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text);
            // Only AV or AI objects read with function 3 or 4 can use a linear table; any other
            // combination clears and disables it.
            if ((type == ObjHelper.OBJECT_TYPE.OBJECT_AV ||
                type == ObjHelper.OBJECT_TYPE.OBJECT_AI) &&
                (func == 3 || func == 4))
            {
                this.comboBoxEditLinear.Enabled = true;
                this.textEditOffset1.Enabled = true;
                this.textEditOffset2.Enabled = true;
            }
            else
            {
                this.comboBoxEditLinear.Enabled = false;
                this.textEditOffset1.Enabled = false;
                this.textEditOffset2.Enabled = false;
                this.comboBoxEditLinear.Text = "";
                this.textEditOffset1.Text = "0.0";
                this.textEditOffset2.Text = "0.0";
            }

            this.textEditBitOpt.Text = (type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV) ||
                ObjHelper.IsModbusCoilFunc(func) ? "0x0000" : "0xFFFF";

            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }
        }

        private void textEditObjAsso_Modified(object sender, EventArgs e)
        {
        }

        private void textEditObjAsso_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped while Tag holds true, which marks a name set by code. A typed name leaves
            // drag mode and shows the type combo again.
            if (!(this.textEditObjAsso.Tag is bool) || !(bool)this.textEditObjAsso.Tag)
            {
                isDragMode = false;
                OTBorderAlign(true);
                uint oident = ObjMgr.GetInstance().GetIdByName(this.textEditObjAsso.Text, ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
                // A known object whose type lies in the AI to BV range locks the combo to that
                // type. Unknown names, or other types, leave it editable so a new object's type
                // can be chosen.
                if (oident != uint.MaxValue)
                {
                    ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(oident);
                    if (type >= ObjHelper.OBJECT_TYPE.OBJECT_AI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV)
                    {
                        this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(type, true);
                        this.comboBoxEditObjType.Properties.ReadOnly = true;
                    }
                    else
                        this.comboBoxEditObjType.Properties.ReadOnly = false;
                }
                else
                    this.comboBoxEditObjType.Properties.ReadOnly = false;

                // The type-dependent editors are updated after every typed change.
                comboBoxEditObjType_SelectedIndexChanged(comboBoxEditObjType, new EventArgs());
            }
        }

        private void textEditObjAsso_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // A drag can come from a navigation bar link, whose Item.Tag holds the object ID, or
            // from a tree node, whose name column is looked up. Anything else is ignored.
            NavBarItemLink iLink = e.Data.GetData(typeof(NavBarItemLink)) as NavBarItemLink;
            TreeListNode iNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (iLink == null && iNode == null) return;
            uint id = iLink != null ? Convert.ToUInt32(iLink.Item.Tag.ToString()) :
                ObjMgr.GetInstance().GetIdByName(iNode[ObjHelper.Localize("名称")].ToString(), ObjHelper.OBJECT_TYPE.OBJECT_NULL, false);
            ObjHelper.OBJECT_TYPE ot = ObjHelper.GetObjType(id);
            string objn = SysInfo.GetInstance().GetObjNameById(id, false);
            string func_t = this.comboBoxEditFunc.Text;
            // With no function selected the drop is ignored after the lookup.
            if (string.IsNullOrEmpty(func_t)) return;
            uint func = Convert.ToUInt32(func_t.Split('-')[0]);
            // Same scaling rule as the object type handler, using the dragged object's type.
            if ((ot == ObjHelper.OBJECT_TYPE.OBJECT_AV ||
                ot == ObjHelper.OBJECT_TYPE.OBJECT_AI) &&
                (func == 3 || func == 4))
            {
                this.comboBoxEditLinear.Enabled = true;
                this.textEditOffset1.Enabled = true;
                this.textEditOffset2.Enabled = true;
            }
            else
            {
                this.comboBoxEditLinear.Enabled = false;
                this.textEditOffset1.Enabled = false;
                this.textEditOffset2.Enabled = false;
                this.comboBoxEditLinear.Text = "";
                this.textEditOffset1.Text = "0.0";
                this.textEditOffset2.Text = "0.0";
            }

            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4VO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_8DO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_4AO ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_1405 ||
               mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301)
            {
                //表地址
                this.comboBoxEditLinear.Text = "";
                //数据偏移
                this.textEditOffset1.Text = this.textEditOffset2.Text = "0.0";
                this.comboBoxEditLinear.Enabled =
                this.textEditOffset1.Enabled =
                this.textEditOffset2.Enabled = false;
            }

            // The name is set on drag enter with Tag set to true, so the name handler does not
            // undo drag mode.
            this.textEditObjAsso.Tag = true;
            textEditObjAsso.Text = objn;
            this.textEditObjAsso.Tag = false;

            // Move is allowed, drag mode starts and the combo shows the dragged type. It is made
            // read-only only when the type differs from mLastType, then hidden by
            // OTBorderAlign(false).
            e.Effect = DragDropEffects.Move;
            isDragMode = true;

            if (mLastType != ot)
            {
                this.comboBoxEditObjType.Text = ObjHelper.ObjType2Str(ot, true);
                this.comboBoxEditObjType.Properties.ReadOnly = true;
                mLastType = ot;
            }
            OTBorderAlign(false);
        }

        private void comboBoxEditLinear_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The list is rebuilt on every opening, so new or imported tables appear. It has
            // "(null)" first and "New Table" and "Import From File..." last.
            List<string> sl = LinearTabMgr.GetInstance().GetNameList();
            sl.Insert(0, LanguageHelper.Globalization("(null)"));
            sl.Add(LanguageHelper.Globalization("New Table"));
            sl.Add(LanguageHelper.Globalization("Import From File..."));
            this.comboBoxEditLinear.Properties.Items.Clear();
            this.comboBoxEditLinear.Properties.Items.AddRange(sl.ToArray());
        }

        //线性表操作
        private void comboBoxEditLinear_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = sender as ComboBoxEdit;
            int index = cmb.SelectedIndex;
            // With two tables the list has five items: index 0 is "(null)", index 3 is New Table
            // and index 4 is Import. These three clear the text, so no table is chosen.
            if (index == 0 || index + 2 == cmb.Properties.Items.Count || index + 1 == cmb.Properties.Items.Count)
                cmb.Text = "";
            if (index + 2 == cmb.Properties.Items.Count)
            {
                (devParent as FormMain).LTabEdit();
            }
            if (index + 1 == cmb.Properties.Items.Count)
            {
                // Import opens the linear table folder and filters by its suffix. The LinearTable
                // list is saved after the dialog closes, even when it was cancelled.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                //是否记忆上次选择的位置
                openFileDialog.RestoreDirectory = true;
                //打开初始目录
                openFileDialog.InitialDirectory = SysInfo.GetInstance().GetLinearPath();
                openFileDialog.Filter = LanguageHelper.Globalization("Liear Table File(*.lcf)|*.") + SysInfo.GetInstance().GetLinearSuffix(false);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    LinearTable.files_Open(openFileDialog.FileNames);
                SysInfo.GetInstance().Save("LinearTable", false);
            }
        }

        //点击位定义
        private void treeListLookUpEditBitOpt_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
                // The popup tree is rebuilt from the current mask text. Text that is not hex logs
                // an error and cancels the popup.
                uint map = Convert.ToUInt32(textEditBitOpt.Text, 16);
                UpdateBitOptTable(treeListLookUpEditBitOpt, (ushort)(map & 0xFFFF));
            }
            catch (Exception)
            {
                LogHelper.Error(typeof(MBAsso), "The bit mask format is incorrect, please check", "");
                e.Cancel = true;
            }
        }

        private void treeListLookUpEditBitTreeList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            try
            {
                // Keeps the checked bits one unbroken run, and a single bit for binary objects, by
                // setting CanCheck to false to refuse a toggle. Nodes[0] is the "Bit" root and its
                // children are bits 1–16.
                if (this.treeListLookUpEditBitTreeList.Nodes.Count <= 0)
                    return;
                TreeListNodes sl = this.treeListLookUpEditBitTreeList.Nodes[0].Nodes;
                //bit处理
                if (sl != null && sl.Count > 0)
                {
                    ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text);
                    int iCount = 0;
                    // index is -1 for the root, which skips the neighbour tests.
                    int index = sl.IndexOf(e.Node);
                    foreach (TreeListNode node in this.treeListLookUpEditBitTreeList.Nodes[0].Nodes)
                    {
                        if (node.Checked) iCount++;
                    }
                    // Unchecking a middle bit whose two neighbours are checked is refused because
                    // it would split the run: with bits 3–5 checked, bit 4 cannot be unchecked.
                    if (e.Node.Checked && index >= 0 && (index != 0 && index != sl.Count - 1) && sl[index-1].Checked && sl[index+1].Checked)
                    {
                        e.CanCheck = false; return; //如果左右两个都选中则不能选
                    }

                    //二进制量对象
                    if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV)
                    {
                        // Binary objects may not check the root, which would select all bits.
                        // Checking a new bit clears the others and checks this one, so that
                        // exactly one bit stays set.
                        if (e.Node.Level == 0)
                        {
                            e.CanCheck = false; return;//二进制量对象不能选择root
                        }
                        //二进制量对象保证单选
                        if (!e.Node.Checked && iCount >= 1)
                        {
                            this.treeListLookUpEditBitTreeList.Nodes[0].UncheckAll();
                            e.Node.CheckState = CheckState.Checked;
                        }
                    }

                    // When nothing is checked yet, any single bit may be checked.
                    if (iCount == 0) return;
                    // A new bit must touch a checked neighbour: with bits 3–5 checked, bit 6 may
                    // be added but bit 7 may not. The first and last bits have only one neighbour
                    // to test.
                    if (!e.Node.Checked && index >= 0)
                    {
                        if (!(( (index == 0 && sl[1].Checked)) || 
                            ( (index == sl.Count-1) && sl[sl.Count - 2].Checked)||
                            ( ( (index != 0) && (index != sl.Count - 1) ) && sl[index - 1].Checked) || 
                            ( ((index != 0) && (index != sl.Count - 1)) && sl[index + 1].Checked)))
                        {
                            e.CanCheck = false; return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(MBAsso), ex, "", "Error");
            }
        }

        private void treeListLookUpEditBitTreeList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Child i gives mask bit i. With Bit 01 and Bit 03 checked, walking from the last
            // child down gives 0b101, shown as "0x0005".
            int map = 0, count = this.treeListLookUpEditBitTreeList.Nodes[0].Nodes.Count;
            for (int i = count-1; i >= 0; i--)
            {
                TreeListNode node = this.treeListLookUpEditBitTreeList.Nodes[0].Nodes[i];
                map = (map << 1) + (node.Checked ? 1 : 0);
            }
            this.textEditBitOpt.Text = "0x" + map.ToString("X4");
        }

        /// <summary>
        /// 根据功能码配置关联对象数据类型
        /// </summary>
        private void comboBoxEditDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mask editors are enabled only for the first two data types and only while the
            // data type combo is enabled.
            this.textEditBitOpt.Enabled =
            this.treeListLookUpEditBitOpt.Enabled =
                this.comboBoxEditDataType.Enabled && !(comboBoxEditDataType.SelectedIndex > 1);

            ObjHelper.OBJECT_TYPE type = ObjHelper.Str2ObjType(this.comboBoxEditObjType.Text);
            // Binary objects accept only the first two data types; anything else goes back to the
            // first unless the type is fixed. The return then runs in either case, so the default
            // mask is not rewritten.
            if (type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV)
            {
                //数据类型参数大于1,比特位不可选
                if (comboBoxEditDataType.SelectedIndex > 1)
                {
                    if (!fixedDataType()) comboBoxEditDataType.SelectedIndex = 0; return;
                }
            }

            string func_t = this.comboBoxEditFunc.Text;
            if (string.IsNullOrEmpty(func_t)) return;
            uint func = Convert.ToUInt32(func_t.Split('-')[0]);
            // Function 6 writes one register, so data types beyond the second go back to the first
            // unless fixed.
            if (func == 6 && comboBoxEditDataType.SelectedIndex > 1)
                if (!fixedDataType()) comboBoxEditDataType.SelectedIndex = 0;

            // Default mask: "0x0000" for binary types or coil functions, otherwise "0xFFFF".
            this.textEditBitOpt.Text = (type >= ObjHelper.OBJECT_TYPE.OBJECT_BI && type <= ObjHelper.OBJECT_TYPE.OBJECT_BV) ||
                ObjHelper.IsModbusCoilFunc(func) ? "0x0000" : "0xFFFF";
        }

        /// <summary>
        /// 更新位定义菜单树
        /// </summary>
        public static void UpdateBitOptTable(TreeListLookUpEdit tupedit, ushort map)
        {
            // Builds a tree table with a root "Bit" and children "Bit 01" to "Bit 16", then checks
            // child i when bit i of map is 1 (per LibHelper.UintBitsValue(map, i, 1)): 0x0005
            // checks Bit 01 and Bit 03. The key and parent column names come from the tree's own
            // settings.
            DataTable dt = new DataTable();
            dt.Columns.Add(tupedit.Properties.TreeList.KeyFieldName, typeof(int));
            dt.Columns.Add(tupedit.Properties.TreeList.ParentFieldName, typeof(int));
            dt.Columns.Add(ObjHelper.Localize("BitMask"), typeof(string));

            // IDs restart for each build, so the root and its 16 children get fresh IDs every
            // time.
            TLIDHelper.GetInstance().Reset(); //!重置从零计算节点ID!
            int p_nodeid = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            dt.Rows.Add(p_nodeid, DBNull.Value, "Bit");
            for (int i = 1; i <= 16; i++)
            {
                dt.Rows.Add(TLIDHelper.GetInstance().GetNewID(p_nodeid), p_nodeid,
                    "Bit " + i.ToString("00"));
            }

            tupedit.Properties.ValueMember = "";
            tupedit.Properties.DisplayMember = "";

            tupedit.Properties.TreeList.ClearNodes();
            tupedit.Properties.TreeList.DataSource = dt;
            tupedit.Properties.TreeList.RefreshDataSource();
            tupedit.Properties.TreeList.ExpandAll();
            // The nodes exist only after the data source is bound and refreshed, so the check
            // states are set last.
            for (int i = 0; i < 16; i++)
            {
                bool isCheck = LibHelper.UintBitsValue((uint)map, i, 1) == 1;
                TreeListNode node = tupedit.Properties.TreeList.Nodes[0].Nodes[i];
                tupedit.Properties.TreeList.SetNodeCheckState(node, isCheck ? CheckState.Checked : CheckState.Unchecked, true);
            }
        }

        //对象名称、对象类型对齐
        private void OTBorderAlign(bool visible)
        {
            // Acts only when the visibility actually changes. Name box at X=100, width 300, combo
            // at X=350, width 120: showing gives 100+300+1 > 350, so the width becomes 181. Hiding
            // then gives 100+181−1 ≤ 350, so the width returns to 300.
            if (this.comboBoxEditObjType.Visible != visible)
            {
                if (visible)
                {
                    if (textEditObjAsso.Location.X + textEditObjAsso.Width + 1 > comboBoxEditObjType.Location.X)
                        textEditObjAsso.Width = textEditObjAsso.Width - (comboBoxEditObjType.Width - 1);
                    
                }
                else
                {
                    if (!(textEditObjAsso.Location.X + textEditObjAsso.Width - 1 > comboBoxEditObjType.Location.X))
                        textEditObjAsso.Width = textEditObjAsso.Width + (comboBoxEditObjType.Width - 1);
                    
                }
                this.comboBoxEditObjType.Visible = visible;
            }
        }

        /// <summary>
        /// 固定数据类型
        /// </summary>
        private bool fixedDataType()
        {
            // The three LORA device types have a data type forced in the constructor, and handlers
            // must not change it.
            if (mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_0301 ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4UI ||
                mMBDev.DevType == (uint)DevTypeMgr.PRIOM_TYPE.PITYPE_LORA_4X)
            {
                return true;
            }
            return false;
        }

        private void gridViewMB_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row indicators show numbers from 1; negative handles, such as group rows, keep their
            // default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void panelControlSet_DragEnter(object sender, DragEventArgs e)
        {
            // Allows a move over the whole editor panel. Only textEditObjAsso's drag handler
            // actually takes the object.
            e.Effect = DragDropEffects.Move;
        }
    }
}
