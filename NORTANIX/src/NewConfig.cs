/*
 * A DevExpress dialog that creates a new device configuration (page "None") or edits the current
 * one, opened on a chosen tab. The constructor fills the device pickers from mDicDevs and computes
 * a default UTC offset. It then calls updateConfig, which copies values from the SysInfo, NetMgr,
 * BacSerMgr, SrvMgr, MqttMgr and PortMgr singletons into the controls and fills mPorts. Finally it
 * selects the tab that matches the page key. mIsLoading stays true until the constructor's last
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSADEX;
using PELNOZA;
using SYLETIX;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using static SYLETIX.ObjHelper;

namespace NORTANIX {
    public partial class NewConfig : DevExpress.XtraEditors.XtraForm {

        #region Global Vars

        /// <summary>
        /// Page keys passed to the constructor. The constructor's switch maps them to tab indices 0
        /// to 8, and both None and Basic open tab 0. None also means a new configuration rather
        /// than an edit.
        /// </summary>
        public const string STR_PAGE_NONE = "None";
        public const string STR_PAGE_BASIC = "Basic";
        public const string STR_PAGE_NET = "Net";
        public const string STR_PAGE_PORT = "Port";
        public const string STR_PAGE_BACNET = "Bacnet";
        public const string STR_PAGE_BBMD = "BBMD";
        public const string STR_PAGE_SERVER = "Server";
        public const string STR_PAGE_MQTT = "Mqtt";
        public const string STR_PAGE_ROUTER = "Router";
        public const string STR_PAGE_OTHER = "Other";

        /// <summary>
        /// Display strings for device models. The constructor adds only the HD1407 and HD0904
        /// strings to the combo box and the tree lookup.
        /// </summary>
        public const string STR_DEVICE_TALNOTIX17 = "HL-D17(6UI-4VO-2AO-2DI-3DO)";
        public const string STR_DEVICE_HD1407 = "HD1407(8UI-2VO-2AO-6DI-3DO)";
        public const string STR_DEVICE_HD0904 = "HD0904(6UI-2VO-3DI-2DO)";
        public const string STR_DEVICE_HNEZ1 = "HNE-Z1-1000";
        public const string STR_DEVICE_HI1407 = "CDD-1407(8UI-2VO-2AO-6DI-3DO)";
        public const string STR_DEVICE_HI0904 = "CDD-0904(6UI-2VO-3DI-2DO)";
        public const string STR_DEVICE_HD16 = "HD-16(4UI-12DIO)";
        public const string STR_DEVICE_BGT2 = "BG-T2-512(1RJ45-2RS485)";


        /// <summary>
        /// Created only when the page is None, that is, for a new configuration.
        /// </summary>
        BDTRcd brcd = null;
        string mProName;
        string mPage;
        /// <summary>
        /// Set to false as the constructor's final statement, so it is true during every control
        /// change made while the form is being built.
        /// </summary>
        bool mIsLoading = true;

        /// <summary>
        /// Filled by updateConfig: from PortMgr's TELNET ports when editing, or with four default
        /// ports for a new configuration.
        /// </summary>
        List<Port> mPorts = new List<Port>();

        int mNewLocalPort = -1;
        /// <summary>
        /// Records whether updateConfig showed the IPv6 panel (true) or the IPv4 panel (false).
        /// </summary>
        bool bPanelIPV6 = false;

        bool mPortGenFlg = false;
        bool seePwdFlag = false;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Init

        /// <summary>
        /// Maps a localized group name to its device strings. UpdateDeviceList turns each entry
        /// into a group node with one child per device.
        /// </summary>
        Dictionary<string, List<string>> mDicDevs = new Dictionary<string, List<string>>();
        object devParent;
        public NewConfig(object parent, string proName = "Single Configs", string page = STR_PAGE_NONE) {

            InitializeComponent();

            // Upper bound of 30 days expressed in seconds: 30*24*60*60 = 2,592,000.
            this.spinEditSamplPeriod.Properties.MaxValue = 30 * 24 * 60 * 60;

            this.Text = (page == NewConfig.STR_PAGE_NONE ? LanguageHelper.Globalization("New Config") : LanguageHelper.Globalization("Modify  Config")) + " - " + proName;
            mProName = proName;
            mPage = page;
            devParent = parent;
            if (mPage == STR_PAGE_NONE)
                brcd = new BDTRcd();
            this.panelControlNet4.Visible = true;
            this.panelControlNet6.Visible = false;
            this.panelControlSerial.Visible = true;
            this.panelControlLoraParam.Visible = false;
            this.comboBoxEditLoraModel.Visible = false;

            //需要选用HD1407，或者HD0904
            comboBoxEditDevVer.Properties.Items.Add(STR_DEVICE_HD1407);
            comboBoxEditDevVer.Properties.Items.Add(STR_DEVICE_HD0904);
            // The group holds the same two strings added to the combo box, so both pickers offer
            // the same devices.
            mDicDevs.Add(ObjHelper.Localize("HD系列"), new List<string>() { STR_DEVICE_HD1407, STR_DEVICE_HD0904 });
            this.treeListLookUpEdit.Visible = false;

            tabNavigationPageRouter.PageVisible = false;
            tabNavigationPageServer.PageVisible = false;
            UpdateDeviceList();

            tabNavigationPageServer.PageVisible = false;

            // The Server and Mqtt pages are hidden before updateConfig runs, so its Server and
            // Mqtt blocks do not fill those fields on this path.
            tabNavigationPageMqtt.PageVisible = false;
            if (page == STR_PAGE_NONE) {
                this.comboBoxEditDevVer.SelectedIndex = 0;
                this.treeListLookUpEdit.Text = comboBoxEditDevVer.Text;

                // Takes the local base UTC offset in minutes and wraps it into -720..720, then
                // stores it negated. For UTC+8, 480 stays 480 and the value becomes -480. For
                // UTC+14, 840 becomes -600 and the value becomes 600.
                int offsetMinutes = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
                int utcOffset = offsetMinutes;
                if (offsetMinutes > 720) {
                    utcOffset -= 1440;
                }
                else if (offsetMinutes < -720) {
                    utcOffset += 1440;
                }
                this.spinEditUTC.Value = -utcOffset;

                // The Operate page is hidden for a new configuration.
                tabNavigationPageOperate.PageVisible = false;
            }
            // Load all the basic config first
            updateConfig();
            UpdateObjectTable(treeListLookUpEditObjSelect);
            // A null node is passed so the handler runs once with no specific node, applying the
            // initial object-selection state.
            treeListObjSelect_AfterCheckNode(treeListLookUpEditObjSelect, new NodeEventArgs((TreeListNode)null));

            //初始化页面
            switch (mPage) {
                case STR_PAGE_NONE:
                case STR_PAGE_BASIC:
                    tabPaneNewCfg.SelectedPageIndex = 0;
                    break;
                case STR_PAGE_NET:
                    tabPaneNewCfg.SelectedPageIndex = 1;
                    break;
                case STR_PAGE_PORT:
                    tabPaneNewCfg.SelectedPageIndex = 2;
                    break;
                case STR_PAGE_BACNET:
                    tabPaneNewCfg.SelectedPageIndex = 3;
                    break;
                case STR_PAGE_BBMD:
                    tabPaneNewCfg.SelectedPageIndex = 4;
                    break;
                case STR_PAGE_SERVER:
                    tabPaneNewCfg.SelectedPageIndex = 5;
                    break;
                case STR_PAGE_MQTT:
                    tabPaneNewCfg.SelectedPageIndex = 6;
                    break;
                case STR_PAGE_ROUTER:
                    tabPaneNewCfg.SelectedPageIndex = 7;
                    break;
                case STR_PAGE_OTHER:
                    tabPaneNewCfg.SelectedPageIndex = 8;
                    break;
                default:
                    break;
            }


            mIsLoading = false;
        }

        /// <summary>
        /// Builds a two-level DataTable for the lookup tree. Each mDicDevs key becomes a row with a
        /// null parent, and each device becomes a row whose parent is that group's ID. IDs come
        /// from TLIDHelper after a Reset, so numbering restarts on every call.
        /// </summary>
        void UpdateDeviceList() {
            DataTable dt = new DataTable();
            dt.Columns.Add(treeListLookUpEditTreeList.KeyFieldName, typeof(int));
            dt.Columns.Add(treeListLookUpEditTreeList.ParentFieldName, typeof(int));
            dt.Columns.Add("DevName", typeof(string));
            SYLETIX.TLIDHelper.GetInstance().Reset();
            int root = SYLETIX.TLIDHelper.GetInstance().GetNewID(DBNull.Value);
            foreach (var item in mDicDevs) {
                root = SYLETIX.TLIDHelper.GetInstance().GetNewID(DBNull.Value);
                dt.Rows.Add(root, DBNull.Value, item.Key);
                foreach (var itemj in item.Value) {
                    dt.Rows.Add(SYLETIX.TLIDHelper.GetInstance().GetNewID(root), root, itemj);
                }
            }

            // Value and display member are both DevName, so the edit value is the device string
            // itself.
            this.treeListLookUpEdit.Properties.ValueMember = "DevName";
            this.treeListLookUpEdit.Properties.DisplayMember = "DevName";

            treeListLookUpEditTreeList.ClearNodes();
            treeListLookUpEditTreeList.DataSource = dt;
        }

        /// <summary>
        /// Loads the saved settings into the controls only when a current configuration exists and
        /// the page is not None. It then applies the defaults for a new configuration and the
        /// model-dependent visibility. Pass upVer = false to keep the current device selection
        /// instead of resetting it from the saved model.
        /// </summary>
        void updateConfig(bool upVer = true) {

            if (!String.IsNullOrEmpty(SysInfo.GetInstance().GetCurConfig()) && mPage != STR_PAGE_NONE) {
                CfgInfo curCfg = SysInfo.GetInstance().CurCfg;
                //Name Location Description
                this.textEditCfgName.Text = curCfg.CfgName;
                this.memoExEditCfgLoc.Text = curCfg.CfgLoc;
                this.memoExEditCfgDesc.Text = curCfg.CfgDesc;
                //Device
                if (upVer) {
                    // DeviceIndex turns the saved model into a combo index, and the tree lookup
                    // then shows the same text as the combo.
                    this.comboBoxEditDevVer.SelectedIndex = DeviceIndex(curCfg.CfgModel);
                    this.treeListLookUpEdit.Text = comboBoxEditDevVer.Text;
                    // For HNEZ1 both model pickers become read-only, so the model cannot be
                    // changed while editing.
                    if (mPage != STR_PAGE_NONE && curCfg.CfgModel == HLDTYPE.HNEZ1)
                        this.comboBoxEditDevVer.ReadOnly = this.treeListLookUpEdit.ReadOnly = true;

                }

                // The Net page is hidden for HI0904. The Router page appears only for HNEZ1.
                tabNavigationPageNet.PageVisible = curCfg.CfgModel != HLDTYPE.HI0904;
                tabNavigationPageRouter.PageVisible = curCfg.CfgModel == HLDTYPE.HNEZ1;
                // The BBMD page relies on the numeric order of HLDTYPE: only models at or above
                // TALNOTIX17 get it, and HI0904 is excluded explicitly.
                tabNavigationPageBBMD.PageVisible = curCfg.CfgModel != HLDTYPE.HI0904 && curCfg.CfgModel >= HLDTYPE.TALNOTIX17;
                //Net
                if (tabNavigationPageNet.PageVisible) {
                    // The network type reported by NetMgr picks which panel is filled and shown.
                    // Only the visible panel's fields are loaded.
                    if (NetMgr.GetInstance().IPType == NetMgr.NetMgrErr.IpType_Ipv4) {
                        this.textEditIPAddr.Text = NetMgr.GetInstance().IP;
                        this.textEditMask.Text = NetMgr.GetInstance().Mask;
                        this.textEditGateway.Text = NetMgr.GetInstance().Gateway;
                        this.textEditDNS.Text = NetMgr.GetInstance().Dns;
                        this.textEditDNS2.Text = NetMgr.GetInstance().Dns2;
                        this.textEditCypherIP.Text = NetMgr.GetInstance().CypherIP;
                        this.checkEditCypherIP.Checked = NetMgr.GetInstance().CypherEnable;
                        this.textEditBBMDIP.Text = BacSerMgr.GetInstance().BBMDIP;
                        bPanelIPV6 = false;
                        this.panelControlNet4.Visible = true;
                        this.panelControlNet6.Visible = false;
                    }
                    else {
                        this.textEditIPv6Addr.Text = NetMgr.GetInstance().IPv6;
                        this.textEditDNS6.Text = NetMgr.GetInstance().Dns;
                        this.textEditBCAddr.Text = NetMgr.GetInstance().BDCastv6;
                        this.textEditBBMDIPV6.Text = BacSerMgr.GetInstance().BBMDIPv6;
                        bPanelIPV6 = true;
                        this.panelControlNet4.Visible = false;
                        this.panelControlNet6.Visible = true;
                    }
                }

                //BacSer
                this.spinEditDevNum.Tag = "sync";
                this.spinEditDevNum.Value = BacSerMgr.GetInstance().DevNum;
                this.spinEditDevNum.Tag = "none";
                this.spinEditNetNum.Value = BacSerMgr.GetInstance().NetNum;
                this.spinEditLoopInterval.Value = BacSerMgr.GetInstance().APDUInterval;
                this.spinEditPort.Value = (decimal)BacSerMgr.GetInstance().Port;
                this.spinEditBNTimeout.Value = BacSerMgr.GetInstance().APDUTimeout;
                this.spinEditRetries.Value = BacSerMgr.GetInstance().RetryTimes;
                // When editing, the saved offset replaces the value the constructor computed from
                // the local time zone.
                this.spinEditUTC.Value = BacSerMgr.GetInstance().UTCOffset;
                this.spinEditDST.Value = BacSerMgr.GetInstance().DST;
                //Server
                if (tabNavigationPageServer.PageVisible) {
                    this.textEditSerAddr.Text = SrvMgr.GetInstance().ServerAddr;
                    this.spinEditUploadInterval.Value = SrvMgr.GetInstance().IntervalTime;
                    this.spinEditSerTimeout.Value = SrvMgr.GetInstance().Timeout;
                    this.checkEditIfEnable.Checked = SrvMgr.GetInstance().Enable;
                }
                if (tabNavigationPageMqtt.PageVisible) {
                    this.textEditHost.Text = MqttMgr.GetInstance().HostAddr;
                    this.spinEditMqttPort.Value = MqttMgr.GetInstance().Port;
                    this.textEditUserName.Text = MqttMgr.GetInstance().UserName;
                    this.textEditPwd.Text = MqttMgr.GetInstance().Password;
                    this.spinEditKeepAlive.Value = MqttMgr.GetInstance().KeepAlive;
                    this.checkEditMqttEnable.Checked = MqttMgr.GetInstance().Enable;
                }

                //BBMD
                if (tabNavigationPageBBMD.PageVisible) {
                    checkEditBBMD.Checked = BacSerMgr.GetInstance().BBMDEnable;
                    checkEditServer.Checked = BacSerMgr.GetInstance().BSvrEnable;
                    spinEditBBMDPort.Value = BacSerMgr.GetInstance().BBMDPort;
                    spinEditBBMDTTL.Value = BacSerMgr.GetInstance().BBMDTtl;
                }
                //Router
                if (tabNavigationPageRouter.PageVisible) {
                    checkEditRouter.Checked = BacSerMgr.GetInstance().RouterEnable;
                    spinEditRouterIPNN.Value = BacSerMgr.GetInstance().RouterIPNum;
                    // MSTP network 1 comes from RouterMSTPNum1, and MSTP network 2 from
                    // RouterMSTPNum.
                    spinEditRouterMSTPNN1.Value = BacSerMgr.GetInstance().RouterMSTPNum1;
                    spinEditRouterMSTPNN2.Value = BacSerMgr.GetInstance().RouterMSTPNum;
                }
                //Port
                mPorts.Clear();
                uint[] portNums = PortMgr.GetInstance().GetPortNumByType(DRIVER_TYPE.TELNET).ToArray();
                for (int j = 0; j < portNums.Length; j++) {
                    mPorts.Add(PortMgr.GetInstance().GetPortByNum(portNums[j]));
                }


            }
            // The model is read from the controls after any loading above, so it reflects the
            // saved model when editing.
            var devModel = GetDeviceVersion();
            if (mPage == STR_PAGE_NONE) {
                // A new configuration resets the network number to 0 for every model except HNEZ1.
                if (devModel != HLDTYPE.HNEZ1) {
                    this.spinEditNetNum.Value = 0;
                }
                mPorts.Clear();
                // A new configuration starts with ports 1, 2, 3 and 502, all of them unset (PT_MAX).
                uint[] portNums = new uint[] { 1, 2, 3, 502 };
                for (int j = 0; j < portNums.Length; j++) {
                    Port port = new Port(Port.PortType.PT_MAX, portNums[j]);
                    mPorts.Add(port);
                    // For HI0904, port 2 is preset as an RS485 BACnet MS/TP port at 38400 baud, 8
                    // data bits, 1 stop bit and no parity, with forceOpen set.
                    if (devModel == HLDTYPE.HI0904) {
                        if (port.portNum == 2) {
                            port.portType = Port.PortType.PT_RS485;
                            port.drvType = DRIVER_TYPE.BACNET_MSTP;
                            port.bitBaud = Port.BitBaud.BB_38400;
                            port.dataBit = Port.DataBit.DB_8BITS;
                            port.stopBit = Port.StopBit.SB_1BIT;
                            port.parityCheck = Port.ParityCheck.PC_NONE;
                            port.forceOpen = true;
                        }
                    }
                }

            }
            //Cypher IP
            this.labelControlCypherIP.Visible = (devModel == HLDTYPE.HD16);
            this.textEditCypherIP.Visible = (devModel == HLDTYPE.HD16);
            this.checkEditCypherIP.Visible = (devModel == HLDTYPE.HD16);
            // The port-selection handler is called directly so the port fields match the rebuilt
            // mPorts.
            comboBoxEditPort_SelectedIndexChanged(comboBoxEditPort, new EventArgs());

        }


        #endregion






    }
}
