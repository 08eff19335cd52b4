/*
 * Builds the main form's ribbon window by creating every ribbon item, page, dock panel, tree list,
 * tray icon and popup menu, then pausing their layout. It loads the first items' text, images and
 * shortcuts from resources, wires their click handlers, and passes the rest of the setup to five
 * continuation methods.
 */
using System;
using System.Windows.Forms;
using SYLETIX;
using CALTATIA;
using System.Net.Sockets;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using Dart.Telnet;
using System.Collections.Generic;
using System.IO.Ports;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Web;
using CefSharp.WinForms;
using CefSharp;
using Fleck;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Text;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Drawing;
using DevExpress.XtraEditors.ButtonPanel;
namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every object is constructed and put into BeginInit or SuspendLayout before any property
        /// is set. The continuation calls come last because they configure these same objects. Each
        /// item Id set here stays below MaxItemId 144.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNewProject = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHide = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObjList = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItemStart = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCRT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLUA = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPort = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddrBind = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMBDevModel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLinear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBacnet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObjEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgCmp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMBSlave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWireChk = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRealTime = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemParam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTftpd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemError = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItemMBPoll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditDev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelDev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCpyPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCpyDev = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOutCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOutInst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSetCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRawData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMNewPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMNewCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenamePro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenameCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemForceFlush = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDownPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDownCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCfgEditDev = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCfgBacnet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgModbus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgModbusLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCfgModbusLocal = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCfgLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditBacnet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditModbus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditModbusLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBNInst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemModel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBasic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProGeneral = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUploadCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCpyCfg = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemPasteCfg = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCfgSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearPanel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHidePro = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHideCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemShowPro = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemShowCfg = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditObj = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMOutport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRMImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSedona = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemParamSet = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCfgBasic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgNet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgPort = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgBN = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgBBMD = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgServer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgMqtt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgRouter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCfgOther = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTopMost = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQemu = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBlocky = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAsync = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditPro = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHistory = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemLE = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCct = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemASE = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLanguage = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemCN = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemRU = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemEN = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemMqtt = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemSwitchPort = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLUAManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHDTManual = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemModbusLocal = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAH = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemHiHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemHiManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHiLUAManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHiHDTManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMidevelManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSqliteConvert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBBMD = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBDT = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUploadEditCfg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResort = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStates = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRouter = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemEcodFmt = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemEFUTF8 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemEFGB = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemClearObjects = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHexEditor = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCurve = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHW = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDPack = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOther = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOutCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemModule = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSyncData = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageFile = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOpt = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupObj = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupClose = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupShow = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSkin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCfg = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSetup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDevEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCfgOpt = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOther = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageDbg = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFunc = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupProgram = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupDSkin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTool = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDbg = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupChk = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupModel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageInfo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupCheck = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupStudy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLanguage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barButtonItemSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager = new MyDockManager(this.components);
            this.dockPanelObjList = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControlObjList = new DevExpress.XtraNavBar.NavBarControl();
            this.dockPanelError = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.listBoxControlError = new DevExpress.XtraEditors.ListBoxControl();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelProList = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListProList = new NORTANIX.MyTreeList();
            this.toolTipControllerTreeNode = new DevExpress.Utils.ToolTipController(this.components);
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.listBoxControlProInfo = new DevExpress.XtraEditors.ListBoxControl();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeListObjList = new NORTANIX.MyTreeList();
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemShow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanelProInfo = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelObjList2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.popupMenuRight = new DevExpress.XtraBars.PopupMenu(this.components);
            this.radialMenuRight = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelObjList.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlObjList)).BeginInit();
            this.dockPanelError.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlError)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanelProList.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListProList)).BeginInit();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlProInfo)).BeginInit();
            this.controlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjList)).BeginInit();
            this.contextMenuStripTray.SuspendLayout();
            this.dockPanelProInfo.SuspendLayout();
            this.dockPanelObjList2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenuRight)).BeginInit();
            this.SuspendLayout();
            // ribbonControl
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.AllowMdiChildButtons = false;
            this.ribbonControl.AllowMinimizeRibbon = false;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.ExpandCollapseItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("ribbonControl.ExpandCollapseItem.ImageOptions.ImageIndex")));
            this.ribbonControl.ExpandCollapseItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ribbonControl.ExpandCollapseItem.ImageOptions.LargeImageIndex")));
            this.ribbonControl.ExpandCollapseItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonControl.ExpandCollapseItem.ImageOptions.SvgImage")));
            this.ribbonControl.ExpandCollapseItem.SearchTags = resources.GetString("ribbonControl.ExpandCollapseItem.SearchTags");
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.barButtonItemNewProject,
            this.barButtonItemNewConfig,
            this.barButtonItemOpen,
            this.barButtonItemSave,
            this.barButtonItemImport,
            this.barButtonItemExport,
            this.barButtonItemHide,
            this.barButtonItemExit,
            this.barButtonItemProInfo,
            this.barButtonItemProList,
            this.barButtonItemObjList,
            this.skinRibbonGalleryBarItem,
            this.barButtonItemStart,
            this.barButtonItemHelp,
            this.barButtonItemLog,
            this.barButtonItemAbout,
            this.barButtonItemCRT,
            this.barButtonItemLUA,
            this.barButtonItemNet,
            this.barButtonItemServer,
            this.barButtonItemPort,
            this.barButtonItemAddrBind,
            this.barButtonItemMBDevModel,
            this.barButtonItemLinear,
            this.barButtonItemBacnet,
            this.barButtonItemObjEdit,
            this.barButtonItemLocal,
            this.barButtonItemCfgCmp,
            this.barButtonItemMBSlave,
            this.barButtonItemWireChk,
            this.barButtonItemDev,
            this.barButtonItemRealTime,
            this.barButtonItemParam,
            this.barButtonItemUpdate,
            this.barButtonItemTftpd,
            this.barButtonItemError,
            this.skinRibbonGalleryBarItem1,
            this.barButtonItemMBPoll,
            this.barButtonItemNewCfg,
            this.barButtonItemEditDev,
            this.barButtonItemAddCfg,
            this.barButtonItemDelPro,
            this.barButtonItemDelCfg,
            this.barButtonItemDelDev,
            this.barButtonItemCpyPro,
            this.barButtonItemCpyDev,
            this.barButtonItemOutCfg,
            this.barButtonItemInCfg,
            this.barButtonItemOutInst,
            this.barButtonItemSetCfg,
            this.barButtonItemRawData,
            this.barButtonItemRMNewPro,
            this.barButtonItemRMNewCfg,
            this.barButtonItemRMOpen,
            this.barButtonItemRMSave,
            this.barButtonItemRMExit,
            this.barButtonItemRenamePro,
            this.barButtonItemRenameCfg,
            this.barButtonItemForceFlush,
            this.barButtonItemUpPro,
            this.barButtonItemDownPro,
            this.barButtonItemUpCfg,
            this.barButtonItemDownCfg,
            this.barSubItemCfgEditDev,
            this.barButtonItemCfgBacnet,
            this.barButtonItemCfgModbus,
            this.barButtonItemCfgModbusLocal,
            this.barButtonItemCfgLocal,
            this.barButtonItemEditBacnet,
            this.barButtonItemEditModbus,
            this.barButtonItemEditModbusLocal,
            this.barButtonItemBNInst,
            this.barButtonItemModel,
            this.barButtonItemBasic,
            this.barButtonItemProGeneral,
            this.barButtonItemUploadCfg,
            this.barSubItemCpyCfg,
            this.barSubItemPasteCfg,
            this.barButtonItemCfgSave,
            this.barButtonItemClearPanel,
            this.barButtonItemHidePro,
            this.barButtonItemHideCfg,
            this.barSubItemShowPro,
            this.barSubItemShowCfg,
            this.barButtonItemEditObj,
            this.barButtonItemRMOutport,
            this.barButtonItemRMImport,
            this.barButtonItemSedona,
            this.barSubItemParamSet,
            this.barButtonItemCfgBasic,
            this.barButtonItemCfgNet,
            this.barButtonItemCfgPort,
            this.barButtonItemCfgBN,
            this.barButtonItemCfgServer,
            this.barButtonItemBack,
            this.barButtonItemTopMost,
            this.barButtonItemQemu,
            this.barButtonItemLan,
            this.barButtonItemBlocky,
            this.barButtonItemAsync,
            this.barButtonItemEditPro,
            this.barSubItemHistory,
            this.barButtonItemLE,
            this.barButtonItemCct,
            this.barButtonItemASE,
            this.barSubItemLanguage,
            this.barCheckItemCN,
            this.barCheckItemRU,
            this.barCheckItemEN,
            this.barButtonItemMqtt,
            this.barButtonItemCfgMqtt,
            this.barSubItemSwitchPort,
            this.barSubItemHelp,
            this.barButtonItemManual,
            this.barButtonItemLUAManual,
            this.barButtonItemHDTManual,
            this.barSubItemModbusLocal,
            this.barSubItemCfgModbusLocal,
            this.barButtonItemAH,
            this.barSubItemHiHelp,
            this.barButtonItemMidevelManual,
            this.barButtonItemHiManual,
            this.barButtonItemHiLUAManual,
            this.barButtonItemHiHDTManual,
            this.barButtonItemSqliteConvert,
            this.barButtonItemBBMD,
            this.barButtonItemCfgBBMD,
            this.barButtonItemBDT,
            this.barButtonItemUploadEditCfg,
            this.barButtonItemResort,
            this.barButtonItemStates,
            this.barButtonItemRouter,
            this.barButtonItemCfgRouter,
            this.barSubItemEcodFmt,
            this.barCheckItemEFUTF8,
            this.barCheckItemEFGB,
            this.barButtonItemClearObjects,
            this.barButtonItemHexEditor,
            this.barButtonItemCurve,
            this.barButtonItemHW,
            this.barButtonItemDPack,
            this.barButtonItemOther,
            this.barButtonItemCfgOther,
            this.barButtonItemOutCsv,
            this.barButtonItemModule,
            this.barButtonItemSyncData});
            this.ribbonControl.MaxItemId = 144;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsMenuMinWidth = 471;
            this.ribbonControl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFile,
            this.ribbonPageView,
            this.ribbonPageCfg,
            this.ribbonPageDbg,
            this.ribbonPageTool,
            this.ribbonPageInfo});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemRadioGroup2});
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.MinimizedChanged += new System.EventHandler(this.ribbonControl_MinimizedChanged);
            // barButtonItemNewProject
            resources.ApplyResources(this.barButtonItemNewProject, "barButtonItemNewProject");
            this.barButtonItemNewProject.Id = 1;
            this.barButtonItemNewProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewProject.ImageOptions.Image")));
            this.barButtonItemNewProject.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemNewProject.ImageOptions.ImageIndex")));
            this.barButtonItemNewProject.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewProject.ImageOptions.LargeImage")));
            this.barButtonItemNewProject.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemNewProject.ImageOptions.LargeImageIndex")));
            this.barButtonItemNewProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewProject.ImageOptions.SvgImage")));
            this.barButtonItemNewProject.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItemNewProject.Name = "barButtonItemNewProject";
            this.barButtonItemNewProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewProject_ItemClick);
            // barButtonItemNewConfig
            resources.ApplyResources(this.barButtonItemNewConfig, "barButtonItemNewConfig");
            this.barButtonItemNewConfig.Id = 2;
            this.barButtonItemNewConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewConfig.ImageOptions.Image")));
            this.barButtonItemNewConfig.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemNewConfig.ImageOptions.ImageIndex")));
            this.barButtonItemNewConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewConfig.ImageOptions.LargeImage")));
            this.barButtonItemNewConfig.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemNewConfig.ImageOptions.LargeImageIndex")));
            this.barButtonItemNewConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewConfig.ImageOptions.SvgImage")));
            this.barButtonItemNewConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItemNewConfig.Name = "barButtonItemNewConfig";
            this.barButtonItemNewConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewConfig_ItemClick);
            // barButtonItemOpen
            resources.ApplyResources(this.barButtonItemOpen, "barButtonItemOpen");
            this.barButtonItemOpen.Id = 3;
            this.barButtonItemOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.ImageOptions.Image")));
            this.barButtonItemOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOpen.ImageOptions.ImageIndex")));
            this.barButtonItemOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOpen.ImageOptions.LargeImage")));
            this.barButtonItemOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOpen.ImageOptions.LargeImageIndex")));
            this.barButtonItemOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOpen.ImageOptions.SvgImage")));
            this.barButtonItemOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
            // barButtonItemSave
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 5;
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSave.ImageOptions.ImageIndex")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImageIndex")));
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // barButtonItemImport
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 7;
            this.barButtonItemImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemImport.ImageOptions.Image")));
            this.barButtonItemImport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImport.ImageOptions.ImageIndex")));
            this.barButtonItemImport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemImport.ImageOptions.LargeImage")));
            this.barButtonItemImport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImport.ImageOptions.LargeImageIndex")));
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // barButtonItemExport
            resources.ApplyResources(this.barButtonItemExport, "barButtonItemExport");
            this.barButtonItemExport.Id = 8;
            this.barButtonItemExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemExport.ImageOptions.Image")));
            this.barButtonItemExport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExport.ImageOptions.ImageIndex")));
            this.barButtonItemExport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExport.ImageOptions.LargeImage")));
            this.barButtonItemExport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExport.ImageOptions.LargeImageIndex")));
            this.barButtonItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExport.ImageOptions.SvgImage")));
            this.barButtonItemExport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // barButtonItemHide
            resources.ApplyResources(this.barButtonItemHide, "barButtonItemHide");
            this.barButtonItemHide.Id = 9;
            this.barButtonItemHide.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHide.ImageOptions.Image")));
            this.barButtonItemHide.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHide.ImageOptions.ImageIndex")));
            this.barButtonItemHide.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHide.ImageOptions.LargeImage")));
            this.barButtonItemHide.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHide.ImageOptions.LargeImageIndex")));
            this.barButtonItemHide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHide.ImageOptions.SvgImage")));
            this.barButtonItemHide.Name = "barButtonItemHide";
            this.barButtonItemHide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHide_ItemClick);
            // barButtonItemExit
            resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
            this.barButtonItemExit.Id = 10;
            this.barButtonItemExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemExit.ImageOptions.Image")));
            this.barButtonItemExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExit.ImageOptions.ImageIndex")));
            this.barButtonItemExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExit.ImageOptions.LargeImage")));
            this.barButtonItemExit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExit.ImageOptions.LargeImageIndex")));
            this.barButtonItemExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExit.ImageOptions.SvgImage")));
            this.barButtonItemExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // barButtonItemProInfo
            resources.ApplyResources(this.barButtonItemProInfo, "barButtonItemProInfo");
            this.barButtonItemProInfo.Id = 15;
            this.barButtonItemProInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemProInfo.ImageOptions.Image")));
            this.barButtonItemProInfo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemProInfo.ImageOptions.ImageIndex")));
            this.barButtonItemProInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemProInfo.ImageOptions.LargeImage")));
            this.barButtonItemProInfo.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemProInfo.ImageOptions.LargeImageIndex")));
            this.barButtonItemProInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemProInfo.ImageOptions.SvgImage")));
            this.barButtonItemProInfo.Name = "barButtonItemProInfo";
            this.barButtonItemProInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProInfo_ItemClick);
            // barButtonItemProList
            resources.ApplyResources(this.barButtonItemProList, "barButtonItemProList");
            this.barButtonItemProList.Id = 16;
            this.barButtonItemProList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemProList.ImageOptions.Image")));
            this.barButtonItemProList.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemProList.ImageOptions.ImageIndex")));
            this.barButtonItemProList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemProList.ImageOptions.LargeImage")));
            this.barButtonItemProList.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemProList.ImageOptions.LargeImageIndex")));
            this.barButtonItemProList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemProList.ImageOptions.SvgImage")));
            this.barButtonItemProList.Name = "barButtonItemProList";
            this.barButtonItemProList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProList_ItemClick);
            // barButtonItemObjList
            resources.ApplyResources(this.barButtonItemObjList, "barButtonItemObjList");
            this.barButtonItemObjList.Id = 17;
            this.barButtonItemObjList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemObjList.ImageOptions.Image")));
            this.barButtonItemObjList.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemObjList.ImageOptions.ImageIndex")));
            this.barButtonItemObjList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemObjList.ImageOptions.LargeImage")));
            this.barButtonItemObjList.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemObjList.ImageOptions.LargeImageIndex")));
            this.barButtonItemObjList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemObjList.ImageOptions.SvgImage")));
            this.barButtonItemObjList.Name = "barButtonItemObjList";
            this.barButtonItemObjList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObjList_ItemClick);
            // skinRibbonGalleryBarItem
            resources.ApplyResources(this.skinRibbonGalleryBarItem, "skinRibbonGalleryBarItem");
            this.skinRibbonGalleryBarItem.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Default;
            this.skinRibbonGalleryBarItem.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            skinPaddingEdges1.Left = 8;
            skinPaddingEdges1.Right = 8;
            this.skinRibbonGalleryBarItem.Gallery.ItemImagePadding = skinPaddingEdges1;
            this.skinRibbonGalleryBarItem.Id = 19;
            this.skinRibbonGalleryBarItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.ImageIndex")));
            this.skinRibbonGalleryBarItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.LargeImageIndex")));
            this.skinRibbonGalleryBarItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            // barButtonItemStart
            resources.ApplyResources(this.barButtonItemStart, "barButtonItemStart");
            this.barButtonItemStart.Id = 20;
            this.barButtonItemStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemStart.ImageOptions.Image")));
            this.barButtonItemStart.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStart.ImageOptions.ImageIndex")));
            this.barButtonItemStart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStart.ImageOptions.LargeImage")));
            this.barButtonItemStart.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStart.ImageOptions.LargeImageIndex")));
            this.barButtonItemStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStart.ImageOptions.SvgImage")));
            this.barButtonItemStart.Name = "barButtonItemStart";
            this.barButtonItemStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStart_ItemClick);
            // barButtonItemHelp
            resources.ApplyResources(this.barButtonItemHelp, "barButtonItemHelp");
            this.barButtonItemHelp.Id = 21;
            this.barButtonItemHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.Image")));
            this.barButtonItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.ImageIndex")));
            this.barButtonItemHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImage")));
            this.barButtonItemHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImageIndex")));
            this.barButtonItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelp.ImageOptions.SvgImage")));
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // barButtonItemLog
            resources.ApplyResources(this.barButtonItemLog, "barButtonItemLog");
            this.barButtonItemLog.Id = 22;
            this.barButtonItemLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLog.ImageOptions.Image")));
            this.barButtonItemLog.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLog.ImageOptions.ImageIndex")));
            this.barButtonItemLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLog.ImageOptions.LargeImage")));
            this.barButtonItemLog.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLog.ImageOptions.LargeImageIndex")));
            this.barButtonItemLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLog.ImageOptions.SvgImage")));
            this.barButtonItemLog.Name = "barButtonItemLog";
            this.barButtonItemLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLog_ItemClick);
            // barButtonItemAbout
            resources.ApplyResources(this.barButtonItemAbout, "barButtonItemAbout");
            this.barButtonItemAbout.Id = 23;
            this.barButtonItemAbout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAbout.ImageOptions.Image")));
            this.barButtonItemAbout.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAbout.ImageOptions.ImageIndex")));
            this.barButtonItemAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAbout.ImageOptions.LargeImage")));
            this.barButtonItemAbout.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAbout.ImageOptions.LargeImageIndex")));
            this.barButtonItemAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAbout.ImageOptions.SvgImage")));
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // barButtonItemCRT
            resources.ApplyResources(this.barButtonItemCRT, "barButtonItemCRT");
            this.barButtonItemCRT.Id = 24;
            this.barButtonItemCRT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCRT.ImageOptions.Image")));
            this.barButtonItemCRT.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCRT.ImageOptions.ImageIndex")));
            this.barButtonItemCRT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCRT.ImageOptions.LargeImage")));
            this.barButtonItemCRT.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCRT.ImageOptions.LargeImageIndex")));
            this.barButtonItemCRT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCRT.ImageOptions.SvgImage")));
            this.barButtonItemCRT.Name = "barButtonItemCRT";
            this.barButtonItemCRT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCRT_ItemClick);
            // barButtonItemLUA
            resources.ApplyResources(this.barButtonItemLUA, "barButtonItemLUA");
            this.barButtonItemLUA.Id = 27;
            this.barButtonItemLUA.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLUA.ImageOptions.ImageIndex")));
            this.barButtonItemLUA.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLUA.ImageOptions.LargeImage")));
            this.barButtonItemLUA.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLUA.ImageOptions.LargeImageIndex")));
            this.barButtonItemLUA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLUA.ImageOptions.SvgImage")));
            this.barButtonItemLUA.Name = "barButtonItemLUA";
            this.barButtonItemLUA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLUA_ItemClick);
            // barButtonItemNet
            resources.ApplyResources(this.barButtonItemNet, "barButtonItemNet");
            this.barButtonItemNet.Id = 28;
            this.barButtonItemNet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNet.ImageOptions.Image")));
            this.barButtonItemNet.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemNet.ImageOptions.ImageIndex")));
            this.barButtonItemNet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNet.ImageOptions.LargeImage")));
            this.barButtonItemNet.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemNet.ImageOptions.LargeImageIndex")));
            this.barButtonItemNet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNet.ImageOptions.SvgImage")));
            this.barButtonItemNet.Name = "barButtonItemNet";
            this.barButtonItemNet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNet_ItemClick);
            // barButtonItemServer
            resources.ApplyResources(this.barButtonItemServer, "barButtonItemServer");
            this.barButtonItemServer.Id = 29;
            this.barButtonItemServer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemServer.ImageOptions.Image")));
            this.barButtonItemServer.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemServer.ImageOptions.ImageIndex")));
            this.barButtonItemServer.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemServer.ImageOptions.LargeImage")));
            this.barButtonItemServer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemServer.ImageOptions.LargeImageIndex")));
            this.barButtonItemServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemServer.ImageOptions.SvgImage")));
            this.barButtonItemServer.Name = "barButtonItemServer";
            this.barButtonItemServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemServer_ItemClick);
            // barButtonItemPort
            resources.ApplyResources(this.barButtonItemPort, "barButtonItemPort");
            this.barButtonItemPort.Id = 30;
            this.barButtonItemPort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPort.ImageOptions.Image")));
            this.barButtonItemPort.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemPort.ImageOptions.ImageIndex")));
            this.barButtonItemPort.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPort.ImageOptions.LargeImage")));
            this.barButtonItemPort.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemPort.ImageOptions.LargeImageIndex")));
            this.barButtonItemPort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPort.ImageOptions.SvgImage")));
            this.barButtonItemPort.Name = "barButtonItemPort";
            this.barButtonItemPort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPort_ItemClick);
            // barButtonItemAddrBind
            resources.ApplyResources(this.barButtonItemAddrBind, "barButtonItemAddrBind");
            this.barButtonItemAddrBind.Id = 59;
            this.barButtonItemAddrBind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAddrBind.ImageOptions.Image")));
            this.barButtonItemAddrBind.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAddrBind.ImageOptions.ImageIndex")));
            this.barButtonItemAddrBind.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAddrBind.ImageOptions.LargeImage")));
            this.barButtonItemAddrBind.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAddrBind.ImageOptions.LargeImageIndex")));
            this.barButtonItemAddrBind.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddrBind.ImageOptions.SvgImage")));
            this.barButtonItemAddrBind.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItemAddrBind.Name = "barButtonItemAddrBind";
            this.barButtonItemAddrBind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddrBind_ItemClick);

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();

        }
    }
}
