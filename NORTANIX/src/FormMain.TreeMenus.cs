/*
 * Drives the project tree's right-click menus and check boxes on the main form. Submenus are
 * filled each time they open (hidden projects, hidden configurations, history backups, switchable
 * ports), and their entries call back into SysInfo, BacnetMgr, MSlaveMgr or MLSlaveMgr. Handlers
 * read either the shared field mRightClickedNode or the tree's Selection, and act by node depth:
 * level 0 names a project, level 1 a configuration, level 2 a device category and level 3 a device
 * whose parent category is folded into a DevInfo string. Most actions finish with
 * UpdateProList(true) to rebuild the tree. Check boxes flow in order: BeforeCheckNode decides
 * whether a click may proceed, then AfterCheckNode writes the new state into the managers
 * (setCheckState) and reads it back (syncCheckState).
 */
using System;
using System.Web;
using System.IO;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Windows.Forms;
using System.Diagnostics;
using SYLETIX;
using LuaInterface;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using DevExpress.XtraBars;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList.Nodes;
using ALSADEX;
using PELNOZA;
using CALTATIA;

namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region 隐藏的工程
        /// <summary>
        /// Rebuilt every time the submenu opens: one button per hidden project, plus a "Show All"
        /// entry only when more than one is hidden. For example, hidden {A, B} gives A, B and Show
        /// All, while hidden {A} gives only A, because Show All would do the same thing.
        /// </summary>
        private void barSubItemShowPro_GetItemData(object sender, EventArgs e)
        {
            BarSubItem item = sender as BarSubItem;
            List<string> hideList = SysInfo.GetInstance().GetHideProList();
            // Clearing first keeps links from earlier openings from piling up next to the fresh
            // ones.
            item.ItemLinks.Clear();
            foreach (string hide in hideList)
            {
                BarButtonItem bbitem = new BarButtonItem();
                bbitem.Caption = hide;
                bbitem.ItemClick += new ItemClickEventHandler(bbitem_Pro_Show_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
            if (hideList.Count>1)
            {
                BarButtonItem bbitem= new BarButtonItem();
                bbitem.Caption = LanguageHelper.Globalization("Show All");
                bbitem.ItemClick += new ItemClickEventHandler(bbitem_Pro_Show_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
        }
        /// <summary>
        /// Every entry shares this handler, so the caption is the only way to tell the entries
        /// apart. It is compared with the same localized "Show All" text that was used to build the
        /// menu.
        /// </summary>
        void bbitem_Pro_Show_ItemClick(object sender, ItemClickEventArgs e)
        {
            string proName = e.Item.Caption;
            if (proName == LanguageHelper.Globalization("Show All"))
            {
                List<string> hideList = SysInfo.GetInstance().GetHideProList();
                foreach (string hide in hideList)
                {
                    SysInfo.GetInstance().SetVisibleProject(hide, "", true);
                }
            }
            else
                SysInfo.GetInstance().SetVisibleProject(proName, "", true);

            // The tree is rebuilt so that the projects made visible again show up at once.
            UpdateProList(true);
        }
        #endregion
        #region 隐藏的配置
        /// <summary>
        /// Same pattern as the hidden-project menu, but scoped to one project. It stays empty
        /// unless the right-clicked node is a level-0 project node, whose name column keys the
        /// hidden-configuration lookup.
        /// </summary>
        private void barSubItemShowCfg_GetItemData(object sender, EventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 0)
                return;
            BarSubItem item = sender as BarSubItem;
            string proName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            List<string> hideList = SysInfo.GetInstance().GetHideCfgList(proName);
            item.ItemLinks.Clear();
            foreach (string hide in hideList)
            {
                BarButtonItem bbitem = new BarButtonItem();
                bbitem.Caption = hide;
                bbitem.ItemClick += new ItemClickEventHandler(bbitem_Cfg_Show_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
            if (hideList.Count > 1)
            {
                BarButtonItem bbitem = new BarButtonItem();
                bbitem.Caption = LanguageHelper.Globalization("Show All");
                bbitem.ItemClick += new ItemClickEventHandler(bbitem_Cfg_Show_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
        }
        /// <summary>
        /// The node is read from the shared field again at click time rather than being captured
        /// when the menu was built, so the level check is repeated here.
        /// </summary>
        void bbitem_Cfg_Show_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 0)
                return;

            string cfgName = e.Item.Caption;
            string proName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            if (cfgName == LanguageHelper.Globalization("Show All"))
            {
                List<string> hideList = SysInfo.GetInstance().GetHideCfgList(proName);
                foreach (string hide in hideList)
                {
                    SysInfo.GetInstance().SetVisibleConfig(proName, hide, true);
                }
            }
            else
                SysInfo.GetInstance().SetVisibleConfig(proName, cfgName, true);

            UpdateProList(true);
        }
        #endregion
        #region 历史备份
        /// <summary>
        /// Offered only on a level-1 configuration node. The project name comes from its parent
        /// node, and the history list is keyed by the bare configuration name.
        /// </summary>
        private void barSubItemHistory_GetItemData(object sender, EventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 1)
                return;
            BarSubItem item = sender as BarSubItem;
            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            string cfgName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            // Every '*' in the displayed name is removed before the lookup, so "Cfg1*" and "Cfg1"
            // fetch the same history list.
            List<string> historyList = SysInfo.GetInstance().GetHistoryCfgList(proName, cfgName.Replace("*", ""));
            item.ItemLinks.Clear();
            foreach (string history in historyList)
            {
                BarButtonItem bbitem = new BarButtonItem();
                bbitem.Caption = history;
                bbitem.ItemClick += new ItemClickEventHandler(Bbitem_History_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
        }

        /// <summary>
        /// The clicked caption is a history entry name, and it is handed to CopyHistoryConfig as
        /// the configuration to restore under the parent project.
        /// </summary>
        private void Bbitem_History_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 1)
                return;
            string cfgName = e.Item.Caption;
            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            try
            {
                // If the copy throws, the exception is logged and the tree is not refreshed,
                // because UpdateProList sits inside the same try.
                SysInfo.GetInstance().CopyHistoryConfig(proName, cfgName);
                UpdateProList(true);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 切换端口
        /// <summary>
        /// Offered only on a level-3 device node. The device is identified by "category(device)": a
        /// parent "Modbus Slave Device" and a device "X" give "Modbus Slave Device(X)", and DevInfo
        /// is built from that string.
        /// </summary>
        private void barSubItemSwitchPort_GetItemData(object sender, EventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 3)
                return;
            BarSubItem item = sender as BarSubItem;
            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            string devName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            string devFullInfo = proName + "(" + devName + ")";
            PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
            Dictionary<uint,string> portList = SysInfo.GetInstance().GetSwitchPortList(device);
            item.ItemLinks.Clear();
            foreach (var portItem in portList)
            {
                BarButtonItem bbitem = new BarButtonItem();
                bbitem.Caption = portItem.Value;
                // The dictionary key (a uint) travels in Tag and the value becomes the caption.
                // The click handler reads the key back from Tag.
                bbitem.Tag = portItem.Key;
                bbitem.ItemClick += new ItemClickEventHandler(Bbitem_SwitchPort_ItemClick);
                item.ItemLinks.Add(bbitem);
            }
        }

        /// <summary>
        /// Needs the project write-and-copy permission. Without it the permission dialog is shown
        /// and nothing is switched.
        /// </summary>
        private void Bbitem_SwitchPort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null)
                return;
            if (mRightClickedNode.Level != 3)
                return;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck dlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                dlg.ShowDialog();
                return;
            }
            // Unboxing to uint succeeds because Tag was set from the uint dictionary key when the
            // menu was built.
            uint devId = (uint)e.Item.Tag;
            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            string devName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            string devFullInfo = proName + "(" + devName + ")";
            // The DevInfo is rebuilt from the current tree text rather than reused from the
            // menu-building step, and both are built the same way.
            PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
            try
            {
                SysInfo.GetInstance().SwitchPort(device, devId);
                UpdateProList(true);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 下载配置
        /// <summary>
        /// Opens the device list and the download dialog. A null e marks a programmatic call (from
        /// the current-configuration command): in that case the node check is skipped and
        /// GetChosenNode() is used instead of mRightClickedNode.
        /// </summary>
        private void barButtonItemUploadCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Because of short-circuiting, NodeChosen is evaluated only for real menu clicks.
                // Unsaved changes are offered for saving either way.
                if ((e == null || NodeChosen(mRightClickedNode, true)) && SysInfo.GetInstance().cfgChanged())
                {
                    if (AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?",
                                        "System Prompt",
                                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.barButtonItemSave_ItemClick(barButtonItemSave, null);
                        // If the save just attempted failed, the download is abandoned, so stale
                        // data on disk is never the source of a download.
                        if (mLastSaveFailed)
                            return;
                    }
                }
                // The device list is shown and refreshed first, because CfgUpload takes it as its
                // source of devices.
                DevList dockL = (DevList)this.showDockPanel(new DevList(), "Device List(Debug)",
                    DevExpress.XtraBars.Docking.DockingStyle.Top, false, false, true);
                dockL.RefreshAll(this, true);
                if (dockL.treeListDevs.Nodes.Count > 0)
                {
                    CfgUpload dlg = new CfgUpload(dockL, e == null ? GetChosenNode() : mRightClickedNode, false);
                    dlg.Show(this);
                }
                else
                {
                    DevExpress.XtraBars.Docking.DockPanel dp = (dockL.Parent as ControlContainer).Panel;
                    dp.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 下载当前配置
        /// <summary>
        /// Needs a current configuration. It then reuses the download handler with a null e, which
        /// takes the GetChosenNode() path there.
        /// </summary>
        private void barButtonItemUploadEditCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            string cfgName = SysInfo.GetInstance().GetCurConfig();
            if (string.IsNullOrEmpty(cfgName))
            {
                AlnoTor.Show("Please select the configuration that needs to be download first!", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            barButtonItemUploadCfg_ItemClick(barButtonItemUploadEditCfg, null);
        }
        #endregion
        #region 隐藏工程列表
        /// <summary>
        /// Every selected node's name is hidden as a project. The three refreshes run in order:
        /// tree, project info, then the object list.
        /// </summary>
        private void barButtonItemHidePro_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;

            foreach (TreeListNode node in treeListProList.Selection)
            {
                string proName = node[ObjHelper.Localize("名称")].ToString();
                SysInfo.GetInstance().SetVisibleProject(proName, "", false);
            }

            this.UpdateProList(true);
            this.UpdateProInfo();
            this.UpdateObjList(false);
        }
        #endregion
        #region 隐藏配置列表
        /// <summary>
        /// The project is taken from the first selected node's parent and applied to every selected
        /// configuration, so the selection is expected to sit under a single project.
        /// </summary>
        private void barButtonItemHideCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;

            TreeListNode firstNode = treeListProList.Selection[0];
            string proName = firstNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            foreach (TreeListNode node in treeListProList.Selection)
            {
                string cfgName = node[ObjHelper.Localize("名称")].ToString();
                SysInfo.GetInstance().SetVisibleConfig(proName, cfgName, false);
            }

            this.UpdateProList(true);
            this.UpdateProInfo();
            this.UpdateObjList(false);
        }
        #endregion
        #region 删除工程列表
        /// <summary>
        /// Deletion itself is left to the DelProject dialog, which receives the list of project
        /// names and no configuration list.
        /// </summary>
        private void barButtonItemDelPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;

            try
            {
                List<string> proList = new List<string>();
                foreach (TreeListNode node in treeListProList.Selection)
                {
                    proList.Add(node[ObjHelper.Localize("名称")].ToString());
                }
                DelProject dlg = new DelProject(LanguageHelper.Globalization("Are you sure you want to delete the selected project?"), 
                                                proList, null);
                dlg.ShowDialog(this.FindForm());
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }

            // These refreshes run after the try block, so they also run when an exception was
            // logged.
            this.UpdateProList(true);
            this.UpdateProInfo();
            this.UpdateObjList(false);
        }
        #endregion
        #region 删除配置列表
        /// <summary>
        /// Checks the write-and-copy permission for the first selection's parent project before
        /// anything is deleted.
        /// </summary>
        private void barButtonItemDelCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;

            try
            {
                TreeListNode firstNode = treeListProList.Selection[0];
                string proName = firstNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                List<string> cfgList = new List<string>();
                if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck dlg = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                    dlg.ShowDialog();
                    // This early return skips the refreshes at the end of the method, which is
                    // harmless because nothing was changed.
                    return;
                }
                foreach (TreeListNode node in treeListProList.Selection)
                {
                    cfgList.Add(node[ObjHelper.Localize("名称")].ToString());
                }
                // Configurations under the "Single Configs" group are deleted through the
                // DelProject dialog. Those under a real project are confirmed once and then
                // removed one by one with DelConfig.
                if (proName == LanguageHelper.Globalization("Single Configs"))
                {
                    DelProject dlg = new DelProject(LanguageHelper.Globalization("Are you sure you want to delete the selected configuration?"),
                                                    null, cfgList);
                    dlg.ShowDialog(this.FindForm());
                }
                else
                {
                    if (AlnoTor.Show("Are you sure you want to delete the selected configuration?",
                            "System Prompt",
                            MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        foreach (string cfg in cfgList)
                        {
                            SysInfo.GetInstance().DelConfig(proName,cfg);
                        }
                    }                        
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
            
            this.UpdateProList(true);
            this.UpdateProInfo();
            this.UpdateObjList(false);
        }
        #endregion
        #region 设备点枚举
        /// <summary>
        /// Exports a slave point table to Excel, and only for devices in the "Modbus Local Slave
        /// Device" category. Other level-3 devices fall through without action.
        /// </summary>
        private void barButtonItemOutInst_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;
            TreeListNode node = treeListProList.Selection[0];
            if (node.Level != 3)
                return;
            if (!NodeChosen(node, true))
                return;
            try
            {
                string cfgName = SysInfo.GetInstance().GetCurConfig();
                string devName = node[ObjHelper.Localize("名称")].ToString();
                string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                string devFullInfo = proName + "(" + devName + ")";
                PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
                if (proName == LanguageHelper.Globalization("Modbus Local Slave Device"))
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    // The default file name is the current configuration name plus the device name
                    // with ':' turned into '-' and brackets into parentheses (':' is not valid in
                    // Windows file names), followed by the localized suffix. For example, "C1" and
                    // "[1]:502" give "C1(1)-502" plus the suffix.
                    dlg.FileName = cfgName + devName.Replace(":","-").Replace("[","(").Replace("]",")") + LanguageHelper.Globalization(" slave point table");
                    dlg.InitialDirectory = SysInfo.GetInstance().DftProPath;
                    dlg.CheckFileExists = false;
                    dlg.Filter = LanguageHelper.Globalization("Excel File(*.xls)|*.xls");
                    if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK)
                        return;
                    // The local slave is identified by its port alone, cast to uint.
                    MLSlaveMgr.GetInstance().GenExcelFile(dlg.FileName, (uint)device.Port);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 设备点枚举 CSV
        /// <summary>
        /// Same flow as the Excel export, but it writes CSV and passes the whole DevInfo to the
        /// generator instead of just the port.
        /// </summary>
        private void barButtonItemOutCsv_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;
            TreeListNode node = treeListProList.Selection[0];
            if (node.Level != 3)
                return;
            if (!NodeChosen(node, true))
                return;
            try
            {
                string cfgName = SysInfo.GetInstance().GetCurConfig();
                string devName = node[ObjHelper.Localize("名称")].ToString();
                string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                string devFullInfo = proName + "(" + devName + ")";
                PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
                if (proName == LanguageHelper.Globalization("Modbus Local Slave Device"))
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.FileName = cfgName + devName.Replace(":", "-").Replace("[", "(").Replace("]", ")") + LanguageHelper.Globalization(" slave point table");
                    dlg.InitialDirectory = SysInfo.GetInstance().DftProPath;
                    dlg.CheckFileExists = false;
                    dlg.Filter = LanguageHelper.Globalization("Excel File(*.csv)|*.csv");
                    if (dlg.ShowDialog(this.FindForm()) != DialogResult.OK)
                        return;
                    MLSlaveMgr.GetInstance().GenCSVFile(dlg.FileName, device);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 删除设备
        /// <summary>
        /// Only the first selection is checked for level 3 and chosen state, but every selected
        /// node is then deleted through the manager that matches its parent category.
        /// </summary>
        private void barButtonItemDelDev_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0)
                return;
            TreeListNode node = treeListProList.Selection[0];
            if (node.Level != 3)
                return;
            if (!NodeChosen(node, true))
                return;

            if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck dlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                dlg.ShowDialog();
                return;
            }

            // Yes deletes the devices together with their associated objects, No deletes the
            // devices only, and Cancel aborts the whole operation.
            DialogResult buttons = AlnoTor.Show("Do you want to delete all devices in (yes / cancel)?\n\n note: delete associated objects together (yes / no)?",
                                    "System Prompt",
                                    MessageBoxButtons.YesNoCancel);
            if (buttons==DialogResult.Cancel)
                return;
            try
            {
                foreach (TreeListNode selectNode in treeListProList.Selection)
                {
                    string devName = selectNode[ObjHelper.Localize("名称")].ToString();
                    string proName = selectNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                    string devFullInfo = proName + "(" + devName + ")";
                    PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
                    if (proName == LanguageHelper.Globalization("Bacnet/IP Device") ||
                        proName == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                    {
                        BacnetMgr.GetInstance().DelDev((uint)device.Type, (uint)device.NetNum, (uint)device.DevNum, 
                            SysInfo.GetInstance().CurCfg, buttons == DialogResult.Yes);
                    }
                    if (proName == LanguageHelper.Globalization("Modbus Slave Device"))
                    {
                        MSlaveMgr.GetInstance().DelDevice(device.IP, device.Port, device.Addr,
                            SysInfo.GetInstance().CurCfg, buttons == DialogResult.Yes);
                    }
                    // Local slave devices are removed by port with DelAll, which takes no
                    // associated-object flag, so the Yes/No answer does not affect them.
                    if (proName == LanguageHelper.Globalization("Modbus Local Slave Device"))
                    {
                        MLSlaveMgr.GetInstance().DelAll((uint)device.Port);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
            // A focus-change event is raised after the loop so that dependent views refresh. It
            // runs even when a deletion threw and was logged.
            xuc_dataChangeHandle(ObjHelper.DATAEVT.FOCUS_CHANGE);
        }
        #endregion
        #region 同步离线数据
        /// <summary>
        /// Mirrors the download handler, but needs permission up front, has no unsaved-changes
        /// prompt, and passes true as CfgUpload's third argument.
        /// </summary>
        private void barButtonItemSyncData_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck dlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                    dlg.ShowDialog();
                    return;
                }

                DevList dockL = (DevList)this.showDockPanel(new DevList(), "Device List(Debug)",
                    DevExpress.XtraBars.Docking.DockingStyle.Top, false, false, true);
                dockL.RefreshAll(this, true);
                if (dockL.treeListDevs.Nodes.Count > 0)
                {
                    CfgUpload dlg = new CfgUpload(dockL, e == null ? GetChosenNode() : mRightClickedNode, true);
                    dlg.Show(this);
                }
                else
                {
                    DevExpress.XtraBars.Docking.DockPanel dp = (dockL.Parent as ControlContainer).Panel;
                    dp.Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        #endregion
        #region 工程列表框
        /// <summary>
        /// Project and configuration rows (levels 0 and 1) draw a disabled check box. This matches
        /// BeforeCheckNode, which refuses checks at those levels.
        /// </summary>
        private void treeListProList_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            if(e.Node.Level<=1)//第0,1级屏蔽Checkbox
            {
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                e.Handled = true;
            }
        }
        /// <summary>
        /// Reads the enable state from the device managers into the tree, recursing into every
        /// child. A level-2 category is checked only when it is "Local(IO)" and chosen. A level-3
        /// device takes its manager's enable flag (local slaves are always checked). Every other
        /// node ends up unchecked.
        /// </summary>
        private void syncCheckState(TreeListNode node)
        {
            if (node == null)
                return;

            bool bCheck=false;
            if (node.Level == 2)
            {
                string proName = node[ObjHelper.Localize("名称")].ToString();
                bCheck = proName == LanguageHelper.Globalization("Local(IO)");
                // An unchosen "Local(IO)" node is shown unchecked even though its name qualifies.
                if (bCheck && !NodeChosen(node, true))
                    bCheck = false;
            }
            if(node.Level==3)
            {
                if(NodeChosen(node, true))
                {
                    string devName = node[ObjHelper.Localize("名称")].ToString();
                    string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                    string devFullInfo = proName + "(" + devName + ")";
                    PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
                    if (proName == LanguageHelper.Globalization("Bacnet/IP Device") ||
                        proName == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                        bCheck = BacnetMgr.GetInstance().GetDevEnable(device);
                    if (proName == LanguageHelper.Globalization("Modbus Slave Device"))
                        bCheck = MSlaveMgr.GetInstance().GetDevEnable(device);
                    if (proName == LanguageHelper.Globalization("Modbus Local Slave Device"))
                        bCheck = true;
                }
            }
            // The check state is written only when it actually differs, so an unchanged tree
            // triggers no SetNodeCheckState calls. The write is made under the tree's shared view
            // lock.
            if((bCheck && node.CheckState != CheckState.Checked)||
                (!bCheck && node.CheckState != CheckState.Unchecked))
            {
                lock (MyTreeList.viewLock)
                {
                    node.TreeList.SetNodeCheckState(node, bCheck ? CheckState.Checked : CheckState.Unchecked, true);
                }
            }
            foreach (TreeListNode childNode in node.Nodes)
            {
                syncCheckState(childNode);
            }
        }
        /// <summary>
        /// Pushes the tree's check marks into the device managers. layer is the depth below the
        /// node the user clicked: a device clicked directly (layer 0) saves its list and resyncs at
        /// once, while devices reached through their category (layer 1) leave saving to the
        /// category.
        /// </summary>
        private void setCheckState(TreeListNode node, int layer)
        {
            if (node == null)
                return;
            // For a category, every device below it is handled first, then the category's list is
            // saved once and the tree is resynced. For example, checking a BACnet category with
            // five devices calls SetDevEnable for each changed device and then saves
            // "BACnetDevList" a single time.
            if(node.Level==2)
            {
                foreach (TreeListNode childNode in node.Nodes)
                {
                    setCheckState(childNode, layer + 1);
                }
                string proName = node[ObjHelper.Localize("名称")].ToString();
                if (proName == LanguageHelper.Globalization("Bacnet/IP Device") ||
                    proName == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                    SysInfo.GetInstance().Save("BACnetDevList", false);
                if (proName == LanguageHelper.Globalization("Modbus Slave Device"))
                    SysInfo.GetInstance().Save("ModbusSlaveDevList", false);
                syncCheckState(node);
            }
            if(node.Level==3)
            {
                string devName = node[ObjHelper.Localize("名称")].ToString();
                string proName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                string devFullInfo = proName + "(" + devName + ")";
                PELNOZA.DevInfo device = new PELNOZA.DevInfo(devFullInfo);
                // SetDevEnable is called only when the stored flag differs from the tree, so a
                // device that is already in step causes neither a write nor a save.
                if ((proName == LanguageHelper.Globalization("Bacnet/IP Device") ||
                    proName == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                    && BacnetMgr.GetInstance().GetDevEnable(device) != node.Checked)
                {
                    BacnetMgr.GetInstance().SetDevEnable(device, node.Checked);
                    if(layer<=0)
                        SysInfo.GetInstance().Save("BACnetDevList", false);
                }
                if (proName == LanguageHelper.Globalization("Modbus Slave Device")
                    && MSlaveMgr.GetInstance().GetDevEnable(device) != node.Checked)
                {
                    MSlaveMgr.GetInstance().SetDevEnable(device, node.Checked);
                    if(layer<=0)
                        SysInfo.GetInstance().Save("ModbusSlaveDevList", false);
                }

                if (layer <= 0)
                    syncCheckState(node);
            }
        }
        /// <summary>
        /// A check is allowed only on a chosen node at level 2 or deeper, and only with
        /// write-and-copy permission. When permission is missing, the dialog is shown and the check
        /// is refused.
        /// </summary>
        private void treeListProList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            e.CanCheck = NodeChosen(e.Node, true);
            if (e.Node.Level <= 1)
                e.CanCheck = false;
            if (e.CanCheck)
            {
                if (!SysInfo.GetInstance().AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    e.CanCheck = false;
                    AuthCheck dlg = new AuthCheck("", PermissionEnum.PermissionProjectWriteAndCopy, 0u, 0u, false);
                    dlg.ShowDialog();
                    return;
                }
            }
            // A category click always asks for Checked rather than toggling the state. This is set
            // even when CanCheck is false.
            if (e.Node.Level == 2)
                e.State = CheckState.Checked;
        }
        /// <summary>
        /// Writes the new state into the managers, then rebuilds the tree. Any exception from
        /// either step is swallowed, so a failed check leaves no log entry.
        /// </summary>
        private void treeListProList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            try
            {
                setCheckState(e.Node, 0);
                UpdateProList(true);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        /// <summary>
        /// Blocks every in-place edit except a one-shot rename: the editor opens only when the
        /// focused node is the node stored in mRenameNode and that node is at level 0 or 1.
        /// </summary>
        private void treeListProList_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            MyTreeList treeList = (sender as MyTreeList);
            var focusNode = treeList.FocusedNode;
            e.Cancel = true;
            if (focusNode == null)
            {
                mRenameNode = null;
            }
            else
            {
                // With no pending rename, the edit stays cancelled. mRenameNode is cleared on
                // every other path, so each rename request allows at most one edit attempt.
                if (mRenameNode == null)
                    return;
                if (focusNode == mRenameNode)
                {
                    if (focusNode.Level == 0 && mRenameNode.Level == 0)
                        e.Cancel = false;
                    if (focusNode.Level == 1 && mRenameNode.Level == 1)
                        e.Cancel = false;
                    // The node's name before editing is stored in its Tag, so the old value stays
                    // on the node after the editor changes the name column.
                    mRenameNode.Tag = mRenameNode[ObjHelper.Localize("名称")];
                }
                mRenameNode = null;
            }
        }
    }
}
