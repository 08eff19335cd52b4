/*
 * Edits the project's list of BACnet devices: a grid shows each device from BacnetMgr, and a form
 * above it holds the fields of one device. A single click on a grid row copies that row into the
 * form. Any other click count switches the action button to modify mode. The action handler checks
 * the fields and builds one BNDevice per address parsed from the device-number field. It then adds
 * or modifies each one through BacnetMgr and reloads the grid. The button's localized text decides
 * add versus modify, while mDevType, mDevMI, mStateObjId and isDragMode carry the chosen model,
 * its point template and the status-log object between handlers.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PELNOZA;
using SYLETIX;
using ALSADEX;

namespace NORTANIX
{
    /// <summary>
    /// 比奈设备编辑页面
    /// </summary>
    public class BacnetEdit1 : MyXtraUserControl
    {
        /// <summary>
        /// Localized and shown as the caption of the hosting docking panel. Add, modify and delete
        /// append an asterisk to it, and the Save button sets the plain text again.
        /// </summary>
        public const string caption = "Edit Bacnet Device";
        /// <summary>
        /// These texts are stored on the action button only after LanguageHelper.Globalization and
        /// are compared the same way, so the setter and the comparison must both localize.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";

        /// <summary>
        /// True when the status-log field holds a name taken from a drag or a grid row. While it is
        /// false, a typed name that matches no object makes the action handler create a new BV with
        /// that name. Reset and typing set it back to false.
        /// </summary>
        private bool isDragMode = false;
        /// <summary>比奈设备型号</summary>
        private List<string> mLstModels = new List<string>();
        /// <summary>比奈设备型号关联的测点</summary>
        private List<BacMSI> mDevMI = null;
        /// <summary>选择的设备类型</summary>
        private uint mDevType;
        /// <summary>父控件指针</summary>
        private object devParent;
        /// <summary>状态输出ID</summary>
        private uint mStateObjId;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlBN;
        private DevExpress.XtraEditors.PanelControl panelControlBNValue;
        private DevExpress.XtraEditors.PanelControl panelControlBNOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNAsso;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNAction;
        private DevExpress.XtraGrid.GridControl gridControlBN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBN;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNDevType;
        private DevExpress.XtraEditors.TextEdit textEditBNNetNum;
        private DevExpress.XtraEditors.TextEdit textEditBNDevNum;
        private DevExpress.XtraEditors.LabelControl labelControlBNDevNum;
        private DevExpress.XtraEditors.LabelControl labelControlBNNetNum;
        private DevExpress.XtraEditors.LabelControl labelControlBNDevType;
        private DevExpress.XtraEditors.LabelControl labelControlBNName;
        private DevExpress.XtraEditors.TextEdit textEditDevName;
        private DevExpress.XtraEditors.LabelControl labelControlBNDevModel;
        private DevExpress.XtraEditors.TextEdit textEditBNCOVTime;
        private DevExpress.XtraEditors.LabelControl labelControlBNCOVTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNCOV;
        private DevExpress.XtraEditors.LabelControl labelControlBNCOV;
        private DevExpress.XtraEditors.TextEdit textEditBNCOVInterval;
        private DevExpress.XtraEditors.LabelControl labelControlBNCOVInterval;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNCOVAck;
        private DevExpress.XtraEditors.LabelControl labelControlBNCOVAck;
        private DevExpress.XtraEditors.TextEdit textEditBNSR;
        private DevExpress.XtraEditors.LabelControl labelControlBNSR;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBNInst;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEdit;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditTreeList;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefEnable;
        private DevExpress.XtraEditors.LabelControl labelControlDefEnable;
        private DevExpress.XtraEditors.SpinEdit textEditDefTimeout;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step touches designer controls.
        /// RefreshAll then fills the grid, the model tree is built with the user-defined entry
        /// shown, and the popup tree's MouseClick is hooked here because the designer does not wire
        /// it.
        /// </summary>
        public BacnetEdit1(object parent)
        {
            InitializeComponent();
            devParent = parent;
            // The first entry is localized so that it equals the user-defined text compared in
            // treeListLookUpEdit_EditValueChanged and TreeList_MouseClick.
            mLstModels = new List<string> { ObjHelper.Localize("User-Define"), "HM0800", "HM0004", "HM0008", "HM1405", "HM0704", "HM0004A" };
            RefreshAll();
            treeListLookUpEdit.Text = UpdateModelList();
            treeListLookUpEdit.Properties.TreeList.MouseClick += TreeList_MouseClick;
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // Configurations ordered below HDCG3HDCS6 get no COV fields. This matches RefreshAll,
            // which requests no COV columns for them.
            if (ci.CfgModel < ObjHelper.HLDTYPE.HDCG3HDCS6) {
                labelControlBNCOV.Visible = false;
                comboBoxEditBNCOV.Visible = false;
                labelControlBNCOVTime.Visible = false;
                textEditBNCOVTime.Visible = false;
                labelControlBNCOVInterval.Visible = false;
                textEditBNCOVInterval.Visible = false;
                labelControlBNCOVAck.Visible = false;
                comboBoxEditBNCOVAck.Visible = false;
            }

            // The default-value controls stay disabled until a row or a model whose type supports
            // default values is chosen.
            labelControlDefEnable.Enabled = false;
            comboBoxEditDefEnable.Enabled = false;
            textEditDefTimeout.Enabled = false;
        }

        private void BacnetEdit1_Load(object sender, EventArgs e)
        {
            // Running the reset handler on load starts the form in add mode with default values.
            simpleButtonBNReset_Click(simpleButtonBNReset, new EventArgs());
        }


        /// <summary>
        /// Rebuilds the grid from scratch on every call.
        /// </summary>
        private void RefreshAll()
        {
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // Both flags use the same threshold, so the Model and COV columns appear together or
            // not at all.
            bool bShowModel = ci.CfgModel >= ObjHelper.HLDTYPE.HDCG3HDCS6;
            bool bShowCOV   = ci.CfgModel >= ObjHelper.HLDTYPE.HDCG3HDCS6;
            DataTable dt = GetShowTable(bShowModel, bShowCOV);
            // Clearing the columns and the data source before rebinding drops the columns of a
            // previous table, which may have had a different set.
            gridViewBN.Columns.Clear();
            gridControlBN.DataSource = null;
            gridControlBN.DataSource = dt;

            // Widens the indicator by 6 pixels per digit of the row count, so the numbers drawn by
            // gridViewBN_CustomDrawRowIndicator fit. For example, 125 rows gives 3 digits, so 40 +
            // 18 = 58 pixels.
            gridViewBN.IndicatorWidth = 40 + dt.Rows.Count.ToString().Length * 6;
            CtrlMgr.gridColumnAdjust(gridControlBN);
        }


        /// <summary>
        /// Builds the two-level table behind the model lookup. There is one root per mLstModels
        /// entry with a null parent, and under each root one child per instance name that
        /// BacInstMgr lists for that model's type. It returns the localized user-defined text so
        /// callers can show it as the current selection. It runs on construction, on reset and
        /// before each popup, so instances added elsewhere appear.
        /// </summary>
        private string UpdateModelList()
        {
            DataTable dtDev = new DataTable();
            dtDev.Columns.Add(treeListLookUpEditTreeList.KeyFieldName, typeof(int));
            dtDev.Columns.Add(treeListLookUpEditTreeList.ParentFieldName, typeof(int));
            dtDev.Columns.Add("DevName", typeof(string));

            // Resetting the ID helper restarts the numbering, so each rebuild gets fresh key
            // values.
            TLIDHelper.GetInstance().Reset();
            var id = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            var cur = ObjHelper.Localize("User-Define");
            foreach (var item in mLstModels)
            {
                id = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                dtDev.Rows.Add(id, DBNull.Value, item);
                uint dt = (uint)DevTypeMgr.GetTypeByName(item);
                List<string> DevName = BacInstMgr.GetInstance().GetDevNameList(dt);
                foreach (var p in DevName)
                {
                    // Each child gets a new ID requested with its root's ID, and its parent field
                    // points at that root, which gives the tree its nesting.
                    dtDev.Rows.Add(TLIDHelper.GetInstance().GetNewID(id), id, p);
                }

            }

            // Value and display member are both DevName, so the editor's Text is the node name.
            // Other handlers compare that name with the user-defined text and pass it to
            // GetTypeByName.
            treeListLookUpEdit.Properties.ValueMember = "DevName";
            treeListLookUpEdit.Properties.DisplayMember = "DevName";
            treeListLookUpEditTreeList.ClearNodes();
            treeListLookUpEditTreeList.DataSource = dtDev;
            return cur;
        }

        private void gridViewBN_RowClick(object sender, RowClickEventArgs e)
        {
            // A single click loads the row and puts the button back into add mode. Any other click
            // count, such as a double click, only switches the button to modify mode without
            // reloading the fields.
            if (e.Clicks == 1)
            {
                // Cells are read by localized header names because GetShowTable renamed the
                // columns.
                DataRow dr = (gridViewBN.GetRow(e.RowHandle) as DataRowView).Row;
                textEditBNDevNum.Text = dr[ObjHelper.Localize("DeviceId")].ToString();
                textEditBNNetNum.Text = dr[ObjHelper.Localize("NetNumber")].ToString();
                // The driver cell holds the label text written by GetShowTable. The IP label
                // selects index 0, and anything else selects index 1.
                comboBoxEditBNDevType.SelectedIndex = dr[ObjHelper.Localize("DriverId")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device") ? 0 : 1;
                // Only the text before the first '/' of the status-log cell is kept. A non-empty
                // name sets drag mode, so the action handler looks it up as an existing object
                // instead of creating a BV.
                textEditBNSR.Text = dr[LanguageHelper.Globalization("Status Log")].ToString().Split('/')[0];
                if (!string.IsNullOrEmpty(textEditBNSR.Text)) isDragMode = true;
                // The COV columns exist only when GetShowTable was asked for them, so each one is
                // checked before it is read.
                if (dr.Table.Columns.Contains(ObjHelper.Localize("COVEnable")))
                    comboBoxEditBNCOV.SelectedIndex = Convert.ToInt32(dr[ObjHelper.Localize("COVEnable")]);
                if (dr.Table.Columns.Contains(ObjHelper.Localize("COVAck")))
                    comboBoxEditBNCOVAck.SelectedIndex = Convert.ToInt32(dr[ObjHelper.Localize("COVAck")]);
                if (dr.Table.Columns.Contains(ObjHelper.Localize("COVCycle")))
                    textEditBNCOVTime.Text = dr[ObjHelper.Localize("COVCycle")].ToString();
                if (dr.Table.Columns.Contains(ObjHelper.Localize("COVPoll")))
                    textEditBNCOVInterval.Text = dr[ObjHelper.Localize("COVPoll")].ToString();
                // When there is no Model column, mDevType keeps the value from the previous
                // selection.
                if (dr.Table.Columns.Contains(ObjHelper.Localize("Model")))
                {
                    treeListLookUpEdit.Text = dr[ObjHelper.Localize("Model")].ToString();
                    mDevType = (uint)DevTypeMgr.GetTypeByName(treeListLookUpEdit.Text);
                }

                if(dr.Table.Columns.Contains(ObjHelper.Localize("DefaultValueEnable")))
                {
                    comboBoxEditDefEnable.SelectedIndex = Convert.ToInt32(dr[ObjHelper.Localize("DefaultValueEnable")]);
                }

                if(dr.Table.Columns.Contains(ObjHelper.Localize("Timeout")))
                {
                    textEditDefTimeout.Text = dr[ObjHelper.Localize("Timeout")].ToString();
                }

                textEditDevName.Text = dr[ObjHelper.Localize("DevName")].ToString();
                simpleButtonBNAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);

                // Default-value support follows mDevType. When the type has none, the combo is
                // also reset to index 0, so a previous row's setting is not carried into the next
                // save.
                if(DevTypeMgr.IOMIsHaveDefValue(mDevType))
                {
                    labelControlDefEnable.Enabled = true;
                    comboBoxEditDefEnable.Enabled = true;
                    textEditDefTimeout.Enabled = true;
                }
                else
                {
                    labelControlDefEnable.Enabled = false;
                    comboBoxEditDefEnable.Enabled = false;
                    textEditDefTimeout.Enabled = false;
                    comboBoxEditDefEnable.SelectedIndex = 0;
                }
            }
            else
                simpleButtonBNAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
        }
        private void textEditBNSR_Modified(object sender, EventArgs e)
        {
            // Typing a name means it no longer comes from a drag or a grid row, so the action
            // handler may create a BV for it.
            isDragMode = false;
        }

        /// <summary>拖入目标</summary>
        private void textEditBNSR_DragEnter(object sender, DragEventArgs e)
        {
            // Two payloads are accepted. One is a navigation bar link whose element Tag holds an
            // object ID. The other is a tree node whose 名称 cell holds an object name, which is
            // resolved to an ID through ObjMgr. The field shows the object's name as soon as the
            // drag enters.
            var ni = e.Data.GetData(typeof(DevExpress.XtraNavBar.NavBarItemLink)) as DevExpress.XtraNavBar.NavBarItemLink;
            var row = (TreeListNode)e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode));
            // Any other drag payload leaves the field and mStateObjId unchanged.
            if (ni == null && row == null) return;
            mStateObjId = (ni == null) ? ObjMgr.GetInstance().GetIdByName(row[ObjHelper.Localize("名称")].ToString(), ObjHelper.OBJECT_TYPE.ALL) : Convert.ToUInt32(((DevExpress.XtraNavBar.NavElement)ni.Item).Tag.ToString());
            textEditBNSR.Text = SysInfo.GetInstance().GetObjNameById(mStateObjId);
            isDragMode = true;
        }

        //清除目标
        private void textEditBNSR_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the status-log field, so no status object is bound on the next add or
            // modify.
            if (e.KeyData == Keys.Delete)
            {
                textEditBNSR.Text = "";
            }
        }

        private void simpleButtonBNAction_Click(object sender, EventArgs e)
        {
            // Each check below logs an error and returns before any object or device changes. The
            // order is permission, name, device number, network number, COV cycle, COV poll, then
            // timeout.
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck aa = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                aa.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(textEditDevName.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "Empty device name is not legal, please check", "");
                return;
            }

            // A name containing the localized user-defined text is rejected.
            if (textEditDevName.Text.Trim().IndexOf(ObjHelper.Localize("User-Define")) >= 0)
            {
                LogHelper.Error(typeof(DevModel), "The device name is illegal, please check", "");
                return;
            }

            if (!LibHelper.IsDeviceNameValid(textEditDevName.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), $"{LanguageHelper.Globalization("The device name is not legal, please check" )}{string.Format(LanguageHelper.Globalization( "\nContains the following illegal characters:\n{0}"),string.Join(" ", LibHelper.errorDeviceStr))}", "");
                return;
            }

            if (string.IsNullOrEmpty(textEditBNDevNum.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "Empty device number is not legal, please check", "");
                return;
            }

            if (string.IsNullOrEmpty(textEditBNNetNum.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "Empty network number is not legal, please check", "");
                return;
            }

            if (!LibHelper.IsUnsign(textEditBNNetNum.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "The network number is incorrect, please check", "");
                return;
            }

            if (string.IsNullOrEmpty(textEditBNCOVTime.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "COV cycle is empty. Please check the configuration.", "");
                return;
            }

            if (!LibHelper.IsUnsign(textEditBNCOVTime.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "COV cycle format is invalid. Verify the settings.", "");
                return;
            }

            if (string.IsNullOrEmpty(textEditBNCOVInterval.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "COV polling is empty. Check the configuration.", "");
                return;
            }

            if (!LibHelper.IsUnsign(textEditBNCOVInterval.Text.Trim()))
            {
                LogHelper.Error(typeof(DevModel), "COV polling format is incorrect. Adjust the parameters.", "");
                return;
            }

            // The timeout text comes from the spin editor and must parse as unsigned and be no
            // more than 250.
            if (!LibHelper.IsUnsign(textEditDefTimeout.Text.Trim()) || Convert.ToInt32(textEditDefTimeout.Text.Trim()) < 0
                || Convert.ToInt32(textEditDefTimeout.Text.Trim()) > 250)
            {
                LogHelper.Error(typeof(DevModel), "Please check the timeout period, the minimum value is 1, the maximum value is 250 seconds.", "");
                return;
            }

            // Any exception in this block is logged and ends the loop. Devices already added or
            // modified for earlier addresses stay as they are.
            try
            {
                // The device-number text can expand to several addresses, and an empty result is
                // rejected.
                var arr = ObjHelper.ParseAddr2Lst(textEditBNDevNum.Text);
                if (arr.Count <= 0)
                    throw new ApplicationException(LanguageHelper.Globalization("The address format is incorrect, please check"));
                // With more than one address, the status-log field and mStateObjId are cleared, so
                // none of the new devices gets a status object.
                if (arr.Count > 1)
                {
                    textEditBNSR.Text = "";
                    mStateObjId = uint.MaxValue;
                }

                //自动产生状态指示,直接加载场景中已经存在的BV
                if (!isDragMode && !string.IsNullOrEmpty(textEditBNSR.Text.Trim()))
                {
                    var objId = ObjMgr.GetInstance().GetIdByName(textEditBNSR.Text.Trim(), ObjHelper.OBJECT_TYPE.ALL);
                    if (objId == uint.MaxValue)
                    {
                        var dic = new Dictionary<string, string>();
                        dic.Add("ObjectName", textEditBNSR.Text.Trim());
                        dic.Add("RelinquishDefault", "0");
                        dic.Add("MinimumOnTime", "0");
                        dic.Add("MinimumOffTime", "0");
                        dic.Add("ActiveText", LanguageHelper.Globalization("on"));
                        dic.Add("InactiveText", LanguageHelper.Globalization("off"));
                        ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.BV, dic, ref objId,false,false);
                    }
                    else
                    {
                        if (ObjHelper.GetObjType(objId) != ObjHelper.OBJECT_TYPE.BV)
                        {
                            LogHelper.Error(typeof(DevModel), string.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), textEditBNSR.Text), "");
                            return;
                        }
                    }
                }

                // One BNDevice is built per parsed address. All fields except DevNum come from the
                // form.
                foreach (var item in arr)
                {
                    BNDevice bn = new BNDevice(true);
                    bn.Name = textEditDevName.Text.Trim();
                    bn.NetNum = Convert.ToUInt32(textEditBNNetNum.Text.Trim());
                    bn.DevNum = item;
                    bn.DevType = mDevType;
                    // Index 0 gives driver ID 3, and any other index gives 8.
                    bn.DrvId = (uint)(comboBoxEditBNDevType.SelectedIndex == 0 ? 3 : 8);
                    // Index 1 in the two yes/no combos means enabled.
                    bn.COVEnable = comboBoxEditBNCOV.SelectedIndex == 1;
                    bn.COVAck = comboBoxEditBNCOVAck.SelectedIndex == 1;
                    bn.COVCycle = Convert.ToUInt32(textEditBNCOVTime.Text.Trim());
                    bn.COVPoll = Convert.ToUInt32(textEditBNCOVInterval.Text.Trim());
                    // DBNull means no status object. It is replaced below when the field names a
                    // found object.
                    bn.ObjectIdentifier = DBNull.Value;
                    bn.DefEnable = comboBoxEditDefEnable.SelectedIndex;
                    bn.DefTimeout = Convert.ToInt32(textEditDefTimeout.Text.Trim());
                    // The name is looked up again for every address. If the resolved ID's type is
                    // not BV, an exception stops this and all remaining addresses.
                    if (!string.IsNullOrEmpty(textEditBNSR.Text.Trim()))
                    {
                        mStateObjId = ObjMgr.GetInstance().GetIdByName(textEditBNSR.Text.Trim(), ObjHelper.OBJECT_TYPE.ALL);
                        if (mStateObjId != uint.MaxValue)
                            bn.ObjectIdentifier = mStateObjId;
                        ObjHelper.OBJECT_TYPE type = ObjHelper.GetObjType(mStateObjId);
                        if (type != ObjHelper.OBJECT_TYPE.BV)
                            throw new ApplicationException(LanguageHelper.Globalization("The status indicator object is not BV point, please check"));
                    }

                    

                    if (simpleButtonBNAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                    {
                        // When adding, a status object whose binding text already contains the
                        // localized "Status" is refused.
                        if (bn.ObjectIdentifier != DBNull.Value)
                        {
                            CfgInfo cur = SysInfo.GetInstance().CurCfg;
                            if (cur?.GetObjBindStringById(mStateObjId).Contains(LanguageHelper.Globalization("Status")) == true)
                                throw new ApplicationException(LanguageHelper.Globalization("Status indicator is already bound. Please check the configuration.\u200B\u200B"));
                        }
                        BacnetMgr.GetInstance().AddDev(bn, mDevMI);
                        dataChanged(ObjHelper.DATAEVT.ADD_BACNET_UI);
                    }
                    // Modify locates the existing device by the selected row's driver, network and
                    // device ID, not by the form values, so those key fields can be changed. Only
                    // the first selected row is used.
                    if (simpleButtonBNAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                    {
                        DataRow dr = (gridViewBN.GetRow((gridViewBN.GetSelectedRows())[0]) as DataRowView).Row;
                        var type = (uint)(dr[ObjHelper.Localize("DriverId")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device") ? ObjHelper.DRIVER_TYPE.BACNET_IP : ObjHelper.DRIVER_TYPE.BACNET_MSTP);
                        var net = Convert.ToUInt32(dr[ObjHelper.Localize("NetNumber")].ToString());
                        var num = Convert.ToUInt32(dr[ObjHelper.Localize("DeviceId")].ToString());
                        
                        // The binding conflict check is skipped when the device already uses this
                        // same status object.
                        if (bn.ObjectIdentifier != DBNull.Value)
                        {
                            BNDevice bnd = BacnetMgr.GetInstance().GetDevById(type, net, num);
                            if (bnd != null)
                                if (bnd.ObjectIdentifier == DBNull.Value || (uint)bnd.ObjectIdentifier != mStateObjId)
                                {
                                    CfgInfo cur = SysInfo.GetInstance().CurCfg;
                                    if (cur?.GetObjBindStringById(mStateObjId).Contains(LanguageHelper.Globalization("Status")) == true)
                                        throw new ApplicationException(LanguageHelper.Globalization("This status indicator has been bound by another device, please check"));
                                }
                        }
                        bn.DefEnable = comboBoxEditDefEnable.SelectedIndex;
                        bn.DefTimeout = Convert.ToInt32(textEditDefTimeout.Text);
                        BacnetMgr.GetInstance().ModDev(bn, net, num, type);
                        
                        dataChanged(ObjHelper.DATAEVT.MOD_BACNET_UI);
                        // The button now reads add, so any later address in the same loop takes
                        // the add path.
                        simpleButtonBNAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                    }
                        
                }
                RefreshAll();

                // Marks the hosting docking panel caption with an asterisk until the next save.
                var pr = (Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                pr.Text = LanguageHelper.Globalization(caption) + "*";
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(BacnetEdit1), ex, "", "Error");
            }
        }

        private void simpleButtonBNDelete_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck aa = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                aa.ShowDialog();
                return;
            }

            // GetSelectedRows returns row handles, and an empty selection does nothing.
            var arr = gridViewBN.GetSelectedRows();
            if (arr.Length == 0) return;

            // This is a three-way choice. Cancel aborts. Yes deletes the devices together with
            // their associated objects, and No deletes only the devices, passed to DelDev as a
            // bool.
            var ret = AlnoTor.Show("Do you want to delete all devices in (yes / cancel)?\n\n note: delete associated objects together (yes / no)?", "System Prompt", MessageBoxButtons.YesNoCancel);
            if (ret == DialogResult.Cancel) return;


            try
            {
                // Rows are walked from the last selected handle to the first.
                for (int i = arr.Length - 1; i >= 0; i--)
                {
                    // The device key is read from localized columns, as in the modify path.
                    DataRow dr = gridViewBN.GetDataRow(arr[i]);
                    var type = (uint)(dr[ObjHelper.Localize("DriverId")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device") ? ObjHelper.DRIVER_TYPE.BACNET_IP : ObjHelper.DRIVER_TYPE.BACNET_MSTP);
                    var net = Convert.ToUInt32(dr[ObjHelper.Localize("NetNumber")].ToString());
                    var num = Convert.ToUInt32(dr[ObjHelper.Localize("DeviceId")].ToString());
                    BacnetMgr.GetInstance().DelDev(type, net, num, SysInfo.GetInstance().CurCfg, ret == DialogResult.Yes);
                }

                RefreshAll();
                dataChanged(ObjHelper.DATAEVT.DEL_BACNET_UI);

                var mp = (Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                mp.Text = LanguageHelper.Globalization(caption) + "*";
                // Clears the status-log field so a deleted device's status object is not carried
                // into the next add.
                textEditBNSR.Text = "";
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(BacnetEdit1), ex, "", "Error");
            }
        }

        private void simpleButtonBNAsso_Click(object sender, EventArgs e)
        {
            // Opens the association editor for the first selected row's device. It does nothing
            // when there is no parent, no selection, or no device matching the row's key.
            if (devParent == null) return;
            var arr = gridViewBN.GetSelectedRows();
            if (arr.Length == 0)
                return;
            DataRow dr = (gridViewBN.GetRow(arr[0]) as DataRowView).Row;
            string name = dr[ObjHelper.Localize("DevName")].ToString();
            var type = (uint)(dr[ObjHelper.Localize("DriverId")].ToString() == LanguageHelper.Globalization("Bacnet/IP Device") ? ObjHelper.DRIVER_TYPE.BACNET_IP : ObjHelper.DRIVER_TYPE.BACNET_MSTP);
            BNDevice bn = BacnetMgr.GetInstance().GetDevById(type, Convert.ToUInt32(dr[ObjHelper.Localize("NetNumber")]), Convert.ToUInt32(dr[ObjHelper.Localize("DeviceId")]));
            if (bn != null)
                ((FormMain)devParent).BNAssoEdit(bn);
        }

        /// <summary>重置页面</summary>
        private void simpleButtonBNReset_Click(object sender, EventArgs e)
        {
            // Restores add mode with defaults: empty name and device number, network 0, IP driver,
            // COV off with cycle 600 and poll 60, and a rebuilt model tree showing the
            // user-defined entry.
            textEditDevName.Text = "";
            textEditBNDevNum.Text = "";
            textEditBNNetNum.Text = "0";
            textEditBNSR.Text = "";
            isDragMode = false;
            comboBoxEditBNDevType.SelectedIndex = 0;
            treeListLookUpEdit.Text = UpdateModelList();
            comboBoxEditBNCOV.SelectedIndex = 0;
            comboBoxEditBNCOVAck.SelectedIndex = 0;
            textEditBNCOVTime.Text = "600";
            textEditBNCOVInterval.Text = "60";
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            // On HDCG4HDCS the driver is forced to index 1 and locked. Setting the index fires
            // comboBoxEditBNDevType_SelectedIndexChanged, which checks for an MSTP port.
            if (ci.CfgModel == ObjHelper.HLDTYPE.HDCG4HDCS)
            {
                comboBoxEditBNDevType.SelectedIndex = 1;
                comboBoxEditBNDevType.Enabled = false;
            }
            simpleButtonBNAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        /// <summary>保存数据</summary>
        private void simpleButtonBNSave_Click(object sender, EventArgs e)
        {
            // Checks write permission, saves through SysInfo under the BACnetDevList key, raises
            // DATACFG_SAVE and removes the caption's asterisk.
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy))
            {
                AuthCheck aa = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                aa.ShowDialog();
                return;
            }

            SysInfo.GetInstance().Save("BACnetDevList", false);
            dataChanged(ObjHelper.DATAEVT.DATACFG_SAVE);

            var pr = (Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
            pr.Text = LanguageHelper.Globalization(caption);
        }

        /// <summary>获取显示节点</summary>
        private DataTable GetShowTable(bool showModel = true, bool showCOV = false)
        {
            // Turns the manager's raw table into display text. The numeric driver ID becomes the
            // IP or MSTP label, the status object ID becomes its name, and the model type number
            // becomes the model name. Every column is then renamed through localization, and
            // ObjectIdentifier becomes "Status Log". The grid handlers read cells by these renamed
            // headers. A null table is passed through, and any exception is logged and yields an
            // empty table.
            try
            {
                DataTable dt = BacnetMgr.GetInstance().GetShowTable(showModel,showCOV);
                if (dt == null)
                    return dt;
                foreach (DataRow dr in dt.Rows)
                {
                    // Driver IDs other than BACNET_IP are all labelled as MSTP.
                    var drvId = (ObjHelper.DRIVER_TYPE)Convert.ToInt32(dr["DriverId"]);
                    dr["DriverId"] = drvId== ObjHelper.DRIVER_TYPE.BACNET_IP? LanguageHelper.Globalization("Bacnet/IP Device"):LanguageHelper.Globalization("Bacnet/MSTP Device");
                    if(!dr["ObjectIdentifier"].Equals(DBNull.Value))
                        dr["ObjectIdentifier"] = SysInfo.GetInstance().GetObjNameById(Convert.ToUInt32(dr["ObjectIdentifier"].ToString()),true);
                    if(dt.Columns.Contains("Model"))
                    {
                       UInt32 devid = Convert.ToUInt32(dr["Model"]);
                       // devid is unsigned, so the check matches only 0, which shows the
                       // user-defined text.
                       dr["Model"] = (devid <= 0) ? ObjHelper.Localize("User-Define") : DevTypeMgr.GetDevTypeName(devid);
                    }                    
                }
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName == "ObjectIdentifier")
                        dc.ColumnName = LanguageHelper.Globalization("Status Log");
                    else
                        dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
                }
                return dt;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(BacnetEdit1), ex, "", "Error");
                return new DataTable();
            }
        }

        private void comboBoxEditBNDevType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing index 1 (MSTP) needs a port of MSTP type from PortMgr. Without one, an
            // error is logged and the selection goes back to index 0, which this handler then
            // ignores.
            if (comboBoxEditBNDevType.SelectedIndex == 1)
            {
                var cur = PortMgr.GetInstance().GetPortByType(ObjHelper.DRIVER_TYPE.BACNET_MSTP);
                if (cur == null)
                {
                    LogHelper.Error(typeof(BacnetEdit1), "Please select the Comm port for BACnet / MSTP device", "");
                    comboBoxEditBNDevType.SelectedIndex = 0;
                    CfgInfo ci = SysInfo.GetInstance().CurCfg;
                    // On HDCG4HDCS, where reset forces MSTP, the hosting docking panel is closed
                    // instead of leaving the form on IP.
                    if (ci.CfgModel == ObjHelper.HLDTYPE.HDCG4HDCS)
                    {
                        var pr = (Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                        pr.Close();
                        return;
                    }
                }
                else
                    treeListLookUpEdit.Enabled = true;
            }
        }

        private void simpleButtonBNInst_Click(object sender, EventArgs e)
        {
            // Opens the instance editor for the lookup's current text, but only when that text is
            // not empty.
            if (!String.IsNullOrEmpty(treeListLookUpEdit.Text))
                ((FormMain)devParent).BacInstEdit(treeListLookUpEdit.Text);

        }

        private void treeListLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Any selection other than user-defined locks the name field and copies the selected
            // text into it. User-defined unlocks and empties the name field. Default-value
            // controls follow mDevType, as last set by a tree click or a grid row click.
            if(this.treeListLookUpEdit.Text != ObjHelper.Localize("User-Define"))
            {
                this.textEditDevName.Enabled = false;
                textEditDevName.Text = treeListLookUpEdit.Text;
                DevTypeMgr.PRIOM_TYPE devTypes = DevTypeMgr.GetTypeByName(textEditDevName.Text);
                if (DevTypeMgr.IOMIsHaveDefValue(mDevType))
                {
                    this.labelControlDefEnable.Enabled = true;
                    this.comboBoxEditDefEnable.Enabled = true;
                    this.textEditDefTimeout.Enabled = true;
                    
                }
                else
                {
                    this.labelControlDefEnable.Enabled = false;
                    this.comboBoxEditDefEnable.Enabled = false;
                    this.textEditDefTimeout.Enabled = false;
                    this.comboBoxEditDefEnable.SelectedIndex = 0;
                }
            }
            else
            {
                this.textEditDevName.Enabled = true;
                this.textEditDevName.Text = "";
                this.labelControlDefEnable.Enabled = false;
                this.comboBoxEditDefEnable.Enabled = false;
                this.textEditDefTimeout.Enabled = false;
            }
        }

        private void TreeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the popup tree at the cursor. MousePosition is in screen coordinates, so
            // it is converted to tree client coordinates first.
            var tree = sender as DevExpress.XtraTreeList.TreeList;
            var hit = tree.CalcHitInfo(tree.PointToClient(MousePosition));
            if (hit.Node == null)
                return;
            object o = hit.Node["DevName"];
            // Clicks on empty space or a node without a name leave mDevType and mDevMI unchanged.
            if (Object.Equals(o, DBNull.Value))
                return;

            // A root node is a model. An empty or user-defined name gives type 0. Either way the
            // point template is cleared, since no instance is chosen.
            if (hit.Node.Level == 0)
            {
                string value = hit.Node["DevName"].ToString();
                if (String.IsNullOrEmpty(value) || value == ObjHelper.Localize("User-Define"))
                {
                    mDevType = 0;
                }
                else
                {
                    // bac设备型号
                    mDevType = (UInt32)DevTypeMgr.GetTypeByName(value);
                }

                mDevMI = null;
            }

            // A child node is an instance. The type comes from its parent model's name, and the
            // template comes from BacInstMgr for that name and type.
            if (hit.Node.Level == 1)
            {
                string parent = hit.Node.ParentNode["DevName"].ToString();
                // bac设备型号
                mDevType = (UInt32)DevTypeMgr.GetTypeByName(parent);
                string value = hit.Node["DevName"].ToString();
                mDevMI = BacInstMgr.GetInstance().GetDevByName(value, mDevType).Value;
            }
            // The instance button is enabled only when no instance template is selected.
            simpleButtonBNInst.Enabled = mDevMI == null;
        }

        private void treeListLookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Rebuilding before each popup shows instances added since the last build.
            UpdateModelList();
        }

        private void gridViewBN_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers only data rows, shown 1-based: handle 0 shows "1". Negative handles are
            // skipped.
            if(e.Info.IsRowIndicator && e.RowHandle>-1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed vertical split with the form and buttons on top and the grid below, and
        /// wires the designer event handlers. The timeout spin editor is limited to integers from 1
        /// to 250. The grid is read-only with multi-select on, and the status-log field accepts
        /// drops.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BacnetEdit1));
            this.splitContainerControlBN = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlBNOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonBNSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBNReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBNAsso = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBNDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBNAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBNValue = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditDefEnable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDefEnable = new DevExpress.XtraEditors.LabelControl();
            this.textEditDefTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.treeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditTreeList = new DevExpress.XtraTreeList.TreeList();
            this.simpleButtonBNInst = new DevExpress.XtraEditors.SimpleButton();
            this.textEditBNSR = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNSR = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBNCOVAck = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBNCOVAck = new DevExpress.XtraEditors.LabelControl();
            this.textEditBNCOVInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNCOVInterval = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBNCOV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBNCOV = new DevExpress.XtraEditors.LabelControl();
            this.textEditBNCOVTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNCOVTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBNDevModel = new DevExpress.XtraEditors.LabelControl();
            this.textEditDevName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditBNDevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBNNetNum = new DevExpress.XtraEditors.TextEdit();
            this.textEditBNDevNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNDevNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBNNetNum = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBNDevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBNName = new DevExpress.XtraEditors.LabelControl();
            this.gridControlBN = new DevExpress.XtraGrid.GridControl();
            this.gridViewBN = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN.Panel1)).BeginInit();
            this.splitContainerControlBN.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN.Panel2)).BeginInit();
            this.splitContainerControlBN.Panel2.SuspendLayout();
            this.splitContainerControlBN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBNOpt)).BeginInit();
            this.panelControlBNOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBNValue)).BeginInit();
            this.panelControlBNValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNCOVAck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNCOVInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNCOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNCOVTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNNetNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNDevNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBN)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlBN
            // 
            resources.ApplyResources(this.splitContainerControlBN, "splitContainerControlBN");
            this.splitContainerControlBN.Horizontal = false;
            this.splitContainerControlBN.IsSplitterFixed = true;
            this.splitContainerControlBN.Name = "splitContainerControlBN";
            // 
            // splitContainerControlBN.Panel1
            // 
            resources.ApplyResources(this.splitContainerControlBN.Panel1, "splitContainerControlBN.Panel1");
            this.splitContainerControlBN.Panel1.Controls.Add(this.panelControlBNOpt);
            this.splitContainerControlBN.Panel1.Controls.Add(this.panelControlBNValue);
            // 
            // splitContainerControlBN.Panel2
            // 
            resources.ApplyResources(this.splitContainerControlBN.Panel2, "splitContainerControlBN.Panel2");
            this.splitContainerControlBN.Panel2.Controls.Add(this.gridControlBN);
            this.splitContainerControlBN.SplitterPosition = 150;
            // 
            // panelControlBNOpt
            // 
            resources.ApplyResources(this.panelControlBNOpt, "panelControlBNOpt");
            this.panelControlBNOpt.Controls.Add(this.simpleButtonBNSave);
            this.panelControlBNOpt.Controls.Add(this.simpleButtonBNReset);
            this.panelControlBNOpt.Controls.Add(this.simpleButtonBNAsso);
            this.panelControlBNOpt.Controls.Add(this.simpleButtonBNDelete);
            this.panelControlBNOpt.Controls.Add(this.simpleButtonBNAction);
            this.panelControlBNOpt.Name = "panelControlBNOpt";
            // 
            // simpleButtonBNSave
            // 
            resources.ApplyResources(this.simpleButtonBNSave, "simpleButtonBNSave");
            this.simpleButtonBNSave.AllowFocus = false;
            this.simpleButtonBNSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonBNSave.Appearance.Font")));
            this.simpleButtonBNSave.Appearance.Options.UseFont = true;
            this.simpleButtonBNSave.Name = "simpleButtonBNSave";
            this.simpleButtonBNSave.Click += new System.EventHandler(this.simpleButtonBNSave_Click);
            // 
            // simpleButtonBNReset
            // 
            resources.ApplyResources(this.simpleButtonBNReset, "simpleButtonBNReset");
            this.simpleButtonBNReset.AllowFocus = false;
            this.simpleButtonBNReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonBNReset.Appearance.Font")));
            this.simpleButtonBNReset.Appearance.Options.UseFont = true;
            this.simpleButtonBNReset.Name = "simpleButtonBNReset";
            this.simpleButtonBNReset.Click += new System.EventHandler(this.simpleButtonBNReset_Click);
            // 
            // simpleButtonBNAsso
            // 
            resources.ApplyResources(this.simpleButtonBNAsso, "simpleButtonBNAsso");
            this.simpleButtonBNAsso.AllowFocus = false;
            this.simpleButtonBNAsso.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonBNAsso.Appearance.Font")));
            this.simpleButtonBNAsso.Appearance.Options.UseFont = true;
            this.simpleButtonBNAsso.Name = "simpleButtonBNAsso";
            this.simpleButtonBNAsso.Click += new System.EventHandler(this.simpleButtonBNAsso_Click);
            // 
            // simpleButtonBNDelete
            // 
            resources.ApplyResources(this.simpleButtonBNDelete, "simpleButtonBNDelete");
            this.simpleButtonBNDelete.AllowFocus = false;
            this.simpleButtonBNDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonBNDelete.Appearance.Font")));
            this.simpleButtonBNDelete.Appearance.Options.UseFont = true;
            this.simpleButtonBNDelete.Name = "simpleButtonBNDelete";
            this.simpleButtonBNDelete.Click += new System.EventHandler(this.simpleButtonBNDelete_Click);
            // 
            // simpleButtonBNAction
            // 
            resources.ApplyResources(this.simpleButtonBNAction, "simpleButtonBNAction");
            this.simpleButtonBNAction.AllowFocus = false;
            this.simpleButtonBNAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonBNAction.Appearance.Font")));
            this.simpleButtonBNAction.Appearance.Options.UseFont = true;
            this.simpleButtonBNAction.Name = "simpleButtonBNAction";
            this.simpleButtonBNAction.Click += new System.EventHandler(this.simpleButtonBNAction_Click);
            // 
            // panelControlBNValue
            // 
            resources.ApplyResources(this.panelControlBNValue, "panelControlBNValue");
            this.panelControlBNValue.Controls.Add(this.comboBoxEditDefEnable);
            this.panelControlBNValue.Controls.Add(this.labelControlDefEnable);
            this.panelControlBNValue.Controls.Add(this.textEditDefTimeout);
            this.panelControlBNValue.Controls.Add(this.treeListLookUpEdit);
            this.panelControlBNValue.Controls.Add(this.simpleButtonBNInst);
            this.panelControlBNValue.Controls.Add(this.textEditBNSR);
            this.panelControlBNValue.Controls.Add(this.labelControlBNSR);
            this.panelControlBNValue.Controls.Add(this.comboBoxEditBNCOVAck);
            this.panelControlBNValue.Controls.Add(this.labelControlBNCOVAck);
            this.panelControlBNValue.Controls.Add(this.textEditBNCOVInterval);
            this.panelControlBNValue.Controls.Add(this.labelControlBNCOVInterval);
            this.panelControlBNValue.Controls.Add(this.comboBoxEditBNCOV);
            this.panelControlBNValue.Controls.Add(this.labelControlBNCOV);
            this.panelControlBNValue.Controls.Add(this.textEditBNCOVTime);
            this.panelControlBNValue.Controls.Add(this.labelControlBNCOVTime);
            this.panelControlBNValue.Controls.Add(this.labelControlBNDevModel);
            this.panelControlBNValue.Controls.Add(this.textEditDevName);
            this.panelControlBNValue.Controls.Add(this.comboBoxEditBNDevType);
            this.panelControlBNValue.Controls.Add(this.textEditBNNetNum);
            this.panelControlBNValue.Controls.Add(this.textEditBNDevNum);
            this.panelControlBNValue.Controls.Add(this.labelControlBNDevNum);
            this.panelControlBNValue.Controls.Add(this.labelControlBNNetNum);
            this.panelControlBNValue.Controls.Add(this.labelControlBNDevType);
            this.panelControlBNValue.Controls.Add(this.labelControlBNName);
            this.panelControlBNValue.Name = "panelControlBNValue";
            // 
            // comboBoxEditDefEnable
            // 
            resources.ApplyResources(this.comboBoxEditDefEnable, "comboBoxEditDefEnable");
            this.comboBoxEditDefEnable.Name = "comboBoxEditDefEnable";
            this.comboBoxEditDefEnable.Properties.AllowFocused = false;
            this.comboBoxEditDefEnable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDefEnable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDefEnable.Properties.Buttons"))))});
            this.comboBoxEditDefEnable.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDefEnable.Properties.Items"),
            resources.GetString("comboBoxEditDefEnable.Properties.Items1")});
            this.comboBoxEditDefEnable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlDefEnable
            // 
            resources.ApplyResources(this.labelControlDefEnable, "labelControlDefEnable");
            this.labelControlDefEnable.Name = "labelControlDefEnable";
            // 
            // textEditDefTimeout
            // 
            resources.ApplyResources(this.textEditDefTimeout, "textEditDefTimeout");
            this.textEditDefTimeout.Name = "textEditDefTimeout";
            this.textEditDefTimeout.Properties.AllowFocused = false;
            this.textEditDefTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDefTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("textEditDefTimeout.Properties.Buttons"))))});
            this.textEditDefTimeout.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.textEditDefTimeout.Properties.IsFloatValue = false;
            this.textEditDefTimeout.Properties.MaskSettings.Set("mask", "N00");
            this.textEditDefTimeout.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.textEditDefTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // treeListLookUpEdit
            // 
            resources.ApplyResources(this.treeListLookUpEdit, "treeListLookUpEdit");
            this.treeListLookUpEdit.Name = "treeListLookUpEdit";
            this.treeListLookUpEdit.Properties.AllowFocused = false;
            this.treeListLookUpEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEdit.Properties.Buttons"))))});
            this.treeListLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(145, 0);
            this.treeListLookUpEdit.Properties.TreeList = this.treeListLookUpEditTreeList;
            this.treeListLookUpEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEdit_QueryPopUp);
            this.treeListLookUpEdit.EditValueChanged += new System.EventHandler(this.treeListLookUpEdit_EditValueChanged);
            // 
            // treeListLookUpEditTreeList
            // 
            resources.ApplyResources(this.treeListLookUpEditTreeList, "treeListLookUpEditTreeList");
            this.treeListLookUpEditTreeList.Name = "treeListLookUpEditTreeList";
            this.treeListLookUpEditTreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEditTreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.treeListLookUpEditTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowHorzLines = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowIndicator = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowVertLines = false;
            // 
            // simpleButtonBNInst
            // 
            resources.ApplyResources(this.simpleButtonBNInst, "simpleButtonBNInst");
            this.simpleButtonBNInst.AllowFocus = false;
            this.simpleButtonBNInst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonBNInst.ImageOptions.Image")));
            this.simpleButtonBNInst.Name = "simpleButtonBNInst";
            this.simpleButtonBNInst.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButtonBNInst.Click += new System.EventHandler(this.simpleButtonBNInst_Click);
            // 
            // textEditBNSR
            // 
            this.textEditBNSR.AllowDrop = true;
            resources.ApplyResources(this.textEditBNSR, "textEditBNSR");
            this.textEditBNSR.Name = "textEditBNSR";
            this.textEditBNSR.Properties.AllowFocused = false;
            this.textEditBNSR.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBNSR.Modified += new System.EventHandler(this.textEditBNSR_Modified);
            this.textEditBNSR.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditBNSR_DragEnter);
            this.textEditBNSR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditBNSR_KeyUp);
            // 
            // labelControlBNSR
            // 
            resources.ApplyResources(this.labelControlBNSR, "labelControlBNSR");
            this.labelControlBNSR.Name = "labelControlBNSR";
            // 
            // comboBoxEditBNCOVAck
            // 
            resources.ApplyResources(this.comboBoxEditBNCOVAck, "comboBoxEditBNCOVAck");
            this.comboBoxEditBNCOVAck.Name = "comboBoxEditBNCOVAck";
            this.comboBoxEditBNCOVAck.Properties.AllowFocused = false;
            this.comboBoxEditBNCOVAck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNCOVAck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNCOVAck.Properties.Buttons"))))});
            this.comboBoxEditBNCOVAck.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNCOVAck.Properties.Items"),
            resources.GetString("comboBoxEditBNCOVAck.Properties.Items1")});
            this.comboBoxEditBNCOVAck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBNCOVAck
            // 
            resources.ApplyResources(this.labelControlBNCOVAck, "labelControlBNCOVAck");
            this.labelControlBNCOVAck.Name = "labelControlBNCOVAck";
            // 
            // textEditBNCOVInterval
            // 
            resources.ApplyResources(this.textEditBNCOVInterval, "textEditBNCOVInterval");
            this.textEditBNCOVInterval.Name = "textEditBNCOVInterval";
            this.textEditBNCOVInterval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBNCOVInterval.Tag = "COVTime";
            // 
            // labelControlBNCOVInterval
            // 
            resources.ApplyResources(this.labelControlBNCOVInterval, "labelControlBNCOVInterval");
            this.labelControlBNCOVInterval.Name = "labelControlBNCOVInterval";
            // 
            // comboBoxEditBNCOV
            // 
            resources.ApplyResources(this.comboBoxEditBNCOV, "comboBoxEditBNCOV");
            this.comboBoxEditBNCOV.Name = "comboBoxEditBNCOV";
            this.comboBoxEditBNCOV.Properties.AllowFocused = false;
            this.comboBoxEditBNCOV.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNCOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNCOV.Properties.Buttons"))))});
            this.comboBoxEditBNCOV.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNCOV.Properties.Items"),
            resources.GetString("comboBoxEditBNCOV.Properties.Items1")});
            this.comboBoxEditBNCOV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlBNCOV
            // 
            resources.ApplyResources(this.labelControlBNCOV, "labelControlBNCOV");
            this.labelControlBNCOV.Name = "labelControlBNCOV";
            // 
            // textEditBNCOVTime
            // 
            resources.ApplyResources(this.textEditBNCOVTime, "textEditBNCOVTime");
            this.textEditBNCOVTime.Name = "textEditBNCOVTime";
            this.textEditBNCOVTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBNCOVTime.Tag = "COVTime";
            // 
            // labelControlBNCOVTime
            // 
            resources.ApplyResources(this.labelControlBNCOVTime, "labelControlBNCOVTime");
            this.labelControlBNCOVTime.Name = "labelControlBNCOVTime";
            // 
            // labelControlBNDevModel
            // 
            resources.ApplyResources(this.labelControlBNDevModel, "labelControlBNDevModel");
            this.labelControlBNDevModel.Name = "labelControlBNDevModel";
            // 
            // textEditDevName
            // 
            resources.ApplyResources(this.textEditDevName, "textEditDevName");
            this.textEditDevName.Name = "textEditDevName";
            this.textEditDevName.Properties.AllowFocused = false;
            this.textEditDevName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // comboBoxEditBNDevType
            // 
            resources.ApplyResources(this.comboBoxEditBNDevType, "comboBoxEditBNDevType");
            this.comboBoxEditBNDevType.Name = "comboBoxEditBNDevType";
            this.comboBoxEditBNDevType.Properties.AllowFocused = false;
            this.comboBoxEditBNDevType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBNDevType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBNDevType.Properties.Buttons"))))});
            this.comboBoxEditBNDevType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBNDevType.Properties.Items"),
            resources.GetString("comboBoxEditBNDevType.Properties.Items1")});
            this.comboBoxEditBNDevType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBNDevType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditBNDevType_SelectedIndexChanged);
            // 
            // textEditBNNetNum
            // 
            resources.ApplyResources(this.textEditBNNetNum, "textEditBNNetNum");
            this.textEditBNNetNum.Name = "textEditBNNetNum";
            this.textEditBNNetNum.Properties.AllowFocused = false;
            this.textEditBNNetNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // textEditBNDevNum
            // 
            resources.ApplyResources(this.textEditBNDevNum, "textEditBNDevNum");
            this.textEditBNDevNum.Name = "textEditBNDevNum";
            this.textEditBNDevNum.Properties.AllowFocused = false;
            this.textEditBNDevNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBNDevNum.Properties.NullValuePrompt = resources.GetString("textEditBNDevNum.Properties.NullValuePrompt");
            // 
            // labelControlBNDevNum
            // 
            resources.ApplyResources(this.labelControlBNDevNum, "labelControlBNDevNum");
            this.labelControlBNDevNum.Name = "labelControlBNDevNum";
            // 
            // labelControlBNNetNum
            // 
            resources.ApplyResources(this.labelControlBNNetNum, "labelControlBNNetNum");
            this.labelControlBNNetNum.Name = "labelControlBNNetNum";
            // 
            // labelControlBNDevType
            // 
            resources.ApplyResources(this.labelControlBNDevType, "labelControlBNDevType");
            this.labelControlBNDevType.Name = "labelControlBNDevType";
            // 
            // labelControlBNName
            // 
            resources.ApplyResources(this.labelControlBNName, "labelControlBNName");
            this.labelControlBNName.Name = "labelControlBNName";
            // 
            // gridControlBN
            // 
            resources.ApplyResources(this.gridControlBN, "gridControlBN");
            this.gridControlBN.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlBN.EmbeddedNavigator.AccessibleDescription");
            this.gridControlBN.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlBN.EmbeddedNavigator.AccessibleName");
            this.gridControlBN.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlBN.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlBN.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlBN.EmbeddedNavigator.Anchor")));
            this.gridControlBN.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlBN.EmbeddedNavigator.BackgroundImage")));
            this.gridControlBN.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlBN.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlBN.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlBN.EmbeddedNavigator.ImeMode")));
            this.gridControlBN.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlBN.EmbeddedNavigator.MaximumSize")));
            this.gridControlBN.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlBN.EmbeddedNavigator.TextLocation")));
            this.gridControlBN.EmbeddedNavigator.ToolTip = resources.GetString("gridControlBN.EmbeddedNavigator.ToolTip");
            this.gridControlBN.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlBN.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlBN.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlBN.EmbeddedNavigator.ToolTipTitle");
            this.gridControlBN.MainView = this.gridViewBN;
            this.gridControlBN.Name = "gridControlBN";
            this.gridControlBN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBN});
            // 
            // gridViewBN
            // 
            this.gridViewBN.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewBN.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewBN.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewBN.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewBN.AppearancePrint.OddRow.BackColor2")));
            this.gridViewBN.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewBN.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.gridViewBN, "gridViewBN");
            this.gridViewBN.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewBN.GridControl = this.gridControlBN;
            this.gridViewBN.IndicatorWidth = 35;
            this.gridViewBN.Name = "gridViewBN";
            this.gridViewBN.OptionsBehavior.Editable = false;
            this.gridViewBN.OptionsFind.FindNullPrompt = "";
            this.gridViewBN.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBN.OptionsSelection.MultiSelect = true;
            this.gridViewBN.OptionsView.ShowGroupPanel = false;
            this.gridViewBN.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBN_RowClick);
            this.gridViewBN.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewBN_CustomDrawRowIndicator);
            // 
            // BacnetEdit1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlBN);
            this.Name = "BacnetEdit1";
            this.Load += new System.EventHandler(this.BacnetEdit1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN.Panel1)).EndInit();
            this.splitContainerControlBN.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN.Panel2)).EndInit();
            this.splitContainerControlBN.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlBN)).EndInit();
            this.splitContainerControlBN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBNOpt)).EndInit();
            this.panelControlBNOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBNValue)).EndInit();
            this.panelControlBNValue.ResumeLayout(false);
            this.panelControlBNValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNCOVAck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNCOVInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNCOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNCOVTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDevName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBNDevType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNNetNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBNDevNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBN)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
