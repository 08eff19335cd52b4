/*
 * Keeps the main window's project tree and object lists in step with the SysInfo and ObjMgr
 * singletons, and opens the editor and tool panels reached from the ribbon, sub-menus and radial
 * menu. UpdateProList merges a freshly built project table into the bound one under a shared lock,
 * and moves upProState through phases so that FocusedNodeChanged leaves preFocusNodeId alone while
 * the data source changes. UpdateObjList refreshes a tree grid and a nav bar grouped by object
 * type, each only when its dock panel is not hidden. Most handlers first require a current
 * configuration from SysInfo, then hand a new control, caption, docking style and three flags to
 * showDockPanel. Import reruns the list and info updates so the views show the imported data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraNavBar;

using SYLETIX;
using CALTATIA;
using PELNOZA;
using ALSADEX;

namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region "ProjectList"
        //在对ProjectList进行置FocusedNode和更换或刷选数据源，触发FocusedNodeChanged时，
        //使用preFocusNodeId保护原焦点节点，在数据源更新后恢复之。

        private void UpdateProList(bool setfocus = true)
        {
            if (this.InvokeRequired)
            {
            }

            // Saves the scroll position before the data changes; it is put back near the end if it
            // is not negative.
            int topIndex = treeListProList.TopVisibleNodeIndex;

            // dt1 is the table bound now, or null on the first call; dt2 is rebuilt from SysInfo
            // using the tree's key and parent field names, so both tables share one layout.
            DataTable dt1 = treeListProList.DataSource as DataTable;
            DataTable dt2 = SysInfo.GetInstance().GetProList(
                treeListProList.KeyFieldName, treeListProList.ParentFieldName);
            // Takes a fresh reading of cfgChanged each time the list is rebuilt.
            mIsCfgChged = SysInfo.GetInstance().cfgChanged();

            // MyTreeList.viewLock is shared, so other code that takes the same lock cannot touch
            // the view while its source is swapped and refocused.
            lock (MyTreeList.viewLock)
            {
                // Phase 1: the tree may move focus by itself while its source changes, and the
                // FocusedNodeChanged handler skips phase 1, so preFocusNodeId still holds the node
                // focused before the update.
                upProState = 1;
                // When a table is already bound, it is synced in place so the binding is kept;
                // only the first call binds dt2 directly.
                if (dt1 != null)
                    LibHelper.SyncDataTable(dt1, dt2);
                else
                    treeListProList.DataSource = dt2;

                // Read again because on the first call the bound table is dt2. The default view is
                // then sorted ascending by key.
                dt1 = treeListProList.DataSource as DataTable;
                dt1.DefaultView.Sort = treeListProList.KeyFieldName + " ASC";

                treeListProList.RefreshDataSource();
                // syncCheckState is called once for each root node after the refresh, so the check
                // marks match the new data.
                foreach (TreeListNode tn in treeListProList.Nodes)
                {
                    syncCheckState(tn);
                }

                // Phase 2: from here on, focus changes are recorded in preFocusNodeId again.
                upProState = 2;
                // A missing focused node counts as id 0.
                int focusId = treeListProList.FocusedNode == null ?
                0 : treeListProList.FocusedNode.Id;
                // With setfocus, if the refresh moved focus, the node saved in preFocusNodeId is
                // focused again. Example: saved id 5, now focused 0, so node 5 is looked up and
                // focused; if node 5 no longer exists, focus stays where the refresh left it.
                if (setfocus && preFocusNodeId != focusId)
                {
                    TreeListNode tn = treeListProList.FindNodeByID(preFocusNodeId);
                    if (tn != null)
                        treeListProList.SetFocusedNode(tn);
                }
                // Without setfocus, focus goes to the first root node, when there is one.
                if (!setfocus && treeListProList.Nodes.Count > 0)
                {
                    treeListProList.SetFocusedNode(treeListProList.Nodes[0]);
                }

                //更改数据源后重新设置count列的宽度
                treeListProList.Columns[ObjHelper.Localize("数量")].Width = 35;

                if (topIndex >= 0)
                    treeListProList.TopVisibleNodeIndex = topIndex;
                // Phase 3 marks the update as complete. The handler records focus in every state
                // except 1.
                upProState = 3;
            }
        }
        /// <summary>
        /// Remembers the focused node's id so UpdateProList can restore it. Changes made during
        /// phase 1 are ignored.
        /// </summary>
        private void treeListProList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (upProState != 1 && treeListProList.FocusedNode != null)
                preFocusNodeId = treeListProList.FocusedNode.Id;
        }
        #endregion

        #region "ObjList"

        /// <summary>
        /// With force, the new table replaces the bound one and the scroll position is not
        /// restored. Without force, the rows are merged into the bound table and the top visible
        /// row is put back. The nav bar part is rebuilt either way.
        /// </summary>
        private void UpdateObjList(bool force = false)
        {
            #region "Datagridview"
            // A hidden panel is not refreshed and keeps old data until a later call finds it
            // visible.
            if (dockPanelObjList2.Visibility != DockVisibility.Hidden)
            {
                DataTable dt = SysInfo.GetInstance().GetObjList(
                    treeListObjList.KeyFieldName, treeListObjList.ParentFieldName);
                if (force)
                {
                    // The whole table is rebound. Any exception from the column fit below is
                    // caught and ignored, so the update still finishes.
                    treeListObjList.DataSource = dt;
                    treeListObjList.RefreshDataSource();
                    //IDE端在数据变化时自动调整列宽，ddc端不会
                    try { treeListObjList.BestFitColumns(); }
                    catch (Exception ex) { }
                }
                else
                {
                    int topIndex = treeListObjList.TopVisibleNodeIndex;

                    // Null only before the first bind. After that, SyncDataTable2 merges the rows
                    // into the existing table.
                    DataTable olddt = treeListObjList.DataSource as DataTable;
                    if (olddt == null)
                        treeListObjList.DataSource = dt;
                    else
                        LibHelper.SyncDataTable2(olddt, dt);
                    treeListObjList.RefreshDataSource();
                    //IDE端在数据变化时自动调整列宽，ddc端不会
                    try { treeListObjList.BestFitColumns(); }
                    catch (Exception ex) { }

                    if (topIndex >= 0)
                        treeListObjList.TopVisibleNodeIndex = topIndex;
                }
            }
            #endregion

            #region "NavBarControl"
            // The nav bar is cleared and rebuilt from scratch on every call, so nothing from the
            // last build stays behind.
            if (dockPanelObjList.Visibility != DockVisibility.Hidden)
            {
                // Only these six types are listed: input, output and value, each in analog and
                // binary form.
                List<ObjHelper.OBJECT_TYPE> nlist = new List<ObjHelper.OBJECT_TYPE>()
                {
                    ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_INPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_OUTPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_ANALOG_VALUE,
                    ObjHelper.OBJECT_TYPE.OBJECT_BINARY_INPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_BINARY_OUTPUT,
                    ObjHelper.OBJECT_TYPE.OBJECT_BINARY_VALUE
                };
                // Returns one DataTable per requested type. Each table is matched back to its type
                // through TableName.
                DataSet ds = ObjMgr.GetInstance().GetObjsDataSet(nlist.ToArray());

                navBarControlObjList.Groups.Clear();
                foreach (DataTable dt in ds.Tables)
                {
                    // prefix is the short form of the type (ObjType2Str with true). The caption is
                    // the localized long form followed by prefix and row count. Example: short
                    // form P with 3 rows gives "Name(P - 3)".
                    ObjHelper.OBJECT_TYPE type = ObjHelper.TabName2ObjType(dt.TableName);
                    string prefix = ObjHelper.ObjType2Str(type, true);
                    string caption = ObjHelper.Localize(ObjHelper.ObjType2Str(type, false))
                            + "(" + prefix + " - " + dt.Rows.Count.ToString() + ")";

                    NavBarGroup nbg = new NavBarGroup(caption);
                    navBarControlObjList.Groups.Add(nbg);
                    // Item text is the prefix plus the row's position (0, 1, 2…), padded by
                    // PadRightEx to width 6, then ObjectName. The number is the row index, not the
                    // object identifier.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        string s = prefix + i.ToString();
                        NavBarItem nbi = new NavBarItem(
                            LibHelper.PadRightEx(s, 6) + dr["ObjectName"].ToString());
                        // The Tag holds ObjectIdentifier as a UInt32. A value that is not numeric
                        // or is out of range throws from Convert and stops the rebuild.
                        nbi.Tag = Convert.ToUInt32(dr["ObjectIdentifier"].ToString());
                        nbg.ItemLinks.Add(nbi);
                    }
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// The window title is a fixed prefix, plus " - name (path)" when the name is not empty.
        /// Example: name A and path P give "prefix - A (P)".
        /// </summary>
        private void UpdateWndCaption()
        {
            string s2 = SysInfo.GetInstance().GetCurProName();
            // The localized "Single Configs" pseudo-project has no useful name, so the
            // configuration name is shown and the info panel gets the configuration title.
            if (s2 == LanguageHelper.Globalization("Single Configs"))
            {
                s2 = SysInfo.GetInstance().GetCurConfig();
                dockPanelProInfo.Text = LanguageHelper.Globalization("Configuration Information");
            }
            else
                dockPanelProInfo.Text = LanguageHelper.Globalization("Project Information");
            string s = SysInfo.GetInstance().GetCurProPath();
            string p = "RalmeVia Works";
            this.Text = p + (String.IsNullOrEmpty(s2) ? "" : " - " + s2 + " (" + s + ")");
        }

        private void barButtonItemStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The home page is docked at the top, not floated like the editors.
            showDockPanel(new ProStart_sydetro(), "Home Page", DockingStyle.Top, false, false, true);
        }

        private void barButtonItemObjEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This guard repeats through the handlers: with no current configuration, a prompt is
            // shown and no panel opens.
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new ObjEdit(this), "Edit Object", DockingStyle.Float, false, false, true);
        }

        /// <summary>
        /// Opens only when a configuration is selected, the hdtUpdated flag is set, and no LogicGP
        /// panel exists yet. With a LogicGP panel already open, nothing happens.
        /// </summary>
        private void barButtonItemCct_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
                {
                    AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
                if (!this.hdtUpdated)
                {
                    AlnoTor.Show("HDT dynamic library is being updated, please try again later", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                if (!CheckTypeExistDPanel(typeof(LogicGP)))
                {
                    // showDockPanel returns the control it docked, cast back here so its window
                    // state can be restored.
                    LogicGP lg = (LogicGP)showDockPanel(new LogicGP(this), LogicGP.caption, DockingStyle.Float, false, false, false);
                    lg.ResumeWindowState();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the try body leads to this prompt about the x86 Visual C++
                // runtime.
                if (AlnoTor.Show("VC_ redist_ X86 is not installed, do you want to install it (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AlnoTor.Show("Note: \n VC_ redist_ After x86 installation is completed,  \n Please restart software by yourself", "System Prompt", MessageBoxButtons.OK);
                    // The relative path is resolved against the process working directory. The
                    // installer only starts when the file is found there.
                    string path = "blockly\\VC_redist.x86.exe";
                    if (File.Exists(path))
                        System.Diagnostics.Process.Start(path);
                    else
                        AlnoTor.Show("VC_ redist_ X86 not found \n Please find and install it on the network, or reinstall software", "System Prompt", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Checks the configuration, then calls BlockyEdit with the default objid 0.
        /// </summary>
        private void barButtonItemBlocky_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            BlockyEdit();
        }
        /// <summary>
        /// Public so other panels can open the editor for a given objid. It checks the
        /// configuration again because those callers skip the button handler.
        /// </summary>
        public void BlockyEdit(UInt32 objid = 0)
        {
            try
            {
                if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
                {
                    AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
                // The fourth argument is true here; RefeshObjects passes its allowMulti flag in
                // that same position.
                LuaBlocky lb = (LuaBlocky)showDockPanel(new LuaBlocky(this, objid), "Graphic Programming", DockingStyle.Float, true, false, false);
                lb.SetSplitControlCollapsed(true);
                lb.ResumeWindowState();
            }
            catch (Exception ex)
            {
                // As in barButtonItemCct_ItemClick, any failure while opening the panel is treated
                // as a missing runtime.
                if (AlnoTor.Show("VC_ redist_ X86 is not installed, do you want to install it (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AlnoTor.Show("Note:\nAfter installing VC_redist_x86,\nrestart software manually.", "System Prompt", MessageBoxButtons.OK);
                    string path = "blockly\\VC_redist.x86.exe";
                    if (File.Exists(path))
                        System.Diagnostics.Process.Start(path);
                    else
                        AlnoTor.Show("VC_redist_x86 not found.\nPlease search and install it from the internet, or reinstall the software.", "System Prompt", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Same behavior as barButtonItemObjEdit_ItemClick.
        /// </summary>
        private void barButtonItemEditObj_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new ObjEdit(this), "Edit Object", DockingStyle.Float, false, false, true);
        }

        /// <summary>
        /// This one requires a configuration. The Cfg variant below opens the same editor without
        /// that check.
        /// </summary>
        private void barButtonItemEditBacnet_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            showDockPanel(new BacnetEdit1(this), "Edit Bacnet Device", DockingStyle.Float,
                false, false, true);
        }
        private void barButtonItemCfgBacnet_ItemClick(object sender, ItemClickEventArgs e)
        {
            showDockPanel(new BacnetEdit1(this), "Edit Bacnet Device", DockingStyle.Float,
                false, false, true);
        }

        private void barButtonItemEditModbus_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            // Modbus slave editing needs at least one Modbus master port, RS485 or network.
            // Otherwise an error is logged and no panel opens.
            List<string> pl = PELNOZA.PortMgr.GetInstance().GetPortNameByType(
                ObjHelper.DRIVER_TYPE.DRIVER_MODBUS_MS, Port.PortType.PT_RS485);
            // Adds the TCP master ports on network ports to the RS485 serial master ports, so
            // either kind is enough to continue.
            pl.AddRange(PELNOZA.PortMgr.GetInstance().GetPortNameByType(
                ObjHelper.DRIVER_TYPE.DRIVER_MODBUSTCP_MS, Port.PortType.PT_NET));
            if (pl.Count <= 0)
            {
                LogHelper.Error(typeof(FormMain),
                    "Please select the port associated with the Modbus device first"
                    , "");
                return;
            }

            showDockPanel(new ModbusEdit(this), "Modbus Slave Device Edit", DockingStyle.Float,
                false, false, true);
        }
        private void barButtonItemCfgModbus_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The target handler reads neither sender nor e, so passing null event args is enough.
            barButtonItemEditModbus_ItemClick(this.barButtonItemCfgModbus, null);
        }

        /// <summary>
        /// The local slave's name comes from MLSlaveMgr. DevInfo parses it to get the port for
        /// MLSAsso, and the localized "Unknown Device" means no port is associated yet.
        /// </summary>
        private void barButtonItemEditModbusLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            string text = MLSlaveMgr.GetInstance().DevName;
            // DevInfo is built before the name check, so it is also built for the unknown device.
            PELNOZA.DevInfo di = new PELNOZA.DevInfo(text);
            if (text == LanguageHelper.Globalization("Unknown Device"))
            {
                LogHelper.Error(typeof(FormMain),
                        "Please select the port associated with the Modbus local slave device first",
                        "");
                return;
            }

            showDockPanel(new MLSAsso(di.Port),
                LanguageHelper.Globalization("ObjectList - ") + text, DockingStyle.Float,
                false, false, true);
        }

        /// <summary>
        /// Same as the handler above, but without the configuration check.
        /// </summary>
        private void barButtonItemCfgModbusLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            string text = MLSlaveMgr.GetInstance().DevName;
            PELNOZA.DevInfo di = new PELNOZA.DevInfo(text);
            if (text == LanguageHelper.Globalization("Unknown Device"))
            {
                LogHelper.Error(typeof(FormMain),
                        "Please select the port associated with the Modbus local slave device first",
                        "");
                return;
            }

            showDockPanel(new MLSAsso(di.Port),
                LanguageHelper.Globalization("ObjectList - ") + text, DockingStyle.Float,
                false, false, true);
        }

        private void barSubItemCfgModbusLocal_GetItemData(object sender, EventArgs e)
        {
            // Both sub-menus share one item builder.
            this.barSubItemModbusLocal_GetItemData(sender, e);
        }

        /// <summary>
        /// Runs when the sub-menu asks for its items. Links are cleared first so items are not
        /// duplicated across openings, then one button per device name is added, each wired to
        /// bbitem_MLS_ItemClick.
        /// </summary>
        private void barSubItemModbusLocal_GetItemData(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            BarSubItem bsi = sender as BarSubItem;
            List<string> list = MLSlaveMgr.GetInstance().DevNameList;
            bsi.ItemLinks.Clear();
            foreach (string s in list)
            {
                BarButtonItem bbi = new BarButtonItem();
                bbi.Caption = s;
                bbi.ItemClick += new ItemClickEventHandler(bbitem_MLS_ItemClick);
                bsi.ItemLinks.Add(bbi);
            }
        }

        private void bbitem_MLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption holds only the device name. It is wrapped in the localized device label
            // and parentheses before it goes to DevInfo. Example: caption X becomes "label(X)".
            string s = e.Item.Caption;

            string text = LanguageHelper.Globalization("Modbus Local Slave Device")
            + "(" + s + ")";
            PELNOZA.DevInfo di = new PELNOZA.DevInfo(text);
            // The check uses the bare caption, not the wrapped text.
            if (s == LanguageHelper.Globalization("Unknown Device"))
            {
                LogHelper.Error(typeof(FormMain),
                        "Please select the port associated with the Modbus local slave device first",
                        "");
                return;
            }

            showDockPanel(new MLSAsso(di.Port),
                LanguageHelper.Globalization("ObjectList - ") + text, DockingStyle.Float,
                false, false, true);
        }
        /// <summary>
        /// This one and the Cfg variant below both require a configuration and open the same
        /// LocalIO editor.
        /// </summary>
        private void barButtonItemLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new LocalIO(this), "Edit Local I/O", DockingStyle.Float, false, false, true);
        }
        private void barButtonItemCfgLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new LocalIO(this), "Edit Local I/O", DockingStyle.Float, false, false, true);
        }

        private void barButtonItemBNInst_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            // An empty name opens the editor with no instance preselected.
            showDockPanel(new BacInst(this, ""), BacInst.caption, DockingStyle.Float, false,
                false, true);
        }
        /// <summary>
        /// Returns silently when no configuration is set. The caption gets " - name" unless name is
        /// empty or equals the localized "User-Define".
        /// </summary>
        public void BacInstEdit(string name)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
                return;
            showDockPanel(new BacInst(this, name),
                LanguageHelper.Globalization(BacInst.caption) +
                (String.IsNullOrEmpty(name) || name == LanguageHelper.Globalization("User-Define") ? "" : " - " + name),
                DockingStyle.Float, false, false, true);
        }

        private void barButtonItemMBDevModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new DevModel(this), DevModel.caption, DockingStyle.Float, false,
                false, true);
        }
        /// <summary>
        /// The silent counterpart of barButtonItemMBDevModel_ItemClick, for callers outside the
        /// ribbon.
        /// </summary>
        public void DevModelEdit()
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
                return;
            DevModel dm = (DevModel)showDockPanel(new DevModel(this),
                DevModel.caption, DockingStyle.Float, false, false, true);
        }

        private void barButtonItemLinear_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new LinearTable(), "Linear Table", DockingStyle.Float, false, false, true);
        }
        /// <summary>
        /// Public counterpart of barButtonItemLinear_ItemClick, with the same prompt.
        /// </summary>
        public void LTabEdit()
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new LinearTable(), "Linear Table", DockingStyle.Float, false, false, true);
        }

        private void barButtonItemStates_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new StatesEdit(), "States Table", DockingStyle.Float, false, false, true);
        }
        /// <summary>
        /// Public counterpart of barButtonItemStates_ItemClick.
        /// </summary>
        public void STabEdit()
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            showDockPanel(new StatesEdit(), "States Table", DockingStyle.Float, false, false, true);
        }

        /// <summary>
        /// Opens the BACnet address binding editor for the current configuration.
        /// </summary>
        private void barButtonItemAddrBind_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            showDockPanel(new AddrBind(), "Bacnet Address Binding", DockingStyle.Float,
                false, false, true);
        }

        private void barButtonItemBDT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            // The BDT panel needs the BBMD server enabled. Otherwise the user may jump to the BBMD
            // configuration section, and the method returns either way without opening the table.
            if (!BacSerMgr.GetInstance().BSvrEnable)
            {
                if (DialogResult.Yes == AlnoTor.Show(
                    "Please enable BBMD server first!"
                    , "System Prompt", MessageBoxButtons.YesNo))
                    this.config_Open("BBMD");
                return;
            }

            // Passes null where BDTableShow passes a specific record.
            showDockPanel(new BDTable(null), "BBMD BDT", DockingStyle.Float,
                false, false, true);
        }

        public void BDTableShow(BDTRcd brcd)
        {
            showDockPanel(new BDTable(brcd), "BBMD BDT", DockingStyle.Float,
                false, false, true);
        }

        #region "Import/Export"

        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                // The default name is "project-config-EDE", or "config-EDE" for the single-configs
                // pseudo-project. Example: project Pr and config C give "Pr-C-EDE".
                sfd.FileName = (SysInfo.GetInstance().GetCurProName() != LanguageHelper.Globalization("Single Configs") ? SysInfo.GetInstance().GetCurProName() + "-" : "")
                             + SysInfo.GetInstance().GetCurConfig() + "-EDE";
                sfd.InitialDirectory = SysInfo.GetInstance().DftProPath;
                sfd.CheckFileExists = false;
                sfd.Filter = LanguageHelper.Globalization("Excel File(*.xls;*.csv)|*.xls;*.csv");
                if (sfd.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;

                //是否生成未使用的对象
                bool allObjs = false;
                // allObjs is always false here. Any failure in the dialog or the export is logged
                // and nothing is shown.
                SysInfo.GetInstance().GenExcelFile(sfd.FileName, allObjs);

            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain),
                    ex, "", "Error");
                return;
            }
            return;
        }

        private void barButtonItemRMOutport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the radial menu, then runs the same export as the ribbon button.
            this.radialMenuRight.HidePopup();
            this.barButtonItemExport_ItemClick(sender, e);
        }

        private void barButtonItemOutCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barButtonItemExport_ItemClick(sender, e);
        }

        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }

            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Uses the same default name rule as the export. CheckFileExists is false, so the
                // dialog does not reject a typed name that does not exist.
                ofd.FileName = (SysInfo.GetInstance().GetCurProName() != LanguageHelper.Globalization("Single Configs") ? SysInfo.GetInstance().GetCurProName() + "-" : "")
                     + SysInfo.GetInstance().GetCurConfig() + "-EDE";
                ofd.InitialDirectory = SysInfo.GetInstance().DftProPath;
                ofd.CheckFileExists = false;
                ofd.Filter = LanguageHelper.Globalization("Excel File(*.xls;*.csv)|*.xls;*.csv");
                if (ofd.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;

                SysInfo.GetInstance().ImportExcelFile(ofd.FileName);
                // After a successful import, the project list keeps its focus, the info panel is
                // updated and the object list is merged.
                UpdateProList(true);
                UpdateProInfo();
                UpdateObjList(false);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain),
                    ex, "", "Error");
            }
            // Runs after both success and failure, but not after a cancelled dialog or a missing
            // configuration, since those return early. After a success the object list is updated
            // twice: merged first, then fully rebound.
            UpdateProInfo();
            UpdateObjList(true);
        }

        private void barButtonItemRMImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hides the radial menu popup before the import starts.
            this.radialMenuRight.HidePopup();
            this.barButtonItemImport_ItemClick(sender, e);
        }

        private void barButtonItemInCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.barButtonItemImport_ItemClick(sender, e);
        }

        #endregion

        private void barButtonItemRawData_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            // Opens the raw database editor on the current configuration's full file path. Unlike
            // most editors, the fifth argument is true.
            showDockPanel(new DBEdit(SysInfo.GetInstance().GetCurCfgFullPath()),
                "Raw Data", DockingStyle.Float, false, true, true);

        }

        /// <summary>
        /// This and the next two tools do not require a selected configuration.
        /// </summary>
        private void barButtonItemCfgCmp_ItemClick(object sender, ItemClickEventArgs e)
        {
            showDockPanel(new DBCmp(), "Config Comparation", DockingStyle.Float, false, true, true);
        }

        private void barButtonItemSqliteConvert_ItemClick(object sender, ItemClickEventArgs e)
        {
            showDockPanel(new SqliteConvert(), SqliteConvert.caption, DockingStyle.Float, false, true, true);
        }

        private void barButtonItemDPack_ItemClick(object sender, ItemClickEventArgs e)
        {
            showDockPanel(new DPack(), DPack.caption, DockingStyle.Float, false, true, true);
        }

        private void barButtonItemDev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The device list is docked at the top and filled at once. Any failure is logged.
                DevList devList = (DevList)showDockPanel(new DevList(), "Device List(Debug)", DockingStyle.Top, false, false, true);
                devList.RefreshAll(this, false);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain),
                    ex, "", "Error");
                return;
            }
            return;
        }

        /// <summary>
        /// For own devices, a download authorization for the device's ddc.db file is checked first.
        /// If it is missing, an AuthCheck dialog asks for it: OK continues, Cancel returns quietly,
        /// and any other result reports a wrong password and returns.
        /// </summary>
        public void RefeshObjects(uint devid, bool allowMulti = false, bool myDev = false)
        {
            if (myDev)
            {
                UInt32 fileId = DevMgr.GetInstance().GetFileId(devid, "ddc.db");
                if (!DevMgr.GetInstance().CheckDDCDBDownloadAuth(devid, fileId, ""))
                {
                    AuthCheck ac = new AuthCheck("", PermissionEnum.PermissionPorjectDownload, devid, fileId, false);
                    DialogResult r = ac.ShowDialog();
                    if (r == DialogResult.OK)
                    {
                    }
                    else
                    {
                        if (r != DialogResult.Cancel)
                            AlnoTor.Show("Wrong Password", "System Prompt", MessageBoxButtons.OK);
                        return;
                    }
                }
            }

            // The caption is the localized prefix, the device name and the id in parentheses.
            // Example: device 12 named D gives "prefixD(12)". allowMulti is passed straight
            // through.
            ObjShow objShow = (ObjShow)showDockPanel(new ObjShow(this, devid, myDev),
                LanguageHelper.Globalization("ObjectList(Debug) - ")
                + DevMgr.GetInstance().GetDevName(devid)
                + "("
                + devid.ToString()
                + ")"
                , DockingStyle.Float, allowMulti, false, true);
            // The split is collapsed and a full refresh runs only after docking, on the returned
            // control.
            objShow.SetSplitControlCollapsed(true);

            objShow.RefreshAll(true);
        }
        /// <summary>
        /// A null device is ignored. The panel caption uses the device name.
        /// </summary>
        public void BNAssoEdit(BNDevice dev)
        {
            if (dev == null)
                return;
            BNAsso bna = (BNAsso)showDockPanel(new BNAsso(dev, this),
                LanguageHelper.Globalization("ObjectList - ") + dev.DevName,
                DockingStyle.Float, false, false, true);
        }
        /// <summary>
        /// Same pattern as BNAssoEdit, for a Modbus device.
        /// </summary>
        public void MBAssoEdit(MSDevice dev)
        {
            if (dev == null)
                return;
            MBAsso bna = (MBAsso)showDockPanel(new MBAsso(dev, this),
                LanguageHelper.Globalization("ObjectList - ") + dev.DevName,
                DockingStyle.Float, false, false, true);
        }
        /// <summary>
        /// Opens the command model editor for the given Modbus device. A null device is ignored.
        /// </summary>
        public void MBModelEdit(MSDevice dev)
        {
            if (dev == null)
                return;
            DevModel1 dm = (DevModel1)showDockPanel(new DevModel1(dev),
                LanguageHelper.Globalization("Edit Cmd  - ") + dev.DevName,
                DockingStyle.Float, false, false, true);
        }
    }
}
