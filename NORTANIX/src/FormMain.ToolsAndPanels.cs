/*
 * Handles the main form's menu items that open tool windows, start external programs and open help
 * documents, and provides the dock-panel plumbing those windows share. Most in-app windows go
 * through showDockPanel. It reuses an open control with the same type and caption unless multiple
 * copies are allowed. Otherwise it wraps the new control in a DockPanel, wires its resize,
 * header-button and close events, and records the panel in lstdPanel. Hosted controls report edits
 * through dataChangeHandle, which xuc_dataChangeHandle turns into refreshes of the project list,
 * project info, object list and open editors. The getUserControl helpers find controls by walking
 * each panel's ControlContainer, and the lstdPanel helpers dispose, hide or remove recorded panels
 * when projects or configurations change.
 */
namespace NORTANIX
{
    using PELNOZA;
    using CALTATIA;
    using NORTANIX.Properties;
    using SYLETIX;
    using ALSADEX;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Nodes;
    using System.Collections.Concurrent;
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the instance editor for one device entry, captioned with the localized DevInst
        /// caption plus the entry's key; nothing opens while no current configuration is set.
        /// Because allowMulti is false, a call whose final caption matches an open instance editor
        /// brings that panel forward instead of creating a second one.
        /// </summary>
        public void DevInstEdit(KeyValuePair<string, List<DevMS>> dev)
        {
            //是否有项目存在未运行
            if (string.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig())) return;
            DevInst devInst = (DevInst)showDockPanel(new DevInst(dev), LanguageHelper.Globalization(DevInst.caption) + " - " + dev.Key, DockingStyle.Float, false, false, true);
        }

        /// <summary>
        /// Opens a schedule editor. uint.MaxValue means a new schedule; any other id must be of SCH
        /// object type, or the method returns without opening anything. The caption ends with
        /// 'Create schedule' or the id's string form, so different schedules get separate panels
        /// and reopening the same id reuses its panel.
        /// </summary>
        public void SCHEdit(object sender,uint objid)
        {
            if ((objid != uint.MaxValue) && (ObjHelper.GetObjType(objid) != ObjHelper.OBJECT_TYPE.SCH)) return;
            SchEdit schEdit = (SchEdit)showDockPanel(new SchEdit(sender,objid),
                LanguageHelper.Globalization("Edit Schedule - ") + (objid == uint.MaxValue ? LanguageHelper.Globalization("Create schedule") : ObjHelper.ObjId2Str(objid)), 
                DockingStyle.Float, false, false, true);
        }

        #region Debug Menu
        private void barButtonItemRealTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ObjUpdate objUpdate = (ObjUpdate)showDockPanel(new ObjUpdate(), "Object Real-time Refresh(Debug)", DockingStyle.Float, false, false, true);
        }

        private void barButtonItemCurve_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ObjCurve objCurve = (ObjCurve)showDockPanel(new ObjCurve(), "Object change trend (Debug)", DockingStyle.Float, false, false, true);
        }

        /// <summary>
        /// Opens the device list docked at the top and refreshes it. The update window is launched
        /// only when the refreshed tree holds at least one node; otherwise the panel just opened is
        /// closed again. Any exception is logged against FormMain rather than raised to the menu.
        /// </summary>
        private void barButtonItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DevList devList = (DevList)showDockPanel(new DevList(), "Device List(Debug)", DockingStyle.Top, false, false, true);
                // The node count below is read after RefreshAll, so it reflects the refreshed
                // list.
                devList.RefreshAll(this, true);
                if (devList.treeListDevs.Nodes.Count > 0)
                {
                    UpdateOnline f = new UpdateOnline(devList);
                    f.Show(this);
                }
                else
                {
                    // The control's parent is the ControlContainer that showDockPanel placed it
                    // in, and its Panel is the owning DockPanel.
                    DockPanel dPanel = (devList.Parent as ControlContainer).Panel;
                    dPanel.Close();
                }
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(FormMain), ex);
            }
        }

        /// <summary>
        /// Modeless window owned by this form; an exception from construction or Show is logged
        /// instead of propagating out of the click handler.
        /// </summary>
        private void barButtonItemAsync_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AsyncVer f = new AsyncVer();
                f.Show(this);
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(FormMain), ex);
            }
        }

        /// <summary>
        /// Same modeless, log-on-exception pattern as the other update windows.
        /// </summary>
        private void barButtonItemModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ModUpdate f = new ModUpdate();
                f.Show(this);
            }
            catch (Exception ex)
            {
                SYLETIX.LogHelper.Error(typeof(FormMain), ex);
            }
        }

        /// <summary>
        /// Modal dialog owned by the form returned by FindForm, so the click handler blocks until
        /// it closes.
        /// </summary>
        private void barButtonItemParam_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           ParamSet p = new ParamSet();
           p.ShowDialog(this.FindForm());

        }
        #endregion


        #region Tool
        /// <summary>
        /// Each Tool launcher uses a path relative to the process's current working directory.
        /// File.Exists gates the Process.Start call, and when the file is absent a prompt names the
        /// missing program instead.
        /// </summary>
        private void barButtonItemSedona_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "SAE\\SAE.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("SAE program is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Unlike the other Tool items, this opens an in-app configuration panel as a floating
        /// window rather than starting an external program.
        /// </summary>
        private void barButtonItemQemu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QemuCfg cfg = (QemuCfg)showDockPanel(new QemuCfg(), QemuCfg.caption, DockingStyle.Float, false, false, true);
        }
        private void barButtonItemCRT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "secureCRT\\SecureCRTPortable.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("SecureCRT program is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemMBPoll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "Modbus Poll\\mbpoll.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else
                AlnoTor.Show("Modbus poll program is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemMBSlave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "Modbus Slave\\mbslave.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath);  
            else
                AlnoTor.Show("Modbus slave program is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemTftpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "tftpd32\\tftpd32.exe";
            if (File.Exists(apppath))  
                Process.Start(apppath); 
            else 
                AlnoTor.Show("Tftpd32 program is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemHexEditor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "HexEditor\\HexEditor.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("HexEditor program not found!", "System Prompt", MessageBoxButtons.OK);
        }


        /// <summary>
        /// The executable started here lives in its own folder next to the application, like the
        /// other launchers.
        /// </summary>
        private void barButtonItemModel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "iom_upgrade_tools\\iom_upgrade_tools.exe";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("IOM upgrade program is not found!", "System Prompt", MessageBoxButtons.OK);
        }
        #endregion

        #region Help Item
        /// <summary>
        /// Picks the manual by the stored UI language: ZH selects the Chinese-named file, and every
        /// other value falls back to the English-named file.
        /// </summary>
        private void barButtonItemLUA_ItemClick(object sender, ItemClickEventArgs e)
        {            
            //lua帮助文档           
            string apppath= "lua-5.1-manual.chm";
            // The stored language string is converted to Language; the initial assignment above is
            // overwritten in every branch.
            switch(LibHelper.ToEnum<Language>(SysInfo.GetInstance().Language))
            {
                case Language.ZH:
                    apppath = "lua-5.1中文手册.chm";
                    break;
                default:
                    apppath = "lua-5.1-manual.chm";
                    break;
            }
            // The not-found prompt shows the same generic file name whichever file was checked.
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("lua-5.1.chm is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Opens the help document for the graphical logic-block editor under its Chinese file
        /// name; the prompt names it differently from the file actually checked.
        /// </summary>
        private void barButtonItemLE_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //图形编辑器帮助文档
            string apppath = "BLOCKY图形界面逻辑块释义.doc";
            if (File.Exists(apppath))             
                Process.Start(apppath); 
            else 
                AlnoTor.Show("BLOCKY Explain.doc is not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barSubItemMidevelHelp(object sender, ItemClickEventArgs e)
        {
        }

        private void barButtonItemHiManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "SystemeHD Works Quick Start Guide.pdf";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else 
                AlnoTor.Show("Development software operation manual not found!", "System Prompt", MessageBoxButtons.OK);
        }

        private void barButtonItemHiLUAManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "SystemeHD Works Quick Start Guide.pdf";
            if (File.Exists(apppath)) 
                Process.Start(apppath); 
            else AlnoTor.Show("LUA graphic block programming user manual not found!", "System Prompt", MessageBoxButtons.OK);
        }

        /// <summary>
        /// The HDT manual is looked up under its Chinese file name whatever the UI language is.
        /// </summary>
        private void barButtonItemHiHDTManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string apppath = "HDT编程用户使用手册.pdf";
            if (File.Exists(apppath))
                Process.Start(apppath); 
            else
                AlnoTor.Show("HDT Programming User Manual .pdf Not Found!", "System Prompt", MessageBoxButtons.OK);
        }

        #endregion

        /// <summary>
        /// Chooses the saved language from the button's current caption: '英文' stores EN and any
        /// other caption stores ZH. Only WLanguage is written, and the prompt says the switch takes
        /// effect after a restart, so nothing on screen is relocalized here.
        /// </summary>
        private void barButtonItemLan_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (barButtonItemLan.Caption == "英文")
            {
                SysInfo.GetInstance().WLanguage = SYLETIX.Language.EN.ToString();
                AlnoTor.Show("Please restart after langue switch", "System Prompt", MessageBoxButtons.OK);
            }
            else
            {
                SysInfo.GetInstance().WLanguage = SYLETIX.Language.ZH.ToString();
                AlnoTor.Show("Language has been switched. It will take effect after restart", "System", MessageBoxButtons.OK); 
            }
        }

        /// <summary>
        /// Opens a log window for one device. The caption is LogPrint.caption followed by the
        /// numeric id, so each device gets its own panel. This is the only caller here that enables
        /// the maximize button. Closing the panel reaches TelnetClose through dPanel_ClosedPanel.
        /// </summary>
        public void LogPrintEdit(UInt32 devid, ObjHelper.HLDTYPE devtype, double ver)
        {
            LogPrint devInst = (LogPrint)showDockPanel(new LogPrint(devid,devtype,ver), LogPrint.caption + devid.ToString(), DockingStyle.Float, false, true, true);
        }

        /// <summary>
        /// Central factory for hosted windows. If allowMulti is false and a control of the same
        /// type with the same localized caption is open, that panel is activated and moved to the
        /// cursor when floating; the new xuc is then disposed and the existing control returned.
        /// Callers must therefore use the return value, not the instance they passed in. Otherwise
        /// xuc is tagged, wrapped in a new configured panel, recorded and returned.
        /// </summary>
        private MyXtraUserControl showDockPanel(MyXtraUserControl xuc,String caption, DockingStyle style = DockingStyle.Float, bool allowMulti = false, bool ShowMaximizeButton = false ,bool ShowCloseButton = true)
        {
            DockPanel dPanel = null;
            // Callers pass English captions. The localized text is what gets stored in Tag and
            // compared on reuse.
            caption= LanguageHelper.Globalization(caption);//多语言
            // This check looks only at the type, and the caption lookup below decides reuse, so an
            // editor with a different caption still gets its own panel. Both lookups set the
            // matched panel visible, so the first panel holding this type becomes visible even
            // when a new panel is created.
            if (isDockPanelExist(xuc.GetType()))
            {
                MyXtraUserControl mxuc = getUserControl(xuc.GetType(),caption);
                if (!allowMulti && mxuc != null)
                { 
                    dPanel = (mxuc.Parent as ControlContainer).Panel;               
                    dockManager.ActivePanel = dPanel;
                    if (dPanel.Dock == DockingStyle.Float)
                        dPanel.FloatLocation = System.Windows.Forms.Cursor.Position; 
                    // The caller's control is discarded because the existing one is reused; at
                    // this point it has not been parented or subscribed to anything.
                    xuc.Dispose(); 
                    return mxuc;
                }
            }
            xuc.Dock = System.Windows.Forms.DockStyle.Fill;            
            // getUserControl(Type,string) matches on this Tag string when deciding reuse.
            xuc.Tag = caption;

            // Data changes from every hosted control flow into xuc_dataChangeHandle, which
            // refreshes the main form's lists.
            xuc.dataChangeHandle += xuc_dataChangeHandle;

            // The panel always starts floating; the requested style is applied only after the
            // control has been added.
            dPanel = dockManager.AddPanel(DockingStyle.Float);
            if (ShowCloseButton)
            {
                // The 'dock' header button is added only when the close button is shown. Its
                // caption 'dock' is the string dPanel_CustomButtonClick compares against, so the
                // two must stay equal.
                dPanel.CustomHeaderButtons.Add(new CustomHeaderButton("dock", Resources.dock, -1, HorizontalImageLocation.Default, ButtonStyle.PushButton, LanguageHelper.Globalization("Dock"), false, -1, true, null, true, true, true, new DevExpress.Utils.SerializableAppearanceObject(), null, null, -1));
            }
            dPanel.Appearance.Image =  Resources.bg;//设置背景图片  
            dPanel.Appearance.Options.UseImage = true;

            dPanel.Resize += dPanel_Resize;
            dPanel.Options.ShowMaximizeButton = ShowMaximizeButton;
            dPanel.Options.ShowCloseButton = ShowCloseButton;
            dPanel.TabsPosition = TabsPosition.Top;
            // The float size adds 6 pixels of width and 30 of height to the control; for example,
            // a 400x300 control floats in a 406x330 window.
            dPanel.FloatSize = new System.Drawing.Size(xuc.Size.Width + 6, xuc.Size.Height + 30);
            dPanel.Size = new System.Drawing.Size(xuc.Size.Width , xuc.Size.Height );
            dPanel.Text = caption;
            // All docking targets and double-click floating start disabled, so the user cannot
            // drag the panel into a dock until its dock button toggles these options on.
            dPanel.Options.AllowDockLeft = false;
            dPanel.Options.AllowDockRight = false;
            dPanel.Options.AllowDockTop = false;
            dPanel.Options.AllowDockBottom = false;
            dPanel.Options.AllowDockFill = false;
            dPanel.Options.FloatOnDblClick = false;
            dPanel.CustomButtonClick += dPanel_CustomButtonClick;
            dPanel.ClosedPanel += dPanel_ClosedPanel;

            // Floating panels open at the mouse position. CtrlMgr.SetDeskTop is called with the
            // main form's handle and false, and the topmost button's caption is reset to the
            // localized 'Top'.
            if (style == DockingStyle.Float)
            {
                dPanel.FloatLocation = System.Windows.Forms.Cursor.Position;
                CtrlMgr.SetDeskTop(Handle, false);
                barButtonItemTopMost.Caption = LanguageHelper.Globalization("Top");
            }
            dPanel.Controls.Add(xuc);
            // Dock is set after the control is added, so a style such as Top, used by the device
            // list, moves the already populated panel into place.
            dPanel.Dock = style; 

            // lstdPanel records every newly created panel for later disposing, hiding and
            // minimized-window cleanup; reused panels are not added again.
            lstdPanel.Add(dPanel);

            return xuc;
        }

        /// <summary>
        /// Refreshes after a hosted control reports a change; the project list, project info and
        /// object list are always reloaded. Events outside DATA_NEW..DATA_DEL also reset the open
        /// ObjEdit grid for its current object type, so DATA_NEW itself does not. Events from
        /// DATA_CUSTOM through DATA_SEL_ALL reset the first DevModel found and every DevModel1.
        /// These ranges depend on the numeric order of the DATAEVT values.
        /// </summary>
        void xuc_dataChangeHandle(ObjHelper.DATAEVT evt)
        {
            UpdateProList(true);
            UpdateProInfo();
            UpdateObjList(false);

            if ((evt < ObjHelper.DATAEVT.DATA_NEW ) || (evt > ObjHelper.DATAEVT.DATA_DEL ))
            {
                // The type-only lookup returns the first match across all panels and makes that
                // panel visible.
                ObjEdit objedit =  getUserControl(typeof(ObjEdit)) as ObjEdit;
                if (objedit != null)
                    objedit.ResetGridControl(objedit.GetCurObjType(), false);
            }
            if ((evt >= ObjHelper.DATAEVT.DATA_CUSTOM ) && (evt <= ObjHelper.DATAEVT.DATA_SEL_ALL))
            {
                DevModel dev = getUserControl(typeof(DevModel)) as DevModel;
                if (dev != null) dev.ResetState();

                // DevModel1 may be open in several panels, so every instance is collected, whereas
                // only the first DevModel found is reset.
                List<MyXtraUserControl> lstdev1 = getUserControlList(typeof(DevModel1));
                foreach(MyXtraUserControl xtra in lstdev1)
                {
                    DevModel1 dev1 = xtra as DevModel1;
                    if (dev1 != null)
                        dev1.ResetState();
                }    
            }
        }

        /// <summary>
        /// Lets code outside the hosted controls trigger the same refresh that a control's
        /// dataChangeHandle does.
        /// </summary>
        public void dataChanged(ObjHelper.DATAEVT evt)
        {
            xuc_dataChangeHandle(evt);
        }

        /// <summary>
        /// Toggles docking for the panel whose 'dock' header button was clicked. The new value is
        /// the inverse of AllowDockLeft, and all six options take that one value, so they stay in
        /// step. The first click enables docking and double-click floating; the next click disables
        /// them again.
        /// </summary>
        void dPanel_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "dock")
            {
                DockPanel dPanel = sender as DockPanel;
                bool allowDock = !dPanel.Options.AllowDockLeft;
                dPanel.Options.AllowDockLeft = allowDock;
                dPanel.Options.AllowDockRight = allowDock;
                dPanel.Options.AllowDockTop = allowDock;
                dPanel.Options.AllowDockBottom = allowDock;
                dPanel.Options.AllowDockFill = allowDock;
                dPanel.Options.FloatOnDblClick = allowDock;
            }
        }

        /// <summary>
        /// On close, an ObjShow in the panel gets closeFromHandle, a LogPrint gets TelnetClose, and
        /// the panel is then disposed. Passing e.Panel limits both lookups to controls inside the
        /// closing panel.
        /// </summary>
        void dPanel_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            object mxuc =  getUserControl(typeof(ObjShow),e.Panel);
            if (mxuc != null)
            {
                ObjShow os = mxuc as ObjShow;
                if (os != null) os.closeFromHandle();
            }
            mxuc = getUserControl(typeof(LogPrint), e.Panel);
            if (mxuc != null)
            {
                LogPrint lp = mxuc as LogPrint;
                if (lp != null) lp.TelnetClose();
            }
            (sender as DockPanel).Dispose();
        }
        /// <summary>
        /// Finds the first control whose runtime type equals type exactly; a subclass does not
        /// match because GetType is compared. It searches every dockManager panel, or only dPanel
        /// when one is given. Only direct children of each panel's ControlContainer are checked.
        /// Returns null when nothing matches; on a match it also sets that panel visible, so the
        /// lookup has a side effect.
        /// </summary>
        private MyXtraUserControl getUserControl(Type type,DockPanel dPanel = null)
        {
            if (dPanel == null)
            {
                foreach (DockPanel panel in dockManager.Panels)
                {
                    foreach (object obj in panel.Controls)
                    {
                        if (obj.GetType() == typeof(ControlContainer))
                        {
                            ControlContainer cc = (ControlContainer)obj;
                            foreach (object o in cc.Controls)
                            {
                                if (o.GetType() == type)//get real type
                                {
                                    panel.Visibility = DockVisibility.Visible;
                                    return (MyXtraUserControl)o;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                    foreach (object obj in dPanel.Controls)
                    {
                        if (obj.GetType() == typeof(ControlContainer))
                        {
                            ControlContainer cc = (ControlContainer)obj;
                            foreach (object o in cc.Controls)
                            {

                                if (o.GetType() == type)//get real type
                                {
                                    dPanel.Visibility = DockVisibility.Visible;
                                    return (MyXtraUserControl)o;
                                }
                            }
                        }
                    }    
            }
            
            return null;
        }

        /// <summary>
        /// Same walk as getUserControl, but it collects every match in panel order and makes each
        /// matching panel visible. Returns an empty list when there are no matches.
        /// </summary>
        private List<MyXtraUserControl> getUserControlList(Type type)
        {
            List<MyXtraUserControl> lst = new List<MyXtraUserControl>();
            foreach (DockPanel panel in dockManager.Panels)
            {
                foreach (object obj in panel.Controls)
                {
                    if (obj.GetType() == typeof(ControlContainer))
                    {
                        ControlContainer cc = (ControlContainer)obj;
                        foreach (object o in cc.Controls)
                        {
                            if (o.GetType() == type)//get real type
                            {
                                panel.Visibility = DockVisibility.Visible;
                                lst.Add((MyXtraUserControl)o);
                            }
                        }
                    }
                }
            }           
            
            return lst;
        }

        /// <summary>
        /// Reuse lookup for showDockPanel. It requires both the exact type and a Tag equal to the
        /// caption, and Tag holds the localized caption, so the caller must pass the caption
        /// already localized.
        /// </summary>
        private MyXtraUserControl getUserControl(Type type,string caption)
        {
            foreach (DockPanel panel in dockManager.Panels)
            {
                foreach (object obj in panel.Controls)
                {
                    if (obj.GetType() == typeof(ControlContainer))
                    {
                        ControlContainer cc = (ControlContainer)obj;
                        foreach (object o in cc.Controls)
                        {
                            // A Tag that isn't a string becomes null through the as-cast and never
                            // equals a non-null caption.
                            if (o.GetType() == type && ((MyXtraUserControl)o).Tag as string == caption)
                            {
                                panel.Visibility = DockVisibility.Visible;
                                return (MyXtraUserControl)o;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Type-only existence check used by showDockPanel before its caption-specific lookup.
        /// </summary>
        private bool isDockPanelExist(Type type)
        {
            return getUserControl(type) != null;
        }

        /// <summary>
        /// Keeps controls that have a positive MaximumSize width centred. Such a control is
        /// undocked, centred with a 3-pixel shift left, pinned to the top and given the panel
        /// height minus 25. Example: a 800x600 panel and a 500-wide control give x = (800-500)/2-3
        /// = 147 and a height of 575; a control wider than the panel gets x clamped to 0. Other
        /// controls stay Fill-docked.
        /// </summary>
        void dPanel_Resize(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(DockPanel))
            {
                DockPanel panel = (DockPanel)sender;
                if (panel.Controls.Count > 0)
                {
                    // Relies on the layout showDockPanel builds: the first child is a
                    // ControlContainer and its first child a MyXtraUserControl. The direct casts
                    // throw for any other layout.
                    ControlContainer cc = (ControlContainer)panel.Controls[0];
                    if (cc.Controls.Count > 0)
                    {
                        MyXtraUserControl mxuc = (MyXtraUserControl)cc.Controls[0];
                        if (mxuc.MaximumSize.Width > 0 )
                        {
                            mxuc.Dock = System.Windows.Forms.DockStyle.None;
                            int x = (panel.Size.Width - mxuc.Size.Width) / 2-3;
                            mxuc.Location = new System.Drawing.Point(x > 0 ? x : 0, 0);
                            mxuc.Size = new System.Drawing.Size(mxuc.Size.Width, panel.Size.Height - 25);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When dockManager registers a panel that contains child panels, that panel is captioned
        /// with the localized 'List Collection'.
        /// </summary>
        private void dockManager_RegisterDockPanel(object sender, DockPanelEventArgs e)
        {
            if (e.Panel.Count > 0)
                e.Panel.Text = LanguageHelper.Globalization("List Collection");
        }

        /// <summary>
        /// Disposes every recorded panel except those whose caption contains the localized 'Debug',
        /// 'Project Overview' or 'System Simulation', then empties lstdPanel. The kept panels stay
        /// open but are no longer tracked, so later clears and hides skip them.
        /// </summary>
        private void ClearDPanelSet()
        {
            foreach (DockPanel p in lstdPanel)
            {
                if (p != null && p.Text.IndexOf(LanguageHelper.Globalization("Debug"))<0 && p.Text.IndexOf(LanguageHelper.Globalization("Project Overview"))<0 && p.Text.IndexOf(LanguageHelper.Globalization("System Simulation"))<0)
                    p.Dispose();
            }
            lstdPanel.Clear();
        }

        /// <summary>
        /// Walks lstdPanel backward so removing an entry doesn't shift the entries still to visit.
        /// Every panel whose floating window is minimized, which is how HiddenDPanel hides floating
        /// panels, is removed from dockManager and from the list.
        /// </summary>
        private void ClearHiddenDPanelSet()
        {
            for(int i=lstdPanel.Count-1;i >= 0 ;i--)
            {
                DockPanel p = lstdPanel[i];
                if (p != null)
                { 
                    foreach (object obj in p.Controls)
                    {                      
                        if (obj.GetType() == typeof(ControlContainer))
                        {
                            ControlContainer cc = (ControlContainer)obj;
                            foreach (MyXtraUserControl mxuc in cc.Controls)
                            {
                                // This looks for the control inside a ControlContainer, inside
                                // a DockPanel, inside a FloatForm. A docked panel has no FloatForm
                                // and is skipped.
                                FloatForm obj2 = mxuc.Parent.Parent.Parent as FloatForm;
                                if (obj2 != null && obj2.WindowState == FormWindowState.Minimized)
                                {
                                    dockManager.RemovePanel(p);
                                    lstdPanel.Remove(p);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides recorded panels that hold a control of exactly the given type. A floating panel
        /// has its FloatForm minimized and made invisible; a docked panel is set Hidden. With
        /// hideall false the method stops after the first match; with true, every match is hidden.
        /// Minimized floats are later removed by ClearHiddenDPanelSet.
        /// </summary>
        private void HiddenDPanel(Type type ,bool hideall = false)
        {
            foreach (DockPanel p in lstdPanel)
            {
                foreach (object obj in p.Controls)
                {
                    if (obj.GetType() == typeof(ControlContainer))
                    {
                        ControlContainer cc = (ControlContainer)obj;
                        foreach (MyXtraUserControl mxuc in cc.Controls)
                        {
                            if (mxuc.GetType() == type)
                            {
                                FloatForm f = mxuc.Parent.Parent.Parent as FloatForm;
                                if (f != null)
                                {
                                    f.WindowState = FormWindowState.Minimized;
                                    f.Visible = false;
                                }
                                else
                                    p.Visibility = DockVisibility.Hidden;
                                if (!hideall) return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Searches only the panels recorded in lstdPanel, unlike isDockPanelExist, which scans
        /// every dockManager panel, and it leaves panel visibility unchanged.
        /// </summary>
        private bool CheckTypeExistDPanel(Type type)
        {
            foreach (DockPanel p in lstdPanel)
            {
                foreach (object obj in p.Controls)
                {
                    if (obj.GetType() == typeof(ControlContainer))
                    {
                        ControlContainer cc = (ControlContainer)obj;
                        foreach (MyXtraUserControl mxuc in cc.Controls)
                        {
                            if (mxuc.GetType() == type)
                            {
                                return true ;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Each About item shows its own modal box owned by the form from FindForm.
        /// </summary>
        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutBox aboutbox = new AboutBox();
            aboutbox.ShowDialog(this.FindForm());
        }
        private void barButtonItemASE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutBox_sydetro aboutbox = new AboutBox_sydetro();
            aboutbox.ShowDialog(this.FindForm());
        }

        private void barButtonItemAH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutBox_midevel aboutbox = new AboutBox_midevel();
            aboutbox.ShowDialog(this.FindForm());
        }

        private void barButtonItemHW_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AboutBox_selrevo aboutbox = new AboutBox_selrevo();
            aboutbox.ShowDialog(this.FindForm());
        }

        #region Project and Configuration management
        /// <summary>
        /// Creates a project. After the dialog returns OK, unsaved configuration changes can be
        /// saved through the Save button's handler. If that save fails, the project list is
        /// refreshed and the switch stops, keeping the current configuration. Otherwise the current
        /// project and configuration are unset, panels are disposed, and the project list and info
        /// are reloaded.
        /// </summary>
        private void barButtonItemNewProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewProject newproject = new NewProject(null);
            newproject.Location = System.Windows.Forms.Cursor.Position;
            if (newproject.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                if (SysInfo.GetInstance().cfgChanged())
                {
                    if (AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The Save handler runs with barButtonItemSave as sender and null event
                        // args; its outcome is read afterwards from mLastSaveFailed.
                        barButtonItemSave_ItemClick(barButtonItemSave, null);
                        if (mLastSaveFailed)
                        {
                            UpdateProList(true);
                            return;
                        }
                    }
                }
                // Empty names unset the current project and configuration before the panels tied
                // to them are disposed.
                SysInfo.GetInstance().SetCurCfg("","");
                ClearDPanelSet();               
                UpdateProList(false);
                UpdateProInfo();
            }
        }

        /// <summary>
        /// Radial-menu variant: it hides the popup first, then runs the same new-project logic with
        /// the radial item's sender and args.
        /// </summary>
        private void barButtonItemRMNewPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenuRight.HidePopup();
            barButtonItemNewProject_ItemClick(sender, e);
        }

        /// <summary>
        /// Needs a project name. The current project is used unless it is empty or the localized
        /// 'Single Configs' entry; in that case the tree selection must be a project-level node,
        /// and its name column supplies the name. The project must exist. Unsaved changes can then
        /// be saved (a failed save aborts), the current configuration goes through UpdateCfg, and
        /// the NewConfig dialog runs. Only an OK result saves and refreshes lists and buttons.
        /// </summary>
        private void barButtonItemNewConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {       
            string proname = SysInfo.GetInstance().GetCurProName();
            if ((string.IsNullOrEmpty(proname)) || (proname == LanguageHelper.Globalization("Single Configs")))
            {
                TreeListNode curNode = treeListProList.Selection[0];
                if (curNode == null )
                {
                    AlnoTor.Show("Please create or select a project first", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
                SysInfo.PROLEVEL levelnum = (SysInfo.PROLEVEL)curNode.Level;
                // Only a node at PROLEVEL_PRO depth yields a name; any other level gives an empty
                // name and the prompt below.
                proname = levelnum == SysInfo.PROLEVEL.PROLEVEL_PRO ? curNode[ObjHelper.Localize("名称")].ToString() : "";
                if ((string.IsNullOrEmpty(proname)) || (proname == LanguageHelper.Globalization("Single Configs")))
                {
                    AlnoTor.Show("Please select a project first", "System Prompt", MessageBoxButtons.OK);
                    return;
                }
            }
            if (!SysInfo.GetInstance().isProExist(proname,"",false))
            {
                AlnoTor.Show("The project does not exist.", "System Prompt", MessageBoxButtons.OK);
            }
            else
            {
                if (SysInfo.GetInstance().cfgChanged())
                {
                    if (AlnoTor.Show("Configuration data has been changed, do you want to save it (yes / no)?", "System Prompt", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        barButtonItemSave_ItemClick(barButtonItemSave, null);
                        if (mLastSaveFailed)
                            return;
                    }
                }
                
                SysInfo.GetInstance().UpdateCfg(SysInfo.GetInstance().GetCurProName(),SysInfo.GetInstance().GetCurConfig(),true);
                NewConfig newconfig = new NewConfig(this, proname, "None");//没有工程文件
                newconfig.Location = System.Windows.Forms.Cursor.Position;
                if (newconfig.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    SysInfo.GetInstance().Save("", true);                    
                    UpdateProList(true);
                    UpdateProInfo();
                    UpdateObjList(false);
                    ShieldInvalidButton();                    
                }
            }
        }

        /// <summary>
        /// Same pattern as the radial new-project item: hide the popup, then delegate to the main
        /// handler.
        /// </summary>
        private void barButtonItemRMNewCfg_ItemClick(object sender, ItemClickEventArgs e)
        {
            radialMenuRight.HidePopup();
            barButtonItemNewConfig_ItemClick(sender, e);
        }
        
        #endregion


    }
}
