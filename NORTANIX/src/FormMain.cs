/*
 * Builds the main DevExpress window. The constructor applies the configured UI language, shows the
 * error panel and splash screen, exports BACnet communication settings from SysInfo as process
 * environment variables, and starts two one-second System.Timers timers. PollTimer_Elapsed moves a
 * refresh of the project list, project info and object list onto the UI thread whenever mUpdateUI
 * is true. FlashDDCUpgradeInfo refreshes upgrade information on its first tick and on every 120th
 * tick after that. Errors raised through LogHelper.ErrorGen go into the error panel, and Load
 * hides unused ribbon items and restores the language and encoding checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.ToolbarForm;
using ALSADEX;
using SYLETIX;
using PELNOZA;
using System.Threading;
using System.Globalization;
using System.IO;
using CALTATIA;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using System.Timers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORTANIX;
using NORTANIX.Properties;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.Images;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace NORTANIX
{
    public partial class FormMain : DevExpress.XtraEditors.XtraForm
    {
        #region Member
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupNew;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewProject;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewConfig;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOpt;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupObj;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHide;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClose;
        private MyDockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelProInfo;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelProList;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelObjList;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;       
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCfg;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupShow;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProInfo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObjList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSkin;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStart;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDbg;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTool;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLog;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAbout;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlProInfo;        
        private DevExpress.XtraNavBar.NavBarControl navBarControlObjList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDbg;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCRT;        
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupProgram;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLUA;        
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupStudy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSetup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemServer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPort;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDevEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddrBind;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMBDevModel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLinear;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBacnet;
        private DevExpress.XtraBars.BarButtonItem barButtonItemObjEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCfgCmp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupChk;
        private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemShow;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExit;
        /// <summary>
        /// Counts ticks of the timerHd timer; FlashDDCUpgradeInfo reads and increments it to choose
        /// between the one-time first-tick work and the refresh on every 120th tick.
        /// </summary>
        private int timerCount = 0;
        private BarButtonItem barButtonItemMBSlave;
        private BarButtonItem barButtonItemWireChk;
        private RibbonPageGroup ribbonPageGroupFunc;
        private BarButtonItem barButtonItemDev;
        private BarButtonItem barButtonItemRealTime;
        private BarButtonItem barButtonItemParam;
        private BarButtonItem barButtonItemUpdate;
        private BarButtonItem barButtonItemTftpd;
        /// <summary>
        /// Becomes true once FlashDDCUpgradeInfo has finished its first-tick work, after the
        /// upgrade-info attempts and the optional UpdateHdtPack call.
        /// </summary>
        private bool hdtUpdated = false;
        private DockPanel dockPanelError;
        private ControlContainer controlContainer2;
        private ListBoxControl listBoxControlError;
        private BarButtonItem barButtonItemError;
        private SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private RibbonPageGroup ribbonPageGroupDSkin;
        private BarButtonItem barButtonItemMBPoll;
        private DockPanel panelContainer1;
        private PopupMenu popupMenuRight;
        private BarButtonItem barButtonItemNewCfg;
        private BarButtonItem barButtonItemEditDev;
        private BarButtonItem barButtonItemAddCfg;
        private BarButtonItem barButtonItemDelPro;
        private BarButtonItem barButtonItemDelCfg;
        private BarButtonItem barButtonItemDelDev;
        private BarButtonItem barButtonItemCpyPro;
        private BarButtonItem barButtonItemCpyDev;
        private BarButtonItem barButtonItemOutCfg;
        private BarButtonItem barButtonItemInCfg;
        private BarButtonItem barButtonItemOutInst;
        private MyTreeList treeListProList;
        private int upProState = 0;
        private BarButtonItem barButtonItemSetCfg;
        private BarButtonItem barButtonItemRawData;
        private BarButtonItem barButtonItemRMOpen;
        private BarButtonItem barButtonItemRMExit;
        private RadialMenu radialMenuRight;
        private BarButtonItem barButtonItemRMNewPro;
        private BarButtonItem barButtonItemRMNewCfg;
        private BarButtonItem barButtonItemRMSave;
        private BarButtonItem barButtonItemRenamePro;
        private BarButtonItem barButtonItemRenameCfg;
        private BarButtonItem barButtonItemForceFlush;
        private BarButtonItem barButtonItemUpPro;
        private BarButtonItem barButtonItemDownPro;
        private BarButtonItem barButtonItemUpCfg;
        private BarButtonItem barButtonItemDownCfg;
        private BarSubItem barSubItemCfgEditDev;
        private BarButtonItem barButtonItemCfgBacnet;
        private BarButtonItem barButtonItemCfgModbus;
        private BarButtonItem barButtonItemCfgModbusLocal;
        private BarButtonItem barButtonItemCfgLocal;
        private BarButtonItem barButtonItemEditBacnet;
        private BarButtonItem barButtonItemEditModbus;
        private BarButtonItem barButtonItemEditModbusLocal;
        private RibbonPageGroup ribbonPageGroupOther;
        private BarButtonItem barButtonItemBNInst;
        private int preFocusNodeId = 0;
        private RibbonPageGroup ribbonPageGroupModel;
        private BarButtonItem barButtonItemModel;
        private BarButtonItem barButtonItemBasic;
        private List<DockPanel> lstdPanel= new List<DockPanel>();
        private FormWindowState lastWndState = FormWindowState.Normal;
        private TreeListNode mRightClickedNode = null;
        private int mSelectedNodeCount = 0;
        private bool mCanCollapseExpand = true;
        private DockPanel dockPanelObjList2;
        private ControlContainer controlContainer3;
        private MyTreeList treeListObjList;
        private BarButtonItem barButtonItemProGeneral;
        private BarButtonItem barButtonItemUploadCfg;
        private BarSubItem barSubItemCpyCfg;
        private BarSubItem barSubItemPasteCfg;
        private TreeListNode mRenameNode = null;
        private bool mIsCfgChged = false;
        private BarButtonItem barButtonItemCfgSave;
        private Color mOrgForeColor = new Color();
        private RibbonPageGroup ribbonPageGroupCfgOpt;
        private BarButtonItem barButtonItemClearPanel;
        private BarButtonItem barButtonItemHidePro;
        private BarButtonItem barButtonItemHideCfg;
        private BarSubItem barSubItemShowPro;
        private BarSubItem barSubItemShowCfg;
        private BarButtonItem barButtonItemEditObj;
        private BarButtonItem barButtonItemRMOutport;
        private BarButtonItem barButtonItemRMImport;
        private BarButtonItem barButtonItemSedona;
        private BarSubItem barSubItemParamSet;
        private BarButtonItem barButtonItemCfgBasic;
        private BarButtonItem barButtonItemCfgNet;
        private BarButtonItem barButtonItemCfgPort;
        private BarButtonItem barButtonItemCfgBN;
        private BarButtonItem barButtonItemCfgServer;
        private BarButtonItem barButtonItemBack;
        private BarButtonItem barButtonItemTopMost;
        private BarButtonItem barButtonItemQemu;
        private BarButtonItem barButtonItemLan;
        private RibbonPageGroup ribbonPageGroupLanguage;
        private BarButtonItem barButtonItemBlocky;
        private BarButtonItem barButtonItemAsync;
        private RibbonPageCategory ribbonPageCategory1;
        private BarButtonItem barButtonItemEditPro;
        private BarSubItem barSubItemHistory;
        private BarButtonItem barButtonItemLE;
        private BarButtonItem barButtonItemCct;
        private BarButtonItem barButtonItemASE;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private BarSubItem barSubItemLanguage;
        private BarCheckItem barCheckItemCN;
        private BarCheckItem barCheckItemRU;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private BarCheckItem barCheckItemEN;
        private BarButtonItem barButtonItemMqtt;
        private BarButtonItem barButtonItemCfgMqtt;
        private BarSubItem barSubItemSwitchPort;
        private BarSubItem barSubItemHelp;
        private BarButtonItem barButtonItemManual;
        private BarButtonItem barButtonItemLUAManual;
        private BarButtonItem barButtonItemHDTManual;
        private BarSubItem barSubItemModbusLocal;
        private BarSubItem barSubItemCfgModbusLocal;
        private BarButtonItem barButtonItemAH;
        private BarSubItem barSubItemHiHelp;
        private BarButtonItem barButtonItemMidevelManual;
        private BarButtonItem barButtonItemHiManual;
        private BarButtonItem barButtonItemHiLUAManual;
        private BarButtonItem barButtonItemHiHDTManual;
        private BarButtonItem barButtonItemSqliteConvert;
        private BarButtonItem barButtonItemBBMD;
        private BarButtonItem barButtonItemCfgBBMD;
        private BarButtonItem barButtonItemBDT;
        private DevExpress.Utils.ToolTipController toolTipControllerTreeNode;
        private BarButtonItem barButtonItemUploadEditCfg;
        private BarButtonItem barButtonItemResort;
        private BarButtonItem barButtonItemStates;
        private BarButtonItem barButtonItemRouter;
        private BarButtonItem barButtonItemCfgRouter;
        private BarSubItem barSubItemEcodFmt;
        private BarCheckItem barCheckItemEFUTF8;
        private BarCheckItem barCheckItemEFGB;
        private BarButtonItem barButtonItemClearObjects;
        private BarButtonItem barButtonItemHexEditor;
        private BarButtonItem barButtonItemCurve;
        private BarButtonItem barButtonItemHW;
        private BarButtonItem barButtonItemDPack;
        private BarButtonItem barButtonItemOther;
        private BarButtonItem barButtonItemCfgOther;
        private BarButtonItem barButtonItemOutCsv;
        private BarButtonItem barButtonItemModule;
        private BarButtonItem barButtonItemSyncData;
        /// <summary>
        /// Checked once per second by PollTimer_Elapsed; while true, the next tick refreshes the
        /// project and object views on the UI thread and then sets it back to false.
        /// </summary>
        private bool mUpdateUI = false;
        #endregion

        #region Init
        /// <summary>
        /// Order matters here: the UI culture is set before InitializeComponent so controls created
        /// there see it, controls are used only after that call, and the environment variables are
        /// written before the timers start.
        /// </summary>
        public FormMain()
        {
            // 设置当前线程的文化信息为配置文件中的语言信息
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(SysInfo.GetInstance().Language);
            // LanguageHelper.Lan receives the same setting string parsed into the Language enum,
            // so it agrees with the thread's UI culture.
            LanguageHelper.Lan = LibHelper.ToEnum<Language>(SysInfo.GetInstance().Language);
            

            // 初始化界面控件
            InitializeComponent();

            // Shown up front; LogHelper_ErrorGen would also show it on the first logged error if
            // it were hidden.
            dockPanelError.Show();

            //界面启动时显示欢迎
            var fm = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Splash_selrevo), true, true, true);
            
            // 设置通知区域图标及主界面图标
            notifyIcon.Icon= Properties.Resources.hd;
            // The tray icon and the form icon both use resource hd here; FormMain_Load later
            // reassigns the form icon from the form's own resource named hd.
            this.IconOptions.Icon =Properties.Resources.hd;
            this.IconOptions.Image = Properties.Resources.hd1;
            // 设置启动画面时间
            fm.ClosingDelay = 2000;
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it; both timer handlers below run on thread-pool
            // threads, and FlashDDCUpgradeInfo sets barButtonItemCct.Enabled directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            // 绑定LOG事件
            LogHelper.ErrorGen += LogHelper_ErrorGen;

            // 设置B/M/S的通信网卡
            if (SysInfo.GetInstance().LocalLink.IndexOf("COM") == 0)
            {
                // IndexOf returns 0 only when LocalLink starts with "COM", e.g. "COM3", which
                // selects the MS/TP datalink with the serial port name itself as the interface.
                Environment.SetEnvironmentVariable("BACNET_DATALINK", "mstp");
                Environment.SetEnvironmentVariable("BACNET_IFACE", SysInfo.GetInstance().LocalLink);
            }
            else
            {
                // Any other LocalLink, including one that contains "COM" later in the string, is
                // passed to GetLocalIPAddr to obtain a local address for BACnet/IP.
                String localip = LibHelper.GetLocalIPAddr(SysInfo.GetInstance().LocalLink);
                // When no address comes back, BACNET_IFACE is not written here and keeps whatever
                // value the process already had, but BACNET_DATALINK is still set below.
                if (!String.IsNullOrEmpty(localip))
                    Environment.SetEnvironmentVariable("BACNET_IFACE", localip);
                // The address form picks the datalink: an IPv6 address gives "bip6", anything else
                // gives "bip".
                Environment.SetEnvironmentVariable("BACNET_DATALINK", LibHelper.IsIPv6(localip) ? "bip6" : "bip");
            }


            //设备ID的取值范围，上限为2^22-1=4194303
            Random ran = new Random();
            int RandKey;
          
            // The random ID is drawn from 3145728 (3 × 2^20) up to 4194303 (2^22 − 1), which is
            // the upper quarter of the 22-bit range.
            int RandMinKey = 3145728;
            // Random.Next excludes its upper bound, so Next(min, max + 1) below makes 4194303
            // itself a possible result. Every value from 3145728 to 4194303 inclusive can come
            // out.
            int RandMaxKey = 4194303;
          
            //使用Next方法获取表示范围内的随机值。
            RandKey = ran.Next(RandMinKey, RandMaxKey+1);
            // The chosen ID is only written to the console here. Random() is seeded from the
            // clock, so each start normally picks a different ID.
            System.Console.WriteLine("随机数为：" + RandKey.ToString());            

            // Variables set with SetEnvironmentVariable apply to this process and to child
            // processes started after this point, so these values have to be in place before
            // anything that reads them runs.
            Environment.SetEnvironmentVariable("BACNET_DEVICE_ID", RandKey.ToString());
            // The simulator port is whatever UDP port FindAvailableUDPPort returns at startup, so
            // it can differ between runs.
            Environment.SetEnvironmentVariable("BACNET_SIMU_IP_PORT", LibHelper.FindAvailableUDPPort().ToString());                       

            // 设置访问MS/TP和BACnet/IP的超时时间（we only need a timeout for bip）
            Environment.SetEnvironmentVariable("BACNET_APDU_TIMEOUT", SysInfo.GetInstance().APDUTmOut.ToString());

            // 设置访问BACnet/IP的端口

            Environment.SetEnvironmentVariable("BACNET_IP_PORT", SysInfo.GetInstance().BacIPPort.ToString());

            // 设置访问MS/TP的波特率、MAC、Mast个数
            Environment.SetEnvironmentVariable("BACNET_MSTP_BAUD", SysInfo.GetInstance().BacBaud.ToString());
            // The MS/TP baud, MAC and max-master values are exported whichever datalink was chosen
            // above.
            Environment.SetEnvironmentVariable("BACNET_MSTP_MAC", SysInfo.GetInstance().BacMac.ToString());
            Environment.SetEnvironmentVariable("BACNET_MAX_MASTER", SysInfo.GetInstance().BacMaxHost.ToString());

            // Restores the ribbon's minimized state from the saved RCMini setting.
            ribbonControl.Minimized = SysInfo.GetInstance().RCMini;
            string strvalue;

            // 删除旧版本升级时遗留的配置文件
            strvalue = ( System.Environment.CurrentDirectory + "\\systemsetting.ini");
            // The file is looked up in the current working directory, which can differ from the
            // executable's folder. It is deleted only if it is present, so a missing file is not
            // an error.
            if(File.Exists(strvalue))
            File.Delete(strvalue);

            // Both timers are local variables started here. System.Timers.Timer raises Elapsed on
            // a thread-pool thread every 1000 ms.
            System.Timers.Timer timer = new System.Timers.Timer(); // 新建一个定时器实例
            timer.Interval = 1000; // 设定定时器的时间间隔
            timer.Elapsed += new ElapsedEventHandler(PollTimer_Elapsed); // 设定定时器运行的方法
            timer.Start(); // 定时器启动
            // This second timer drives FlashDDCUpgradeInfo, which counts its ticks in timerCount;
            // its first tick arrives about one second after start.
            System.Timers.Timer timerHd = new System.Timers.Timer();
            timerHd.Interval = 1000; // 设定定时器的时间间隔
            timerHd.Elapsed += new ElapsedEventHandler(FlashDDCUpgradeInfo); // 设定定时器运行的方法
            timerHd.Start(); // 定时器启动
            Console.WriteLine(LibHelper.GetFrameworkVersion());
            Console.WriteLine("启动定时器， 30秒后刷新版本信息!!!");

        }

        /**
         * 
         * 按需刷新界面
         * 
         */
        void PollTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The flag is the only trigger; when it is false the tick does nothing.
            if (mUpdateUI)
            {
                //在界面线程上刷新
                Invoke(new Action(() => {
                    // This lambda runs on the UI thread through Invoke, which blocks the timer
                    // thread until it finishes. The project list is rebuilt first, then the
                    // project info, then the object list.
                    UpdateProList(true);
                    UpdateProInfo();
                    UpdateObjList(false);
             
                    // When no current configuration is selected, the dock panel set is also
                    // cleared after the three lists are refreshed.
                    if (String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()))
                    {
                        ClearDPanelSet();
                    }
                }));
                
                // Cleared only after Invoke has returned, so the whole refresh has run before the
                // flag drops.
                mUpdateUI = false;
            }
        }

        /**
         * 
         * 系统启动时刷新版本信息
         * 
         */
        void FlashDDCUpgradeInfo(object sender, EventArgs e)
        {
            // Post-increment means the test sees the old value. Only the very first tick, with
            // count 0, enters this branch, and it leaves timerCount at 1.
            if (timerCount++ == 0)
            {
                System.Console.WriteLine("第一次获取版本信息，正在刷新版本信息!!!");
                // Makes up to three attempts and stops at the first that returns true. If all
                // three fail, nothing is retried until the next refresh tick.
                for (int i = 0; i < 3; i++)
                {
                    if (DevList.FlushDDCUpgradeInfo())
                    {
                        break ;
                    }
                }

                // UpdateHdtPack runs only when the ModAutoUpdate setting is on, and only on this
                // first tick.
                if (SysInfo.GetInstance().ModAutoUpdate)
                {
                    LogicGP.UpdateHdtPack();
                }
                // These two lines run whether or not any of the three attempts succeeded.
                hdtUpdated = true;
                barButtonItemCct.Enabled= true;
                
            }
            else if (timerCount % 120 == 0)
            {
                //2分钟刷新一次
                System.Console.WriteLine("2分钟获取版本信息，正在刷新版本信息!!!");
                // In this branch timerCount has already been incremented, so the new value is
                // tested. The 120th tick arrives with old value 119 and leaves 120, which passes.
                // Ticks 240, 360 and so on pass as well, giving about one refresh every two
                // minutes at a 1000 ms interval.
                for (int i = 0; i < 3; i++)
                {
                    if (DevList.FlushDDCUpgradeInfo())
                    {
                        break;
                    }
                }
            }
        }



        /**
         * 
         * 记录错误信息
         * 
         */
        private void LogHelper_ErrorGen(string error, string caption, Exception ex)
        {
            //InvokeRequired为ture时就表示不能访问该对象，而必须用Invoke调用控件的初始化线程来访问该对象
            if (this.InvokeRequired)
            {
                // When called off the UI thread, the handler re-invokes itself synchronously
                // through Invoke with the same arguments. That second call sees InvokeRequired
                // false and takes the else branch.
                this.Invoke(new LogHelper.ErrorEventHandler(LogHelper_ErrorGen), error, caption, ex);

            }
            else
            {
                // Shows the error panel only when it is not already visible, for example after the
                // user has closed it.
                if (dockPanelError.Visibility != DockVisibility.Visible)
                {
                    // After the outer check this code already runs on the form's thread, so this
                    // branch matters only if dockPanelError belongs to a different thread than the
                    // form.
                    if (dockPanelError.InvokeRequired)
                    {
                        dockPanelError.Invoke(new MethodInvoker(() =>
                        {
                            dockPanelError.Show();
                        }));
                    }
                    else
                        dockPanelError.Show();
                }
                // A non-empty caption becomes a prefix, and "\n" characters are removed so each
                // error stays one list entry. For example, caption "Load" with error "bad\nfile"
                // adds "Load : badfile". A null or empty caption adds only the error text.
                listBoxControlError.Items.Add((String.IsNullOrEmpty(caption) ? "" : caption + " : ") + error.Replace("\n", ""));
            }
        }

        /// <summary>
        /// Runs after the constructor has finished, so the menu state set here is applied once the
        /// controls and environment variables are already in place.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // This ResourceManager reads FormMain's own resources; below it is used only for the
            // "hd" icon.
            System.Resources.ResourceManager r = new System.Resources.ResourceManager(typeof(FormMain));
            
            
            // BarItemVisibility.Never keeps these items off the ribbon. Several items in this
            // method are hidden more than once, and repeating the assignment changes nothing.
            barButtonItemMBPoll.Visibility = BarItemVisibility.Never;
            barButtonItemMBSlave.Visibility = BarItemVisibility.Never;
            barButtonItemBNInst.Visibility = BarItemVisibility.Never;
            // 另存为下面菜单项用不上
            barButtonItemAbout.Visibility = BarItemVisibility.Never;
            barButtonItemAH.Visibility = BarItemVisibility.Never;
            barButtonItemLE.Visibility = BarItemVisibility.Never;
            //日志
            barButtonItemLog.Visibility = BarItemVisibility.Never;
            barButtonItemWireChk.Visibility = BarItemVisibility.Never;
            // 导入部分用不上
            barButtonItemImport.Visibility = BarItemVisibility.Never;
            barButtonItemInCfg.Visibility = BarItemVisibility.Never;


            barButtonItemCfgMqtt.Visibility = BarItemVisibility.Never;
            barButtonItemMqtt.Visibility = BarItemVisibility.Never;
            ribbonPageGroupDSkin.Visible = false;

            //title下帮助菜单
            barButtonItemHelp.Visibility = BarItemVisibility.Always;
            barSubItemHelp.Visibility = BarItemVisibility.Never;
            barSubItemEcodFmt.Visibility = BarItemVisibility.Never;
            barButtonItemCRT.Visibility = BarItemVisibility.Never;

            barSubItemHiHelp.Visibility = BarItemVisibility.Never;

            barButtonItemBDT.Visibility = BarItemVisibility.Never;
            barButtonItemHW.Visibility = BarItemVisibility.Never;
            barButtonItemTftpd.Visibility = BarItemVisibility.Never;
            // The Cct button is enabled here at load, and FlashDDCUpgradeInfo also enables it
            // after its first tick.
            barButtonItemCct.Enabled = true;


            // Replaces the icon assigned in the constructor with the "hd" object from the form's
            // own resources.
            this.IconOptions.Icon = (System.Drawing.Icon)(r.GetObject("hd"));
            // The title is set before UpdateProInfo runs, and UpdateProInfo calls
            // UpdateWndCaption.
            this.Text = "SystemeHD Works";

            ribbonPageGroupDSkin.Visible = false;
            ribbonPageGroupProgram.Visible = false;

            barButtonItemTopMost.Visibility = BarItemVisibility.Never;
            barButtonItemServer.Visibility = BarItemVisibility.Never;
            barButtonItemCfgServer.Visibility = BarItemVisibility.Never;
            barButtonItemStart.Visibility = BarItemVisibility.Never;
            barButtonItemBDT.Visibility = BarItemVisibility.Never;
            barButtonItemRouter.Visibility = BarItemVisibility.Never;
            barButtonItemCfgRouter.Visibility = BarItemVisibility.Never;
            barButtonItemClearObjects.Visibility = BarItemVisibility.Never;
            barSubItemEcodFmt.Visibility = BarItemVisibility.Never;
            barButtonItemWireChk.Visibility = BarItemVisibility.Never;
            // Uses the same order as PollTimer_Elapsed, project list before project info, but
            // called directly on the UI thread.
            UpdateProList(true);
            UpdateProInfo();
            //加载界面初始化其语言信息
            switch (SYLETIX.LibHelper.ToEnum<SYLETIX.Language>(SysInfo.GetInstance().Language))
            {
                // The setting is parsed into SYLETIX.Language. EN and RU check their own items,
                // and every other value, including CN, checks barCheckItemCN.
                case Language.EN:
                    barCheckItemEN.Checked = true;
                    break;
                case Language.RU:
                    barCheckItemRU.Checked = true;
                    break;
                default:
                    barCheckItemCN.Checked = true;
                    break;
            }
            // LibHelper.strEncodFormat takes the saved encoding name before the check items are
            // updated.
            LibHelper.strEncodFormat = SysInfo.GetInstance().SysEnCodeName;
            // Both encoding items carry Tag "sync" only while their Checked state is set from the
            // saved setting below, and "none" afterwards. Code that reads the Tag during these
            // assignments can tell them apart from user clicks.
            barCheckItemEFUTF8.Tag =  barCheckItemEFGB.Tag = "sync";
            // Only "UTF-8" and "GB2312" check an item; any other name leaves both items unchecked.
            switch (SysInfo.GetInstance().SysEnCodeName)
            {
                case "UTF-8":
                    barCheckItemEFUTF8.Checked = true;
                    break;
                case "GB2312":
                    barCheckItemEFGB.Checked = true;
                    break;
            }
            barCheckItemEFUTF8.Tag = barCheckItemEFGB.Tag = "none";
            Console.WriteLine(Thread.CurrentThread.CurrentUICulture.Name);
        }

        /**
         * 
         * 显示提示框以提示用户更新到.netframework4.5版本
         * 
         */
        private void FormMain_Shown(object sender, EventArgs e)
        {
           
            // For example, 4.0 (Major 4, Minor 0) and 3.5 (Major 3) trigger the prompt, while 4.5
            // and 4.8 do not.
            Version m = LibHelper.GetFrameworkVersion();
            if (m.Major < 4 || (m.Major == 4 && m.Minor < 5))
            {

                AlnoTor.Show("The current .NET Framework version is below 4.5. Please upgrade.",
                        "System Prompt", MessageBoxButtons.OK);

            }
        }

        /**
       * 
       * 更新项目信息
       * 
       */
        private void UpdateProInfo()
        {
            
            // The list is emptied first, so each call rebuilds it from the current project info
            // instead of appending to it.
            listBoxControlProInfo.Items.Clear();
            UpdateWndCaption();
            // 取得子项列表
            List<string> ite = SysInfo.GetInstance().GetCurProInfo();
            // Each item is added under the shared MyTreeList.viewLock, taking the lock once per
            // item, while the Clear above is done outside the lock. An empty result from
            // GetCurProInfo leaves the list box empty.
            foreach (String v in ite)
            {
                lock (MyTreeList.viewLock)
                {
                    listBoxControlProInfo.Items.Add(v);
                }
            }

        }
        #endregion
    }
}
