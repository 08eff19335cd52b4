using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region 初始化窗体

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.treeListObjList.OptionsView.ShowVertLines = false;
            this.treeListObjList.ToolTipController = this.toolTipControllerTreeNode;
            this.treeListObjList.TreeLevelWidth = 26;

            this.treeListObjList.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListObjList_CalcNodeDragImageIndex);
            this.treeListObjList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListObjList_CustomDrawNodeCell);
            this.treeListObjList.DragDrop += new DragEventHandler(this.treeListObjList_DragDrop);
            this.treeListObjList.DragEnter += new DragEventHandler(this.treeListObjList_DragEnter);
            resources.ApplyResources(this.contextMenuStripTray, "contextMenuStripTray");
            this.toolTipControllerTreeNode.SetAllowHtmlText(this.contextMenuStripTray, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("contextMenuStripTray.AllowHtmlText"))));
            this.contextMenuStripTray.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemShow,
            this.ToolStripMenuItemExit});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            this.toolTipControllerTreeNode.SetTitle(this.contextMenuStripTray, resources.GetString("contextMenuStripTray.Title"));
            this.toolTipControllerTreeNode.SetToolTip(this.contextMenuStripTray, resources.GetString("contextMenuStripTray.ToolTip"));
            this.toolTipControllerTreeNode.SetToolTipIconType(this.contextMenuStripTray, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("contextMenuStripTray.ToolTipIconType"))));
            //
            // ToolStripMenuItemShow
            //
            resources.ApplyResources(this.ToolStripMenuItemShow, "ToolStripMenuItemShow");
            this.ToolStripMenuItemShow.Name = "ToolStripMenuItemShow";
            this.ToolStripMenuItemShow.Click += new System.EventHandler(this.ToolStripMenuItemShow_Click);
            //
            // ToolStripMenuItemExit
            //
            resources.ApplyResources(this.ToolStripMenuItemExit, "ToolStripMenuItemExit");
            this.ToolStripMenuItemExit.Name = "ToolStripMenuItemExit";
            this.ToolStripMenuItemExit.Click += new System.EventHandler(this.ToolStripMenuItemExit_Click);

            //
            // dockPanelProInfo
            //
            resources.ApplyResources(this.dockPanelProInfo, "dockPanelProInfo");
            this.dockPanelProInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dockPanelProInfo.Appearance.Options.UseBackColor = true;
            this.dockPanelProInfo.Controls.Add(this.dockPanel2_Container);
            this.dockPanelProInfo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelProInfo.FloatVertical = true;
            this.dockPanelProInfo.ID = new System.Guid("40b0b25b-07f1-42de-8d6d-cb871b06331d");
            this.dockPanelProInfo.Name = "dockPanelProInfo";
            this.dockPanelProInfo.Options.ShowMaximizeButton = false;
            this.dockPanelProInfo.OriginalSize = new System.Drawing.Size(272, 212);
            //
            // dockPanelObjList2
            //
            resources.ApplyResources(this.dockPanelObjList2, "dockPanelObjList2");
            this.dockPanelObjList2.Controls.Add(this.controlContainer3);
            this.dockPanelObjList2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelObjList2.ID = new System.Guid("0c881dcc-b5ac-4677-ae10-e89fc1ada927");
            this.dockPanelObjList2.Name = "dockPanelObjList2";
            this.dockPanelObjList2.Options.ShowMaximizeButton = false;
            this.dockPanelObjList2.OriginalSize = new System.Drawing.Size(260, 200);
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripTray;
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);

            //
            // popupMenuRight
            //
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemNewCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemAddCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemCpyPro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemEditPro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemUpPro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemDownPro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemRenamePro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemProGeneral);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemShowPro);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemShowCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemHidePro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemDelPro);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemSetCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemUploadCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemForceFlush);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemParamSet);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemEditObj);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemCfgEditDev);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemOutCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemInCfg);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemCpyCfg);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemPasteCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemSyncData);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemUpCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemDownCfg);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemHistory);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemRenameCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemHideCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemDelCfg);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemEditDev);
            this.popupMenuRight.ItemLinks.Add(this.barSubItemSwitchPort);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemCpyDev);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemOutInst);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemOutCsv);
            this.popupMenuRight.ItemLinks.Add(this.barButtonItemDelDev);
            this.popupMenuRight.Name = "popupMenuRight";
            this.popupMenuRight.Ribbon = this.ribbonControl;
            //
            // radialMenuRight
            //
            this.radialMenuRight.Glyph = ((System.Drawing.Image)(resources.GetObject("radialMenuRight.Glyph")));
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMNewPro);
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMNewCfg);
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMOpen);
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMSave);
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMExit);
            this.radialMenuRight.ItemLinks.Add(this.barButtonItemRMOutport);
            this.radialMenuRight.Name = "radialMenuRight";
            this.radialMenuRight.Ribbon = this.ribbonControl;
            //
            // FormMain
            //
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.toolTipControllerTreeNode.SetAllowHtmlText(this, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("$this.AllowHtmlText"))));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanelObjList2);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormMain.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormMain.IconOptions.Image")));
            this.Name = "FormMain";
            this.toolTipControllerTreeNode.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipControllerTreeNode.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipControllerTreeNode.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormMain_MouseClick);

            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelObjList.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlObjList)).EndInit();
            this.dockPanelError.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlError)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanelProList.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListProList)).EndInit();
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlProInfo)).EndInit();
            this.controlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjList)).EndInit();
            this.contextMenuStripTray.ResumeLayout(false);
            this.dockPanelProInfo.ResumeLayout(false);
            this.dockPanelObjList2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenuRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
