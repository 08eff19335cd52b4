/*
 * Drives the project tree in the main form: right-click and selection rules, double-click actions,
 * and the context-menu commands that open, add, move, rename, copy and paste projects and their
 * configurations. Nodes are read by level: projects at level 0, configurations at level 1, device
 * types at level 2 and devices at level 3, each node's text being read from the localized name
 * column. The right-click handler stores mSelectedNodeCount and mRightClickedNode, which the menu
 * commands read later, and the double-click handler shares mCanCollapseExpand with the collapse
 * and expand handlers. Data changes go through the SysInfo singleton and are followed by
 * UpdateProList and related refresh calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PELNOZA;
using ALSADEX;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using SYLETIX;
using System.IO;
using System.Data.OleDb;

namespace NORTANIX
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Acts only on right clicks. If the click hit no node, or a node outside the current
        /// selection, the selection is emptied, so the menu works on the existing selection only
        /// when the user right-clicks inside it. The resulting count is saved, and when exactly one
        /// node remains selected that node is saved as the target; MenuShowControl then adjusts the
        /// menu before it pops up at the cursor.
        /// </summary>
        private void treeListProList_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            // The hit test uses the current cursor position converted to tree coordinates, not the
            // event's location.
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(MousePosition)); //鼠标右键时，判断右键到的节点

            if ((hitInfo.Node == null) || (!tl.Selection.Contains(hitInfo.Node))) //没有节点被右键点击，则清除掉已选择的节点列表
            {
                int num = tl.Selection.Count;
                // Walks backwards from the last index; the bounds check skips an index once
                // deselecting nodes has shrunk the Selection collection below it.
                for (int i = num - 1; i >= 0; i--)
                {
                    if (i >= tl.Selection.Count) continue;
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = tl.Selection[i];
                    node.Selected = false;
                }
            }
            mSelectedNodeCount = tl.Selection.Count;
            // With zero or several selected nodes this is null, so commands that need one target
            // (rename, edit, set configuration, overview) return early.
            mRightClickedNode = mSelectedNodeCount == 1 ? tl.Selection[0] : null;

            MenuShowControl();
            popupMenuRight.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Keeps a multi-selection consistent with the first selected node. From the last index
        /// down to 1, a node is deselected if its level differs from node 0, it is at level 2, its
        /// parent differs, or its text is the Single Configs group. Node 0 itself is never tested.
        /// For example, selecting two configurations under different projects leaves only the first
        /// one selected.
        /// </summary>
        private void treeListProList_SelectionChanged(object sender, EventArgs e)
        {
            DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
            int num = tl.Selection.Count;
            if (num <= 1) return;

            // The loop stops above index 0 because Selection[0] is the reference every other node
            // is compared with.
            for (int i = num - 1; i > 0; i--)
            {
                if (i >= tl.Selection.Count) continue;
                DevExpress.XtraTreeList.Nodes.TreeListNode node = tl.Selection[i];
                if (node.Level != tl.Selection[0].Level) node.Selected = false;                         //只保留同级节点
                if (node.Level == 2) node.Selected = false;                                              //保留除2级外的节点
                if (node.ParentNode != tl.Selection[0].ParentNode) node.Selected = false;               //保留同父节点的节点
                if (node[ObjHelper.Localize("名称")].ToString() == LanguageHelper.Globalization("Single Configs")) node.Selected = false; //移除单工程配置的节点
            }
        }

        /// <summary>
        /// Only left double-clicks on a node do anything, chosen by level: a childless level-1
        /// configuration is loaded, a level-3 device opens its point table, and a level-2 device
        /// type opens its edit panel. Exceptions are logged, not shown.
        /// </summary>
        private void treeListProList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraTreeList.TreeList tl = sender as DevExpress.XtraTreeList.TreeList;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tl.CalcHitInfo(tl.PointToClient(MousePosition));
                if (hitInfo.Node == null) return;

                if (e.Button == MouseButtons.Left)
                {
                    //编辑指定的配置文件
                    if (hitInfo.Node.Level == 1 && !hitInfo.Node.HasChildren)
                    {
                        // The configuration name comes from the node and the project name from its
                        // parent.
                        string proName = hitInfo.Node.ParentNode[ObjHelper.Localize("名称")].ToString();
                        string cfgName = hitInfo.Node[ObjHelper.Localize("名称")].ToString();

                        // When the project/configuration check fails, the user may remove the
                        // entry: if the project itself still exists and is not the Single Configs
                        // group, only the configuration is deleted; otherwise DelProject removes
                        // the whole entry.
                        if (!SysInfo.GetInstance().isProExist(proName, cfgName, true))
                        {
                            if (AlnoTor.Show("The project/configuration file does not exist, would you like to delete it (Yes/No)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                if ((proName != LanguageHelper.Globalization("Single Configs")) && SysInfo.GetInstance().isProExist(proName)) //多工程模式下的配置不存在
                                    SysInfo.GetInstance().DelConfig(proName, cfgName);
                                else
                                    SysInfo.GetInstance().DelProject(proName, cfgName); //配置和工程都不存在，移除工程
                            }
                        }
                        else
                        {
                            // Only the model is checked here before loading; the Set Config menu
                            // command additionally checks permission, unsaved changes, version and
                            // HDT library, and also calls SetCurCfg.
                            if ((byte)SysInfo.GetInstance().GetCfgModel(proName, cfgName) == (byte)ObjHelper.HLDTYPE.HLD_INVALID)
                            {
                                AlnoTor.Show("Configuration and model unknown", "System Prompt", MessageBoxButtons.OK);
                            }
                            else
                                SysInfo.GetInstance().UpdateCfg(proName, cfgName);
                        }

                        // The tree is rebuilt in every case, so a deleted entry disappears at
                        // once.
                        UpdateProList(true);
                    }

                    //查看设备点位表
                    if (hitInfo.Node.Level == 3 && NodeChosen(hitInfo.Node, true))
                    {
                        // The DevInfo key is built from the device type text plus the node text in
                        // brackets, e.g. parent "Bacnet/IP Device" and node "X" give "Bacnet/IP
                        // Device(X)"; its parsed fields are then used to find the device in the
                        // manager for that type.
                        string cfgName = hitInfo.Node[ObjHelper.Localize("名称")].ToString();
                        string devType = hitInfo.Node.ParentNode[ObjHelper.Localize("名称")].ToString();
                        PELNOZA.DevInfo devInfo = new PELNOZA.DevInfo(devType + "(" + cfgName + ")");
                        // These are separate checks, but a device type text can match only one of
                        // them.
                        if (devType == LanguageHelper.Globalization("Bacnet/IP Device") || devType == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                        {
                            BNAssoEdit(BacnetMgr.GetInstance().GetDevById((uint)devInfo.Type, (uint)devInfo.NetNum, (uint)devInfo.DevNum));
                        }
                        if (devType == LanguageHelper.Globalization("Modbus Slave Device"))
                        {
                            MBAssoEdit(MSlaveMgr.GetInstance().GetDevByPortAndSAddr(devInfo.IP, devInfo.Port, devInfo.Addr));
                        }
                        if (devType == LanguageHelper.Globalization("Modbus Local Slave Device"))
                        {
                            showDockPanel(new MLSAsso(devInfo.Port), LanguageHelper.Globalization("ObjectList - ") + devType + "(" + cfgName + ")");
                        }
                    }

                    // Level-2 device type nodes open the matching edit panel; other device types
                    // fall through to the else branch and change nothing.
                    if (hitInfo.Node.Level == 2 && NodeChosen(hitInfo.Node, true))
                    {
                        // Cleared before the panel opens so the collapse caused by the
                        // double-click is refused in BeforeCollapse; both BeforeCollapse and
                        // BeforeExpand set the flag back to true after one use.
                        mCanCollapseExpand = false;  //在目标功能打开的情况下，禁止折叠点击过的节点
                        string devType = hitInfo.Node[ObjHelper.Localize("名称")].ToString();
                        if (devType == LanguageHelper.Globalization("Bacnet/IP Device") || devType == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                            showDockPanel(new BacnetEdit1(this), "Edit Bacnet Device");
                        else if (devType == LanguageHelper.Globalization("Modbus Slave Device"))
                            showDockPanel(new ModbusEdit(this), "Modbus Slave Device Edit");
                        else if (devType == LanguageHelper.Globalization("Local(IO)"))
                            showDockPanel(new LocalIO(this), "Edit Local I/O");
                        else
                            mCanCollapseExpand = true; //考虑到显示本地信息等情况，应该能够允许打开节点，因此-->只有在双击节点的响应中，mCanCollapseExpand为false
                    }



                }
            }
            catch (Exception ex)
            {
                // Any failure in the double-click path is only logged, leaving the tree as it was.
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Refuses a single collapse after a double-click cleared the flag, then resets it so later
        /// collapses work normally.
        /// </summary>
        private void treeListProList_BeforeCollapse(object sender, DevExpress.XtraTreeList.BeforeCollapseEventArgs e)
        {
            e.CanCollapse = mCanCollapseExpand;
            mCanCollapseExpand = true; //保证下一次次节点折叠的开关默认为真
        }

        /// <summary>
        /// Expanding is always allowed; resetting the flag here too means a double-click that
        /// expands a node does not leave the next collapse blocked.
        /// </summary>
        private void treeListProList_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            e.CanExpand = true;
            mCanCollapseExpand = true; //保证下一次次节点展开的开关默认为真
        }


        #region Project Operation

        /// <summary>
        /// Needs exactly one right-clicked project node. The overview panel is docked at the top,
        /// and the control returned by showDockPanel is then filled for that project by RefreshAll.
        /// </summary>
        private void barButtonItemProGeneral_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (mRightClickedNode == null) return;
                if (mRightClickedNode.Level != 0) return;
                string proName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
                ProGeneral proGeneral = (ProGeneral)showDockPanel(new ProGeneral(), "Project Overview", DockingStyle.Top, false, false, true);
                proGeneral.RefreshAll(this, proName);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Every selected node is read as a configuration under its parent project and re-read with
        /// the force flag; afterwards the tree, project info and object list are refreshed.
        /// </summary>
        private void barButtonItemForceFlush_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mSelectedNodeCount <= 0) return;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in treeListProList.Selection)
            {
                string proName = itemNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                string cfgName = itemNode[ObjHelper.Localize("名称")].ToString();
                SysInfo.GetInstance().UpdateCfg(proName, cfgName, true);
            }
            UpdateProList(true);
            UpdateProInfo();
            UpdateObjList(false);
        }


        /// <summary>
        /// Creates a configuration in a target project: the single right-clicked node if there is
        /// one, otherwise the current project. Permission, existence and unsaved changes are
        /// checked in that order before the NewConfig dialog opens; on OK everything is saved and
        /// the views and dock panels are reset.
        /// </summary>
        private void barButtonItemNewCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The message appears only when no single node was right-clicked and there is no
                // usable current project, meaning an empty name or the Single Configs group.
                if ((((SysInfo.GetInstance().GetCurProName() == "") || SysInfo.GetInstance().GetCurProName() == LanguageHelper.Globalization("Single Configs")) && mRightClickedNode == null))
                {
                    AlnoTor.Show("Please select a project first", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
                string proName = mRightClickedNode == null ? SysInfo.GetInstance().GetCurProName() : mRightClickedNode[ObjHelper.Localize("名称")].ToString();

                if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                    authCheck.ShowDialog();
                    return;
                }

                if (!SysInfo.GetInstance().isProExist(proName))
                {
                    AlnoTor.Show("The project does not exist.", "System Prompt", MessageBoxButtons.OK);
                    return;
                }

                // Pending changes may be saved first; if that save sets mLastSaveFailed the
                // command stops. Answering No continues without saving.
                if (SysInfo.GetInstance().cfgChanged() && AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?", "System Prompt",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The save handler is called directly with null event args, and its result is
                    // read back through mLastSaveFailed.
                    barButtonItemSave_ItemClick(barButtonItemSave, null);
                    if (mLastSaveFailed)
                        return;
                }

                // The current configuration is re-read with the force flag before the dialog
                // opens, the same step Set Config takes before switching.
                SysInfo.GetInstance().UpdateCfg(SysInfo.GetInstance().GetCurProName(), SysInfo.GetInstance().GetCurConfig(), true);
                NewConfig newCfg = new NewConfig(this, proName, "None");
                newCfg.Location = Cursor.Position;
                // The dialog opens at the cursor, owned by this form; nothing is saved or
                // refreshed unless it returns OK.
                if (newCfg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    SysInfo.GetInstance().Save("", true);
                    UpdateProList(true);
                    UpdateProInfo();
                    ClearDPanelSet();
                    ShieldInvalidButton();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Imports existing configuration files into the right-clicked project, or into the Single
        /// Configs group when no single node was right-clicked. Write/copy permission on that
        /// target is checked first.
        /// </summary>
        private void barButtonItemAddCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            string proName = mRightClickedNode == null ? LanguageHelper.Globalization("Single Configs") : mRightClickedNode[ObjHelper.Localize("名称")].ToString();

            if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            // The filter below appends the two suffixes from SysInfo after "*.", so they are
            // joined without a leading dot.
            openFileDialog.RestoreDirectory = true;
            //打开.db或者.ddc格式的文件
            openFileDialog.Filter = LanguageHelper.Globalization("Configure File(*.db;*.ddc)|*.") +
                SysInfo.GetInstance().GetDBSuffix(false) + ";*." + SysInfo.GetInstance().GetDDCSuffix(false);
            // Files are added one by one; an exception stops the rest of the batch but is only
            // logged, and the tree is refreshed in either case.
            if (openFileDialog.ShowDialog(FindForm()) == DialogResult.OK)
            {
                try
                {
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        SysInfo.GetInstance().AddNewCfg(proName, fileName);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(FormMain), ex, "", "Error");
                }
                UpdateProList(true);
            }
        }

        /// <summary>
        /// Makes the right-clicked configuration the current one. Order: read permission, an offer
        /// to save the previous configuration, a forced re-read of the current one, then checks
        /// that the target exists, its model is known, its edit version is not newer than this
        /// program and its HDT library is present. Only then does UpdateCfg load it and SetCurCfg
        /// make it current. The views are refreshed even when a check refuses.
        /// </summary>
        private void barButtonItemSetCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null) return;
            if (mRightClickedNode.Level != 1) return;

            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectRead, ""))
            {
                AuthCheck authCheck = new AuthCheck(proName);
                authCheck.ShowDialog();
                return;
            }

            if (SysInfo.GetInstance().cfgChanged() && AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?", "System Prompt",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                barButtonItemSave_ItemClick(barButtonItemSave, null);
                if (mLastSaveFailed)
                    return;
            }

            SysInfo.GetInstance().UpdateCfg(SysInfo.GetInstance().GetCurProName(), SysInfo.GetInstance().GetCurConfig(), true);
            try
            {
                string cfgName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
                if (!SysInfo.GetInstance().isProExist(proName, cfgName, true))
                {
                    if (AlnoTor.Show("The project/configuration file does not exist, would you like to delete it (Yes/No)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if ((proName != LanguageHelper.Globalization("Single Configs")) && SysInfo.GetInstance().isProExist(proName)) //多工程模式下的配置不存在
                            SysInfo.GetInstance().DelConfig(proName, cfgName);
                        else
                            SysInfo.GetInstance().DelProject(proName, cfgName); //配置和工程都不存在，移除工程
                    }
                }
                else
                {
                    // Versions are compared as integers after the dots are removed, e.g.
                    // "12.34.56" becomes 123456. A configuration version that is not numeric
                    // becomes 0, which skips the version check below.
                    string cfgVersion = SysInfo.GetInstance().GetCfgEditVersion(proName, cfgName).Replace(".", "");
                    string assemblyVersion = Program.GetAssemblyVersion().Replace(".", "");
                    int cfgVersionValue = LibHelper.IsNumeric(cfgVersion) ? Convert.ToInt32(cfgVersion) : 0;
                    int assemblyVersionValue = Convert.ToInt32(assemblyVersion);
                    string cfgModVersion = SysInfo.GetInstance().GetCfgHdtLibVersion(proName, cfgName);
                    // Folders starting with MOD_ directly under the HDT path are gathered; the
                    // configuration's library version must appear in that list as an exact string.
                    List<string> modFiles = LibHelper.GetFoldersByPrefix(SysInfo.GetInstance().GetHdtPath(), "MOD_", SearchOption.TopDirectoryOnly);
                    string modName = SysInfo.GetInstance().GetCfgHdtLibVersion(proName, cfgName);
                    if ((byte)SysInfo.GetInstance().GetCfgModel(proName, cfgName) == (byte)ObjHelper.HLDTYPE.HLD_INVALID)
                    {
                        AlnoTor.Show("Configuration and model unknown", "System Prompt", MessageBoxButtons.OK);
                    }
                    else if (cfgVersionValue != 0 && cfgVersionValue > assemblyVersionValue)
                    {
                        // Rebuilds the dotted form from two-digit groups: 123456 gives "V12.34.56"
                        // via substrings at 0, 2 and 4.
                        string cfgVersionStr = cfgVersionValue.ToString();
                        string cfgVersionFormat = $"V{cfgVersionStr.Substring(0, 2)}.{cfgVersionStr.Substring(2, 2)}.{cfgVersionStr.Substring(4, 2)}";
                        AlnoTor.Show(string.Format(LanguageHelper.Globalization("The current configuration version is too high and cannot be opened. Please upgrade the programming software to version {0} or higher."), cfgVersionFormat), "System Prompt",
                               MessageBoxButtons.OK);
                    }
                    else if (!string.IsNullOrEmpty(cfgModVersion) && !modFiles.Contains(cfgModVersion))
                    {
                        // An empty library version in the configuration skips this check, so only
                        // configurations that name a library can be blocked here.
                        AlnoTor.Show(
                        string.Format(LanguageHelper.Globalization("The current configuration of the HDT dynamic library is {0}, and the programming software is missing this version of the HDT dynamic library.\nPlease try the following methods to resolve the issue:\n1.Check if the network connection is normal.After the network is restored, restart the programming software, which will automatically update the dynamic library.\n2.Contact the technical support department to obtain the dynamic library for the current MOD version and manually import it into the programming software.\n"), cfgModVersion),
                        "System Prompt", MessageBoxButtons.OK);
                    }
                    else
                    {
                        // Loading comes first, then SetCurCfg marks the configuration as the
                        // current project/configuration pair.
                        SysInfo.GetInstance().UpdateCfg(proName, cfgName);
                        SysInfo.GetInstance().SetCurCfg(proName, cfgName);
                    }
                }

                //树-LIST和树-功能需要刷新 (树-连接在UpdateProList中自动刷新)
                UpdateProList(true);
                // Project info, the object list, dock panels and toolbar state are refreshed after
                // every outcome above.
                UpdateProInfo();
                UpdateObjList(true);
                ClearDPanelSet();
                ShieldInvalidButton();
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Same panel mapping as a level-2 double-click, except that the Modbus local slave type is
        /// handled here and mCanCollapseExpand is left untouched.
        /// </summary>
        private void barButtonItemEditDev_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null) return;
            if (mRightClickedNode.Level != 2) return;

            string devType = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            if (devType == LanguageHelper.Globalization("Bacnet/IP Device") || devType == LanguageHelper.Globalization("Bacnet/MSTP Device"))
                showDockPanel(new BacnetEdit1(this), "Edit Bacnet Device");
            if (devType == LanguageHelper.Globalization("Modbus Slave Device"))
                showDockPanel(new ModbusEdit(this), "Modbus Slave Device Edit");
            if (devType == LanguageHelper.Globalization("Modbus Local Slave Device"))
            {
                // The local slave panel gets its port from a DevInfo parsed from the manager's
                // device name, and that name also goes into the panel title.
                string mlsName = MLSlaveMgr.GetInstance().DevName;
                PELNOZA.DevInfo devInfo = new PELNOZA.DevInfo(mlsName);
                showDockPanel(new MLSAsso(devInfo.Port), LanguageHelper.Globalization("ObjectList - ") + mlsName);
            }
            if (devType == LanguageHelper.Globalization("Local(IO)"))
                showDockPanel(new LocalIO(this), "Edit Local I/O");
        }

        /// <summary>
        /// Projects are moved one at a time, in reverse selection order when moving down. The first refused move (e.g.
        /// already at an edge) stops the batch, and moves done before it stay.
        /// </summary>
        private void ShiftProject(bool isUp)
        {
            if (mSelectedNodeCount <= 0) return;
            // When the selection is in tree order, walking it in reverse for a downward move
            // shifts the lowest item first, so it does not collide with the selected item just
            // below it.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in (isUp ? treeListProList.Selection.ToList() : treeListProList.Selection.Reverse().ToList()))
            {
                string proName = itemNode[ObjHelper.Localize("名称")].ToString();
                if (!SysInfo.GetInstance().ShiftProject(proName, isUp))
                {
                    break;
                }
            }
            UpdateProList(true);
            UpdateProInfo();
        }

        /// <summary>
        /// Moves selected configurations within their parent project with the same ordering and
        /// stop-on-first-refusal rule as ShiftProject, then refreshes the tree and project info.
        /// </summary>
        private void ShiftConfig(bool isUp)
        {
            if (mSelectedNodeCount <= 0) return;
            List<DevExpress.XtraTreeList.Nodes.TreeListNode>  loopNodeList;
            if (isUp)
                loopNodeList = treeListProList.Selection.ToList(); //顺序遍历
            else                                                  //逆序遍历
                loopNodeList = treeListProList.Selection.Reverse().ToList();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in loopNodeList)
            {
                string proName = itemNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                string cfgName = itemNode[ObjHelper.Localize("名称")].ToString();
                if (!SysInfo.GetInstance().ShiftConfig(proName, cfgName, isUp))
                {
                    break;
                }
            }
            UpdateProList(true);
            UpdateProInfo();
        }

        /// <summary>
        /// The four move commands differ only in target (project or configuration) and direction.
        /// </summary>
        private void barButtonItemUpPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftProject(true);
        }

        private void barButtonItemDownPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftProject(false);
        }

        private void barButtonItemUpCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftConfig(true);
        }

        private void barButtonItemDownCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShiftConfig(false);
        }

        /// <summary>
        /// Starts an inline rename of a single project node. The Single Configs group cannot be
        /// renamed and write/copy permission is required. The actual rename happens in
        /// CellValueChanged once the editor commits.
        /// </summary>
        private void barButtonItemRenamePro_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null) return;
            if (mRightClickedNode.Level != 0) return;

            string proName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();
            if (proName == LanguageHelper.Globalization("Single Configs")) return;

            if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            mRenameNode = mRightClickedNode;
            treeListProList.ShowEditor();
        }

        /// <summary>
        /// Starts an inline rename of a configuration; permission is checked against its parent
        /// project, trimmed of surrounding spaces.
        /// </summary>
        private void barButtonItemRenameCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (mRightClickedNode == null) return;
            if (mRightClickedNode.Level != 1) return;
            string proName = mRightClickedNode.ParentNode[ObjHelper.Localize("名称")].ToString().Trim();

            if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
            {
                AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                authCheck.ShowDialog();
                return;
            }
            mRenameNode = mRightClickedNode;
            treeListProList.ShowEditor();
        }

        /// <summary>
        /// Finishes an inline rename of a project or configuration node. An empty new name puts the
        /// old name back, an unchanged name only refreshes, otherwise SysInfo renames the item, and
        /// if that throws the old name is restored. The tree is rebuilt in the last two cases.
        /// </summary>
        private void treeListProList_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            if (e.Node.Level > 1) return;

            string curName = e.Node[ObjHelper.Localize("名称")].ToString().Trim(); //编辑后的新名称
            // Relies on every level-0 and level-1 node carrying its original name in Tag.
            string srcName = e.Node.Tag.ToString(); //原来的名称
            if (string.IsNullOrEmpty(curName))
            {
                AlnoTor.Show("Do you want to exit (yes / no)", "System Prompt", MessageBoxButtons.OK);
                e.Node[ObjHelper.Localize("名称")] = srcName;
            }
            else if (curName == srcName) //没有发生改变
            {
                UpdateProList(true);
                UpdateProInfo();
            }
            else
            {
                try
                {
                    if (e.Node.Level == 0) //项目
                        SysInfo.GetInstance().RenameProject(curName, srcName);
                    if (e.Node.Level == 1) //配置
                    {
                        string proName = e.Node.ParentNode[ObjHelper.Localize("名称")].ToString().Trim();
                        // A "*" is removed from the old configuration name before renaming, so a
                        // node showing "Cfg1*" is renamed as "Cfg1".
                        SysInfo.GetInstance().RenameConfig(curName, srcName.Replace("*", ""), proName);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(FormMain), ex, "", "Error");
                    // Restoring the text here keeps the node in step with the unchanged data
                    // before the rebuild.
                    e.Node[ObjHelper.Localize("名称")] = srcName;
                }
                UpdateProList(true);
                UpdateProInfo();
            }
        }

        /// <summary>
        /// Copies each selected project node; other levels are skipped. The first project without
        /// write/copy permission shows the permission dialog and ends the command, keeping copies
        /// already made and skipping the refresh.
        /// </summary>
        private void barButtonItemCpyPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (mSelectedNodeCount <= 0) return;
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in treeListProList.Selection)
                {
                    if (itemNode.Level != 0) continue;
                    string proName = itemNode[ObjHelper.Localize("名称")].ToString();
                    if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                    {
                        AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                        authCheck.ShowDialog();
                        return;
                    }
                    SysInfo.GetInstance().CopyProject(proName);
                }
                UpdateProList(true);
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Opens the project properties dialog for a single right-clicked project. Unlike the other
        /// commands, a successful permission dialog lets editing continue instead of stopping.
        /// Nothing happens if the project cannot be found, and the views refresh only when the
        /// dialog returns OK.
        /// </summary>
        private void barButtonItemEditPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (mRightClickedNode == null) return;
                if (mRightClickedNode.Level != 0) return;
                string proName = mRightClickedNode[ObjHelper.Localize("名称")].ToString();

                if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                {
                    AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, 0, 0, true);

                    //只有授权成功了再继续编辑本地编辑界面
                    if (authCheck.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                }
                //查询数据库中唯一一个工程
                ProInfo curPro = SysInfo.GetInstance().GetPro(proName);
                if (curPro != null)
                {
                    NewProject newProject = new NewProject(curPro);
                    newProject.Location = Cursor.Position;
                    if (newProject.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        UpdateProList(true);
                        UpdateProInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }

        /// <summary>
        /// Copies each selected configuration into the project cpyProName; with paste set, the
        /// source is deleted after the copy, so paste works as a move. For the Single Configs
        /// target a folder is requested for each configuration, and cancelling skips that one
        /// without deleting it. A missing permission ends the batch. Callers do the refreshing.
        /// </summary>
        void config_CopyPaste(string cpyProName, bool paste = false)
        {
            try
            {
                if (mSelectedNodeCount <= 0) return;

                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode itemNode in treeListProList.Selection)
                {
                    if (itemNode.Level != 1) continue;
                    string proName = itemNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                    string cfgName = itemNode[ObjHelper.Localize("名称")].ToString();

                    if (!SysInfo.GetInstance().AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy, ""))
                    {
                        AuthCheck authCheck = new AuthCheck(proName, PermissionEnum.PermissionProjectWriteAndCopy);
                        authCheck.ShowDialog();
                        return;
                    }
                    if (cpyProName == LanguageHelper.Globalization("Single Configs"))
                    {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                        if (folderBrowserDialog.ShowDialog(FindForm()) == DialogResult.OK)
                        {
                            SysInfo.GetInstance().CopyConfig(cpyProName, proName, cfgName, folderBrowserDialog.SelectedPath);
                            if (paste) SysInfo.GetInstance().DelConfig(proName, cfgName);
                        }
                    }
                    else
                    {
                        SysInfo.GetInstance().CopyConfig(cpyProName, proName, cfgName);
                        if (paste) SysInfo.GetInstance().DelConfig(proName, cfgName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex, "", "Error");
            }
        }
        /// <summary>
        /// The submenu is rebuilt from the current project list each time it opens; clearing the
        /// links first stops entries from piling up. Each entry's caption is the project name later
        /// passed to config_CopyPaste.
        /// </summary>
        private void barSubItemCpyCfg_GetItemData(object sender, EventArgs e)
        {
            BarSubItem subItemCpyCfg = sender as BarSubItem;
            List<string> proNameList = SysInfo.GetInstance().GetProList();
            subItemCpyCfg.ItemLinks.Clear();
            foreach (string node in proNameList)
            {
                BarButtonItem submenu = new BarButtonItem();
                submenu.Caption = node;
                submenu.ItemClick += bbitem_Copy_ItemClick;
                subItemCpyCfg.ItemLinks.Add(submenu);
            }
        }

        /// <summary>
        /// Copying only adds configurations, so only the tree is rebuilt.
        /// </summary>
        private void bbitem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            config_CopyPaste(e.Item.Caption);
            UpdateProList(true);
        }

        /// <summary>
        /// Built the same way as the copy submenu, but entries run the paste handler.
        /// </summary>
        private void barSubItemPasteCfg_GetItemData(object sender, EventArgs e)
        {
            BarSubItem subItemCpyCfg = sender as BarSubItem;
            List<string> proNameList = SysInfo.GetInstance().GetProList();
            subItemCpyCfg.ItemLinks.Clear();
            foreach (string node in proNameList)
            {
                BarButtonItem submenu = new BarButtonItem();
                submenu.Caption = node;
                submenu.ItemClick += bbitem_Paste_ItemClick;
                subItemCpyCfg.ItemLinks.Add(submenu);
            }
        }

        /// <summary>
        /// Pasting removes the source configurations, so project info and the object list are
        /// refreshed as well as the tree.
        /// </summary>
        private void bbitem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            config_CopyPaste(e.Item.Caption, true);
            UpdateProList(true);
            UpdateProInfo();
            UpdateObjList(false);
        }

        #endregion

    }
}
