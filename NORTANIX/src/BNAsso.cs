using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SYLETIX;
using PELNOZA;
using ALSADEX;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace NORTANIX
{
    /// <summary>
    /// BACnet point mapping of one remote device: each row links a remote object of the device
    /// to a local object, read only or read and write (with a write priority). Add, modify,
    /// delete and save behind the project write permission, like MBAsso for Modbus devices.
    /// </summary>
    public class BNAsso : MyXtraUserControl
    {
        /// <summary>
        /// Prefix of the dock panel title. A trailing "*" marks unsaved changes.
        /// </summary>
        public const string caption = "ObjectList - ";
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";
        /// <summary>
        /// Largest BACnet object instance number (22 bits).
        /// </summary>
        public const uint MAX_INSTANCE = 0x3FFFFF;

        private object devParent;
        private BNDevice mBNDev;
        /// <summary>
        /// Remote object id of the row being modified; the link is found by it.
        /// </summary>
        private uint mOrgOptId = uint.MaxValue;

        private DevExpress.XtraEditors.PanelControl panelControlSet;
        private DevExpress.XtraEditors.LabelControl labelControlRW;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRW;
        private DevExpress.XtraEditors.LabelControl labelControlObjAsso;
        private DevExpress.XtraEditors.TextEdit textEditObjAsso;
        private DevExpress.XtraEditors.LabelControl labelControlBNObjType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBNObjType;
        private DevExpress.XtraEditors.LabelControl labelControlBNObjIdx;
        private DevExpress.XtraEditors.TextEdit textEditBNObjIdx;
        private DevExpress.XtraEditors.LabelControl labelControlPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.LabelControl labelControlSignalType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSignalType;
        private DevExpress.XtraEditors.LabelControl labelControlCOVInc;
        private DevExpress.XtraEditors.TextEdit textEditCOVInc;
        private DevExpress.XtraEditors.LabelControl labelControlDesc;
        private DevExpress.XtraEditors.TextEdit textEditDesc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraGrid.GridControl gridControlBN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBN;
        private System.ComponentModel.IContainer components = null;

        public BNAsso(BNDevice dev, object parent)
        {
            InitializeComponent();
            mBNDev = dev;
            devParent = parent;

            comboBoxEditRW.Properties.Items.AddRange(new object[] {
                BNRWDataMap.opt2Str(BNRWDataMap.RWOpt.O_READ), BNRWDataMap.opt2Str(BNRWDataMap.RWOpt.O_WRITE) });
            for (int i = 1; i <= 16; i++) comboBoxEditPriority.Properties.Items.Add(i.ToString());

            // Signal types exist only for private IOM modules on EDU_BACnet or later models.
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            bool showSignal = ci != null && ci.CfgModel >= ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet && DevTypeMgr.IsPriIOM(mBNDev.DevType);
            labelControlSignalType.Visible = comboBoxEditSignalType.Visible = showSignal;

            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
            RefreshAll();
        }

        /// <summary>
        /// Lists the IOM ports a local object type can be bound to, as "&lt;port&gt;&lt;n&gt;" texts
        /// (IOUnit.PortType2Str and a 1-based number). Devices that are not IOM modules, and
        /// object types a module has no port for, give an empty list.
        /// </summary>
        public static object[] GetPortArray(uint devType, ObjHelper.OBJECT_TYPE type)
        {
            List<object> ports = new List<object>();
            switch ((DevTypeMgr.PRIOM_TYPE)devType)
            {
                case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                    if (type == ObjHelper.OBJECT_TYPE.AI || type == ObjHelper.OBJECT_TYPE.BI) AddPorts(ports, IOUnit.IOPORTTYPE.AIN, 8);
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                    if (type == ObjHelper.OBJECT_TYPE.AO || type == ObjHelper.OBJECT_TYPE.BO) AddPorts(ports, IOUnit.IOPORTTYPE.AOUT, 4);
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                    if (type == ObjHelper.OBJECT_TYPE.BO) AddPorts(ports, IOUnit.IOPORTTYPE.RELAY, 8);
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                    if (type == ObjHelper.OBJECT_TYPE.BI) AddPorts(ports, IOUnit.IOPORTTYPE.DIN, 14);
                    if (type == ObjHelper.OBJECT_TYPE.BO) AddPorts(ports, IOUnit.IOPORTTYPE.RELAY, 5);
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                    if (type == ObjHelper.OBJECT_TYPE.AI) AddPorts(ports, IOUnit.IOPORTTYPE.AIN, 4);
                    if (type == ObjHelper.OBJECT_TYPE.AO) AddPorts(ports, IOUnit.IOPORTTYPE.AOUT, 2);
                    if (type == ObjHelper.OBJECT_TYPE.BI) AddPorts(ports, IOUnit.IOPORTTYPE.DIN, 3);
                    if (type == ObjHelper.OBJECT_TYPE.BO) AddPorts(ports, IOUnit.IOPORTTYPE.RELAY, 2);
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                    if (type == ObjHelper.OBJECT_TYPE.AO) AddPorts(ports, IOUnit.IOPORTTYPE.AOUT5, 4);
                    break;
            }
            return ports.ToArray();
        }

        private static void AddPorts(List<object> ports, IOUnit.IOPORTTYPE port, int count)
        {
            for (int i = 1; i <= count; i++) ports.Add(IOUnit.PortType2Str(port) + i);
        }

        /// <summary>
        /// Port type behind a remote object of an IOM module, for the signal type list. The index
        /// is the remote object index that BacInst derives from the port (8UI input n is AI n+4,
        /// 0704 output VOn is AO n+8, the others count from 0). An index that is no port gives
        /// PORT_TYPE_INVALID, whose signal list is empty.
        /// </summary>
        public static IOUnit.IOPORTTYPE GetPortTypeByDevice(uint devType, ObjHelper.OBJECT_TYPE type, uint objIdx)
        {
            switch ((DevTypeMgr.PRIOM_TYPE)devType)
            {
                case DevTypeMgr.PRIOM_TYPE.PITYPE_8UI:
                    if (objIdx >= 5 && objIdx <= 12) return IOUnit.IOPORTTYPE.PORT_TYPE_UI;
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_4VO:
                    if (objIdx <= 3) return IOUnit.IOPORTTYPE.PORT_TYPE_CO;
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_8DO:
                    if (objIdx <= 7) return IOUnit.IOPORTTYPE.PORT_TYPE_BO;
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_1405:
                    if (type == ObjHelper.OBJECT_TYPE.BI && objIdx <= 13) return IOUnit.IOPORTTYPE.PORT_TYPE_BI;
                    if (type == ObjHelper.OBJECT_TYPE.BO && objIdx <= 4) return IOUnit.IOPORTTYPE.PORT_TYPE_BO;
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_0704:
                    if (type == ObjHelper.OBJECT_TYPE.AI && objIdx >= 5 && objIdx <= 8) return IOUnit.IOPORTTYPE.PORT_TYPE_UI;
                    if (type == ObjHelper.OBJECT_TYPE.AO && objIdx >= 9 && objIdx <= 10) return IOUnit.IOPORTTYPE.PORT_TYPE_CO;
                    if (type == ObjHelper.OBJECT_TYPE.BI && objIdx <= 2) return IOUnit.IOPORTTYPE.PORT_TYPE_BI;
                    if (type == ObjHelper.OBJECT_TYPE.BO && objIdx <= 1) return IOUnit.IOPORTTYPE.PORT_TYPE_BO;
                    break;
                case DevTypeMgr.PRIOM_TYPE.PITYPE_4AO:
                    if (objIdx <= 3) return IOUnit.IOPORTTYPE.PORT_TYPE_AO;
                    break;
            }
            return IOUnit.IOPORTTYPE.PORT_TYPE_INVALID;
        }

        /// <summary>
        /// Reloads the grid from the device's links. Remote ids show as object texts ("AI:3"),
        /// local ids as "name/object".
        /// </summary>
        private void RefreshAll()
        {
            CfgInfo ci = SysInfo.GetInstance().CurCfg;
            DataTable src = mBNDev.GetShowTable(ci != null && ci.CfgModel >= ModelMgr.MODEL_TYPE.TYPE_EDU_BACnet);
            DataTable dt = src.Clone();
            foreach (DataColumn dc in dt.Columns) dc.DataType = typeof(string);
            foreach (DataRow dr in src.Rows)
            {
                DataRow nr = dt.Rows.Add(dr.ItemArray);
                nr["R/W"] = BNRWDataMap.opt2Str((BNRWDataMap.RWOpt)Convert.ToUInt32(dr["R/W"]));
                nr["ObjectIdentifier"] = ObjHelper.ObjId2Str(Convert.ToUInt32(dr["ObjectIdentifier"]));
                nr["MasterObjectIdentifier"] = ObjMgr.GetInstance().GetNameById(Convert.ToUInt32(dr["MasterObjectIdentifier"]), true);
                if (dt.Columns.Contains("IoCollectType") && LibHelper.IsUnsign(dr["IoCollectType"].ToString()))
                    nr["IoCollectType"] = IOUnit.IOSignal2Str((IOUnit.IOSIGNAL)Convert.ToInt32(dr["IoCollectType"]));
            }
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ColumnName == "ObjectIdentifier") dc.ColumnName = LanguageHelper.Globalization("Remote Object");
                else if (dc.ColumnName == "MasterObjectIdentifier") dc.ColumnName = LanguageHelper.Globalization("Linked Object");
                else if (dc.ColumnName == "R/W") dc.ColumnName = LanguageHelper.Globalization("R/W");
                else dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
            }
            gridViewBN.Columns.Clear();
            gridControlBN.DataSource = null;
            gridControlBN.DataSource = dt;
            gridViewBN.BestFitColumns();
        }

        private void SetTitle(bool changed)
        {
            DevExpress.XtraBars.Docking.ControlContainer cc = this.Parent as DevExpress.XtraBars.Docking.ControlContainer;
            if (cc == null || cc.Panel == null) return;
            cc.Panel.Text = LanguageHelper.Globalization(caption) + mBNDev.DevName + (changed ? "*" : "");
        }

        private void simpleButtonAction_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }
            try
            {
                string locName = textEditObjAsso.Text.Trim();
                if (string.IsNullOrEmpty(locName))
                    throw new ApplicationException(LanguageHelper.Globalization("Empty linked object is not legal, please check"));
                // A name typed as "name/AI:3" (as the grid shows it) is taken by its name part.
                uint locId = ObjMgr.GetInstance().GetIdByName(locName.Split('/')[0]);
                if (locId == uint.MaxValue)
                    throw new ApplicationException(LanguageHelper.Globalization("The linked object does not exist, please check"));
                if (string.IsNullOrEmpty(textEditBNObjIdx.Text.Trim()) || !LibHelper.IsUnsign(textEditBNObjIdx.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("The remote object is incorrect, please check"));
                if (Convert.ToUInt64(textEditBNObjIdx.Text.Trim()) > MAX_INSTANCE)
                    throw new ApplicationException(string.Format(LanguageHelper.Globalization("The remote object index is out of range (0-{0}), please check"), MAX_INSTANCE));
                string cov = textEditCOVInc.Text.Replace(',', '.').Trim();
                if (!LibHelper.IsNumeric(cov) || Convert.ToDouble(cov, System.Globalization.CultureInfo.InvariantCulture) < 0)
                    throw new ApplicationException(LanguageHelper.Globalization("The COV increment format is incorrect or less than 0, please check"));

                BNRWDataMap.RWOpt opt = comboBoxEditRW.SelectedIndex == 1 ? BNRWDataMap.RWOpt.O_WRITE : BNRWDataMap.RWOpt.O_READ;
                uint optId = ObjHelper.GetObjId(ObjHelper.Str2ObjType(comboBoxEditBNObjType.Text), Convert.ToUInt32(textEditBNObjIdx.Text.Trim()));
                uint priority = (uint)(comboBoxEditPriority.SelectedIndex + 1);
                uint signal = uint.MaxValue;
                if (comboBoxEditSignalType.Visible && !string.IsNullOrEmpty(comboBoxEditSignalType.Text))
                {
                    signal = (uint)IOUnit.Str2IOSignal(comboBoxEditSignalType.Text, ObjHelper.GetObjType(locId), mBNDev.DevType);
                    if (signal == (uint)IOUnit.IOSIGNAL.PORT_SIGNAL_INVALID)
                        throw new ApplicationException(LanguageHelper.Globalization("incompatible objects, please check"));
                }
                double covinc = Convert.ToDouble(cov, System.Globalization.CultureInfo.InvariantCulture);
                string desc = textEditDesc.Text.Trim();

                if (simpleButtonAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                {
                    // Table id and offsets are not edited here; the link keeps its own.
                    BNRWDataMap org = mBNDev.lstMaps.Find(m => m.OptObjId == mOrgOptId);
                    if (org == null) throw new ApplicationException(LanguageHelper.Globalization("The selected link does not exist, please check"));
                    mBNDev.Mod(opt, optId, locId, priority, signal, org.TableId, org.offset1, org.offset2, covinc, desc, mOrgOptId);
                    dataChanged(ObjHelper.DATAEVT.MOD_BACNET_UI);
                }
                else
                {
                    mBNDev.Add(opt, optId, locId, priority, signal, 0, 0.0, 0.0, covinc, desc);
                    dataChanged(ObjHelper.DATAEVT.ADD_BACNET_UI);
                }
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                RefreshAll();
                SetTitle(true);
            }
            catch (Exception ex) { LogHelper.Error(typeof(BNAsso), ex, "", "Error"); }
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            int[] rows = gridViewBN.GetSelectedRows();
            if (rows.Length == 0) return;
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }
            if (AlnoTor.Show("Do you want to delete all rows (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // Ids are read first; deleting changes the grid's rows.
            List<uint> ids = new List<uint>();
            foreach (int r in rows)
            {
                DataRow dr = (gridViewBN.GetRow(r) as DataRowView).Row;
                ids.Add(ObjHelper.GetObjId(dr[LanguageHelper.Globalization("Remote Object")].ToString()));
            }
            foreach (uint id in ids) mBNDev.Del(id);
            RefreshAll();
            dataChanged(ObjHelper.DATAEVT.DEL_BACNET_UI);
            SetTitle(true);
            simpleButtonReset_Click(simpleButtonReset, new EventArgs());
        }

        private void simpleButtonReset_Click(object sender, EventArgs e)
        {
            comboBoxEditRW.SelectedIndex = 0;
            comboBoxEditPriority.SelectedIndex = 15;
            if (comboBoxEditBNObjType.SelectedIndex < 0) comboBoxEditBNObjType.SelectedIndex = 0;
            textEditObjAsso.Text = "";
            textEditBNObjIdx.Text = "";
            textEditCOVInc.Text = "1";
            textEditDesc.Text = "";
            comboBoxEditSignalType.Text = "";
            mOrgOptId = uint.MaxValue;
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, false);
                ac.ShowDialog();
                return;
            }
            // Read and write links are saved in their two tables.
            SysInfo.GetInstance().Save("BACnetMasterReadMsg", false);
            SysInfo.GetInstance().Save("BACnetMasterWriteMsg", false);
            dataChanged(ObjHelper.DATAEVT.SAVE);
            RefreshAll();
            SetTitle(false);
        }

        /// <summary>
        /// A single click copies the row into the editors in Add mode; a double click switches to
        /// Modify for that row.
        /// </summary>
        private void gridViewBN_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0) return;
            DataRow dr = (gridViewBN.GetRow(e.RowHandle) as DataRowView).Row;
            uint optId = ObjHelper.GetObjId(dr[LanguageHelper.Globalization("Remote Object")].ToString());
            if (e.Clicks != 1)
            {
                mOrgOptId = optId;
                simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
                return;
            }
            comboBoxEditRW.SelectedIndex = dr[LanguageHelper.Globalization("R/W")].ToString() == BNRWDataMap.opt2Str(BNRWDataMap.RWOpt.O_READ) ? 0 : 1;
            comboBoxEditBNObjType.Text = ObjHelper.ObjType2Str(ObjHelper.GetObjType(optId), true);
            textEditBNObjIdx.Text = ObjHelper.GetObjIndex(optId).ToString();
            textEditObjAsso.Text = dr[LanguageHelper.Globalization("Linked Object")].ToString().Split('/')[0];
            string prio = dr[ObjHelper.Localize("WritePriority")].ToString();
            comboBoxEditPriority.SelectedIndex = LibHelper.IsUnsign(prio) && Convert.ToUInt32(prio) >= 1 && Convert.ToUInt32(prio) <= 16 ? (int)Convert.ToUInt32(prio) - 1 : 15;
            string covCol = ObjHelper.Localize("COVIncrement");
            if (dr.Table.Columns.Contains(covCol)) textEditCOVInc.Text = dr[covCol].ToString();
            textEditDesc.Text = dr[ObjHelper.Localize("FuncDescription")].ToString();
            simpleButtonAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void comboBoxEditRW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Read-only links have no write priority.
            comboBoxEditPriority.Enabled = comboBoxEditRW.SelectedIndex == 1;
        }

        /// <summary>
        /// Signal types follow the remote object; they are listed for the module's port behind it.
        /// </summary>
        private void textEditBNObjIdx_EditValueChanged(object sender, EventArgs e)
        {
            if (!comboBoxEditSignalType.Visible) return;
            comboBoxEditSignalType.Properties.Items.Clear();
            if (!LibHelper.IsUnsign(textEditBNObjIdx.Text.Trim())) return;
            uint locId = ObjMgr.GetInstance().GetIdByName(textEditObjAsso.Text.Trim().Split('/')[0]);
            ObjHelper.OBJECT_TYPE locType = locId == uint.MaxValue ? ObjHelper.Str2ObjType(comboBoxEditBNObjType.Text) : ObjHelper.GetObjType(locId);
            comboBoxEditSignalType.Properties.Items.AddRange(DevTypeMgr.GetTypeArray(
                GetPortTypeByDevice(mBNDev.DevType, locType, Convert.ToUInt32(textEditBNObjIdx.Text.Trim()))));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelControlSet = new DevExpress.XtraEditors.PanelControl();
            this.labelControlRW = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditRW = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlObjAsso = new DevExpress.XtraEditors.LabelControl();
            this.textEditObjAsso = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBNObjType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBNObjType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBNObjIdx = new DevExpress.XtraEditors.LabelControl();
            this.textEditBNObjIdx = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSignalType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSignalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlCOVInc = new DevExpress.XtraEditors.LabelControl();
            this.textEditCOVInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditDesc = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlBN = new DevExpress.XtraGrid.GridControl();
            this.gridViewBN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlSet
            // 
            this.panelControlSet.Controls.Add(this.labelControlRW);
            this.panelControlSet.Controls.Add(this.comboBoxEditRW);
            this.panelControlSet.Controls.Add(this.labelControlObjAsso);
            this.panelControlSet.Controls.Add(this.textEditObjAsso);
            this.panelControlSet.Controls.Add(this.labelControlBNObjType);
            this.panelControlSet.Controls.Add(this.comboBoxEditBNObjType);
            this.panelControlSet.Controls.Add(this.labelControlBNObjIdx);
            this.panelControlSet.Controls.Add(this.textEditBNObjIdx);
            this.panelControlSet.Controls.Add(this.labelControlPriority);
            this.panelControlSet.Controls.Add(this.comboBoxEditPriority);
            this.panelControlSet.Controls.Add(this.labelControlSignalType);
            this.panelControlSet.Controls.Add(this.comboBoxEditSignalType);
            this.panelControlSet.Controls.Add(this.labelControlCOVInc);
            this.panelControlSet.Controls.Add(this.textEditCOVInc);
            this.panelControlSet.Controls.Add(this.labelControlDesc);
            this.panelControlSet.Controls.Add(this.textEditDesc);
            this.panelControlSet.Controls.Add(this.simpleButtonAction);
            this.panelControlSet.Controls.Add(this.simpleButtonDelete);
            this.panelControlSet.Controls.Add(this.simpleButtonReset);
            this.panelControlSet.Controls.Add(this.simpleButtonSave);
            this.panelControlSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlSet.Name = "panelControlSet";
            this.panelControlSet.Size = new System.Drawing.Size(760, 130);
            // 
            // labelControlRW
            // 
            this.labelControlRW.Location = new System.Drawing.Point(12, 15);
            this.labelControlRW.Name = "labelControlRW";
            this.labelControlRW.Text = "R/W";
            // 
            // comboBoxEditRW
            // 
            this.comboBoxEditRW.Location = new System.Drawing.Point(100, 12);
            this.comboBoxEditRW.Name = "comboBoxEditRW";
            this.comboBoxEditRW.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRW.Size = new System.Drawing.Size(140, 20);
            this.comboBoxEditRW.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRW_SelectedIndexChanged);
            // 
            // labelControlObjAsso
            // 
            this.labelControlObjAsso.Location = new System.Drawing.Point(260, 15);
            this.labelControlObjAsso.Name = "labelControlObjAsso";
            this.labelControlObjAsso.Text = "Linked Object";
            // 
            // textEditObjAsso
            // 
            this.textEditObjAsso.Location = new System.Drawing.Point(360, 12);
            this.textEditObjAsso.Name = "textEditObjAsso";
            this.textEditObjAsso.Size = new System.Drawing.Size(140, 20);
            // 
            // labelControlBNObjType
            // 
            this.labelControlBNObjType.Location = new System.Drawing.Point(12, 43);
            this.labelControlBNObjType.Name = "labelControlBNObjType";
            this.labelControlBNObjType.Text = "Remote Object";
            // 
            // comboBoxEditBNObjType
            // 
            this.comboBoxEditBNObjType.Location = new System.Drawing.Point(100, 40);
            this.comboBoxEditBNObjType.Name = "comboBoxEditBNObjType";
            this.comboBoxEditBNObjType.Properties.Items.AddRange(new object[] {
            "AI", "AO", "AV", "BI", "BO", "BV", "MSI", "MSO", "MSV"});
            this.comboBoxEditBNObjType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBNObjType.Size = new System.Drawing.Size(70, 20);
            // 
            // labelControlBNObjIdx
            // 
            this.labelControlBNObjIdx.Location = new System.Drawing.Point(176, 43);
            this.labelControlBNObjIdx.Name = "labelControlBNObjIdx";
            this.labelControlBNObjIdx.Text = "Index";
            // 
            // textEditBNObjIdx
            // 
            this.textEditBNObjIdx.Location = new System.Drawing.Point(210, 40);
            this.textEditBNObjIdx.Name = "textEditBNObjIdx";
            this.textEditBNObjIdx.Size = new System.Drawing.Size(60, 20);
            this.textEditBNObjIdx.EditValueChanged += new System.EventHandler(this.textEditBNObjIdx_EditValueChanged);
            // 
            // labelControlPriority
            // 
            this.labelControlPriority.Location = new System.Drawing.Point(290, 43);
            this.labelControlPriority.Name = "labelControlPriority";
            this.labelControlPriority.Text = "Priority";
            // 
            // comboBoxEditPriority
            // 
            this.comboBoxEditPriority.Location = new System.Drawing.Point(360, 40);
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriority.Size = new System.Drawing.Size(60, 20);
            // 
            // labelControlSignalType
            // 
            this.labelControlSignalType.Location = new System.Drawing.Point(440, 43);
            this.labelControlSignalType.Name = "labelControlSignalType";
            this.labelControlSignalType.Text = "Signal Type";
            // 
            // comboBoxEditSignalType
            // 
            this.comboBoxEditSignalType.Location = new System.Drawing.Point(520, 40);
            this.comboBoxEditSignalType.Name = "comboBoxEditSignalType";
            this.comboBoxEditSignalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSignalType.Size = new System.Drawing.Size(140, 20);
            // 
            // labelControlCOVInc
            // 
            this.labelControlCOVInc.Location = new System.Drawing.Point(12, 71);
            this.labelControlCOVInc.Name = "labelControlCOVInc";
            this.labelControlCOVInc.Text = "COV Increment";
            // 
            // textEditCOVInc
            // 
            this.textEditCOVInc.Location = new System.Drawing.Point(100, 68);
            this.textEditCOVInc.Name = "textEditCOVInc";
            this.textEditCOVInc.Size = new System.Drawing.Size(70, 20);
            // 
            // labelControlDesc
            // 
            this.labelControlDesc.Location = new System.Drawing.Point(190, 71);
            this.labelControlDesc.Name = "labelControlDesc";
            this.labelControlDesc.Text = "Description";
            // 
            // textEditDesc
            // 
            this.textEditDesc.Location = new System.Drawing.Point(260, 68);
            this.textEditDesc.Name = "textEditDesc";
            this.textEditDesc.Size = new System.Drawing.Size(400, 20);
            // 
            // simpleButtonAction
            // 
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Location = new System.Drawing.Point(100, 98);
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAction.Text = "Add";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAction_Click);
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.AllowFocus = false;
            this.simpleButtonDelete.Location = new System.Drawing.Point(185, 98);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonReset
            // 
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Location = new System.Drawing.Point(270, 98);
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonReset.Text = "Reset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Location = new System.Drawing.Point(355, 98);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // gridControlBN
            // 
            this.gridControlBN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBN.MainView = this.gridViewBN;
            this.gridControlBN.Name = "gridControlBN";
            this.gridControlBN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBN});
            // 
            // gridViewBN
            // 
            this.gridViewBN.GridControl = this.gridControlBN;
            this.gridViewBN.Name = "gridViewBN";
            this.gridViewBN.OptionsBehavior.Editable = false;
            this.gridViewBN.OptionsSelection.MultiSelect = true;
            this.gridViewBN.OptionsView.ShowGroupPanel = false;
            this.gridViewBN.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBN_RowClick);
            // 
            // BNAsso
            // 
            this.Controls.Add(this.gridControlBN);
            this.Controls.Add(this.panelControlSet);
            this.Name = "BNAsso";
            this.Size = new System.Drawing.Size(760, 420);
            this.panelControlSet.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
