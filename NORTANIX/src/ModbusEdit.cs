/*
 * Lists, adds, modifies, deletes and saves Modbus slave devices in a grid-and-editor control.
 * GetShowTable fills the grid from MSlaveMgr's table and turns its stored codes into localized
 * text. Row clicks copy that text back into the editor fields. The action button reads the fields,
 * builds one MSDevice per parsed address, and hands each to MSlaveMgr to add or modify. The
 * template tree (UpdateModelList and TreeList_MouseClick) shares mModelName with devModel_Handle,
 * which sets mDevType and mDevMI for the action handler to read, while mStateObjId and isDragMode
 * track the status object. Add and Modify mode are told apart only by the action button's text,
 * and each change marks the dock panel caption with "*" until Save.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

using SYLETIX;
using PELNOZA;
using ALSADEX;
using NORTANIX;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace NORTANIX
{
    /// <summary>
    /// Editor for the Modbus slave device list. Grid cells hold display text, and handlers parse it
    /// back into keys.
    /// </summary>
    public class ModbusEdit : MyXtraUserControl
    {
        /// <summary>
        /// Passed through LanguageHelper.Globalization to form the dock panel title after each add,
        /// modify, delete or save.
        /// </summary>
        public const string caption = "Modbus Slave Device Edit";
        /// <summary>
        /// The action button's text is compared with the localized form of these two strings, so
        /// the button text itself carries the editor's mode.
        /// </summary>
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";


        // MP设备类型
        public enum DevType
        {
            /// <summary>
            /// devModel_Handle picks one of the first three values from the chosen tree text, and
            /// the action handler switches on it to fill MSDevice.DevType.
            /// </summary>
            DT_USERDEF = 0, // 用户定义
            DT_MODEL,       // 设备模板
            DT_INSTANCE,    // 设备实例
            DT_MAX
        };

        /// <summary>
        /// Cast to FormMain whenever another editor window must be opened. The constructor argument
        /// is stored as given.
        /// </summary>
        object devParent;


        /// <summary>
        /// uint.MaxValue means no status object is selected.
        /// </summary>
        private uint mStateObjId;
        /// <summary>
        /// Starts as DT_USERDEF, the zero value.
        /// </summary>
        private ModbusEdit.DevType mDevType = new DevType();
        /// <summary>
        /// Holds a List&lt;DevMS&gt; for a template, a List&lt;DevMSI&gt; for an instance, or null
        /// for user-defined. It is passed unchanged to AddDevice for every address in a batch, and
        /// its first entry's Type becomes the device type.
        /// </summary>
        private object mDevMI = null;
        /// <summary>
        /// Set by UpdateModelList to the default tree selection and by TreeList_MouseClick to the
        /// parent template of a clicked instance. devModel_Handle reads it to resolve an instance's
        /// type.
        /// </summary>
        private string mModelName = "";
        /// <summary>
        /// Set when the status name came from a drop or a loaded row. Cleared by typing, a reset or
        /// a template change.
        /// </summary>
        private bool isDragMode = false;

        public ModbusEdit(object parent)
        {
            // Must run first, because RefreshAll builds display text by indexing the designer's
            // combo box item lists.
            InitializeComponent();

            // This turns off WinForms' cross-thread access check for every control in the process.
            Control.CheckForIllegalCrossThreadCalls = false;

            devParent = parent;

            // UpdatePort comes after the grid load. Its selection of the first port raises
            // SelectedIndexChanged, which sets IP/amplifier visibility and rebuilds the template
            // tree through UpdateModelList.
            RefreshAll();
            UpdatePort();

            // Replaces whatever text the port change handler just set, so the editor opens on the
            // user-defined choice even when the first port is a LoRa port.
            treeListLookUpEdit.Text = ObjHelper.Localize("User-Define");
            // Attached to the same tree list the designer links to the lookup, next to the
            // designer's own empty handler. It records the parent template when an instance node
            // is clicked.
            treeListLookUpEdit.Properties.TreeList.MouseClick += new MouseEventHandler(TreeList_MouseClick);
            gridViewMB.ClearSelection();
            // Template-related and default-value controls start disabled. devModel_Handle enables
            // the template button for user-defined devices and the default-value controls for
            // types that have default values.
            simpleButtonMBModel.Enabled = false;
            comboBoxEditMBFT.Enabled = false;
            labelControlDefEnable.Enabled = false;
            comboBoxEditDefEnable.Enabled = false;
            textEditDefTimeout.Enabled = false;
        }

        /// <summary>
        /// Rebinding with cleared columns lets the localized headers from GetShowTable take effect.
        /// </summary>
        void RefreshAll()
        {
            DataTable dt = GetShowTable();

            gridViewMB.Columns.Clear();
            gridControlMB.DataSource = null;
            gridControlMB.DataSource = dt;
            // The indicator widens with the row count's digits, e.g. 120 rows gives 40 + 3 * 6 =
            // 58.
            gridViewMB.IndicatorWidth = 40 + dt.Rows.Count.ToString().Length * 6;
            // Column widths are fitted only after the new columns exist from the rebind.
            CtrlMgr.gridColumnAdjust(gridControlMB);

            // A selection that survives the rebind is dropped, and the template-edit button is
            // disabled with it.
            int[] selRow = gridViewMB.GetSelectedRows();
            if (selRow.Length == 0)
                return;

            gridViewMB.ClearSelection();
            simpleButtonMBModel.Enabled = false;

        }

        /// <summary>
        /// Turns stored codes into display text. Row handlers parse this text back, so both formats
        /// must change together.
        /// </summary>
        DataTable GetShowTable()
        {
            // The manager's rows are rewritten in place below, so the grid only ever sees display
            // text, never the raw codes.
            DataTable dt = MSlaveMgr.GetInstance().GetShowTable();
            if (dt == null)
                return dt;

            foreach (DataRow dr in dt.Rows)
            {
                // Numeric ports get the localized "Port" prefix. Every handler that reads the port
                // back strips it again.
                if (LibHelper.IsUnsign(dr["Port"].ToString()))
                    dr["Port"] = LanguageHelper.Globalization("Port") + dr["Port"].ToString();
                // Byte order is stored 1-based but the combo list is 0-based, so stored 1 shows
                // item 0. The Add path writes SelectedIndex + 1 to keep the two in step.
                dr["ByteOrder"] = comboBoxEditMBBO.Properties.Items[Convert.ToInt32(dr["ByteOrder"]) - 1];
                // Float conversion is stored 0-based and indexes the combo list directly, unlike
                // byte order above.
                dr["FloatConvert"] = comboBoxEditMBFT.Properties.Items[Convert.ToInt32(dr["FloatConvert"])];
                // A null id stays an empty cell. Any other id is replaced by the object's name, so
                // the cell holds text rather than a number.
                if (!dr["ObjectIdentifier"].Equals(DBNull.Value))
                    dr["ObjectIdentifier"] = SysInfo.GetInstance().GetObjNameById(Convert.ToUInt32(dr["ObjectIdentifier"].ToString()), true);
                // Stored -1 turns into an empty cell through index2Accuracy's negative-index rule,
                // and so do indexes beyond the combo list.
                dr["VoltAmplifier"] = index2Accuracy(Convert.ToInt32(dr["VoltAmplifier"]), true);
                dr["CurrAmplifier"] = index2Accuracy(Convert.ToInt32(dr["CurrAmplifier"]), false);
            }

            foreach (DataColumn dc in dt.Columns)
            {
                // Handlers look columns up by these localized names, so any rename here must be
                // matched there.
                if (dc.ColumnName == "ObjectIdentifier")
                    dc.ColumnName = LanguageHelper.Globalization("Status Log");
                else
                    dc.ColumnName = ObjHelper.Localize(dc.ColumnName);
            }

            return dt;
        }

        /// <summary>
        /// Rebuilds the template and instance tree for the current port and returns the default
        /// selection text. An empty port gives "".
        /// </summary>
        string UpdateModelList()
        {
            // The port text is the name as listed in comboBoxEditMBPort, so it can be matched
            // directly against PortMgr's LoRa port names.
            string portString = comboBoxEditMBPort.Text;   // 端口
            if (string.IsNullOrEmpty(portString))
                return "";

            // 是否LoRa BS虚拟端口
            bool isLoRaVPort = false;
            List<string> lors = PortMgr.GetInstance().GetPortNameByType(ObjHelper.DRIVER_TYPE.DRIVER_LORANET, Port.PortType.PT_MAX);
            // The scan compares every LoRa port name and sets the flag on any exact match.
            foreach (string ns in lors)
            {
                if (ns == portString)
                    isLoRaVPort = true;
            }

            // The key and parent columns take the tree list's own field names, so the tree builds
            // its hierarchy from them. DevName is the shown and selected value.
            DataTable tree = new DataTable();
            tree.Columns.Add(treeListLookUpEditTreeList.KeyFieldName, typeof(int));
            tree.Columns.Add(treeListLookUpEditTreeList.ParentFieldName, typeof(int));
            tree.Columns.Add("DevName", typeof(string));
            // Node ids restart from scratch on every rebuild, since the tree is recreated each
            // time.
            TLIDHelper.GetInstance().Reset();
            // The root id is drawn even when the "User-Define" row is not added, so LoRa trees
            // start their template ids one step later.
            int newNodeId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            // The "User-Define" root is offered only for ports that are not LoRa.
            if (!isLoRaVPort)
                tree.Rows.Add(new object[] { newNodeId, DBNull.Value, ObjHelper.Localize("User-Define") });

            // LoRa ports list templates filtered by "LoRa". Other ports pass an empty filter.
            List<string> names = DevModelMgr.GetInstance().GetDevNameList(isLoRaVPort ? "LoRa" : "");
            // LoRa ports default to their first template, or "" when none exist. Other ports
            // default to "User-Define".
            mModelName = isLoRaVPort ? names.Count() > 0 ? names[0] : "" : ObjHelper.Localize("User-Define");
            foreach (string s in names)
            {
                // Each template is a root node with a null parent, so templates sit at level 0 and
                // their instances at level 1.
                newNodeId = TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                tree.Rows.Add(new object[] { newNodeId, DBNull.Value, s });

                // Template names must carry a numeric type in brackets, e.g. "Meter[12]".
                // Splitting on '[' and ']' gives "Meter", "12", "", and element 1 is the type. A
                // name without brackets throws here.
                uint type = Convert.ToUInt32(s.Split(new char[] { '[', ']' })[1]);
                // Instances are looked up by the template's numeric type, not by its name.
                List<string> instNames = DevInstMgr.GetInstance().GetDevNameList(type);
                foreach (string si in instNames)
                {
                    // Instances become children of their template node through the parent id.
                    tree.Rows.Add(new object[] { TLIDHelper.GetInstance().GetNewID(newNodeId), newNodeId, si });
                }
            }

            // Value and display member are the same column, so the lookup's text is the plain name
            // that devModel_Handle parses.
            treeListLookUpEdit.Properties.ValueMember = "DevName";
            treeListLookUpEdit.Properties.DisplayMember = "DevName";
            // Existing nodes are cleared before rebinding, because node ids restart on every
            // rebuild.
            treeListLookUpEditTreeList.ClearNodes();
            treeListLookUpEditTreeList.DataSource = tree;

            // Callers that need the default selection assign this to the lookup's text. mModelName
            // keeps the same value.
            return mModelName;
        }

        /// <summary>
        /// Lists RS-485 serial ports, then LoRa ports, then RS-485 IP ports, and selects the first
        /// one.
        /// </summary>
        void UpdatePort()
        {
            // The list is cleared first, so Reset does not duplicate entries.
            comboBoxEditMBPort.Properties.Items.Clear();

            List<string> names = PortMgr.GetInstance().GetPortNameByType(ObjHelper.DRIVER_TYPE.DRIVER_485, Port.PortType.PT_RS485);
            names.AddRange(PortMgr.GetInstance().GetPortNameByType(ObjHelper.DRIVER_TYPE.DRIVER_LORANET, Port.PortType.PT_MAX));
            names.AddRange(PortMgr.GetInstance().GetPortNameByType(ObjHelper.DRIVER_TYPE.DRIVER_485, Port.PortType.PT_NET));
            comboBoxEditMBPort.Properties.Items.AddRange(names.ToArray());

            // With no ports, nothing is selected and the port change handler does not run, leaving
            // the template tree as it was.
            if (comboBoxEditMBPort.Properties.Items.Count > 0)
                comboBoxEditMBPort.SelectedIndex = 0;
        }

        private void simpleButtonMBAsso_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. Its grid row index is passed to GetDevByIndex,
            // which ties grid row positions to the manager's device order.
            int[] selRow = gridViewMB.GetSelectedRows();
            if (selRow.Length == 0)
                return;

            MSDevice mb = MSlaveMgr.GetInstance().GetDevByIndex(selRow[0]);
            if (mb != null)
                (devParent as FormMain).MBAssoEdit(mb);
            else
                LogHelper.Error(this.GetType(), "Please select the Modbus device to edit");
        }
        /// <summary>
        /// Opens the template editor for the first selected device, by the same row lookup as the
        /// association button. The button is enabled only while a user-defined device type is
        /// chosen.
        /// </summary>
        private void simpleButtonMBModel_Click(object sender, EventArgs e)
        {
            int[] selRow = gridViewMB.GetSelectedRows();
            if (selRow.Length == 0)
                return;

            MSDevice mb = MSlaveMgr.GetInstance().GetDevByIndex(selRow[0]);
            if (mb != null)
                (devParent as FormMain).MBModelEdit(mb);
            else
                LogHelper.Error(this.GetType(), "Please select the Modbus device to edit");
        }

        private void gridViewMB_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single click copies the row into the editor and keeps Add mode. Any other click
            // count switches to Modify for the selected row.
            if ((e as MouseEventArgs).Clicks == 1)
            {
                // The grid is bound to a DataTable, so each grid row is a DataRowView wrapping the
                // table row.
                DataRow dr = (gridViewMB.GetRow(e.RowHandle) as DataRowView).Row;

                // Columns are read by their localized names, which must match the renaming done in
                // GetShowTable.
                string portNum = dr[ObjHelper.Localize("Port")].ToString();
                // IP devices show "ip:port". Only the part after the colon is matched against the
                // port list.
                if (portNum.Contains(":"))
                    portNum = portNum.Split(':')[1].Trim();
                // Setting -1 first means a port missing from the list leaves no selection rather
                // than the previous one. Each combo below follows the same pattern.
                comboBoxEditMBPort.SelectedIndex = -1;
                for (int i = 0; i < comboBoxEditMBPort.Properties.Items.Count; i++)
                {
                    if (comboBoxEditMBPort.Properties.Items[i].ToString() == portNum)
                    {
                        comboBoxEditMBPort.SelectedIndex = i;
                        break;
                    }
                }

                string byteOrder = dr[ObjHelper.Localize("ByteOrder")].ToString();
                comboBoxEditMBBO.SelectedIndex = -1;
                for (int i = 0; i < comboBoxEditMBBO.Properties.Items.Count; i++)
                {
                    if (comboBoxEditMBBO.Properties.Items[i].ToString() == byteOrder)
                    {
                        comboBoxEditMBBO.SelectedIndex = i;
                        break;
                    }
                }

                string floatType = dr[ObjHelper.Localize("FloatConvert")].ToString();
                comboBoxEditMBFT.SelectedIndex = -1;
                for (int i = 0; i < comboBoxEditMBFT.Properties.Items.Count; i++)
                {
                    if (comboBoxEditMBFT.Properties.Items[i].ToString() == floatType)
                    {
                        comboBoxEditMBFT.SelectedIndex = i;
                        break;
                    }
                }

                // The template text is set after the port, because selecting a port rebuilds the
                // template tree and resets its text.
                treeListLookUpEdit.Text = dr[ObjHelper.Localize("DevType")].ToString();
                textEditMBAddr.Text = dr[ObjHelper.Localize("SlaveAddr")].ToString();
                comboBoxEditMBTP.Text = dr[ObjHelper.Localize("ConvertName")].ToString();
                // The status column text is cut at the first '/' to get the object name alone.
                textEditMBSR.Text = dr[LanguageHelper.Globalization("Status Log")].ToString().Split('/')[0];
                // A name loaded from an existing row counts as chosen, so Add will not try to
                // create it again.
                if (!string.IsNullOrEmpty(textEditMBSR.Text))
                    isDragMode = true;

                // The IP field's visibility was just set by the port selection above: numeric
                // ports show it, and named ports show the amplifiers instead.
                if (textEditMBIP.Visible)
                {
                    // The IP is the part before the colon. A cell without a colon is used whole.
                    string ipAddr = dr[ObjHelper.Localize("Port")].ToString();
                    if (ipAddr.Contains(":"))
                        ipAddr = ipAddr.Split(':')[0].Trim();
                    textEditMBIP.Text = ipAddr;
                }
                else
                {
                    // These cells already hold amplifier display text made by index2Accuracy, so
                    // the text can be set directly.
                    comboBoxEditMBVoltAmplifier.Text = dr[ObjHelper.Localize("VoltAmplifier")].ToString();
                    comboBoxEditMBCurrAmplifier.Text = dr[ObjHelper.Localize("CurrAmplifier")].ToString();
                }

                // The default-value fields are only filled when the selected template supports
                // them.
                if (labelControlDefEnable.Enabled)
                {
                    // The stored value is the combo index itself, 0 or 1 for the two designer
                    // entries.
                    comboBoxEditDefEnable.SelectedIndex = Convert.ToInt32(dr[ObjHelper.Localize("DefaultValueEnable")].ToString());
                    textEditDefTimeout.Text = dr[ObjHelper.Localize("Timeout")].ToString();
                }

                // The mode is set to Add again. A click with any other count only changes the
                // mode, and the fields keep what the editor already held.
                simpleButtonMBAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
            }
            else                
                simpleButtonMBAction.Text = LanguageHelper.Globalization(STR_OPT_MOD);
            // The device template can only be changed in Add mode.
            treeListLookUpEdit.Enabled = simpleButtonMBAction.Text == LanguageHelper.Globalization(STR_OPT_ADD);
        }

        private void simpleButtonMBAction_Click(object sender, EventArgs e)
        {
            try
            {
                // Without write permission, the permission dialog is shown and nothing is changed.
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authDlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    authDlg.ShowDialog();
                    return;
                }

                if (string.IsNullOrEmpty(comboBoxEditMBPort.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("Empty port, please try again"));

                // The localized port prefix is stripped, e.g. with the prefix "Port", "Port2"
                // gives "2". A name that still holds other text fails the number check below.
                string portString = comboBoxEditMBPort.Text.Replace(LanguageHelper.Globalization("Port"), "").Trim();
                if (!LibHelper.IsUnsign(portString))
                    throw new ApplicationException(LanguageHelper.Globalization("The port format is incorrect, please check"));
                if (string.IsNullOrEmpty(treeListLookUpEdit.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("Empty device template is not legal, please try again"));
                if (string.IsNullOrEmpty(textEditMBAddr.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("Empty address is not legal, please try again"));

                // Modify mode accepts exactly one plain address. Add mode accepts any list that
                // ParseAddr2Lst understands.
                if (simpleButtonMBAction.Text == LanguageHelper.Globalization(STR_OPT_MOD) && !LibHelper.IsUnsign(textEditMBAddr.Text.Trim()))
                    throw new ApplicationException(LanguageHelper.Globalization("There can only be one address during modification, or the address format is incorrect. Please check"));

                // The timeout is checked even while its controls are disabled, so it must always
                // hold a whole number no greater than 250.
                if (!LibHelper.IsUnsign(textEditDefTimeout.Text.Trim()) || (Convert.ToInt32(textEditDefTimeout.Text.Trim()) < 0) || (Convert.ToInt32(textEditDefTimeout.Text.Trim()) > 250))
                {
                    throw new ApplicationException(LanguageHelper.Globalization("Please check the timeout period, the minimum value is 1, the maximum value is 250 seconds."));
                }

                // Stays empty for serial ports and is set inside the loop for IP ports. It feeds
                // the duplicate checks and the log messages.
                string ipAddr = "";
                uint port = System.Convert.ToUInt32(portString);
                // The address text may describe several addresses. An empty result is rejected
                // just below.
                List<uint> addrList = ObjHelper.ParseAddr2Lst(textEditMBAddr.Text);
                if (addrList.Count <= 0)
                    throw new ApplicationException(LanguageHelper.Globalization("The address format is incorrect, please check"));

                // When several addresses are entered, no status indicator is attached; the name
                // and id are cleared before the loop.
                if (addrList.Count > 1)
                {
                    textEditMBSR.Text = "";
                    mStateObjId = uint.MaxValue;
                }

                // A typed status name, not dragged or loaded from a row, is looked up. If it is
                // missing, a BV object is created with these defaults. If the name belongs to an
                // object of another type, nothing is added.
                if (!isDragMode && !string.IsNullOrEmpty(textEditMBSR.Text.Trim()))
                {
                    // uint.MaxValue is the not-found result, and it leads to creating a new BV
                    // object.
                    uint objId = ObjMgr.GetInstance().GetIdByName(textEditMBSR.Text.Trim(), ObjHelper.OBJECT_TYPE.OT_MAX, false);
                    if (objId == uint.MaxValue)
                    {
                        Dictionary<string, string> prop = new Dictionary<string, string>();
                        prop.Add("ObjectName", textEditMBSR.Text.Trim());
                        prop.Add("RelinquishDefault", "0");
                        prop.Add("MinimumOnTime", "0");
                        prop.Add("MinimumOffTime", "0");
                        prop.Add("ActiveText", LanguageHelper.Globalization("on"));
                        prop.Add("InactiveText", LanguageHelper.Globalization("off"));

                        // The new id comes back through objId but is not kept. The loop below
                        // resolves the name again, which now finds the new object.
                        ObjMgr.GetInstance().Add(ObjHelper.OBJECT_TYPE.OT_BV, prop, ref objId);
                    }
                    else
                    {
                        if (ObjHelper.GetObjType(objId) != ObjHelper.OBJECT_TYPE.OT_BV)
                        {
                            LogHelper.Error(this.GetType(), String.Format(LanguageHelper.Globalization("Object name < {0} > already exists, please check"), textEditMBSR.Text));
                            // Returns before any device is added, and the grid is not refreshed.
                            return;
                        }
                    }
                }

                foreach (uint addr in addrList)
                {
                    // A fresh device is built for each address. All of them share the port,
                    // settings and status object, and only SlaveAddr differs.
                    MSDevice dev = new MSDevice();
                    dev.Port = (int)port;
                    dev.SlaveAddr = (int)addr;
                    dev.IfSendToGW = false;
                    dev.ConvertPGMName = comboBoxEditMBTP.Text;
                    dev.ByteOrder = (MSDevice.MSDByteOrder)(comboBoxEditMBBO.SelectedIndex + 1);
                    dev.FloatConvert = (MSDevice.MSDFloatConvert)comboBoxEditMBFT.SelectedIndex;
                    dev.ObjectIdentifier = DBNull.Value;
                    // The timeout text was already checked as a whole number from 0 to 250.
                    dev.DefTimeout = Convert.ToInt32(textEditDefTimeout.Text);
                    dev.DefEnable = comboBoxEditDefEnable.SelectedIndex;
                    dev.IP = "";
                    // Port numbers up to 3 take the amplifier indexes. Higher numbers need a valid
                    // IP instead. An invalid IP ends the loop, keeping devices already added for
                    // earlier addresses.
                    if (port <= 3)      // 是端口
                    {
                        dev.VoltAccuracy = comboBoxEditMBVoltAmplifier.SelectedIndex;
                        dev.CurrAccuracy = comboBoxEditMBCurrAmplifier.SelectedIndex;
                    }
                    else
                    {
                        if (!LibHelper.IsIP(textEditMBIP.Text.Trim()))
                        {
                            // Returns immediately without the refresh at the end of the method.
                            AlnoTor.Show("IP format is illegal!!!");
                            return;
                        }
                        dev.IP = ipAddr = textEditMBIP.Text.Trim();
                        // -1 marks "no amplifier". index2Accuracy turns it into an empty cell.
                        dev.VoltAccuracy = dev.CurrAccuracy = -1;
                    }

                    if (!string.IsNullOrEmpty(textEditMBSR.Text.Trim()))      // 关联对象
                    {
                        // The status id is resolved again by name for every address. A non-BV
                        // object throws, which stops the remaining addresses, and the catch block
                        // refreshes the grid.
                        mStateObjId = ObjMgr.GetInstance().GetIdByName(textEditMBSR.Text.Trim(), ObjHelper.OBJECT_TYPE.OT_MAX, false);
                        if (mStateObjId != uint.MaxValue)
                            dev.ObjectIdentifier = mStateObjId;
                        ObjHelper.OBJECT_TYPE objType = ObjHelper.GetObjType(mStateObjId);
                        if (objType != ObjHelper.OBJECT_TYPE.OT_BV)
                            throw new ApplicationException(LanguageHelper.Globalization("The status indicator object is not BV point, please check"));
                    }

                    // DT_USERDEF stores 0. The other two cases read the first entry of the list
                    // that devModel_Handle put in mDevMI.
                    switch (mDevType)
                    {
                        case DevType.DT_USERDEF:
                            {
                                dev.DevType = 0;
                            }
                            break;
                        case DevType.DT_MODEL:
                            {
                                // Templates and instances take their type from the first entry of
                                // the stored list. User-defined devices use 0.
                                List<DevMS> list = mDevMI as List<DevMS>;
                                if (null != list)
                                    dev.DevType = list[0].Type;
                            }
                            break;
                        case DevType.DT_INSTANCE:
                            {
                                List<DevMSI> list = mDevMI as List<DevMSI>;
                                if (null != list)
                                    dev.DevType = list[0].Type;
                            }
                            break;
                    }

                    // The port object is needed only for its type, which decides whether the
                    // TCP/UDP duplicate check runs.
                    Port prt = PortMgr.GetInstance().GetPortByNum(port);

                    // TCP and UDP ports get an extra duplicate check on IP, slave address and port
                    // type, apart from the IP, port and address check below.
                    bool isExistUDP_TCP = false;
                    if (prt.portType == Port.PortType.PT_TCP || prt.portType == Port.PortType.PT_UDP)
                    {
                        isExistUDP_TCP = MSlaveMgr.GetInstance().DevUDP_TCP_Exist(ipAddr,(int)addr,prt.portType);
                    }

                    // The key is IP, port number and slave address. Serial devices use an empty
                    // IP.
                    bool isExist = MSlaveMgr.GetInstance().DevExist(ipAddr,(int)port, (int)addr);
                    if (simpleButtonMBAction.Text == LanguageHelper.Globalization(STR_OPT_ADD))
                    {
                        // A status object whose binding text already contains "Status" is in use
                        // by another device and cannot be bound again.
                        if (dev.ObjectIdentifier != DBNull.Value)
                        {
                            CfgInfo cfg = SysInfo.GetInstance().CurCfg;
                            if (null != cfg && cfg.GetObjBindStringById(mStateObjId).Contains(LanguageHelper.Globalization("Status")))
                                throw new ApplicationException(LanguageHelper.Globalization("This status indicator has been bound by another device, please check"));
                        }

                        if (isExistUDP_TCP)
                        {
                            LogHelper.Error(this.GetType(), string.Format("Modbus Slave Device"+LanguageHelper.Globalization("The same type of port [{0}:{1}] already exists. Please change the IP address or the device address."), string.IsNullOrEmpty(ipAddr) ? "" : ipAddr, addr));
                            // Duplicates are logged and skipped, so the other addresses in the
                            // batch are still added.
                            continue;
                        }

                        if (isExist)
                        {
                            LogHelper.Error(this.GetType(), string.Format("Modbus Slave Device"+LanguageHelper.Globalization("[{0}:{1}] already exists, please check."), (string.IsNullOrEmpty(ipAddr)?"" : ipAddr+":")+port.ToString(), addr));
                            continue;
                        }

                        // Reached only when neither duplicate check matched. The same template or
                        // instance list goes with each address.
                        MSlaveMgr.GetInstance().AddDevice(dev, mDevMI);
                    }
                    // This is a separate test, not an else. The Add branch leaves the button text
                    // unchanged, so only one branch runs per pass.
                    if (simpleButtonMBAction.Text == LanguageHelper.Globalization(STR_OPT_MOD))
                    {
                        // Modify uses the first selected row as the device being replaced.
                        int[] selRow = gridViewMB.GetSelectedRows();
                        if (selRow.Length == 0)
                            throw new ApplicationException(LanguageHelper.Globalization("Please select the item to modify"));

                        DataRow dr = (gridViewMB.GetRow(selRow[0]) as DataRowView).Row;

                        // The grid cell holds either "Port<n>" or "ip:port". Both forms are parsed
                        // back into the old key used by ModDevice.
                        string portStr = dr[ObjHelper.Localize("Port")].ToString();
                        string portNum = portStr.Replace(LanguageHelper.Globalization("Port"), "").Trim();
                        string ip = "";
                        if (portStr.Contains(":"))
                        {
                            ip = portStr.Split(':')[0].Trim();
                            portNum = portStr.Split(':')[1].Trim();
                        }
                        string oldIP = ip;
                        uint oldPort = System.Convert.ToUInt32(portNum);
                        // The slave address cell holds the raw number, so it converts directly.
                        uint oldAddr = System.Convert.ToUInt32(dr[ObjHelper.Localize("SlaveAddr")]);

                        // A clash only matters when port or address changed. Keeping the same key
                        // must not collide with the device itself.
                        if (((port != oldPort) ||(addr != oldAddr))&& isExistUDP_TCP) 
                        {
                            throw new ApplicationException(string.Format(LanguageHelper.Globalization("The device to be modified [{0}:{1}] already has a port of the same type. Please change the IP or the device address."),port,addr));
                        }

                        if ((port != oldPort || addr != oldAddr )&& isExist)
                            throw new ApplicationException(string.Format(LanguageHelper.Globalization("The device [{0}: {1}] to be modified already exists, please check"),port,addr));

                        // The binding check runs only when the status object differs from the
                        // device's current one, so re-saving an unchanged device passes.
                        if (dev.ObjectIdentifier != DBNull.Value)
                        {
                            // Fetches the stored device by port and old address, to compare its
                            // current status object with the new one.
                            MSDevice old = MSlaveMgr.GetInstance().GetDevByPortAndSAddr(ipAddr,(int)oldPort, (int)oldAddr);
                            if (null != old && (old.ObjectIdentifier == DBNull.Value || (uint)old.ObjectIdentifier != (uint)dev.ObjectIdentifier))
                            {
                                CfgInfo cfg = SysInfo.GetInstance().CurCfg;
                                if (null != cfg && cfg.GetObjBindStringById(mStateObjId).Contains(LanguageHelper.Globalization("Status")))
                                    throw new ApplicationException(LanguageHelper.Globalization("This status indicator has been bound by another device, please check"));
                            }
                        }
                        dev.DefEnable = comboBoxEditDefEnable.SelectedIndex;
                        dev.DefTimeout = Convert.ToInt32(textEditDefTimeout.Text);
                        // The old IP, port and address identify the device to replace with the new
                        // settings.
                        MSlaveMgr.GetInstance().ModDevice(dev, ip, (int)oldPort, (int)oldAddr);
                        // After one modification the editor returns to Add mode.
                        simpleButtonMBAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                    }
                }

                // Reached after the loop, including when some addresses were skipped as
                // duplicates.
                RefreshAll();

                // Tells listeners that object configuration changed, so other views can reload.
                dataChanged(ObjHelper.DATAEVT.EVT_OBJ_CFG);

                // The control must sit in a DockPanel's ControlContainer. The trailing "*" marks
                // unsaved changes and Save removes it.
                DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dp.Text = LanguageHelper.Globalization(caption) + "*";
            }
            catch (Exception ex)
            {
                // Earlier addresses may already be added, so the grid is reloaded and the editor
                // returns to Add mode.
                RefreshAll();
                // Tells listeners of a change even on failure, since part of a batch may already
                // be applied.
                dataChanged(ObjHelper.DATAEVT.EVT_OBJ_CFG);

                simpleButtonMBAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
                // Exception messages are logged, which is how the validation messages above reach
                // the user.
                LogHelper.Error(this.GetType(), ex);

            }
        }

        private void simpleButtonMBDelete_Click(object sender, EventArgs e)
        {
            // The grid allows multi-select, so all selected rows are deleted.
            int[] selRow = gridViewMB.GetSelectedRows();
            if (selRow.Length == 0)
                return;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authDlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                authDlg.ShowDialog();
                return;
            }

            // Yes removes devices and their associated objects, No removes devices only, Cancel
            // stops.
            DialogResult dr = AlnoTor.Show("Do you want to delete all devices in (yes / cancel)?\n\n note: delete associated objects together (yes / no)?",
                "System Prompt", MessageBoxButtons.YesNoCancel);
            // Yes and No both continue. Only the last argument of DelDevice differs.
            if (dr == DialogResult.Cancel)
                return;
            try
            {
                // Rows are read by grid handle while the grid is still bound to the old table. The
                // refresh only happens after the loop.
                for (int i = selRow.Length - 1; i >= 0; i--)
                {
                    // The grid row is read through its handle, so the handles must come from the
                    // still-bound grid.
                    DataRow devRow = gridViewMB.GetDataRow(selRow[i]);
                    string ip = "";
                    string portNum = devRow[ObjHelper.Localize("Port")].ToString().Replace(LanguageHelper.Globalization("Port"), "").Trim();
                    if (portNum.Contains(":"))
                    {
                        ip = portNum.Split(':')[0].Trim();
                        portNum = portNum.Split(':')[1].Trim();
                    }
                    uint port = System.Convert.ToUInt32(portNum);
                    uint addr = System.Convert.ToUInt32(devRow[ObjHelper.Localize("SlaveAddr")].ToString());

                    // Passing true when the user chose Yes removes the associated objects together
                    // with the device.
                    MSlaveMgr.GetInstance().DelDevice(ip,(int)port, (int)addr, SysInfo.GetInstance().CurCfg, dr == DialogResult.Yes);
                }

                RefreshAll();

                // Signals a deletion, unlike the configuration-change event sent after add and
                // modify.
                dataChanged(ObjHelper.DATAEVT.EVT_OBJ_DELETE);

                DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                dp.Text = LanguageHelper.Globalization(caption) + "*";

                textEditMBSR.Text = "";
            }
            catch (Exception ex)
            {
                // Rows deleted before the failure stay deleted, and in this path the grid is not
                // refreshed.
                LogHelper.Error(this.GetType(), ex);

            }

        }

        private void simpleButtonMBReset_Click(object sender, EventArgs e)
        {
            // Reloads the grid, then the port list. Selecting the first port already rebuilds the
            // template tree, and the second rebuild here supplies the default text.
            RefreshAll();

            UpdatePort();
            treeListLookUpEdit.Text = UpdateModelList();

            textEditMBAddr.Text = "";
            // Byte order and float conversion go back to their first entries, and the conversion
            // program is cleared.
            comboBoxEditMBBO.SelectedIndex = 0;
            comboBoxEditMBFT.SelectedIndex = 0;
            comboBoxEditMBTP.SelectedIndex = -1;

            textEditMBSR.Text = "";
            // With the flag cleared, a typed status name is checked or created again on the next
            // Add.
            isDragMode = false;

            treeListLookUpEdit.Enabled = true;
            simpleButtonMBAction.Text = LanguageHelper.Globalization(STR_OPT_ADD);
        }


        private void simpleButtonMBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authDlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy);
                    authDlg.ShowDialog();
                    return;
                }

                // All four Modbus sections are written together so the saved device list and its
                // read, receive and write lists match.
                SysInfo.GetInstance().Save("ModbusSlaveDevList");
                SysInfo.GetInstance().Save("ModbusReadList");
                SysInfo.GetInstance().Save("ModbusRecvDataMsg");
                SysInfo.GetInstance().Save("ModbusWriteList");

                RefreshAll();

                // Signals a save, so listeners can treat the configuration as written.
                dataChanged(ObjHelper.DATAEVT.EVT_CFG_SAVE);

                DevExpress.XtraBars.Docking.DockPanel dp = (this.Parent as DevExpress.XtraBars.Docking.ControlContainer).Panel;
                // Drops the "*" set by add, modify and delete.
                dp.Text = LanguageHelper.Globalization(caption);
            }
            catch (Exception ex)
            {
                LogHelper.Error(this.GetType(),ex);
            }
        }

        /// <summary>
        /// Left empty. TreeList_MouseClick, attached to the same tree in the constructor, does the
        /// work.
        /// </summary>
        private void treeListLookUpEditTreeList_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void devModel_Handle(string devName)
        {
            // Stays 0 for user-defined devices. For templates and instances it is set from the
            // first list entry.
            uint devType = 0;
            if (string.IsNullOrEmpty(devName) || devName == ObjHelper.Localize("User-Define"))
            {
                mDevType = DevType.DT_USERDEF;
                mDevMI = null;
                // The tooltip names the editor the instance button will open: the template editor
                // here, the instance editor for templates.
                simpleButtonMBInst.ToolTip = LanguageHelper.Globalization(DevModel.caption);
            }
            else
            {
                // A name with '[' after its first character is a template. Anything else is
                // treated as an instance and resolved through mModelName, the parent template
                // remembered by TreeList_MouseClick.
                if (devName.IndexOf('[') > 0)
                {
                    mDevType = DevType.DT_MODEL;
                    // GetDevByName returns a name/list pair, and only the list is kept.
                    mDevMI = DevModelMgr.GetInstance().GetDevByName(devName).Value;
                    devType = (mDevMI as List<DevMS>)[0].Type;
                    simpleButtonMBInst.ToolTip = LanguageHelper.Globalization(DevInst.caption);
                }
                else
                {
                    mDevType = DevType.DT_INSTANCE;
                    // The parent template supplies the type. mDevMI is then replaced by the
                    // instance's own list, looked up by name and that type.
                    mDevMI = DevModelMgr.GetInstance().GetDevByName(mModelName).Value;
                    devType = (mDevMI as List<DevMS>)[0].Type;
                    mDevMI = DevInstMgr.GetInstance().GetDevByName(devName,devType).Value;
                }

            }

            // These module types use amplifier settings and start at the second entry. All other
            // types clear and lock both choices.
            if (devType == (uint)ObjHelper.DRIVE_IO_MODULE_TYPE.DIOA_03
                        || devType == (uint)ObjHelper.DRIVE_IO_MODULE_TYPE.AIO_03 || devType == (uint)ObjHelper.DRIVE_IO_MODULE_TYPE.AIO_05
                        || devType == (uint)ObjHelper.DRIVE_IO_MODULE_TYPE.AIO_011)    // 能表类型
            {
                comboBoxEditMBVoltAmplifier.SelectedIndex = 1;
                comboBoxEditMBVoltAmplifier.Enabled = true;
                comboBoxEditMBCurrAmplifier.SelectedIndex = 1;
                comboBoxEditMBCurrAmplifier.Enabled = true;
            }
            else
            {
                comboBoxEditMBVoltAmplifier.SelectedIndex = -1;
                comboBoxEditMBVoltAmplifier.Enabled = false;
                comboBoxEditMBCurrAmplifier.SelectedIndex = -1;
                comboBoxEditMBCurrAmplifier.Enabled = false;
            }

            // Types without default values lock these fields and reset the enable choice to its
            // first entry.
            if (DevTypeMgr.IOMIsHaveDefValue(devType))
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

            // Instances cannot spawn further instances. Only user-defined devices open the
            // template editor.
            simpleButtonMBInst.Enabled = (mDevType == DevType.DT_USERDEF || mDevType == DevType.DT_MODEL);
            simpleButtonMBModel.Enabled = mDevType == DevType.DT_USERDEF;
        }

        private void TreeList_MouseClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the current mouse position rather than the event's coordinates.
            TreeList tl = sender as TreeList;
            TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(Control.MousePosition));
            if (null == hitInfo.Node) return;

            object oModelName = hitInfo.Node["DevName"];
            // Nodes with no name are ignored.
            if (object.Equals(oModelName, DBNull.Value))
                return;
            // Level 1 nodes are instances listed under a template. Keep the parent's name so
            // devModel_Handle can find the instance's type.
            if (hitInfo.Node.Level == 1)
                mModelName = hitInfo.Node.ParentNode["DevName"].ToString();
        }

        private void textEditMBSR_Modified(object sender, EventArgs e)
        {
            // Typing after a drop makes the name count as typed again, so Add looks it up or
            // creates it.
            isDragMode = false;
        }

        private void textEditMBSR_DragEnter(object sender, DragEventArgs e)
        {
            // Only drops carrying a navigation link or a tree node are handled. Any other data
            // returns without changes.
            DevExpress.XtraNavBar.NavBarItemLink navLink = e.Data.GetData(typeof(DevExpress.XtraNavBar.NavBarItemLink)) as DevExpress.XtraNavBar.NavBarItemLink;
            TreeListNode tlNode = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            if (navLink == null && tlNode == null) return;
            // A drop comes either from a navigation link whose Tag holds the object id, or from a
            // tree node found by its name column.
            mStateObjId = (null == navLink)
                ? ObjMgr.GetInstance().GetIdByName(tlNode[ObjHelper.Localize("名称")].ToString(), ObjHelper.OBJECT_TYPE.OT_MAX, false)
                    : Convert.ToUInt32((navLink.Item.Tag).ToString());
            // The field shows the name for the resolved id, so the text and mStateObjId stay in
            // step.
            textEditMBSR.Text = SysInfo.GetInstance().GetObjNameById(mStateObjId, false);

            // A dragged name refers to an existing object, so Add skips the create-or-check step.
            isDragMode = true;
        }

        private void textEditMBSR_KeyUp(object sender, KeyEventArgs e)
        {
            // The Delete key clears the whole name at once rather than one character.
            if (e.KeyData == Keys.Delete)
            {
                textEditMBSR.Text = "";
            }
        }

        private void comboBoxEditMBPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Port entries that are plain numbers show the IP field and hide the amplifiers. Named
            // ports do the reverse.
            if (LibHelper.IsUnsign(comboBoxEditMBPort.Text))
            {
                labelControlMBIP.Visible = true;
                textEditMBIP.Visible = true;

                labelControlMBPrecision.Visible = false;
                comboBoxEditMBVoltAmplifier.Visible = false;
                comboBoxEditMBCurrAmplifier.Visible = false;

            }
            else
            {
                labelControlMBIP.Visible = false;
                textEditMBIP.Visible = false;

                labelControlMBPrecision.Visible = true;
                comboBoxEditMBVoltAmplifier.Visible = true;
                comboBoxEditMBCurrAmplifier.Visible = true;
            }

            // LoRa ports offer a different template list, so it is rebuilt whenever the port
            // changes.
            treeListLookUpEdit.Text = UpdateModelList();
        }

        /// <summary>
        /// With "User-Define" selected this opens the template editor; otherwise it opens the
        /// instance editor for the chosen template.
        /// </summary>
        private void simpleButtonMBInst_Click(object sender, EventArgs e)
        {
            // The text is the template name chosen in the lookup.
            string name = treeListLookUpEdit.Text;
            if (mDevType != DevType.DT_USERDEF)     // 用户定义不能创建实例
            {
                // An empty key means no template of that name exists, and then nothing opens.
                KeyValuePair<string, List<DevMS>> mb = DevModelMgr.GetInstance().GetDevByName(name);
                if (!string.IsNullOrEmpty(mb.Key))
                    (devParent as FormMain).DevInstEdit(mb);
            }
            else
                (devParent as FormMain).DevModelEdit();
        }

        /// <summary>
        /// A new template clears any status object chosen for the previous one.
        /// </summary>
        private void treeListLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared before devModel_Handle runs, so a status object from the previous template
            // cannot be carried over.
            textEditMBSR.Text = "";
            mStateObjId = uint.MaxValue;
            isDragMode = false;

            string name = treeListLookUpEdit.Text;
            devModel_Handle(name);
                  
        }

        /// <summary>
        /// The list is rebuilt on each popup so template changes made elsewhere appear.
        /// </summary>
        private void treeListLookUpEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The return value is ignored, but mModelName is still overwritten with the default
            // selection.
            UpdateModelList();
        }

        private void comboBoxEditMBTP_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rebuilt on every popup, so conversion programs added elsewhere appear.
            List<string> pgmNameList = ObjMgr.GetInstance().GetPgmNameList(ObjHelper.PGM_TYPE.PT_MBTP);
            // "(null)" always sits at index 0 and stands for no conversion program.
            pgmNameList.Insert(0, LanguageHelper.Globalization("(null)"));
            comboBoxEditMBTP.Properties.Items.Clear();
            comboBoxEditMBTP.Properties.Items.AddRange(pgmNameList.ToArray());
        }

        private void comboBoxEditMBTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit cb = sender as DevExpress.XtraEditors.ComboBoxEdit;
            // Choosing the "(null)" entry stores an empty program name.
            if (cb.SelectedIndex == 0)
                cb.Text = "";
        }

        /// <summary>
        /// Maps a stored amplifier index to its display text. Negative or out-of-range indexes give
        /// "".
        /// </summary>
        private string index2Accuracy(int index, bool isVolt = true)
        {
            // Negative indexes, including the -1 used for IP devices, give an empty cell.
            if (index < 0)
                return "";
            if (isVolt)
            {
                if (index >= comboBoxEditMBVoltAmplifier.Properties.Items.Count)
                    return "";
                return comboBoxEditMBVoltAmplifier.Properties.Items[index].ToString();
            }
            else
            {
                if (index >= comboBoxEditMBCurrAmplifier.Properties.Items.Count)
                    return "";
                return comboBoxEditMBCurrAmplifier.Properties.Items[index].ToString();
            }
        }

        private void gridViewMB_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // Row numbers are shown 1-based.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMB;
        private DevExpress.XtraGrid.GridControl gridControlMB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMB;
        private DevExpress.XtraEditors.PanelControl panelControlMBValue;
        /// <summary>
        /// Four designer entries, so stored byte order codes 1 to 4 are the range GetShowTable can
        /// display.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBBO;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBTP;
        private DevExpress.XtraEditors.TextEdit textEditMBAddr;
        private DevExpress.XtraEditors.LabelControl labelControlMBDevice;
        private DevExpress.XtraEditors.LabelControl labelControlMBTP;
        private DevExpress.XtraEditors.LabelControl labelControlMBBO;
        private DevExpress.XtraEditors.LabelControl labelControlMBAddr;
        private DevExpress.XtraEditors.PanelControl panelControlMBOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBModel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBAction;
        /// <summary>
        /// Seven designer entries, so stored float conversion codes 0 to 6 index the list directly.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBFT;
        private DevExpress.XtraEditors.LabelControl labelControlMBFT;
        private DevExpress.XtraEditors.LabelControl labelControlMBSR;
        private DevExpress.XtraEditors.LabelControl labelControlMBPrecision;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBPort;
        private DevExpress.XtraEditors.LabelControl labelControlMBPort;
        private DevExpress.XtraEditors.TextEdit textEditMBSR;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBAsso;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEdit;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditTreeList;
        /// <summary>
        /// Three designer entries. devModel_Handle selects index 1 for the module types that use
        /// amplifiers.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBCurrAmplifier;
        /// <summary>
        /// Three designer entries, shared in layout with the current amplifier. Both are hidden for
        /// numeric ports.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMBVoltAmplifier;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMBInst;
        private DevExpress.XtraEditors.TextEdit textEditMBIP;
        private DevExpress.XtraEditors.LabelControl labelControlMBIP;
        private DevExpress.XtraEditors.LabelControl labelControlDefEnable;
        /// <summary>
        /// Two designer entries. Its index is stored as the device's default-value enable flag.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDefEnable;
        /// <summary>
        /// A whole-number spin edit bounded 1 to 250, read through its Text by the action handler.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit textEditDefTimeout;

        /// <summary>
        /// Disposes the designer container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from resources. The grid allows multi-select, which Delete relies on,
        /// and textEditMBIP has a regex mask that accepts a dotted IPv4 address or nothing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModbusEdit));
            this.splitContainerControlMB = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlMBOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonMBAsso = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBModel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMBAction = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlMBValue = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditDefEnable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDefEnable = new DevExpress.XtraEditors.LabelControl();
            this.textEditMBIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMBIP = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonMBInst = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditMBCurrAmplifier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMBVoltAmplifier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.treeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditTreeList = new DevExpress.XtraTreeList.TreeList();
            this.textEditMBSR = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditMBPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMBPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMBPrecision = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMBSR = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMBFT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMBFT = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMBBO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMBTP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditMBAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMBDevice = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMBTP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMBBO = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMBAddr = new DevExpress.XtraEditors.LabelControl();
            this.textEditDefTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.gridControlMB = new DevExpress.XtraGrid.GridControl();
            this.gridViewMB = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB.Panel1)).BeginInit();
            this.splitContainerControlMB.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB.Panel2)).BeginInit();
            this.splitContainerControlMB.Panel2.SuspendLayout();
            this.splitContainerControlMB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMBOpt)).BeginInit();
            this.panelControlMBOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMBValue)).BeginInit();
            this.panelControlMBValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBCurrAmplifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBVoltAmplifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBFT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBBO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMB)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControlMB
            // 
            resources.ApplyResources(this.splitContainerControlMB, "splitContainerControlMB");
            this.splitContainerControlMB.Horizontal = false;
            this.splitContainerControlMB.Name = "splitContainerControlMB";
            resources.ApplyResources(this.splitContainerControlMB.Panel1, "splitContainerControlMB.Panel1");
            this.splitContainerControlMB.Panel1.Controls.Add(this.panelControlMBOpt);
            this.splitContainerControlMB.Panel1.Controls.Add(this.panelControlMBValue);
            resources.ApplyResources(this.splitContainerControlMB.Panel2, "splitContainerControlMB.Panel2");
            this.splitContainerControlMB.Panel2.Controls.Add(this.gridControlMB);
            this.splitContainerControlMB.SplitterPosition = 150;
            // 
            // panelControlMBOpt
            // 
            resources.ApplyResources(this.panelControlMBOpt, "panelControlMBOpt");
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBAsso);
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBSave);
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBReset);
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBModel);
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBDelete);
            this.panelControlMBOpt.Controls.Add(this.simpleButtonMBAction);
            this.panelControlMBOpt.Name = "panelControlMBOpt";
            // 
            // simpleButtonMBAsso
            // 
            resources.ApplyResources(this.simpleButtonMBAsso, "simpleButtonMBAsso");
            this.simpleButtonMBAsso.AllowFocus = false;
            this.simpleButtonMBAsso.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBAsso.Appearance.Font")));
            this.simpleButtonMBAsso.Appearance.Options.UseFont = true;
            this.simpleButtonMBAsso.Name = "simpleButtonMBAsso";
            this.simpleButtonMBAsso.Click += new System.EventHandler(this.simpleButtonMBAsso_Click);
            // 
            // simpleButtonMBSave
            // 
            resources.ApplyResources(this.simpleButtonMBSave, "simpleButtonMBSave");
            this.simpleButtonMBSave.AllowFocus = false;
            this.simpleButtonMBSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBSave.Appearance.Font")));
            this.simpleButtonMBSave.Appearance.Options.UseFont = true;
            this.simpleButtonMBSave.Name = "simpleButtonMBSave";
            this.simpleButtonMBSave.Click += new System.EventHandler(this.simpleButtonMBSave_Click);
            // 
            // simpleButtonMBReset
            // 
            resources.ApplyResources(this.simpleButtonMBReset, "simpleButtonMBReset");
            this.simpleButtonMBReset.AllowFocus = false;
            this.simpleButtonMBReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBReset.Appearance.Font")));
            this.simpleButtonMBReset.Appearance.Options.UseFont = true;
            this.simpleButtonMBReset.Name = "simpleButtonMBReset";
            this.simpleButtonMBReset.Click += new System.EventHandler(this.simpleButtonMBReset_Click);
            // 
            // simpleButtonMBModel
            // 
            resources.ApplyResources(this.simpleButtonMBModel, "simpleButtonMBModel");
            this.simpleButtonMBModel.AllowFocus = false;
            this.simpleButtonMBModel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBModel.Appearance.Font")));
            this.simpleButtonMBModel.Appearance.Options.UseFont = true;
            this.simpleButtonMBModel.Name = "simpleButtonMBModel";
            this.simpleButtonMBModel.Click += new System.EventHandler(this.simpleButtonMBModel_Click);
            // 
            // simpleButtonMBDelete
            // 
            resources.ApplyResources(this.simpleButtonMBDelete, "simpleButtonMBDelete");
            this.simpleButtonMBDelete.AllowFocus = false;
            this.simpleButtonMBDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBDelete.Appearance.Font")));
            this.simpleButtonMBDelete.Appearance.Options.UseFont = true;
            this.simpleButtonMBDelete.Name = "simpleButtonMBDelete";
            this.simpleButtonMBDelete.Click += new System.EventHandler(this.simpleButtonMBDelete_Click);
            // 
            // simpleButtonMBAction
            // 
            resources.ApplyResources(this.simpleButtonMBAction, "simpleButtonMBAction");
            this.simpleButtonMBAction.AllowFocus = false;
            this.simpleButtonMBAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonMBAction.Appearance.Font")));
            this.simpleButtonMBAction.Appearance.Options.UseFont = true;
            this.simpleButtonMBAction.Name = "simpleButtonMBAction";
            this.simpleButtonMBAction.Click += new System.EventHandler(this.simpleButtonMBAction_Click);
            // 
            // panelControlMBValue
            // 
            resources.ApplyResources(this.panelControlMBValue, "panelControlMBValue");
            this.panelControlMBValue.Controls.Add(this.comboBoxEditDefEnable);
            this.panelControlMBValue.Controls.Add(this.labelControlDefEnable);
            this.panelControlMBValue.Controls.Add(this.textEditMBIP);
            this.panelControlMBValue.Controls.Add(this.labelControlMBIP);
            this.panelControlMBValue.Controls.Add(this.simpleButtonMBInst);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBCurrAmplifier);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBVoltAmplifier);
            this.panelControlMBValue.Controls.Add(this.treeListLookUpEdit);
            this.panelControlMBValue.Controls.Add(this.textEditMBSR);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBPort);
            this.panelControlMBValue.Controls.Add(this.labelControlMBPort);
            this.panelControlMBValue.Controls.Add(this.labelControlMBPrecision);
            this.panelControlMBValue.Controls.Add(this.labelControlMBSR);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBFT);
            this.panelControlMBValue.Controls.Add(this.labelControlMBFT);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBBO);
            this.panelControlMBValue.Controls.Add(this.comboBoxEditMBTP);
            this.panelControlMBValue.Controls.Add(this.textEditMBAddr);
            this.panelControlMBValue.Controls.Add(this.labelControlMBDevice);
            this.panelControlMBValue.Controls.Add(this.labelControlMBTP);
            this.panelControlMBValue.Controls.Add(this.labelControlMBBO);
            this.panelControlMBValue.Controls.Add(this.labelControlMBAddr);
            this.panelControlMBValue.Controls.Add(this.textEditDefTimeout);
            this.panelControlMBValue.Name = "panelControlMBValue";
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
            this.comboBoxEditDefEnable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlDefEnable
            // 
            resources.ApplyResources(this.labelControlDefEnable, "labelControlDefEnable");
            this.labelControlDefEnable.Name = "labelControlDefEnable";
            // 
            // textEditMBIP
            // 
            resources.ApplyResources(this.textEditMBIP, "textEditMBIP");
            this.textEditMBIP.Name = "textEditMBIP";
            this.textEditMBIP.Properties.AllowFocused = false;
            this.textEditMBIP.Properties.BeepOnError = ((bool)(resources.GetObject("textEditMBIP.Properties.BeepOnError")));
            this.textEditMBIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMBIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditMBIP.Properties.MaskSettings.Set("mask", "(((([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))\\.){3}(([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5])))?");
            // 
            // labelControlMBIP
            // 
            resources.ApplyResources(this.labelControlMBIP, "labelControlMBIP");
            this.labelControlMBIP.Name = "labelControlMBIP";
            // 
            // simpleButtonMBInst
            // 
            resources.ApplyResources(this.simpleButtonMBInst, "simpleButtonMBInst");
            this.simpleButtonMBInst.AllowFocus = false;
            this.simpleButtonMBInst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMBInst.ImageOptions.Image")));
            this.simpleButtonMBInst.Name = "simpleButtonMBInst";
            this.simpleButtonMBInst.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButtonMBInst.Click += new System.EventHandler(this.simpleButtonMBInst_Click);
            // 
            // comboBoxEditMBCurrAmplifier
            // 
            resources.ApplyResources(this.comboBoxEditMBCurrAmplifier, "comboBoxEditMBCurrAmplifier");
            this.comboBoxEditMBCurrAmplifier.Name = "comboBoxEditMBCurrAmplifier";
            this.comboBoxEditMBCurrAmplifier.Properties.AllowFocused = false;
            this.comboBoxEditMBCurrAmplifier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBCurrAmplifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBCurrAmplifier.Properties.Buttons"))))});
            this.comboBoxEditMBCurrAmplifier.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMBCurrAmplifier.Properties.Items"),
            resources.GetString("comboBoxEditMBCurrAmplifier.Properties.Items1"),
            resources.GetString("comboBoxEditMBCurrAmplifier.Properties.Items2")});
            this.comboBoxEditMBCurrAmplifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditMBVoltAmplifier
            // 
            resources.ApplyResources(this.comboBoxEditMBVoltAmplifier, "comboBoxEditMBVoltAmplifier");
            this.comboBoxEditMBVoltAmplifier.Name = "comboBoxEditMBVoltAmplifier";
            this.comboBoxEditMBVoltAmplifier.Properties.AllowFocused = false;
            this.comboBoxEditMBVoltAmplifier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBVoltAmplifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBVoltAmplifier.Properties.Buttons"))))});
            this.comboBoxEditMBVoltAmplifier.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMBVoltAmplifier.Properties.Items"),
            resources.GetString("comboBoxEditMBVoltAmplifier.Properties.Items1"),
            resources.GetString("comboBoxEditMBVoltAmplifier.Properties.Items2")});
            this.comboBoxEditMBVoltAmplifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.treeListLookUpEditTreeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListLookUpEditTreeList_MouseClick);
            // 
            // textEditMBSR
            // 
            this.textEditMBSR.AllowDrop = true;
            resources.ApplyResources(this.textEditMBSR, "textEditMBSR");
            this.textEditMBSR.Name = "textEditMBSR";
            this.textEditMBSR.Properties.AllowFocused = false;
            this.textEditMBSR.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMBSR.Modified += new System.EventHandler(this.textEditMBSR_Modified);
            this.textEditMBSR.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditMBSR_DragEnter);
            this.textEditMBSR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditMBSR_KeyUp);
            // 
            // comboBoxEditMBPort
            // 
            resources.ApplyResources(this.comboBoxEditMBPort, "comboBoxEditMBPort");
            this.comboBoxEditMBPort.Name = "comboBoxEditMBPort";
            this.comboBoxEditMBPort.Properties.AllowFocused = false;
            this.comboBoxEditMBPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBPort.Properties.Buttons"))))});
            this.comboBoxEditMBPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMBPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMBPort_SelectedIndexChanged);
            // 
            // labelControlMBPort
            // 
            resources.ApplyResources(this.labelControlMBPort, "labelControlMBPort");
            this.labelControlMBPort.Name = "labelControlMBPort";
            // 
            // labelControlMBPrecision
            // 
            resources.ApplyResources(this.labelControlMBPrecision, "labelControlMBPrecision");
            this.labelControlMBPrecision.Name = "labelControlMBPrecision";
            // 
            // labelControlMBSR
            // 
            resources.ApplyResources(this.labelControlMBSR, "labelControlMBSR");
            this.labelControlMBSR.Name = "labelControlMBSR";
            // 
            // comboBoxEditMBFT
            // 
            resources.ApplyResources(this.comboBoxEditMBFT, "comboBoxEditMBFT");
            this.comboBoxEditMBFT.Name = "comboBoxEditMBFT";
            this.comboBoxEditMBFT.Properties.AllowFocused = false;
            this.comboBoxEditMBFT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBFT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBFT.Properties.Buttons"))))});
            this.comboBoxEditMBFT.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMBFT.Properties.Items"),
            resources.GetString("comboBoxEditMBFT.Properties.Items1"),
            resources.GetString("comboBoxEditMBFT.Properties.Items2"),
            resources.GetString("comboBoxEditMBFT.Properties.Items3"),
            resources.GetString("comboBoxEditMBFT.Properties.Items4"),
            resources.GetString("comboBoxEditMBFT.Properties.Items5"),
            resources.GetString("comboBoxEditMBFT.Properties.Items6")});
            this.comboBoxEditMBFT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControlMBFT
            // 
            resources.ApplyResources(this.labelControlMBFT, "labelControlMBFT");
            this.labelControlMBFT.Name = "labelControlMBFT";
            // 
            // comboBoxEditMBBO
            // 
            resources.ApplyResources(this.comboBoxEditMBBO, "comboBoxEditMBBO");
            this.comboBoxEditMBBO.Name = "comboBoxEditMBBO";
            this.comboBoxEditMBBO.Properties.AllowFocused = false;
            this.comboBoxEditMBBO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBBO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBBO.Properties.Buttons"))))});
            this.comboBoxEditMBBO.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMBBO.Properties.Items"),
            resources.GetString("comboBoxEditMBBO.Properties.Items1"),
            resources.GetString("comboBoxEditMBBO.Properties.Items2"),
            resources.GetString("comboBoxEditMBBO.Properties.Items3")});
            this.comboBoxEditMBBO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // comboBoxEditMBTP
            // 
            resources.ApplyResources(this.comboBoxEditMBTP, "comboBoxEditMBTP");
            this.comboBoxEditMBTP.Name = "comboBoxEditMBTP";
            this.comboBoxEditMBTP.Properties.AllowFocused = false;
            this.comboBoxEditMBTP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMBTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMBTP.Properties.Buttons"))))});
            this.comboBoxEditMBTP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMBTP.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMBTP_SelectedIndexChanged);
            this.comboBoxEditMBTP.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditMBTP_QueryPopUp);
            // 
            // textEditMBAddr
            // 
            resources.ApplyResources(this.textEditMBAddr, "textEditMBAddr");
            this.textEditMBAddr.Name = "textEditMBAddr";
            this.textEditMBAddr.Properties.AllowFocused = false;
            this.textEditMBAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMBAddr.Properties.NullValuePrompt = resources.GetString("textEditMBAddr.Properties.NullValuePrompt");
            // 
            // labelControlMBDevice
            // 
            resources.ApplyResources(this.labelControlMBDevice, "labelControlMBDevice");
            this.labelControlMBDevice.Name = "labelControlMBDevice";
            // 
            // labelControlMBTP
            // 
            resources.ApplyResources(this.labelControlMBTP, "labelControlMBTP");
            this.labelControlMBTP.Name = "labelControlMBTP";
            // 
            // labelControlMBBO
            // 
            resources.ApplyResources(this.labelControlMBBO, "labelControlMBBO");
            this.labelControlMBBO.Name = "labelControlMBBO";
            // 
            // labelControlMBAddr
            // 
            resources.ApplyResources(this.labelControlMBAddr, "labelControlMBAddr");
            this.labelControlMBAddr.Name = "labelControlMBAddr";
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
            // gridControlMB
            // 
            resources.ApplyResources(this.gridControlMB, "gridControlMB");
            this.gridControlMB.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMB.EmbeddedNavigator.AccessibleDescription");
            this.gridControlMB.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMB.EmbeddedNavigator.AccessibleName");
            this.gridControlMB.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMB.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlMB.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMB.EmbeddedNavigator.Anchor")));
            this.gridControlMB.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMB.EmbeddedNavigator.BackgroundImage")));
            this.gridControlMB.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMB.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlMB.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMB.EmbeddedNavigator.ImeMode")));
            this.gridControlMB.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMB.EmbeddedNavigator.MaximumSize")));
            this.gridControlMB.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMB.EmbeddedNavigator.TextLocation")));
            this.gridControlMB.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMB.EmbeddedNavigator.ToolTip");
            this.gridControlMB.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMB.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlMB.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMB.EmbeddedNavigator.ToolTipTitle");
            this.gridControlMB.MainView = this.gridViewMB;
            this.gridControlMB.Name = "gridControlMB";
            this.gridControlMB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMB});
            // 
            // gridViewMB
            // 
            this.gridViewMB.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewMB.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewMB.AppearancePrint.OddRow.BackColor2")));
            this.gridViewMB.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewMB.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.gridViewMB, "gridViewMB");
            this.gridViewMB.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewMB.GridControl = this.gridControlMB;
            this.gridViewMB.IndicatorWidth = 35;
            this.gridViewMB.Name = "gridViewMB";
            this.gridViewMB.OptionsBehavior.Editable = false;
            this.gridViewMB.OptionsFind.FindNullPrompt = "";
            this.gridViewMB.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMB.OptionsSelection.MultiSelect = true;
            this.gridViewMB.OptionsView.ShowGroupPanel = false;
            this.gridViewMB.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMB_RowClick);
            this.gridViewMB.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewMB_CustomDrawRowIndicator);
            // 
            // ModbusEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlMB);
            this.Name = "ModbusEdit";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB.Panel1)).EndInit();
            this.splitContainerControlMB.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB.Panel2)).EndInit();
            this.splitContainerControlMB.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMB)).EndInit();
            this.splitContainerControlMB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMBOpt)).EndInit();
            this.panelControlMBOpt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMBValue)).EndInit();
            this.panelControlMBValue.ResumeLayout(false);
            this.panelControlMBValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDefEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBCurrAmplifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBVoltAmplifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBFT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBBO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMBTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMBAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDefTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
