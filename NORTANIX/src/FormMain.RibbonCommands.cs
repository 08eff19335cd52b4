/*
 * Handles the main form's ribbon, radial-menu, tray-icon and dock-panel commands, and routes each
 * to the SysInfo and ObjMgr singletons, after which it refreshes the project list, project info
 * and object list. Configuration pages, resorting and object cleanup all require a current
 * configuration from SysInfo before they act. Saving records failure in mLastSaveFailed, which
 * FormMain_FormClosing reads right after calling the save handler to decide whether closing may go
 * on. NodeChosen and MenuShowControl work out, from the selected tree node's level and its
 * ancestors' names, which context-menu items are visible.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using PELNOZA;
using SYLETIX;
using ALSADEX;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace NORTANIX
{
    public partial class FormMain : XtraForm
    {
        #region 配置工程
        /// <summary>
        /// Opens the NewConfig dialog at the mouse position, showing the named page for the current
        /// project. The project list is refreshed whatever the dialog returns; info and button
        /// state are refreshed only on OK. With no current configuration, only a prompt is shown.
        /// </summary>
        private void config_Open(string page)
        {//打开配置界面
            if (!string.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                NewConfig wnd = new NewConfig(this, SysInfo.GetInstance().GetCurProName(), page);
                wnd.Location = Cursor.Position;
                if (wnd.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    UpdateProList(true);
                    UpdateProInfo();
                    ShieldInvalidButton();
                }
                else
                {
                    UpdateProList(true);
                }
            }
            else
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each page key has two handlers, a plain one and a Cfg-prefixed one, and both open the
        /// same dialog page.
        /// </summary>
        private void barButtonItemBasic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Basic");
        }
        private void barButtonItemCfgBasic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Basic");
        }
        private void barButtonItemNet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Net");
        }
        private void barButtonItemCfgNet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Net");
        }
        private void barButtonItemPort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Port");
        }
        private void barButtonItemCfgPort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Port");
        }
        private void barButtonItemBacnet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Bacnet");
        }
        private void barButtonItemCfgBN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Bacnet");
        }
        private void barButtonItemBBMD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("BBMD");
        }
        private void barButtonItemCfgBBMD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("BBMD");
        }
        private void barButtonItemServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Server");
        }
        private void barButtonItemCfgServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Server");
        }
        private void barButtonItemMqtt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Mqtt");
        }
        private void barButtonItemCfgMqtt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Mqtt");
        }
        private void barButtonItemRouter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Router");
        }
        private void barButtonItemCfgRouter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Router");
        }
        private void barButtonItemOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Other");
        }
        private void barButtonItemCfgOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            config_Open("Other");
        }
        #endregion

        #region 文件操作
        /// <summary>
        /// Registers each chosen path with SysInfo, then refreshes all three views. The try wraps
        /// the whole loop, so the first path that throws stops the rest from being added. The
        /// refresh still runs after the error is logged.
        /// </summary>
        private void files_Open(string[] strFiles)
        {//文件打开处理
            try
            {
                foreach (string filePath in strFiles)
                {
                    SysInfo.GetInstance().AddStrangeFile(filePath);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(FormMain), ex);
            }
            UpdateProList(true);
            UpdateProInfo();
            UpdateObjList();
        }

        private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.RestoreDirectory = true;
            // The filter description is localized, and the pattern joins four suffixes from
            // SysInfo as "*.x;*.y;*.z;*.w". That gives one combined entry for text and SQLite
            // project files, database files and DDC files.
            openFileDialog.Filter = LanguageHelper.Globalization("Project/Config File(*.pro;*.pcf;*.db;*.ddc)|*.")
                                  + SysInfo.GetInstance().GetProSuffix(false, (int)ConfigSuffix.TXT) + ";*."
                                  + SysInfo.GetInstance().GetProSuffix(false, (int)ConfigSuffix.SQLITE) + ";*."
                                  + SysInfo.GetInstance().GetDBSuffix(false) + ";*."
                                  + SysInfo.GetInstance().GetDDCSuffix(false);
            if (openFileDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                files_Open(openFileDialog.FileNames);
        }

        private void barButtonItemRMOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The radial menu is closed before delegating, so its popup is gone before the file
            // dialog opens.
            radialMenuRight.HidePopup();
            barButtonItemOpen_ItemClick(sender, e);
        }

        /// <summary>
        /// Set only by barButtonItemSave_ItemClick, which clears it on entry and sets it when Save
        /// throws. FormMain_FormClosing reads it right after a synchronous save call.
        /// </summary>
        private bool mLastSaveFailed = false;

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//保存
            mLastSaveFailed = false;
            try
            {
                // An empty path with false saves the current project to its own location. If
                // saving throws, the lists are not refreshed, and the error is logged and shown in
                // the error list.
                SysInfo.GetInstance().Save("", false);
                UpdateProList(true);
                UpdateProInfo();
            }
            catch (Exception ex)
            {
                mLastSaveFailed = true;
                LogHelper.Error(typeof(FormMain), ex);
            }
        }

        private void barButtonItemRMSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenuRight.HidePopup();
            barButtonItemSave_ItemClick(sender, e);
        }

        /// <summary>
        /// Ribbon save button on the configuration tab; it behaves exactly like the main save
        /// command.
        /// </summary>
        private void barButtonItemCfgSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barButtonItemSave_ItemClick(sender, e);
        }

        /// <summary>
        /// Asks for confirmation, then renumbers objects through SysInfo. Dock-panel settings are
        /// cleared before the lists are rebuilt, so no view keeps pre-resort state.
        /// </summary>
        private void barButtonItemResort_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//对象重整
            if (string.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
            }
            else if (AlnoTor.Show("This feature is applicable to the issue of object index confusion caused by upgrading versions before 7.11\nPlease carefully decide whether to continue (yes/no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SysInfo.GetInstance().ReSortObjects();
                ClearDPanelSet();
                UpdateProList(true);
                UpdateProInfo();
                UpdateObjList(true);
            }
        }

        private void barButtonItemClearObjects_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//删除多余对象
            if (string.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
            {
                AlnoTor.Show("Please select the target configuration first", "System Prompt", MessageBoxButtons.OK);
                return;
            }
            if (AlnoTor.Show("This operation will clear excess unassociated objects.\nDo you want to continue (Yes/No)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Walks two levels of the object tree: category nodes, then their object rows.
                // Categories without children are skipped.
                foreach (TreeListNode cnode in treeListObjList.Nodes)
                {
                    if (!cnode.HasChildren) continue;
                    foreach (TreeListNode nnode in cnode.Nodes)
                    {
                        // Each row has its own try, so a row with a missing cell or an unknown
                        // type is logged and the loop goes on with the next row.
                        try
                        {
                            string strType = nnode[ObjHelper.Localize("类型")].ToString();
                            string strNum = nnode[ObjHelper.Localize("数量")].ToString();
                            // An empty count cell marks an object with no associations. Its
                            // displayed type text is turned into an id and then an object type,
                            // and the object is removed from ObjMgr by its displayed name.
                            if (string.IsNullOrEmpty(strNum))
                            {
                                uint nType = ObjHelper.GetObjId(strType);
                                ObjMgr.GetInstance().Remove(ObjHelper.GetObjType(nType), nnode[ObjHelper.Localize("名称")].ToString());//移除没有了任何关联的对象
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(typeof(FormMain), ex);
                        }
                    }
                }
                // The tree is rebuilt only after the whole loop has finished.
                UpdateProList(true);
                UpdateProInfo();
                UpdateObjList(true);
            }
        }

        private void barButtonItemClearPanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {//清理停靠窗口参数配置
            ClearDPanelSet();
        }
        #endregion

        #region 信息属性
        private void barButtonItemProInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each of these handlers only shows its panel when it is not already visible. Clicking
            // again on a shown panel does nothing.
            if (dockPanelProInfo.Visibility != DockVisibility.Visible) dockPanelProInfo.Show();
        }
        private void barButtonItemProList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dockPanelProList.Visibility != DockVisibility.Visible) dockPanelProList.Show();
        }
        private void barButtonItemError_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dockPanelError.Visibility != DockVisibility.Visible) dockPanelError.Show();
        }
        private void barButtonItemObjList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The object list is reloaded only at the moment the panel is shown, not when it is
            // already visible.
            if (dockPanelObjList2.Visibility != DockVisibility.Visible)
            {
                dockPanelObjList2.Show();
                UpdateObjList(true);
            }
        }
        #endregion

        #region 帮助
        private void barButtonItemHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The relative name is resolved against the process's current directory. If the file
            // is missing, a prompt is shown instead.
            string strFile = "RalmeVia Works Quick Start Guide.pdf";

            if (File.Exists(strFile)) System.Diagnostics.Process.Start(strFile);
            else AlnoTor.Show("Operating Manual is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strFile = "RalmeVia Works Quick Start Guide.pdf";

            if (File.Exists(strFile)) System.Diagnostics.Process.Start(strFile);
            else AlnoTor.Show("Development software operation manual not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemLUAManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strFile = "RalmeVia Works Quick Start Guide.pdf";

            if (File.Exists(strFile)) System.Diagnostics.Process.Start(strFile);
            else AlnoTor.Show("LUA graphic block programming user manual not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemHDTManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string strFile = "RalmeVia Works Quick Start Guide.pdf";

            if (File.Exists(strFile)) System.Diagnostics.Process.Start(strFile);
            else AlnoTor.Show("HDT programming user manual not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barCheckItemLanguage_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The item's Tag holds an integer that is cast to the Language enum, and the enum name
            // is what is stored in WLanguage. Unchecking an item, or checking the language already
            // stored, changes nothing.
            DevExpress.XtraBars.BarCheckItem checkItem = sender as DevExpress.XtraBars.BarCheckItem;
            string nLang = ((Language)Convert.ToInt32(checkItem.Tag)).ToString();
            if (checkItem.Checked && SysInfo.GetInstance().WLanguage != nLang)
            {
                SysInfo.GetInstance().WLanguage = nLang;
                AlnoTor.Show("Please restart after langue switch", "System Prompt", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Keeps the UTF-8 and GB2312 check items mutually exclusive. The chosen item's caption is
        /// stored as the encoding name, both in SysInfo and in LibHelper's default.
        /// </summary>
        private void barCheckItemEF_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.BarCheckItem checkItem = sender as DevExpress.XtraBars.BarCheckItem;
            // Setting Checked below raises this handler again. While the tags read "sync", those
            // nested calls return here without touching state.
            if (checkItem.Tag.ToString() != "none") return;
            SysInfo.GetInstance().SysEnCodeName = checkItem.Caption;
            LibHelper.strEncodFormat = SysInfo.GetInstance().SysEnCodeName;//编码默认值
            (barCheckItemEFUTF8.Tag, barCheckItemEFGB.Tag) = ("sync", "sync");
            // Example: checking the item captioned "GB2312" stores "GB2312", checks the GB item
            // and unchecks the UTF-8 item. Any other caption leaves both unchecked.
            switch (SysInfo.GetInstance().SysEnCodeName)
            {
                case "UTF-8": barCheckItemEFUTF8.Checked = true; barCheckItemEFGB.Checked = false; break;
                case "GB2312": barCheckItemEFGB.Checked = true; barCheckItemEFUTF8.Checked = false; break;
                default:
                    barCheckItemEFUTF8.Checked = false;
                    barCheckItemEFGB.Checked = false;
                    break;
            }
            (barCheckItemEFUTF8.Tag, barCheckItemEFGB.Tag) = ("none", "none");
        }

        private void barButtonItemLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened the same way as the manuals, by a relative name against the current
            // directory.
            string strFile = "海林编程软件及固件变更记录.xlsx";

            if (File.Exists(strFile)) System.Diagnostics.Process.Start(strFile);
            else AlnoTor.Show("Log information not found!", "System Prompt", MessageBoxButtons.OK);
        }
        #endregion

        #region 按钮屏蔽
        private void ShieldInvalidButton()
        {
        }
        #endregion

        #region dockpanel内容调整操作
        private void dockPanelProList_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The panel's custom buttons are identified by caption. The "find" button toggles
            // whether the tree's find panel stays visible.
            if (e.Button.Properties.Caption == "find")
            {
                treeListProList.OptionsFind.AlwaysVisible = !treeListProList.OptionsFind.AlwaysVisible;                
            }
        }

        private void dockPanelError_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "clear")
            {
                listBoxControlError.Items.Clear();
            }
            // Each error line is appended with CRLF, so the copied text ends with a line break.
            // Passing true to SetDataObject keeps the text on the clipboard after the application
            // exits.
            if (e.Button.Properties.Caption == "copy")
            {
                string strErrInfo = "";
                foreach (string itemInfo in listBoxControlError.Items)
                {
                    strErrInfo += itemInfo + "\r\n";
                }
                Clipboard.SetDataObject(strErrInfo, true);                    
            }
        }
        #endregion

        #region 窗口

        private void FormMain_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// dockpanel右侧固定对象列表容器适应宽度调整
        /// </summary>
        private void dockPanelObjList_Resize(object sender, EventArgs e)
        {
            // Keeps the navigation bar as wide as its docked panel whenever the panel is resized.
            navBarControlObjList.Width = dockPanelObjList.Width;
        }
        #endregion

        /// <summary>
        /// 置顶
        /// </summary>
        private void barButtonItemTopMost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current top-most state is read from the button caption. A caption equal to the
            // localized "Top" means the window is not pinned, so it pins the window and switches
            // the caption to "Untop".
            if (barButtonItemTopMost.Caption == LanguageHelper.Globalization("Top"))
            {
                CtrlMgr.SetDeskTop(Handle, true);
                barButtonItemTopMost.Caption = LanguageHelper.Globalization("Untop");
            }
            else
            {
                CtrlMgr.SetDeskTop(Handle, false);
                barButtonItemTopMost.Caption = LanguageHelper.Globalization("Top");
            }
        }

        /// <summary>
        /// 隐藏
        /// </summary>
        private void barButtonItemHide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The current window state is saved so that a restore from the tray icon can bring it
            // back. The tray icon becomes visible before the form hides, so the form can still be
            // reached.
            lastWndState = this.WindowState;
            notifyIcon.Visible = true;
            Hide();
        }

        /// <summary>
        /// 置于后台
        /// </summary>
        private void barButtonItemBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The state is captured before minimizing. Otherwise lastWndState would always be
            // Minimized, and a restore would leave the window minimized.
            lastWndState = this.WindowState;//保存窗口大小
            WindowState = FormWindowState.Minimized;
            notifyIcon.Visible = true;
            Hide();
        }

        #region notifyIcon
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window. The restore hides the tray icon, shows the
            // form with its saved state and brings it to the front. It also always clears top-most
            // and resets the caption to match.
            if (e.Button == MouseButtons.Left)
            {
                notifyIcon.Visible = false;
                Visible = true;
                WindowState = lastWndState;
                Activate();
                CtrlMgr.SetDeskTop(Handle, false);
                barButtonItemTopMost.Caption = LanguageHelper.Globalization("Top");
            }
        }

        private void ToolStripMenuItemShow_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            Visible = true;
            WindowState = lastWndState;
            Activate();
            CtrlMgr.SetDeskTop(Handle, false);
            barButtonItemTopMost.Caption = LanguageHelper.Globalization("Top");
        }
        private void ribbonControl_MinimizedChanged(object sender, EventArgs e)
        {
            // Stores the ribbon's collapsed state in SysInfo whenever it changes.
            SysInfo.GetInstance().RCMini = ribbonControl.Minimized;
        }
        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void barButtonItemRMExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The radial menu is closed before closing the form, which then runs
            // FormMain_FormClosing.
            radialMenuRight.HidePopup();
            Close();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dock layout is saved first, and only when the configuration directory exists, so
            // a cancelled close still keeps the current layout.
            if (Directory.Exists(SysInfo.GetInstance().GetCfgPath())) dockManager.SaveLayoutToXml(SysInfo.GetInstance().GetLayoutPath());

            // When the user agrees to save, the save handler runs synchronously; its event args
            // are null, which it does not read. If that save threw, the close is cancelled and the
            // exit prompt and the stop call are skipped.
            if (SysInfo.GetInstance().cfgChanged() && AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                barButtonItemSave_ItemClick(barButtonItemSave, null);
                if (mLastSaveFailed)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // When the tray icon is visible, meaning the form was hidden to the tray, no exit
            // prompt is shown and closing goes straight to stopping the external process.
            // Answering No cancels the close.
            if (!notifyIcon.Visible && AlnoTor.Show("Do you want to exit (yes / no)", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.No)
                e.Cancel = true;
            else LogicGP.ExitNginx();//停止进程
        }

        /// <summary>
        /// 判断node是否是目标配置节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="ridPro">是否去掉工程节点判断</param>
        /// <returns></returns>
        private bool NodeChosen(TreeListNode node, bool ridPro = true)
        {
            // Returns true only when the node sits inside the current project's current
            // configuration, at levels 1 to 3. Level 1 is the configuration node itself, and
            // levels 2 and 3 are its descendants.
            if (node == null) return false;
            if (node.Level == 0) return false;

            string curProName = SysInfo.GetInstance().GetCurProName();
            string curConfig = SysInfo.GetInstance().GetCurConfig();
            if (string.IsNullOrEmpty(curProName)) return false;
            // With ridPro true, which is the default, an empty current configuration always gives
            // false. With false, only the project name must be set.
            if (ridPro && string.IsNullOrEmpty(curConfig)) return false;

            string strParentName = "", strProNode = "";
            if (node.Level == 0)
            {
                strProNode = node[ObjHelper.Localize("名称")].ToString();
                return !ridPro && curProName == strProNode;
            }
            // For each supported depth, the configuration name and the project name are read from
            // the ancestors at levels 1 and 0. For a node deeper than 3, both stay empty and the
            // result is false, because curProName is non-empty at this point.
            if (node.Level == 1)
            {
                strParentName = node[ObjHelper.Localize("名称")].ToString();
                strProNode = node.ParentNode[ObjHelper.Localize("名称")].ToString();
            }
            if (node.Level == 2)
            {
                strParentName = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                strProNode = node.ParentNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            }
            if (node.Level == 3)
            {
                strParentName = node.ParentNode.ParentNode[ObjHelper.Localize("名称")].ToString();
                strProNode = node.ParentNode.ParentNode.ParentNode[ObjHelper.Localize("名称")].ToString();
            }
            // When mIsCfgChged is set, the expected configuration text gets "*" appended. Example:
            // current configuration "A" with unsaved changes matches a node named "A*", but not
            // one named "A".
            if ((curProName == strProNode) && (curConfig + (mIsCfgChged ? "*" : "") == strParentName)) return true;
            return false;
        }

        /// <summary>
        /// 判定选中的节点是否是工程的配置节点
        /// </summary>
        /// <returns></returns>
        private TreeListNode GetChosenNode()
        {
            // Returns the level-1 node whose name exactly equals the current configuration, under
            // the top-level node named after the current project. No "*" suffix is added here. If
            // either name is empty or nothing matches, the result is null.
            string curProName = SysInfo.GetInstance().GetCurProName();
            string curConfig = SysInfo.GetInstance().GetCurConfig();
            if (string.IsNullOrEmpty(curProName) || string.IsNullOrEmpty(curConfig)) return null;
            foreach (TreeListNode rootNode in treeListProList.Nodes)
            {
                if (rootNode.Level == 0)
                {
                    string strProName = rootNode[ObjHelper.Localize("名称")].ToString();
                    if (curProName != strProName) continue;
                    foreach (TreeListNode node in rootNode.Nodes)
                    {
                        if (node.Level == 1)
                        {
                            string strCurConfig = node[ObjHelper.Localize("名称")].ToString();
                            if (curConfig == strCurConfig) return node;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 菜单右键呼出控制
        /// </summary>
        private void MenuShowControl()
        {
            // The first selected node decides everything that follows. Its level is cast to
            // PROLEVEL to choose which item group is visible, and mSelectedNodeCount > 1 narrows
            // each group to the items that work on several nodes.
            if (mSelectedNodeCount > 0)
            {
                TreeListNode node = treeListProList.Selection[0];
                bool isSelectChgCfg = NodeChosen(node);
                var devType = ObjHelper.HLDTYPE.Max;
                // Without a current configuration, devType stays at Max, so the DDCMiniIP check
                // below never matches.
                if (!string.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig())) devType = SysInfo.GetInstance().CurCfg.CfgModel;
                SysInfo.PROLEVEL level = (SysInfo.PROLEVEL)node.Level;
                // gpAction holds the project name, taken from the node itself at project level or
                // from its parent at configuration level. devSubType is the parent's name for a
                // device-level node.
                string gpAction = level == SysInfo.PROLEVEL.PROLEVEL_PRO ? node[ObjHelper.Localize("名称")].ToString() : "";
                if (level == SysInfo.PROLEVEL.PROLEVEL_CFG) gpAction = node.ParentNode[ObjHelper.Localize("名称")].ToString();
                string devSubType = level == SysInfo.PROLEVEL.PROLEVEL_DEV ? node.ParentNode[ObjHelper.Localize("名称")].ToString() : "";
                BarItem[] barPro = { barButtonItemNewCfg, barButtonItemAddCfg, barButtonItemCpyPro, barButtonItemEditPro,
                                    barButtonItemRenamePro, barButtonItemUpPro, barButtonItemDownPro, barButtonItemProGeneral, barSubItemShowCfg, barButtonItemHidePro, barButtonItemDelPro };
                BarItem[] barCfg = { barButtonItemSetCfg, barButtonItemUploadCfg, barButtonItemForceFlush, barSubItemParamSet, barButtonItemEditObj, barSubItemCfgEditDev,
                                    barButtonItemOutCfg, barButtonItemInCfg, barButtonItemUpCfg, barButtonItemDownCfg, barButtonItemSyncData,
                                    barButtonItemRenameCfg, barSubItemHistory, barSubItemCpyCfg, barSubItemPasteCfg, barButtonItemHideCfg, barButtonItemDelCfg};
                BarItem[] barDev = { barButtonItemEditDev };
                BarItem[] barSubDev = { barSubItemSwitchPort, barButtonItemCpyDev, barButtonItemOutInst, barButtonItemOutCsv, barButtonItemDelDev };
                //批量选择屏蔽
                BarItemVisibility vPro = (level == SysInfo.PROLEVEL.PROLEVEL_PRO) ? BarItemVisibility.Always : BarItemVisibility.Never;
                BarItemVisibility vCfg = (level == SysInfo.PROLEVEL.PROLEVEL_CFG) ? BarItemVisibility.Always : BarItemVisibility.Never;
                BarItemVisibility vDev = (level == SysInfo.PROLEVEL.PROLEVEL_DVTP && isSelectChgCfg) ? BarItemVisibility.Always : BarItemVisibility.Never;
                BarItemVisibility vSDev = (level == SysInfo.PROLEVEL.PROLEVEL_DEV) ? BarItemVisibility.Always : BarItemVisibility.Never;

                barSubItemShowPro.Visibility = BarItemVisibility.Never;
                foreach (BarItem itm in barPro)
                {
                    //工程内容
                    if (gpAction == LanguageHelper.Globalization("Single Configs"))
                    {
                        itm.Visibility = ((itm == barButtonItemAddCfg)
                            || itm == barSubItemShowCfg && (SysInfo.GetInstance().GetHideCfgList(gpAction).Count > 0)) ? vPro : BarItemVisibility.Never;
                    }
                    else if (mSelectedNodeCount > 1)
                    {
                        itm.Visibility = (itm == barButtonItemCpyPro | itm == barButtonItemUpPro | itm == barButtonItemDownPro 
                                        | itm == barButtonItemHidePro | itm == barButtonItemDelPro) ? vPro : BarItemVisibility.Never;
                    }
                    else if(itm == barSubItemShowCfg && !(SysInfo.GetInstance().GetHideCfgList(gpAction).Count > 0))
                    {
                        itm.Visibility = BarItemVisibility.Never;
                    }
                    else itm.Visibility = vPro;
                }
                foreach (BarItem itm in barCfg)
                {
                    //配置内容
                    if (gpAction == LanguageHelper.Globalization("Single Configs") && itm == barSubItemHistory) itm.Visibility = BarItemVisibility.Never;//单机配置 历史记录
                    else if (!isSelectChgCfg && (itm == barSubItemParamSet || itm == barButtonItemEditObj || itm == barSubItemCfgEditDev || itm == barButtonItemRenameCfg ||
                        itm == barButtonItemOutCfg || itm == barButtonItemInCfg || itm == barButtonItemSyncData)) itm.Visibility = BarItemVisibility.Never;
                    else if (isSelectChgCfg && itm == barButtonItemSetCfg) itm.Visibility = BarItemVisibility.Never;
                    else if (mSelectedNodeCount > 1) itm.Visibility = (itm == barButtonItemForceFlush | itm == barButtonItemUpCfg | itm == barButtonItemDownCfg | itm == barSubItemCpyCfg | itm == barSubItemPasteCfg
                         | itm == barButtonItemHideCfg | itm == barButtonItemDelCfg) ? vCfg : BarItemVisibility.Never;
                    else itm.Visibility = vCfg;
                }
                foreach (BarItem itm in barDev)
                {
                    //设备内容
                    itm.Visibility = vDev;
                }
                foreach (BarItem itm in barSubDev)
                {
                    //子设备内容
                    if (itm == barSubItemSwitchPort && isSelectChgCfg && (devSubType != LanguageHelper.Globalization("Modbus Local Slave Device") && devSubType != LanguageHelper.Globalization("Modbus Slave Device"))) itm.Visibility = BarItemVisibility.Never;
                    else if (itm == barSubItemSwitchPort && devType == ObjHelper.HLDTYPE.DDCMiniIP) itm.Visibility = BarItemVisibility.Never;
                    else if (itm == barButtonItemCpyDev || ((itm == barButtonItemDelDev || itm == barSubItemSwitchPort) && !isSelectChgCfg)) itm.Visibility = BarItemVisibility.Never;
                    else if ((itm == barButtonItemOutInst || itm == barButtonItemOutCsv) && (!isSelectChgCfg || devSubType != LanguageHelper.Globalization("Modbus Local Slave Device"))) itm.Visibility = BarItemVisibility.Never;
                    else itm.Visibility = vSDev;
                }
            }
            else
            {
                // With nothing selected, every popup item is hidden first, and then only New and
                // Add configuration are shown. The show-hidden-projects submenu is shown only when
                // hidden projects exist.
                foreach (DevExpress.XtraBars.BarItemLink biLink in popupMenuRight.ItemLinks) { biLink.Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }//右键菜单项全部隐藏
                barButtonItemNewCfg.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItemAddCfg.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barSubItemShowPro.Visibility = SysInfo.GetInstance().GetHideProList().Count > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }
    }
}
