namespace NORTANIX
{
    partial class NewConfig
    {
        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewConfig));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.tabPaneNewCfg = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageBasic = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.treeListLookUpEdit = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditTreeList = new DevExpress.XtraTreeList.TreeList();
            this.memoExEditCfgLoc = new DevExpress.XtraEditors.MemoExEdit();
            this.memoExEditCfgDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControlCfgDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDevLocation = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDevVer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevVer = new DevExpress.XtraEditors.LabelControl();
            this.textEditCfgName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCfgName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageNet = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlNet4 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditNet4 = new DevExpress.XtraEditors.CheckEdit();
            this.textEditDNS2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDNS2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMask = new DevExpress.XtraEditors.LabelControl();
            this.textEditMask = new DevExpress.XtraEditors.TextEdit();
            this.labelControlIPAddr = new DevExpress.XtraEditors.LabelControl();
            this.textEditIPAddr = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCypherIP = new DevExpress.XtraEditors.CheckEdit();
            this.textEditCypherIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCypherIP = new DevExpress.XtraEditors.LabelControl();
            this.textEditDNS = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDNS = new DevExpress.XtraEditors.LabelControl();
            this.textEditGateway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGateway = new DevExpress.XtraEditors.LabelControl();
            this.panelControlNet6 = new DevExpress.XtraEditors.PanelControl();
            this.textEditBCAddr = new DevExpress.XtraEditors.TextEdit();
            this.textEditDNS6 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditNet6 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlIPv6Addr = new DevExpress.XtraEditors.LabelControl();
            this.textEditIPv6Addr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDNS6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBCAddr = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPagePort = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlLoraParam = new DevExpress.XtraEditors.PanelControl();
            this.spinEditLoraChannel = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLoraNetID = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonLoraRef = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditLoraFactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditLoraBandwidth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlNone = new DevExpress.XtraEditors.PanelControl();
            this.panelControlLora = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditLoraModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditLoraRelink = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLoraReport = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlSerial = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditBitRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditDataBit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditStopBit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditParityMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlMM = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditMMType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditSamplPeriod = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMMTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMinFrameInterval = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlMS = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditMSType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditMSAddr = new DevExpress.XtraEditors.SpinEdit();
            this.panelControlMSTP = new DevExpress.XtraEditors.PanelControl();
            this.spinEditMTMaxFrame = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditMTForceOpen = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditMTMaxHost = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMTAddr = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditDevice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDevice = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBasic = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageBNIP = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelControlDST = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDST = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlUTC = new DevExpress.XtraEditors.LabelControl();
            this.spinEditUTC = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlRetries = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRetries = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTimeout = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBNTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLoopInterval = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLoopInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNetNum = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNetNum = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDevNum = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDevNum = new DevExpress.XtraEditors.SpinEdit();
            this.tabNavigationPageServer = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.checkEditDft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIfEnable = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditSerTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTimout = new DevExpress.XtraEditors.LabelControl();
            this.spinEditUploadInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlUploadInterval = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSerAddr = new DevExpress.XtraEditors.LabelControl();
            this.textEditSerAddr = new DevExpress.XtraEditors.TextEdit();
            this.tabNavigationPageMqtt = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.spinEditKeepAlive = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMqttPort = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonSeePwd = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPwd = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserName = new DevExpress.XtraEditors.TextEdit();
            this.checkEditMqttDft = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMqttEnable = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUserNmae = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHost = new DevExpress.XtraEditors.LabelControl();
            this.textEditHost = new DevExpress.XtraEditors.TextEdit();
            this.tabNavigationPageBBMD = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.groupBoxBServer = new System.Windows.Forms.GroupBox();
            this.labelControlBDT = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBDT = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditBDT = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditWeekView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditServer = new DevExpress.XtraEditors.CheckEdit();
            this.groupBoxBDevice = new System.Windows.Forms.GroupBox();
            this.spinEditBBMDTTL = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlBBMDTTL = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBBMDPort = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPortNum = new DevExpress.XtraEditors.LabelControl();
            this.textEditBBMDIP = new DevExpress.XtraEditors.TextEdit();
            this.textEditBBMDIPV6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBBMDAddr = new DevExpress.XtraEditors.LabelControl();
            this.checkEditBBMD = new DevExpress.XtraEditors.CheckEdit();
            this.tabNavigationPageRouter = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelControlHit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRouterMSTPNN2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRouterMSTPNN2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlRouterEnable = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRouterMSTPNN1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRouterMSTPNN1 = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditRouter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRouterIPNN = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRouterIPNN = new DevExpress.XtraEditors.SpinEdit();
            this.tabNavigationPageOperate = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.simpleButtonReplace = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlReplace = new DevExpress.XtraEditors.LabelControl();
            this.textEditReplace = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFind = new DevExpress.XtraEditors.LabelControl();
            this.textEditFind = new DevExpress.XtraEditors.TextEdit();
            this.labelControlObjSelect = new DevExpress.XtraEditors.LabelControl();
            this.textEditObjCount = new DevExpress.XtraEditors.TextEdit();
            this.treeListLookUpEditObjSelect = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListObjSelect = new NORTANIX.MyTreeList();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneNewCfg)).BeginInit();
            this.tabPaneNewCfg.SuspendLayout();
            this.tabNavigationPageBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditCfgLoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditCfgDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCfgName.Properties)).BeginInit();
            this.tabNavigationPageNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNet4)).BeginInit();
            this.panelControlNet4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCypherIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCypherIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNet6)).BeginInit();
            this.panelControlNet6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBCAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPv6Addr.Properties)).BeginInit();
            this.tabNavigationPagePort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLoraParam)).BeginInit();
            this.panelControlLoraParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraNetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraBandwidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLora)).BeginInit();
            this.panelControlLora.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraRelink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSerial)).BeginInit();
            this.panelControlSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBitRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditParityMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMM)).BeginInit();
            this.panelControlMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMMType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSamplPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMMTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinFrameInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMS)).BeginInit();
            this.panelControlMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMSAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMSTP)).BeginInit();
            this.panelControlMSTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMTForceOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPort.Properties)).BeginInit();
            this.tabNavigationPageBNIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRetries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBNTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoopInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDevNum.Properties)).BeginInit();
            this.tabNavigationPageServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIfEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSerTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUploadInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSerAddr.Properties)).BeginInit();
            this.tabNavigationPageMqtt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKeepAlive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMqttPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMqttDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMqttEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHost.Properties)).BeginInit();
            this.tabNavigationPageBBMD.SuspendLayout();
            this.groupBoxBServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditBDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWeekView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditServer.Properties)).BeginInit();
            this.groupBoxBDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBBMDTTL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBBMDPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBBMDIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBBMDIPV6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBBMD.Properties)).BeginInit();
            this.tabNavigationPageRouter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterMSTPNN2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterMSTPNN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRouter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterIPNN.Properties)).BeginInit();
            this.tabNavigationPageOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditObjSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.AllowFocus = false;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.AllowFocus = false;
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // tabPaneNewCfg
            // 
            resources.ApplyResources(this.tabPaneNewCfg, "tabPaneNewCfg");
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageBasic);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageNet);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPagePort);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageBNIP);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageServer);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageMqtt);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageBBMD);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageRouter);
            this.tabPaneNewCfg.Controls.Add(this.tabNavigationPageOperate);
            this.tabPaneNewCfg.Name = "tabPaneNewCfg";
            this.tabPaneNewCfg.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageBasic,
            this.tabNavigationPageNet,
            this.tabNavigationPagePort,
            this.tabNavigationPageBNIP,
            this.tabNavigationPageBBMD,
            this.tabNavigationPageServer,
            this.tabNavigationPageMqtt,
            this.tabNavigationPageRouter,
            this.tabNavigationPageOperate});
            this.tabPaneNewCfg.RegularSize = new System.Drawing.Size(812, 163);
            this.tabPaneNewCfg.SelectedPage = this.tabNavigationPageBasic;
            // 
            // tabNavigationPageBasic
            // 
            resources.ApplyResources(this.tabNavigationPageBasic, "tabNavigationPageBasic");
            this.tabNavigationPageBasic.Controls.Add(this.treeListLookUpEdit);
            this.tabNavigationPageBasic.Controls.Add(this.memoExEditCfgLoc);
            this.tabNavigationPageBasic.Controls.Add(this.memoExEditCfgDesc);
            this.tabNavigationPageBasic.Controls.Add(this.labelControlCfgDesc);
            this.tabNavigationPageBasic.Controls.Add(this.labelControlDevLocation);
            this.tabNavigationPageBasic.Controls.Add(this.comboBoxEditDevVer);
            this.tabNavigationPageBasic.Controls.Add(this.labelControlDevVer);
            this.tabNavigationPageBasic.Controls.Add(this.textEditCfgName);
            this.tabNavigationPageBasic.Controls.Add(this.labelControlCfgName);
            this.tabNavigationPageBasic.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageBasic.ImageOptions.Image")));
            this.tabNavigationPageBasic.Name = "tabNavigationPageBasic";
            // 
            // treeListLookUpEdit
            // 
            resources.ApplyResources(this.treeListLookUpEdit, "treeListLookUpEdit");
            this.treeListLookUpEdit.Name = "treeListLookUpEdit";
            this.treeListLookUpEdit.Properties.AllowFocused = false;
            this.treeListLookUpEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEdit.Properties.Buttons"))))});
            this.treeListLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(250, 250);
            this.treeListLookUpEdit.Properties.TreeList = this.treeListLookUpEditTreeList;
            this.treeListLookUpEdit.Properties.UseReadOnlyAppearance = false;
            this.treeListLookUpEdit.EditValueChanged += new System.EventHandler(this.treeListLookUpEdit_EditValueChanged);
            // 
            // treeListLookUpEditTreeList
            // 
            resources.ApplyResources(this.treeListLookUpEditTreeList, "treeListLookUpEditTreeList");
            this.treeListLookUpEditTreeList.Name = "treeListLookUpEditTreeList";
            this.treeListLookUpEditTreeList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListLookUpEditTreeList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.False;
            this.treeListLookUpEditTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowHorzLines = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowIndicator = false;
            this.treeListLookUpEditTreeList.OptionsView.ShowVertLines = false;
            // 
            // memoExEditCfgLoc
            // 
            resources.ApplyResources(this.memoExEditCfgLoc, "memoExEditCfgLoc");
            this.memoExEditCfgLoc.Name = "memoExEditCfgLoc";
            this.memoExEditCfgLoc.Properties.AllowFocused = false;
            this.memoExEditCfgLoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditCfgLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditCfgLoc.Properties.Buttons"))))});
            this.memoExEditCfgLoc.Properties.ShowIcon = false;
            // 
            // memoExEditCfgDesc
            // 
            resources.ApplyResources(this.memoExEditCfgDesc, "memoExEditCfgDesc");
            this.memoExEditCfgDesc.Name = "memoExEditCfgDesc";
            this.memoExEditCfgDesc.Properties.AllowFocused = false;
            this.memoExEditCfgDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditCfgDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditCfgDesc.Properties.Buttons"))))});
            this.memoExEditCfgDesc.Properties.ShowIcon = false;
            // 
            // labelControlCfgDesc
            // 
            resources.ApplyResources(this.labelControlCfgDesc, "labelControlCfgDesc");
            this.labelControlCfgDesc.Name = "labelControlCfgDesc";
            // 
            // labelControlDevLocation
            // 
            resources.ApplyResources(this.labelControlDevLocation, "labelControlDevLocation");
            this.labelControlDevLocation.Name = "labelControlDevLocation";
            // 
            // comboBoxEditDevVer
            // 
            resources.ApplyResources(this.comboBoxEditDevVer, "comboBoxEditDevVer");
            this.comboBoxEditDevVer.Name = "comboBoxEditDevVer";
            this.comboBoxEditDevVer.Properties.AllowFocused = false;
            this.comboBoxEditDevVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevVer.Properties.Buttons"))))});
            this.comboBoxEditDevVer.Properties.DropDownRows = 10;
            this.comboBoxEditDevVer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDevVer.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditDevVer.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDevVer_SelectedIndexChanged);
            // 
            // labelControlDevVer
            // 
            resources.ApplyResources(this.labelControlDevVer, "labelControlDevVer");
            this.labelControlDevVer.Name = "labelControlDevVer";
            // 
            // textEditCfgName
            // 
            resources.ApplyResources(this.textEditCfgName, "textEditCfgName");
            this.textEditCfgName.Name = "textEditCfgName";
            this.textEditCfgName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // labelControlCfgName
            // 
            resources.ApplyResources(this.labelControlCfgName, "labelControlCfgName");
            this.labelControlCfgName.Name = "labelControlCfgName";
            // 
            // tabNavigationPageNet
            // 
            resources.ApplyResources(this.tabNavigationPageNet, "tabNavigationPageNet");
            this.tabNavigationPageNet.Controls.Add(this.panelControlNet4);
            this.tabNavigationPageNet.Controls.Add(this.panelControlNet6);
            this.tabNavigationPageNet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageNet.ImageOptions.Image")));
            this.tabNavigationPageNet.Name = "tabNavigationPageNet";
            // 
            // panelControlNet4
            // 
            resources.ApplyResources(this.panelControlNet4, "panelControlNet4");
            this.panelControlNet4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlNet4.Controls.Add(this.checkEditNet4);
            this.panelControlNet4.Controls.Add(this.textEditDNS2);
            this.panelControlNet4.Controls.Add(this.labelControlDNS2);
            this.panelControlNet4.Controls.Add(this.labelControlMask);
            this.panelControlNet4.Controls.Add(this.textEditMask);
            this.panelControlNet4.Controls.Add(this.labelControlIPAddr);
            this.panelControlNet4.Controls.Add(this.textEditIPAddr);
            this.panelControlNet4.Controls.Add(this.checkEditCypherIP);
            this.panelControlNet4.Controls.Add(this.textEditCypherIP);
            this.panelControlNet4.Controls.Add(this.labelControlCypherIP);
            this.panelControlNet4.Controls.Add(this.textEditDNS);
            this.panelControlNet4.Controls.Add(this.labelControlDNS);
            this.panelControlNet4.Controls.Add(this.textEditGateway);
            this.panelControlNet4.Controls.Add(this.labelControlGateway);
            this.panelControlNet4.Name = "panelControlNet4";
            // 
            // checkEditNet4
            // 
            resources.ApplyResources(this.checkEditNet4, "checkEditNet4");
            this.checkEditNet4.Name = "checkEditNet4";
            this.checkEditNet4.Properties.AllowFocused = false;
            this.checkEditNet4.Properties.Caption = resources.GetString("checkEditNet4.Properties.Caption");
            this.checkEditNet4.Properties.DisplayValueChecked = resources.GetString("checkEditNet4.Properties.DisplayValueChecked");
            this.checkEditNet4.Properties.DisplayValueGrayed = resources.GetString("checkEditNet4.Properties.DisplayValueGrayed");
            this.checkEditNet4.Properties.DisplayValueUnchecked = resources.GetString("checkEditNet4.Properties.DisplayValueUnchecked");
            this.checkEditNet4.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditNet4.Properties.GlyphVerticalAlignment")));
            this.checkEditNet4.CheckedChanged += new System.EventHandler(this.checkEditNet4_CheckedChanged);
            // 
            // textEditDNS2
            // 
            resources.ApplyResources(this.textEditDNS2, "textEditDNS2");
            this.textEditDNS2.Name = "textEditDNS2";
            this.textEditDNS2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDNS2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditDNS2.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditDNS2.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditDNS2.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlDNS2
            // 
            resources.ApplyResources(this.labelControlDNS2, "labelControlDNS2");
            this.labelControlDNS2.Name = "labelControlDNS2";
            // 
            // labelControlMask
            // 
            resources.ApplyResources(this.labelControlMask, "labelControlMask");
            this.labelControlMask.Name = "labelControlMask";
            // 
            // textEditMask
            // 
            resources.ApplyResources(this.textEditMask, "textEditMask");
            this.textEditMask.Name = "textEditMask";
            this.textEditMask.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditMask.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditMask.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditMask.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditMask.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlIPAddr
            // 
            resources.ApplyResources(this.labelControlIPAddr, "labelControlIPAddr");
            this.labelControlIPAddr.Name = "labelControlIPAddr";
            // 
            // textEditIPAddr
            // 
            resources.ApplyResources(this.textEditIPAddr, "textEditIPAddr");
            this.textEditIPAddr.Name = "textEditIPAddr";
            this.textEditIPAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIPAddr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditIPAddr.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditIPAddr.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditIPAddr.Properties.MaskSettings.Set("isOptimistic", true);
            this.textEditIPAddr.EditValueChanged += new System.EventHandler(this.textEditIPAddr_EditValueChanged);
            // 
            // checkEditCypherIP
            // 
            resources.ApplyResources(this.checkEditCypherIP, "checkEditCypherIP");
            this.checkEditCypherIP.Name = "checkEditCypherIP";
            this.checkEditCypherIP.Properties.AllowFocused = false;
            this.checkEditCypherIP.Properties.Caption = resources.GetString("checkEditCypherIP.Properties.Caption");
            this.checkEditCypherIP.Properties.DisplayValueChecked = resources.GetString("checkEditCypherIP.Properties.DisplayValueChecked");
            this.checkEditCypherIP.Properties.DisplayValueGrayed = resources.GetString("checkEditCypherIP.Properties.DisplayValueGrayed");
            this.checkEditCypherIP.Properties.DisplayValueUnchecked = resources.GetString("checkEditCypherIP.Properties.DisplayValueUnchecked");
            this.checkEditCypherIP.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditCypherIP.Properties.GlyphVerticalAlignment")));
            // 
            // textEditCypherIP
            // 
            resources.ApplyResources(this.textEditCypherIP, "textEditCypherIP");
            this.textEditCypherIP.Name = "textEditCypherIP";
            this.textEditCypherIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCypherIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditCypherIP.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditCypherIP.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditCypherIP.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlCypherIP
            // 
            resources.ApplyResources(this.labelControlCypherIP, "labelControlCypherIP");
            this.labelControlCypherIP.Name = "labelControlCypherIP";
            // 
            // textEditDNS
            // 
            resources.ApplyResources(this.textEditDNS, "textEditDNS");
            this.textEditDNS.Name = "textEditDNS";
            this.textEditDNS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDNS.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditDNS.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditDNS.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditDNS.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlDNS
            // 
            resources.ApplyResources(this.labelControlDNS, "labelControlDNS");
            this.labelControlDNS.Name = "labelControlDNS";
            // 
            // textEditGateway
            // 
            resources.ApplyResources(this.textEditGateway, "textEditGateway");
            this.textEditGateway.Name = "textEditGateway";
            this.textEditGateway.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditGateway.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditGateway.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditGateway.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditGateway.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlGateway
            // 
            resources.ApplyResources(this.labelControlGateway, "labelControlGateway");
            this.labelControlGateway.Name = "labelControlGateway";
            // 
            // panelControlNet6
            // 
            resources.ApplyResources(this.panelControlNet6, "panelControlNet6");
            this.panelControlNet6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlNet6.Controls.Add(this.textEditBCAddr);
            this.panelControlNet6.Controls.Add(this.textEditDNS6);
            this.panelControlNet6.Controls.Add(this.checkEditNet6);
            this.panelControlNet6.Controls.Add(this.labelControlIPv6Addr);
            this.panelControlNet6.Controls.Add(this.textEditIPv6Addr);
            this.panelControlNet6.Controls.Add(this.labelControlDNS6);
            this.panelControlNet6.Controls.Add(this.labelControlBCAddr);
            this.panelControlNet6.Name = "panelControlNet6";
            // 
            // textEditBCAddr
            // 
            resources.ApplyResources(this.textEditBCAddr, "textEditBCAddr");
            this.textEditBCAddr.Name = "textEditBCAddr";
            this.textEditBCAddr.Properties.BeepOnError = ((bool)(resources.GetObject("textEditBCAddr.Properties.BeepOnError")));
            this.textEditBCAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBCAddr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditBCAddr.Properties.MaskSettings.Set("mask", resources.GetString("textEditBCAddr.Properties.MaskSettings"));
            this.textEditBCAddr.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditBCAddr.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // textEditDNS6
            // 
            resources.ApplyResources(this.textEditDNS6, "textEditDNS6");
            this.textEditDNS6.Name = "textEditDNS6";
            this.textEditDNS6.Properties.BeepOnError = ((bool)(resources.GetObject("textEditDNS6.Properties.BeepOnError")));
            this.textEditDNS6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDNS6.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditDNS6.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\." +
        "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.textEditDNS6.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditDNS6.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // checkEditNet6
            // 
            resources.ApplyResources(this.checkEditNet6, "checkEditNet6");
            this.checkEditNet6.Name = "checkEditNet6";
            this.checkEditNet6.Properties.AllowFocused = false;
            this.checkEditNet6.Properties.Caption = resources.GetString("checkEditNet6.Properties.Caption");
            this.checkEditNet6.Properties.DisplayValueChecked = resources.GetString("checkEditNet6.Properties.DisplayValueChecked");
            this.checkEditNet6.Properties.DisplayValueGrayed = resources.GetString("checkEditNet6.Properties.DisplayValueGrayed");
            this.checkEditNet6.Properties.DisplayValueUnchecked = resources.GetString("checkEditNet6.Properties.DisplayValueUnchecked");
            this.checkEditNet6.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditNet6.Properties.GlyphVerticalAlignment")));
            this.checkEditNet6.CheckedChanged += new System.EventHandler(this.checkEditNet6_CheckedChanged);
            // 
            // labelControlIPv6Addr
            // 
            resources.ApplyResources(this.labelControlIPv6Addr, "labelControlIPv6Addr");
            this.labelControlIPv6Addr.Name = "labelControlIPv6Addr";
            // 
            // textEditIPv6Addr
            // 
            resources.ApplyResources(this.textEditIPv6Addr, "textEditIPv6Addr");
            this.textEditIPv6Addr.Name = "textEditIPv6Addr";
            this.textEditIPv6Addr.Properties.BeepOnError = ((bool)(resources.GetObject("textEditIPv6Addr.Properties.BeepOnError")));
            this.textEditIPv6Addr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIPv6Addr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditIPv6Addr.Properties.MaskSettings.Set("mask", resources.GetString("textEditIPv6Addr.Properties.MaskSettings"));
            this.textEditIPv6Addr.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditIPv6Addr.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlDNS6
            // 
            resources.ApplyResources(this.labelControlDNS6, "labelControlDNS6");
            this.labelControlDNS6.Name = "labelControlDNS6";
            // 
            // labelControlBCAddr
            // 
            resources.ApplyResources(this.labelControlBCAddr, "labelControlBCAddr");
            this.labelControlBCAddr.Name = "labelControlBCAddr";
            // 
            // tabNavigationPagePort
            // 
            resources.ApplyResources(this.tabNavigationPagePort, "tabNavigationPagePort");
            this.tabNavigationPagePort.Controls.Add(this.panelControlLoraParam);
            this.tabNavigationPagePort.Controls.Add(this.panelControlNone);
            this.tabNavigationPagePort.Controls.Add(this.panelControlLora);
            this.tabNavigationPagePort.Controls.Add(this.panelControlSerial);
            this.tabNavigationPagePort.Controls.Add(this.panelControlMM);
            this.tabNavigationPagePort.Controls.Add(this.panelControlMS);
            this.tabNavigationPagePort.Controls.Add(this.panelControlMSTP);
            this.tabNavigationPagePort.Controls.Add(this.comboBoxEditDevice);
            this.tabNavigationPagePort.Controls.Add(this.labelControlDevice);
            this.tabNavigationPagePort.Controls.Add(this.comboBoxEditPort);
            this.tabNavigationPagePort.Controls.Add(this.labelControlBasic);
            this.tabNavigationPagePort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPagePort.ImageOptions.Image")));
            this.tabNavigationPagePort.Name = "tabNavigationPagePort";
            this.tabNavigationPagePort.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabNavigationPagePort_MouseClick);
            // 
            // panelControlLoraParam
            // 
            resources.ApplyResources(this.panelControlLoraParam, "panelControlLoraParam");
            this.panelControlLoraParam.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLoraParam.Controls.Add(this.spinEditLoraChannel);
            this.panelControlLoraParam.Controls.Add(this.spinEditLoraNetID);
            this.panelControlLoraParam.Controls.Add(this.simpleButtonLoraRef);
            this.panelControlLoraParam.Controls.Add(this.comboBoxEditLoraFactor);
            this.panelControlLoraParam.Controls.Add(this.comboBoxEditLoraBandwidth);
            this.panelControlLoraParam.Name = "panelControlLoraParam";
            // 
            // spinEditLoraChannel
            // 
            resources.ApplyResources(this.spinEditLoraChannel, "spinEditLoraChannel");
            this.spinEditLoraChannel.Name = "spinEditLoraChannel";
            this.spinEditLoraChannel.Properties.BeepOnError = ((bool)(resources.GetObject("spinEditLoraChannel.Properties.BeepOnError")));
            this.spinEditLoraChannel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLoraChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLoraChannel.Properties.Buttons"))))});
            this.spinEditLoraChannel.Properties.IsFloatValue = false;
            this.spinEditLoraChannel.Properties.MaskSettings.Set("mask", "d");
            this.spinEditLoraChannel.Properties.MaxValue = new decimal(new int[] {
            249,
            0,
            0,
            0});
            this.spinEditLoraChannel.Tag = "none";
            this.spinEditLoraChannel.EditValueChanged += new System.EventHandler(this.spinEditLoraChannel_EditValueChanged);
            // 
            // spinEditLoraNetID
            // 
            resources.ApplyResources(this.spinEditLoraNetID, "spinEditLoraNetID");
            this.spinEditLoraNetID.Name = "spinEditLoraNetID";
            this.spinEditLoraNetID.Properties.BeepOnError = ((bool)(resources.GetObject("spinEditLoraNetID.Properties.BeepOnError")));
            this.spinEditLoraNetID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLoraNetID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLoraNetID.Properties.Buttons"))))});
            this.spinEditLoraNetID.Properties.IsFloatValue = false;
            this.spinEditLoraNetID.Properties.MaskSettings.Set("mask", "d");
            this.spinEditLoraNetID.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditLoraNetID.Tag = "none";
            this.spinEditLoraNetID.EditValueChanged += new System.EventHandler(this.spinEditLoraNetID_EditValueChanged);
            // 
            // simpleButtonLoraRef
            // 
            resources.ApplyResources(this.simpleButtonLoraRef, "simpleButtonLoraRef");
            this.simpleButtonLoraRef.AllowFocus = false;
            this.simpleButtonLoraRef.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLoraRef.ImageOptions.Image")));
            this.simpleButtonLoraRef.Name = "simpleButtonLoraRef";
            this.simpleButtonLoraRef.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButtonLoraRef.Click += new System.EventHandler(this.simpleButtonLoraRef_Click);
            // 
            // comboBoxEditLoraFactor
            // 
            resources.ApplyResources(this.comboBoxEditLoraFactor, "comboBoxEditLoraFactor");
            this.comboBoxEditLoraFactor.Name = "comboBoxEditLoraFactor";
            this.comboBoxEditLoraFactor.Properties.AllowFocused = false;
            this.comboBoxEditLoraFactor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLoraFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLoraFactor.Properties.Buttons"))))});
            this.comboBoxEditLoraFactor.Properties.DropDownRows = 8;
            this.comboBoxEditLoraFactor.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLoraFactor.Properties.Items"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items1"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items2"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items3"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items4"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items5"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items6"),
            resources.GetString("comboBoxEditLoraFactor.Properties.Items7")});
            this.comboBoxEditLoraFactor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoraFactor.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditLoraFactor.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoraFactor_SelectedIndexChanged);
            // 
            // comboBoxEditLoraBandwidth
            // 
            resources.ApplyResources(this.comboBoxEditLoraBandwidth, "comboBoxEditLoraBandwidth");
            this.comboBoxEditLoraBandwidth.Name = "comboBoxEditLoraBandwidth";
            this.comboBoxEditLoraBandwidth.Properties.AllowFocused = false;
            this.comboBoxEditLoraBandwidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLoraBandwidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLoraBandwidth.Properties.Buttons"))))});
            this.comboBoxEditLoraBandwidth.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLoraBandwidth.Properties.Items"),
            resources.GetString("comboBoxEditLoraBandwidth.Properties.Items1"),
            resources.GetString("comboBoxEditLoraBandwidth.Properties.Items2")});
            this.comboBoxEditLoraBandwidth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoraBandwidth.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditLoraBandwidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoraBandwidth_SelectedIndexChanged);
            // 
            // panelControlNone
            // 
            resources.ApplyResources(this.panelControlNone, "panelControlNone");
            this.panelControlNone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlNone.Name = "panelControlNone";
            // 
            // panelControlLora
            // 
            resources.ApplyResources(this.panelControlLora, "panelControlLora");
            this.panelControlLora.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLora.Controls.Add(this.comboBoxEditLoraModel);
            this.panelControlLora.Controls.Add(this.spinEditLoraRelink);
            this.panelControlLora.Controls.Add(this.spinEditLoraReport);
            this.panelControlLora.Name = "panelControlLora";
            // 
            // comboBoxEditLoraModel
            // 
            resources.ApplyResources(this.comboBoxEditLoraModel, "comboBoxEditLoraModel");
            this.comboBoxEditLoraModel.Name = "comboBoxEditLoraModel";
            this.comboBoxEditLoraModel.Properties.AllowFocused = false;
            this.comboBoxEditLoraModel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLoraModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLoraModel.Properties.Buttons"))))});
            this.comboBoxEditLoraModel.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLoraModel.Properties.Items"),
            resources.GetString("comboBoxEditLoraModel.Properties.Items1"),
            resources.GetString("comboBoxEditLoraModel.Properties.Items2")});
            this.comboBoxEditLoraModel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLoraModel.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditLoraModel.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditLoraModel_SelectedIndexChanged);
            // 
            // spinEditLoraRelink
            // 
            resources.ApplyResources(this.spinEditLoraRelink, "spinEditLoraRelink");
            this.spinEditLoraRelink.Name = "spinEditLoraRelink";
            this.spinEditLoraRelink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLoraRelink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLoraRelink.Properties.Buttons"))))});
            this.spinEditLoraRelink.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditLoraRelink.Properties.IsFloatValue = false;
            this.spinEditLoraRelink.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditLoraRelink.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditLoraRelink.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditLoraRelink.EditValueChanged += new System.EventHandler(this.spinEditLoraRelink_EditValueChanged);
            // 
            // spinEditLoraReport
            // 
            resources.ApplyResources(this.spinEditLoraReport, "spinEditLoraReport");
            this.spinEditLoraReport.Name = "spinEditLoraReport";
            this.spinEditLoraReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLoraReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLoraReport.Properties.Buttons"))))});
            this.spinEditLoraReport.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditLoraReport.Properties.IsFloatValue = false;
            this.spinEditLoraReport.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditLoraReport.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinEditLoraReport.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditLoraReport.EditValueChanged += new System.EventHandler(this.spinEditLoraReport_EditValueChanged);
            // 
            // panelControlSerial
            // 
            resources.ApplyResources(this.panelControlSerial, "panelControlSerial");
            this.panelControlSerial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSerial.Controls.Add(this.comboBoxEditBitRate);
            this.panelControlSerial.Controls.Add(this.comboBoxEditDataBit);
            this.panelControlSerial.Controls.Add(this.comboBoxEditStopBit);
            this.panelControlSerial.Controls.Add(this.comboBoxEditParityMode);
            this.panelControlSerial.Name = "panelControlSerial";
            // 
            // comboBoxEditBitRate
            // 
            resources.ApplyResources(this.comboBoxEditBitRate, "comboBoxEditBitRate");
            this.comboBoxEditBitRate.Name = "comboBoxEditBitRate";
            this.comboBoxEditBitRate.Properties.AllowFocused = false;
            this.comboBoxEditBitRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditBitRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditBitRate.Properties.Buttons"))))});
            this.comboBoxEditBitRate.Properties.DropDownRows = 8;
            this.comboBoxEditBitRate.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditBitRate.Properties.Items"),
            resources.GetString("comboBoxEditBitRate.Properties.Items1"),
            resources.GetString("comboBoxEditBitRate.Properties.Items2"),
            resources.GetString("comboBoxEditBitRate.Properties.Items3"),
            resources.GetString("comboBoxEditBitRate.Properties.Items4"),
            resources.GetString("comboBoxEditBitRate.Properties.Items5"),
            resources.GetString("comboBoxEditBitRate.Properties.Items6"),
            resources.GetString("comboBoxEditBitRate.Properties.Items7")});
            this.comboBoxEditBitRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditBitRate.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditBitRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditBitRate_SelectedIndexChanged);
            // 
            // comboBoxEditDataBit
            // 
            resources.ApplyResources(this.comboBoxEditDataBit, "comboBoxEditDataBit");
            this.comboBoxEditDataBit.Name = "comboBoxEditDataBit";
            this.comboBoxEditDataBit.Properties.AllowFocused = false;
            this.comboBoxEditDataBit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDataBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDataBit.Properties.Buttons"))))});
            this.comboBoxEditDataBit.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDataBit.Properties.Items"),
            resources.GetString("comboBoxEditDataBit.Properties.Items1")});
            this.comboBoxEditDataBit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDataBit.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditDataBit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDataBit_SelectedIndexChanged);
            // 
            // comboBoxEditStopBit
            // 
            resources.ApplyResources(this.comboBoxEditStopBit, "comboBoxEditStopBit");
            this.comboBoxEditStopBit.Name = "comboBoxEditStopBit";
            this.comboBoxEditStopBit.Properties.AllowFocused = false;
            this.comboBoxEditStopBit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditStopBit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStopBit.Properties.Buttons"))))});
            this.comboBoxEditStopBit.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditStopBit.Properties.Items"),
            resources.GetString("comboBoxEditStopBit.Properties.Items1")});
            this.comboBoxEditStopBit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStopBit.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditStopBit.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStopBit_SelectedIndexChanged);
            // 
            // comboBoxEditParityMode
            // 
            resources.ApplyResources(this.comboBoxEditParityMode, "comboBoxEditParityMode");
            this.comboBoxEditParityMode.Name = "comboBoxEditParityMode";
            this.comboBoxEditParityMode.Properties.AllowFocused = false;
            this.comboBoxEditParityMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditParityMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditParityMode.Properties.Buttons"))))});
            this.comboBoxEditParityMode.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditParityMode.Properties.Items"),
            resources.GetString("comboBoxEditParityMode.Properties.Items1"),
            resources.GetString("comboBoxEditParityMode.Properties.Items2")});
            this.comboBoxEditParityMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditParityMode.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditParityMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditParityMode_SelectedIndexChanged);
            // 
            // panelControlMM
            // 
            resources.ApplyResources(this.panelControlMM, "panelControlMM");
            this.panelControlMM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMM.Controls.Add(this.comboBoxEditMMType);
            this.panelControlMM.Controls.Add(this.spinEditSamplPeriod);
            this.panelControlMM.Controls.Add(this.spinEditMMTimeout);
            this.panelControlMM.Controls.Add(this.spinEditMinFrameInterval);
            this.panelControlMM.Name = "panelControlMM";
            // 
            // comboBoxEditMMType
            // 
            resources.ApplyResources(this.comboBoxEditMMType, "comboBoxEditMMType");
            this.comboBoxEditMMType.Name = "comboBoxEditMMType";
            this.comboBoxEditMMType.Properties.AllowFocused = false;
            this.comboBoxEditMMType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMMType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMMType.Properties.Buttons"))))});
            this.comboBoxEditMMType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMMType.Properties.Items"),
            resources.GetString("comboBoxEditMMType.Properties.Items1"),
            resources.GetString("comboBoxEditMMType.Properties.Items2")});
            this.comboBoxEditMMType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMMType.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditMMType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMMType_SelectedIndexChanged);
            // 
            // spinEditSamplPeriod
            // 
            resources.ApplyResources(this.spinEditSamplPeriod, "spinEditSamplPeriod");
            this.spinEditSamplPeriod.Name = "spinEditSamplPeriod";
            this.spinEditSamplPeriod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditSamplPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSamplPeriod.Properties.Buttons"))))});
            this.spinEditSamplPeriod.Properties.IsFloatValue = false;
            this.spinEditSamplPeriod.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditSamplPeriod.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.spinEditSamplPeriod.ValueChanged += new System.EventHandler(this.spinEditSamplPeriod_ValueChanged);
            // 
            // spinEditMMTimeout
            // 
            resources.ApplyResources(this.spinEditMMTimeout, "spinEditMMTimeout");
            this.spinEditMMTimeout.Name = "spinEditMMTimeout";
            this.spinEditMMTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMMTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMMTimeout.Properties.Buttons"))))});
            this.spinEditMMTimeout.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditMMTimeout.Properties.IsFloatValue = false;
            this.spinEditMMTimeout.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMMTimeout.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMMTimeout.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditMMTimeout.ValueChanged += new System.EventHandler(this.spinEditMMTimeout_ValueChanged);
            // 
            // spinEditMinFrameInterval
            // 
            resources.ApplyResources(this.spinEditMinFrameInterval, "spinEditMinFrameInterval");
            this.spinEditMinFrameInterval.Name = "spinEditMinFrameInterval";
            this.spinEditMinFrameInterval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMinFrameInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMinFrameInterval.Properties.Buttons"))))});
            this.spinEditMinFrameInterval.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditMinFrameInterval.Properties.IsFloatValue = false;
            this.spinEditMinFrameInterval.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMinFrameInterval.Properties.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.spinEditMinFrameInterval.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditMinFrameInterval.ValueChanged += new System.EventHandler(this.spinEditMinFrameInterval_ValueChanged);
            // 
            // panelControlMS
            // 
            resources.ApplyResources(this.panelControlMS, "panelControlMS");
            this.panelControlMS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMS.Controls.Add(this.comboBoxEditMSType);
            this.panelControlMS.Controls.Add(this.spinEditMSAddr);
            this.panelControlMS.Name = "panelControlMS";
            // 
            // comboBoxEditMSType
            // 
            resources.ApplyResources(this.comboBoxEditMSType, "comboBoxEditMSType");
            this.comboBoxEditMSType.Name = "comboBoxEditMSType";
            this.comboBoxEditMSType.Properties.AllowFocused = false;
            this.comboBoxEditMSType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMSType.Properties.Buttons"))))});
            this.comboBoxEditMSType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMSType.Properties.Items"),
            resources.GetString("comboBoxEditMSType.Properties.Items1"),
            resources.GetString("comboBoxEditMSType.Properties.Items2")});
            this.comboBoxEditMSType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMSType.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditMSType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMSType_SelectedIndexChanged);
            // 
            // spinEditMSAddr
            // 
            resources.ApplyResources(this.spinEditMSAddr, "spinEditMSAddr");
            this.spinEditMSAddr.Name = "spinEditMSAddr";
            this.spinEditMSAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMSAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMSAddr.Properties.Buttons"))))});
            this.spinEditMSAddr.Properties.IsFloatValue = false;
            this.spinEditMSAddr.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMSAddr.Properties.MaxValue = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.spinEditMSAddr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMSAddr.ValueChanged += new System.EventHandler(this.spinEditMSAddr_ValueChanged);
            // 
            // panelControlMSTP
            // 
            resources.ApplyResources(this.panelControlMSTP, "panelControlMSTP");
            this.panelControlMSTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMSTP.Controls.Add(this.spinEditMTMaxFrame);
            this.panelControlMSTP.Controls.Add(this.comboBoxEditMTForceOpen);
            this.panelControlMSTP.Controls.Add(this.spinEditMTMaxHost);
            this.panelControlMSTP.Controls.Add(this.spinEditMTAddr);
            this.panelControlMSTP.Name = "panelControlMSTP";
            // 
            // spinEditMTMaxFrame
            // 
            resources.ApplyResources(this.spinEditMTMaxFrame, "spinEditMTMaxFrame");
            this.spinEditMTMaxFrame.Name = "spinEditMTMaxFrame";
            this.spinEditMTMaxFrame.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMTMaxFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMTMaxFrame.Properties.Buttons"))))});
            this.spinEditMTMaxFrame.Properties.IsFloatValue = false;
            this.spinEditMTMaxFrame.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMTMaxFrame.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinEditMTMaxFrame.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMTMaxFrame.ValueChanged += new System.EventHandler(this.spinEditMTMaxFrame_ValueChanged);
            // 
            // comboBoxEditMTForceOpen
            // 
            resources.ApplyResources(this.comboBoxEditMTForceOpen, "comboBoxEditMTForceOpen");
            this.comboBoxEditMTForceOpen.Name = "comboBoxEditMTForceOpen";
            this.comboBoxEditMTForceOpen.Properties.AllowFocused = false;
            this.comboBoxEditMTForceOpen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMTForceOpen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMTForceOpen.Properties.Buttons"))))});
            this.comboBoxEditMTForceOpen.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditMTForceOpen.Properties.Items"),
            resources.GetString("comboBoxEditMTForceOpen.Properties.Items1")});
            this.comboBoxEditMTForceOpen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMTForceOpen.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditMTForceOpen.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMTStart_SelectedIndexChanged);
            // 
            // spinEditMTMaxHost
            // 
            resources.ApplyResources(this.spinEditMTMaxHost, "spinEditMTMaxHost");
            this.spinEditMTMaxHost.Name = "spinEditMTMaxHost";
            this.spinEditMTMaxHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMTMaxHost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMTMaxHost.Properties.Buttons"))))});
            this.spinEditMTMaxHost.Properties.IsFloatValue = false;
            this.spinEditMTMaxHost.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMTMaxHost.Properties.MaxValue = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.spinEditMTMaxHost.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMTMaxHost.ValueChanged += new System.EventHandler(this.spinEditMTMaxHost_ValueChanged);
            // 
            // spinEditMTAddr
            // 
            resources.ApplyResources(this.spinEditMTAddr, "spinEditMTAddr");
            this.spinEditMTAddr.Name = "spinEditMTAddr";
            this.spinEditMTAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMTAddr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMTAddr.Properties.Buttons"))))});
            this.spinEditMTAddr.Properties.IsFloatValue = false;
            this.spinEditMTAddr.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMTAddr.Properties.MaxValue = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.spinEditMTAddr.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMTAddr.ValueChanged += new System.EventHandler(this.spinEditMTAddr_ValueChanged);
            // 
            // comboBoxEditDevice
            // 
            resources.ApplyResources(this.comboBoxEditDevice, "comboBoxEditDevice");
            this.comboBoxEditDevice.Name = "comboBoxEditDevice";
            this.comboBoxEditDevice.Properties.AllowFocused = false;
            this.comboBoxEditDevice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDevice.Properties.Buttons"))))});
            this.comboBoxEditDevice.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditDevice.Properties.Items"),
            resources.GetString("comboBoxEditDevice.Properties.Items1"),
            resources.GetString("comboBoxEditDevice.Properties.Items2"),
            resources.GetString("comboBoxEditDevice.Properties.Items3")});
            this.comboBoxEditDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDevice.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditDevice.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDevice_SelectedIndexChanged);
            this.comboBoxEditDevice.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditDevice_QueryPopUp);
            // 
            // labelControlDevice
            // 
            resources.ApplyResources(this.labelControlDevice, "labelControlDevice");
            this.labelControlDevice.Name = "labelControlDevice";
            // 
            // comboBoxEditPort
            // 
            resources.ApplyResources(this.comboBoxEditPort, "comboBoxEditPort");
            this.comboBoxEditPort.Name = "comboBoxEditPort";
            this.comboBoxEditPort.Properties.AllowFocused = false;
            this.comboBoxEditPort.Properties.AutoComplete = false;
            this.comboBoxEditPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPort.Properties.Buttons"))))});
            this.comboBoxEditPort.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPort.Properties.Items"),
            resources.GetString("comboBoxEditPort.Properties.Items1"),
            resources.GetString("comboBoxEditPort.Properties.Items2"),
            resources.GetString("comboBoxEditPort.Properties.Items3")});
            this.comboBoxEditPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPort.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEditPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPort_SelectedIndexChanged);
            this.comboBoxEditPort.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.comboBoxEditPort_QueryPopUp);
            this.comboBoxEditPort.Leave += new System.EventHandler(this.comboBoxEditPort_Leave);
            // 
            // labelControlBasic
            // 
            resources.ApplyResources(this.labelControlBasic, "labelControlBasic");
            this.labelControlBasic.Name = "labelControlBasic";
            // 
            // tabNavigationPageBNIP
            // 
            resources.ApplyResources(this.tabNavigationPageBNIP, "tabNavigationPageBNIP");
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlDST);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditDST);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlUTC);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditUTC);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlPort);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditPort);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlRetries);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditRetries);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlTimeout);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditBNTimeout);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlLoopInterval);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditLoopInterval);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlNetNum);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditNetNum);
            this.tabNavigationPageBNIP.Controls.Add(this.labelControlDevNum);
            this.tabNavigationPageBNIP.Controls.Add(this.spinEditDevNum);
            this.tabNavigationPageBNIP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageBNIP.ImageOptions.Image")));
            this.tabNavigationPageBNIP.Name = "tabNavigationPageBNIP";
            // 
            // labelControlDST
            // 
            resources.ApplyResources(this.labelControlDST, "labelControlDST");
            this.labelControlDST.Name = "labelControlDST";
            // 
            // spinEditDST
            // 
            resources.ApplyResources(this.spinEditDST, "spinEditDST");
            this.spinEditDST.Name = "spinEditDST";
            this.spinEditDST.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditDST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditDST.Properties.Buttons"))))});
            this.spinEditDST.Properties.IsFloatValue = false;
            this.spinEditDST.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditDST.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlUTC
            // 
            resources.ApplyResources(this.labelControlUTC, "labelControlUTC");
            this.labelControlUTC.Name = "labelControlUTC";
            // 
            // spinEditUTC
            // 
            resources.ApplyResources(this.spinEditUTC, "spinEditUTC");
            this.spinEditUTC.Name = "spinEditUTC";
            this.spinEditUTC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditUTC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditUTC.Properties.Buttons"))))});
            this.spinEditUTC.Properties.Increment = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditUTC.Properties.IsFloatValue = false;
            this.spinEditUTC.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditUTC.Properties.MaxValue = new decimal(new int[] {
            720,
            0,
            0,
            0});
            this.spinEditUTC.Properties.MinValue = new decimal(new int[] {
            720,
            0,
            0,
            -2147483648});
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // spinEditPort
            // 
            resources.ApplyResources(this.spinEditPort, "spinEditPort");
            this.spinEditPort.Name = "spinEditPort";
            this.spinEditPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditPort.Properties.Buttons"))))});
            this.spinEditPort.Properties.IsFloatValue = false;
            this.spinEditPort.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlRetries
            // 
            resources.ApplyResources(this.labelControlRetries, "labelControlRetries");
            this.labelControlRetries.Name = "labelControlRetries";
            // 
            // spinEditRetries
            // 
            resources.ApplyResources(this.spinEditRetries, "spinEditRetries");
            this.spinEditRetries.Name = "spinEditRetries";
            this.spinEditRetries.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditRetries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRetries.Properties.Buttons"))))});
            this.spinEditRetries.Properties.IsFloatValue = false;
            this.spinEditRetries.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlTimeout
            // 
            resources.ApplyResources(this.labelControlTimeout, "labelControlTimeout");
            this.labelControlTimeout.Name = "labelControlTimeout";
            // 
            // spinEditBNTimeout
            // 
            resources.ApplyResources(this.spinEditBNTimeout, "spinEditBNTimeout");
            this.spinEditBNTimeout.Name = "spinEditBNTimeout";
            this.spinEditBNTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditBNTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBNTimeout.Properties.Buttons"))))});
            this.spinEditBNTimeout.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditBNTimeout.Properties.IsFloatValue = false;
            this.spinEditBNTimeout.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlLoopInterval
            // 
            resources.ApplyResources(this.labelControlLoopInterval, "labelControlLoopInterval");
            this.labelControlLoopInterval.Name = "labelControlLoopInterval";
            // 
            // spinEditLoopInterval
            // 
            resources.ApplyResources(this.spinEditLoopInterval, "spinEditLoopInterval");
            this.spinEditLoopInterval.Name = "spinEditLoopInterval";
            this.spinEditLoopInterval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLoopInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLoopInterval.Properties.Buttons"))))});
            this.spinEditLoopInterval.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLoopInterval.Properties.IsFloatValue = false;
            this.spinEditLoopInterval.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlNetNum
            // 
            resources.ApplyResources(this.labelControlNetNum, "labelControlNetNum");
            this.labelControlNetNum.Name = "labelControlNetNum";
            // 
            // spinEditNetNum
            // 
            resources.ApplyResources(this.spinEditNetNum, "spinEditNetNum");
            this.spinEditNetNum.Name = "spinEditNetNum";
            this.spinEditNetNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditNetNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNetNum.Properties.Buttons"))))});
            this.spinEditNetNum.Properties.IsFloatValue = false;
            this.spinEditNetNum.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlDevNum
            // 
            resources.ApplyResources(this.labelControlDevNum, "labelControlDevNum");
            this.labelControlDevNum.Name = "labelControlDevNum";
            // 
            // spinEditDevNum
            // 
            resources.ApplyResources(this.spinEditDevNum, "spinEditDevNum");
            this.spinEditDevNum.Name = "spinEditDevNum";
            this.spinEditDevNum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditDevNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditDevNum.Properties.Buttons"))))});
            this.spinEditDevNum.Properties.IsFloatValue = false;
            this.spinEditDevNum.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditDevNum.Tag = "none";
            this.spinEditDevNum.EditValueChanged += new System.EventHandler(this.spinEditDevNum_EditValueChanged);
            // 
            // tabNavigationPageServer
            // 
            resources.ApplyResources(this.tabNavigationPageServer, "tabNavigationPageServer");
            this.tabNavigationPageServer.Controls.Add(this.checkEditDft);
            this.tabNavigationPageServer.Controls.Add(this.checkEditIfEnable);
            this.tabNavigationPageServer.Controls.Add(this.spinEditSerTimeout);
            this.tabNavigationPageServer.Controls.Add(this.labelControlTimout);
            this.tabNavigationPageServer.Controls.Add(this.spinEditUploadInterval);
            this.tabNavigationPageServer.Controls.Add(this.labelControlUploadInterval);
            this.tabNavigationPageServer.Controls.Add(this.labelControlSerAddr);
            this.tabNavigationPageServer.Controls.Add(this.textEditSerAddr);
            this.tabNavigationPageServer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageServer.ImageOptions.Image")));
            this.tabNavigationPageServer.Name = "tabNavigationPageServer";
            // 
            // checkEditDft
            // 
            resources.ApplyResources(this.checkEditDft, "checkEditDft");
            this.checkEditDft.Name = "checkEditDft";
            this.checkEditDft.Properties.AllowFocused = false;
            this.checkEditDft.Properties.Caption = resources.GetString("checkEditDft.Properties.Caption");
            this.checkEditDft.Properties.DisplayValueChecked = resources.GetString("checkEditDft.Properties.DisplayValueChecked");
            this.checkEditDft.Properties.DisplayValueGrayed = resources.GetString("checkEditDft.Properties.DisplayValueGrayed");
            this.checkEditDft.Properties.DisplayValueUnchecked = resources.GetString("checkEditDft.Properties.DisplayValueUnchecked");
            this.checkEditDft.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDft.Properties.GlyphVerticalAlignment")));
            this.checkEditDft.CheckedChanged += new System.EventHandler(this.checkEditDft_CheckedChanged);
            // 
            // checkEditIfEnable
            // 
            resources.ApplyResources(this.checkEditIfEnable, "checkEditIfEnable");
            this.checkEditIfEnable.Name = "checkEditIfEnable";
            this.checkEditIfEnable.Properties.AllowFocused = false;
            this.checkEditIfEnable.Properties.Caption = resources.GetString("checkEditIfEnable.Properties.Caption");
            this.checkEditIfEnable.Properties.DisplayValueChecked = resources.GetString("checkEditIfEnable.Properties.DisplayValueChecked");
            this.checkEditIfEnable.Properties.DisplayValueGrayed = resources.GetString("checkEditIfEnable.Properties.DisplayValueGrayed");
            this.checkEditIfEnable.Properties.DisplayValueUnchecked = resources.GetString("checkEditIfEnable.Properties.DisplayValueUnchecked");
            this.checkEditIfEnable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditIfEnable.Properties.GlyphVerticalAlignment")));
            // 
            // spinEditSerTimeout
            // 
            resources.ApplyResources(this.spinEditSerTimeout, "spinEditSerTimeout");
            this.spinEditSerTimeout.Name = "spinEditSerTimeout";
            this.spinEditSerTimeout.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditSerTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSerTimeout.Properties.Buttons"))))});
            this.spinEditSerTimeout.Properties.IsFloatValue = false;
            this.spinEditSerTimeout.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditSerTimeout.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEditSerTimeout.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlTimout
            // 
            resources.ApplyResources(this.labelControlTimout, "labelControlTimout");
            this.labelControlTimout.Name = "labelControlTimout";
            // 
            // spinEditUploadInterval
            // 
            resources.ApplyResources(this.spinEditUploadInterval, "spinEditUploadInterval");
            this.spinEditUploadInterval.Name = "spinEditUploadInterval";
            this.spinEditUploadInterval.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditUploadInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditUploadInterval.Properties.Buttons"))))});
            this.spinEditUploadInterval.Properties.IsFloatValue = false;
            this.spinEditUploadInterval.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditUploadInterval.Properties.MaxValue = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.spinEditUploadInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlUploadInterval
            // 
            resources.ApplyResources(this.labelControlUploadInterval, "labelControlUploadInterval");
            this.labelControlUploadInterval.Name = "labelControlUploadInterval";
            // 
            // labelControlSerAddr
            // 
            resources.ApplyResources(this.labelControlSerAddr, "labelControlSerAddr");
            this.labelControlSerAddr.Name = "labelControlSerAddr";
            // 
            // textEditSerAddr
            // 
            resources.ApplyResources(this.textEditSerAddr, "textEditSerAddr");
            this.textEditSerAddr.Name = "textEditSerAddr";
            this.textEditSerAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // tabNavigationPageMqtt
            // 
            resources.ApplyResources(this.tabNavigationPageMqtt, "tabNavigationPageMqtt");
            this.tabNavigationPageMqtt.Controls.Add(this.spinEditKeepAlive);
            this.tabNavigationPageMqtt.Controls.Add(this.spinEditMqttPort);
            this.tabNavigationPageMqtt.Controls.Add(this.simpleButtonSeePwd);
            this.tabNavigationPageMqtt.Controls.Add(this.textEditPwd);
            this.tabNavigationPageMqtt.Controls.Add(this.textEditUserName);
            this.tabNavigationPageMqtt.Controls.Add(this.checkEditMqttDft);
            this.tabNavigationPageMqtt.Controls.Add(this.checkEditMqttEnable);
            this.tabNavigationPageMqtt.Controls.Add(this.labelControlPwd);
            this.tabNavigationPageMqtt.Controls.Add(this.labelControlUserNmae);
            this.tabNavigationPageMqtt.Controls.Add(this.labelControlHost);
            this.tabNavigationPageMqtt.Controls.Add(this.textEditHost);
            this.tabNavigationPageMqtt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageMqtt.ImageOptions.Image")));
            this.tabNavigationPageMqtt.Name = "tabNavigationPageMqtt";
            // 
            // spinEditKeepAlive
            // 
            resources.ApplyResources(this.spinEditKeepAlive, "spinEditKeepAlive");
            this.spinEditKeepAlive.Name = "spinEditKeepAlive";
            this.spinEditKeepAlive.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditKeepAlive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditKeepAlive.Properties.Buttons"))))});
            this.spinEditKeepAlive.Properties.IsFloatValue = false;
            this.spinEditKeepAlive.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditKeepAlive.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.spinEditKeepAlive.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinEditMqttPort
            // 
            resources.ApplyResources(this.spinEditMqttPort, "spinEditMqttPort");
            this.spinEditMqttPort.Name = "spinEditMqttPort";
            this.spinEditMqttPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditMqttPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMqttPort.Properties.Buttons"))))});
            this.spinEditMqttPort.Properties.IsFloatValue = false;
            this.spinEditMqttPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditMqttPort.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditMqttPort.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // simpleButtonSeePwd
            // 
            resources.ApplyResources(this.simpleButtonSeePwd, "simpleButtonSeePwd");
            this.simpleButtonSeePwd.AllowFocus = false;
            this.simpleButtonSeePwd.ImageOptions.Image = global::NORTANIX.Properties.Resources.hide_16x16;
            this.simpleButtonSeePwd.Name = "simpleButtonSeePwd";
            this.simpleButtonSeePwd.Click += new System.EventHandler(this.simpleButtonSeePwd_Click);
            // 
            // textEditPwd
            // 
            resources.ApplyResources(this.textEditPwd, "textEditPwd");
            this.textEditPwd.Name = "textEditPwd";
            this.textEditPwd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditPwd.Properties.PasswordChar = '*';
            // 
            // textEditUserName
            // 
            resources.ApplyResources(this.textEditUserName, "textEditUserName");
            this.textEditUserName.Name = "textEditUserName";
            this.textEditUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // checkEditMqttDft
            // 
            resources.ApplyResources(this.checkEditMqttDft, "checkEditMqttDft");
            this.checkEditMqttDft.Name = "checkEditMqttDft";
            this.checkEditMqttDft.Properties.AllowFocused = false;
            this.checkEditMqttDft.Properties.Caption = resources.GetString("checkEditMqttDft.Properties.Caption");
            this.checkEditMqttDft.Properties.DisplayValueChecked = resources.GetString("checkEditMqttDft.Properties.DisplayValueChecked");
            this.checkEditMqttDft.Properties.DisplayValueGrayed = resources.GetString("checkEditMqttDft.Properties.DisplayValueGrayed");
            this.checkEditMqttDft.Properties.DisplayValueUnchecked = resources.GetString("checkEditMqttDft.Properties.DisplayValueUnchecked");
            this.checkEditMqttDft.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMqttDft.Properties.GlyphVerticalAlignment")));
            this.checkEditMqttDft.CheckedChanged += new System.EventHandler(this.checkEditMqttDft_CheckedChanged);
            // 
            // checkEditMqttEnable
            // 
            resources.ApplyResources(this.checkEditMqttEnable, "checkEditMqttEnable");
            this.checkEditMqttEnable.Name = "checkEditMqttEnable";
            this.checkEditMqttEnable.Properties.AllowFocused = false;
            this.checkEditMqttEnable.Properties.Caption = resources.GetString("checkEditMqttEnable.Properties.Caption");
            this.checkEditMqttEnable.Properties.DisplayValueChecked = resources.GetString("checkEditMqttEnable.Properties.DisplayValueChecked");
            this.checkEditMqttEnable.Properties.DisplayValueGrayed = resources.GetString("checkEditMqttEnable.Properties.DisplayValueGrayed");
            this.checkEditMqttEnable.Properties.DisplayValueUnchecked = resources.GetString("checkEditMqttEnable.Properties.DisplayValueUnchecked");
            this.checkEditMqttEnable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMqttEnable.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlPwd
            // 
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // labelControlUserNmae
            // 
            resources.ApplyResources(this.labelControlUserNmae, "labelControlUserNmae");
            this.labelControlUserNmae.Name = "labelControlUserNmae";
            // 
            // labelControlHost
            // 
            resources.ApplyResources(this.labelControlHost, "labelControlHost");
            this.labelControlHost.Name = "labelControlHost";
            // 
            // textEditHost
            // 
            resources.ApplyResources(this.textEditHost, "textEditHost");
            this.textEditHost.Name = "textEditHost";
            this.textEditHost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // tabNavigationPageBBMD
            // 
            resources.ApplyResources(this.tabNavigationPageBBMD, "tabNavigationPageBBMD");
            this.tabNavigationPageBBMD.Controls.Add(this.groupBoxBServer);
            this.tabNavigationPageBBMD.Controls.Add(this.groupBoxBDevice);
            this.tabNavigationPageBBMD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageBBMD.ImageOptions.Image")));
            this.tabNavigationPageBBMD.Name = "tabNavigationPageBBMD";
            // 
            // groupBoxBServer
            // 
            resources.ApplyResources(this.groupBoxBServer, "groupBoxBServer");
            this.groupBoxBServer.Controls.Add(this.labelControlBDT);
            this.groupBoxBServer.Controls.Add(this.simpleButtonBDT);
            this.groupBoxBServer.Controls.Add(this.gridLookUpEditBDT);
            this.groupBoxBServer.Controls.Add(this.checkEditServer);
            this.groupBoxBServer.Name = "groupBoxBServer";
            this.groupBoxBServer.TabStop = false;
            // 
            // labelControlBDT
            // 
            resources.ApplyResources(this.labelControlBDT, "labelControlBDT");
            this.labelControlBDT.Name = "labelControlBDT";
            // 
            // simpleButtonBDT
            // 
            resources.ApplyResources(this.simpleButtonBDT, "simpleButtonBDT");
            this.simpleButtonBDT.AllowFocus = false;
            this.simpleButtonBDT.Name = "simpleButtonBDT";
            this.simpleButtonBDT.Click += new System.EventHandler(this.simpleButtonBDT_Click);
            // 
            // gridLookUpEditBDT
            // 
            resources.ApplyResources(this.gridLookUpEditBDT, "gridLookUpEditBDT");
            this.gridLookUpEditBDT.Name = "gridLookUpEditBDT";
            this.gridLookUpEditBDT.Properties.AllowFocused = false;
            this.gridLookUpEditBDT.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.gridLookUpEditBDT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLookUpEditBDT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditBDT.Properties.Buttons"))))});
            this.gridLookUpEditBDT.Properties.NullText = resources.GetString("gridLookUpEditBDT.Properties.NullText");
            this.gridLookUpEditBDT.Properties.NullValuePrompt = resources.GetString("gridLookUpEditBDT.Properties.NullValuePrompt");
            this.gridLookUpEditBDT.Properties.PopupFormSize = new System.Drawing.Size(0, 180);
            this.gridLookUpEditBDT.Properties.PopupView = this.gridLookUpEditWeekView;
            this.gridLookUpEditBDT.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.gridLookUpEditBDT_QueryPopUp);
            this.gridLookUpEditBDT.EditValueChanged += new System.EventHandler(this.gridLookUpEditBDT_EditValueChanged);
            // 
            // gridLookUpEditWeekView
            // 
            resources.ApplyResources(this.gridLookUpEditWeekView, "gridLookUpEditWeekView");
            this.gridLookUpEditWeekView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditWeekView.Name = "gridLookUpEditWeekView";
            this.gridLookUpEditWeekView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditWeekView.OptionsView.ShowGroupPanel = false;
            // 
            // checkEditServer
            // 
            resources.ApplyResources(this.checkEditServer, "checkEditServer");
            this.checkEditServer.Name = "checkEditServer";
            this.checkEditServer.Properties.AllowFocused = false;
            this.checkEditServer.Properties.Caption = resources.GetString("checkEditServer.Properties.Caption");
            this.checkEditServer.Properties.DisplayValueChecked = resources.GetString("checkEditServer.Properties.DisplayValueChecked");
            this.checkEditServer.Properties.DisplayValueGrayed = resources.GetString("checkEditServer.Properties.DisplayValueGrayed");
            this.checkEditServer.Properties.DisplayValueUnchecked = resources.GetString("checkEditServer.Properties.DisplayValueUnchecked");
            this.checkEditServer.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditServer.Properties.GlyphVerticalAlignment")));
            this.checkEditServer.CheckedChanged += new System.EventHandler(this.checkEditServer_CheckedChanged);
            // 
            // groupBoxBDevice
            // 
            resources.ApplyResources(this.groupBoxBDevice, "groupBoxBDevice");
            this.groupBoxBDevice.Controls.Add(this.spinEditBBMDTTL);
            this.groupBoxBDevice.Controls.Add(this.labelControlBBMDTTL);
            this.groupBoxBDevice.Controls.Add(this.spinEditBBMDPort);
            this.groupBoxBDevice.Controls.Add(this.labelControlPortNum);
            this.groupBoxBDevice.Controls.Add(this.textEditBBMDIP);
            this.groupBoxBDevice.Controls.Add(this.textEditBBMDIPV6);
            this.groupBoxBDevice.Controls.Add(this.labelControlBBMDAddr);
            this.groupBoxBDevice.Controls.Add(this.checkEditBBMD);
            this.groupBoxBDevice.Name = "groupBoxBDevice";
            this.groupBoxBDevice.TabStop = false;
            // 
            // spinEditBBMDTTL
            // 
            resources.ApplyResources(this.spinEditBBMDTTL, "spinEditBBMDTTL");
            this.spinEditBBMDTTL.Name = "spinEditBBMDTTL";
            this.spinEditBBMDTTL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditBBMDTTL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBBMDTTL.Properties.Buttons"))))});
            this.spinEditBBMDTTL.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditBBMDTTL.Properties.IsFloatValue = false;
            this.spinEditBBMDTTL.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlBBMDTTL
            // 
            resources.ApplyResources(this.labelControlBBMDTTL, "labelControlBBMDTTL");
            this.labelControlBBMDTTL.Name = "labelControlBBMDTTL";
            // 
            // spinEditBBMDPort
            // 
            resources.ApplyResources(this.spinEditBBMDPort, "spinEditBBMDPort");
            this.spinEditBBMDPort.Name = "spinEditBBMDPort";
            this.spinEditBBMDPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditBBMDPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBBMDPort.Properties.Buttons"))))});
            this.spinEditBBMDPort.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditBBMDPort.Properties.IsFloatValue = false;
            this.spinEditBBMDPort.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlPortNum
            // 
            resources.ApplyResources(this.labelControlPortNum, "labelControlPortNum");
            this.labelControlPortNum.Name = "labelControlPortNum";
            // 
            // textEditBBMDIP
            // 
            resources.ApplyResources(this.textEditBBMDIP, "textEditBBMDIP");
            this.textEditBBMDIP.Name = "textEditBBMDIP";
            this.textEditBBMDIP.Properties.AllowFocused = false;
            this.textEditBBMDIP.Properties.BeepOnError = ((bool)(resources.GetObject("textEditBBMDIP.Properties.BeepOnError")));
            this.textEditBBMDIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBBMDIP.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditBBMDIP.Properties.MaskSettings.Set("mask", "(((([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-5]))\\.){3}(([1-9]?|1\\d)\\d|2([0-4]\\d|5[0-" +
        "5])))?");
            // 
            // textEditBBMDIPV6
            // 
            resources.ApplyResources(this.textEditBBMDIPV6, "textEditBBMDIPV6");
            this.textEditBBMDIPV6.Name = "textEditBBMDIPV6";
            this.textEditBBMDIPV6.Properties.BeepOnError = ((bool)(resources.GetObject("textEditBBMDIPV6.Properties.BeepOnError")));
            this.textEditBBMDIPV6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBBMDIPV6.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditBBMDIPV6.Properties.MaskSettings.Set("mask", resources.GetString("textEditBBMDIPV6.Properties.MaskSettings"));
            this.textEditBBMDIPV6.Properties.MaskSettings.Set("isAutoComplete", true);
            this.textEditBBMDIPV6.Properties.MaskSettings.Set("isOptimistic", true);
            // 
            // labelControlBBMDAddr
            // 
            resources.ApplyResources(this.labelControlBBMDAddr, "labelControlBBMDAddr");
            this.labelControlBBMDAddr.Name = "labelControlBBMDAddr";
            // 
            // checkEditBBMD
            // 
            resources.ApplyResources(this.checkEditBBMD, "checkEditBBMD");
            this.checkEditBBMD.Name = "checkEditBBMD";
            this.checkEditBBMD.Properties.AllowFocused = false;
            this.checkEditBBMD.Properties.Caption = resources.GetString("checkEditBBMD.Properties.Caption");
            this.checkEditBBMD.Properties.DisplayValueChecked = resources.GetString("checkEditBBMD.Properties.DisplayValueChecked");
            this.checkEditBBMD.Properties.DisplayValueGrayed = resources.GetString("checkEditBBMD.Properties.DisplayValueGrayed");
            this.checkEditBBMD.Properties.DisplayValueUnchecked = resources.GetString("checkEditBBMD.Properties.DisplayValueUnchecked");
            this.checkEditBBMD.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditBBMD.Properties.GlyphVerticalAlignment")));
            this.checkEditBBMD.CheckedChanged += new System.EventHandler(this.checkEditBBMD_CheckedChanged);
            // 
            // tabNavigationPageRouter
            // 
            resources.ApplyResources(this.tabNavigationPageRouter, "tabNavigationPageRouter");
            this.tabNavigationPageRouter.Controls.Add(this.labelControlHit);
            this.tabNavigationPageRouter.Controls.Add(this.labelControlRouterMSTPNN2);
            this.tabNavigationPageRouter.Controls.Add(this.spinEditRouterMSTPNN2);
            this.tabNavigationPageRouter.Controls.Add(this.labelControlRouterEnable);
            this.tabNavigationPageRouter.Controls.Add(this.labelControlRouterMSTPNN1);
            this.tabNavigationPageRouter.Controls.Add(this.spinEditRouterMSTPNN1);
            this.tabNavigationPageRouter.Controls.Add(this.checkEditRouter);
            this.tabNavigationPageRouter.Controls.Add(this.labelControlRouterIPNN);
            this.tabNavigationPageRouter.Controls.Add(this.spinEditRouterIPNN);
            this.tabNavigationPageRouter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageRouter.ImageOptions.Image")));
            this.tabNavigationPageRouter.Name = "tabNavigationPageRouter";
            // 
            // labelControlHit
            // 
            resources.ApplyResources(this.labelControlHit, "labelControlHit");
            this.labelControlHit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlHit.Appearance.Font")));
            this.labelControlHit.Appearance.Options.UseFont = true;
            this.labelControlHit.Name = "labelControlHit";
            // 
            // labelControlRouterMSTPNN2
            // 
            resources.ApplyResources(this.labelControlRouterMSTPNN2, "labelControlRouterMSTPNN2");
            this.labelControlRouterMSTPNN2.Name = "labelControlRouterMSTPNN2";
            // 
            // spinEditRouterMSTPNN2
            // 
            resources.ApplyResources(this.spinEditRouterMSTPNN2, "spinEditRouterMSTPNN2");
            this.spinEditRouterMSTPNN2.Name = "spinEditRouterMSTPNN2";
            this.spinEditRouterMSTPNN2.Properties.AllowFocused = false;
            this.spinEditRouterMSTPNN2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditRouterMSTPNN2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRouterMSTPNN2.Properties.Buttons"))))});
            this.spinEditRouterMSTPNN2.Properties.IsFloatValue = false;
            this.spinEditRouterMSTPNN2.Properties.MaskSettings.Set("mask", "N00");
            // 
            // labelControlRouterEnable
            // 
            resources.ApplyResources(this.labelControlRouterEnable, "labelControlRouterEnable");
            this.labelControlRouterEnable.Name = "labelControlRouterEnable";
            // 
            // labelControlRouterMSTPNN1
            // 
            resources.ApplyResources(this.labelControlRouterMSTPNN1, "labelControlRouterMSTPNN1");
            this.labelControlRouterMSTPNN1.Name = "labelControlRouterMSTPNN1";
            // 
            // spinEditRouterMSTPNN1
            // 
            resources.ApplyResources(this.spinEditRouterMSTPNN1, "spinEditRouterMSTPNN1");
            this.spinEditRouterMSTPNN1.Name = "spinEditRouterMSTPNN1";
            this.spinEditRouterMSTPNN1.Properties.AllowFocused = false;
            this.spinEditRouterMSTPNN1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditRouterMSTPNN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRouterMSTPNN1.Properties.Buttons"))))});
            this.spinEditRouterMSTPNN1.Properties.IsFloatValue = false;
            this.spinEditRouterMSTPNN1.Properties.MaskSettings.Set("mask", "N00");
            // 
            // checkEditRouter
            // 
            resources.ApplyResources(this.checkEditRouter, "checkEditRouter");
            this.checkEditRouter.Name = "checkEditRouter";
            this.checkEditRouter.Properties.AllowFocused = false;
            this.checkEditRouter.Properties.Caption = resources.GetString("checkEditRouter.Properties.Caption");
            this.checkEditRouter.Properties.DisplayValueChecked = resources.GetString("checkEditRouter.Properties.DisplayValueChecked");
            this.checkEditRouter.Properties.DisplayValueGrayed = resources.GetString("checkEditRouter.Properties.DisplayValueGrayed");
            this.checkEditRouter.Properties.DisplayValueUnchecked = resources.GetString("checkEditRouter.Properties.DisplayValueUnchecked");
            this.checkEditRouter.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRouter.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlRouterIPNN
            // 
            resources.ApplyResources(this.labelControlRouterIPNN, "labelControlRouterIPNN");
            this.labelControlRouterIPNN.Name = "labelControlRouterIPNN";
            // 
            // spinEditRouterIPNN
            // 
            resources.ApplyResources(this.spinEditRouterIPNN, "spinEditRouterIPNN");
            this.spinEditRouterIPNN.Name = "spinEditRouterIPNN";
            this.spinEditRouterIPNN.Properties.AllowFocused = false;
            this.spinEditRouterIPNN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditRouterIPNN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditRouterIPNN.Properties.Buttons"))))});
            this.spinEditRouterIPNN.Properties.IsFloatValue = false;
            this.spinEditRouterIPNN.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditRouterIPNN.EditValueChanged += new System.EventHandler(this.spinEditRouterIPNN_EditValueChanged);
            // 
            // tabNavigationPageOperate
            // 
            resources.ApplyResources(this.tabNavigationPageOperate, "tabNavigationPageOperate");
            this.tabNavigationPageOperate.Controls.Add(this.simpleButtonReplace);
            this.tabNavigationPageOperate.Controls.Add(this.labelControlReplace);
            this.tabNavigationPageOperate.Controls.Add(this.textEditReplace);
            this.tabNavigationPageOperate.Controls.Add(this.labelControlFind);
            this.tabNavigationPageOperate.Controls.Add(this.textEditFind);
            this.tabNavigationPageOperate.Controls.Add(this.labelControlObjSelect);
            this.tabNavigationPageOperate.Controls.Add(this.textEditObjCount);
            this.tabNavigationPageOperate.Controls.Add(this.treeListLookUpEditObjSelect);
            this.tabNavigationPageOperate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabNavigationPageOperate.ImageOptions.Image")));
            this.tabNavigationPageOperate.Name = "tabNavigationPageOperate";
            // 
            // simpleButtonReplace
            // 
            resources.ApplyResources(this.simpleButtonReplace, "simpleButtonReplace");
            this.simpleButtonReplace.AllowFocus = false;
            this.simpleButtonReplace.Name = "simpleButtonReplace";
            this.simpleButtonReplace.Click += new System.EventHandler(this.simpleButtonReplace_Click);
            // 
            // labelControlReplace
            // 
            resources.ApplyResources(this.labelControlReplace, "labelControlReplace");
            this.labelControlReplace.Name = "labelControlReplace";
            // 
            // textEditReplace
            // 
            resources.ApplyResources(this.textEditReplace, "textEditReplace");
            this.textEditReplace.Name = "textEditReplace";
            this.textEditReplace.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditReplace.Properties.NullText = resources.GetString("textEditReplace.Properties.NullText");
            this.textEditReplace.Properties.NullValuePrompt = resources.GetString("textEditReplace.Properties.NullValuePrompt");
            this.textEditReplace.Tag = "Name";
            // 
            // labelControlFind
            // 
            resources.ApplyResources(this.labelControlFind, "labelControlFind");
            this.labelControlFind.Name = "labelControlFind";
            // 
            // textEditFind
            // 
            resources.ApplyResources(this.textEditFind, "textEditFind");
            this.textEditFind.Name = "textEditFind";
            this.textEditFind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFind.Properties.NullText = resources.GetString("textEditFind.Properties.NullText");
            this.textEditFind.Properties.NullValuePrompt = resources.GetString("textEditFind.Properties.NullValuePrompt");
            this.textEditFind.Tag = "Name";
            // 
            // labelControlObjSelect
            // 
            resources.ApplyResources(this.labelControlObjSelect, "labelControlObjSelect");
            this.labelControlObjSelect.Name = "labelControlObjSelect";
            // 
            // textEditObjCount
            // 
            resources.ApplyResources(this.textEditObjCount, "textEditObjCount");
            this.textEditObjCount.Name = "textEditObjCount";
            this.textEditObjCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditObjCount.Tag = "PriList";
            // 
            // treeListLookUpEditObjSelect
            // 
            resources.ApplyResources(this.treeListLookUpEditObjSelect, "treeListLookUpEditObjSelect");
            this.treeListLookUpEditObjSelect.Name = "treeListLookUpEditObjSelect";
            this.treeListLookUpEditObjSelect.Properties.AllowFocused = false;
            this.treeListLookUpEditObjSelect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeListLookUpEditObjSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("treeListLookUpEditObjSelect.Properties.Buttons"))))});
            this.treeListLookUpEditObjSelect.Properties.NullText = resources.GetString("treeListLookUpEditObjSelect.Properties.NullText");
            this.treeListLookUpEditObjSelect.Properties.PopupFormSize = new System.Drawing.Size(150, 350);
            this.treeListLookUpEditObjSelect.Properties.TreeList = this.treeListObjSelect;
            this.treeListLookUpEditObjSelect.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.treeListLookUpEditObjSelect_QueryPopUp);
            // 
            // treeListObjSelect
            // 
            resources.ApplyResources(this.treeListObjSelect, "treeListObjSelect");
            this.treeListObjSelect.Name = "treeListObjSelect";
            this.treeListObjSelect.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListObjSelect.OptionsFind.AlwaysVisible = true;
            this.treeListObjSelect.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListObjSelect.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListObjSelect.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListObjSelect_AfterCheckNode);
            this.treeListObjSelect.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListObjSelect_CustomDrawNodeCell);
            // 
            // NewConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPaneNewCfg);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewConfig";
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneNewCfg)).EndInit();
            this.tabPaneNewCfg.ResumeLayout(false);
            this.tabNavigationPageBasic.ResumeLayout(false);
            this.tabNavigationPageBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditCfgLoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditCfgDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCfgName.Properties)).EndInit();
            this.tabNavigationPageNet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNet4)).EndInit();
            this.panelControlNet4.ResumeLayout(false);
            this.panelControlNet4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCypherIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCypherIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNet6)).EndInit();
            this.panelControlNet6.ResumeLayout(false);
            this.panelControlNet6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBCAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDNS6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNet6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPv6Addr.Properties)).EndInit();
            this.tabNavigationPagePort.ResumeLayout(false);
            this.tabNavigationPagePort.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLoraParam)).EndInit();
            this.panelControlLoraParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraNetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraBandwidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLora)).EndInit();
            this.panelControlLora.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLoraModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraRelink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoraReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSerial)).EndInit();
            this.panelControlSerial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBitRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDataBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditParityMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMM)).EndInit();
            this.panelControlMM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMMType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSamplPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMMTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinFrameInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMS)).EndInit();
            this.panelControlMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMSAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMSTP)).EndInit();
            this.panelControlMSTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMTForceOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTMaxHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMTAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPort.Properties)).EndInit();
            this.tabNavigationPageBNIP.ResumeLayout(false);
            this.tabNavigationPageBNIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRetries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBNTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLoopInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDevNum.Properties)).EndInit();
            this.tabNavigationPageServer.ResumeLayout(false);
            this.tabNavigationPageServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIfEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSerTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditUploadInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSerAddr.Properties)).EndInit();
            this.tabNavigationPageMqtt.ResumeLayout(false);
            this.tabNavigationPageMqtt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKeepAlive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMqttPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMqttDft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMqttEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHost.Properties)).EndInit();
            this.tabNavigationPageBBMD.ResumeLayout(false);
            this.groupBoxBServer.ResumeLayout(false);
            this.groupBoxBServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditBDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWeekView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditServer.Properties)).EndInit();
            this.groupBoxBDevice.ResumeLayout(false);
            this.groupBoxBDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBBMDTTL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBBMDPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBBMDIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBBMDIPV6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBBMD.Properties)).EndInit();
            this.tabNavigationPageRouter.ResumeLayout(false);
            this.tabNavigationPageRouter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterMSTPNN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterMSTPNN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRouter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRouterIPNN.Properties)).EndInit();
            this.tabNavigationPageOperate.ResumeLayout(false);
            this.tabNavigationPageOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObjCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditObjSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListObjSelect)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneNewCfg;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBasic;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPagePort;
        private DevExpress.XtraEditors.PanelControl panelControlNone;
        private DevExpress.XtraEditors.PanelControl panelControlLora;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoraModel;
        private DevExpress.XtraEditors.SpinEdit spinEditLoraRelink;
        private DevExpress.XtraEditors.SpinEdit spinEditLoraReport;
        private DevExpress.XtraEditors.PanelControl panelControlLoraParam;
        private DevExpress.XtraEditors.SpinEdit spinEditLoraChannel;
        private DevExpress.XtraEditors.SpinEdit spinEditLoraNetID;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoraRef;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoraFactor;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLoraBandwidth;
        private DevExpress.XtraEditors.PanelControl panelControlSerial;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBitRate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDataBit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStopBit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditParityMode;
        private DevExpress.XtraEditors.PanelControl panelControlMM;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMMType;
        private DevExpress.XtraEditors.SpinEdit spinEditSamplPeriod;
        private DevExpress.XtraEditors.SpinEdit spinEditMMTimeout;
        private DevExpress.XtraEditors.SpinEdit spinEditMinFrameInterval;
        private DevExpress.XtraEditors.PanelControl panelControlMS;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMSType;
        private DevExpress.XtraEditors.SpinEdit spinEditMSAddr;
        private DevExpress.XtraEditors.PanelControl panelControlMSTP;
        private DevExpress.XtraEditors.SpinEdit spinEditMTMaxFrame;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMTForceOpen;
        private DevExpress.XtraEditors.SpinEdit spinEditMTMaxHost;
        private DevExpress.XtraEditors.SpinEdit spinEditMTAddr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevice;
        private DevExpress.XtraEditors.LabelControl labelControlDevice;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPort;
        private DevExpress.XtraEditors.LabelControl labelControlBasic;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEdit;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditTreeList;
        private DevExpress.XtraEditors.MemoExEdit memoExEditCfgLoc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditCfgDesc;
        private DevExpress.XtraEditors.LabelControl labelControlCfgDesc;
        private DevExpress.XtraEditors.LabelControl labelControlDevLocation;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDevVer;
        private DevExpress.XtraEditors.LabelControl labelControlDevVer;
        private DevExpress.XtraEditors.TextEdit textEditCfgName;
        private DevExpress.XtraEditors.LabelControl labelControlCfgName;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageNet;
        private DevExpress.XtraEditors.PanelControl panelControlNet4;
        private DevExpress.XtraEditors.CheckEdit checkEditNet4;
        private DevExpress.XtraEditors.TextEdit textEditDNS2;
        private DevExpress.XtraEditors.LabelControl labelControlDNS2;
        private DevExpress.XtraEditors.LabelControl labelControlMask;
        private DevExpress.XtraEditors.TextEdit textEditMask;
        private DevExpress.XtraEditors.LabelControl labelControlIPAddr;
        private DevExpress.XtraEditors.TextEdit textEditIPAddr;
        private DevExpress.XtraEditors.CheckEdit checkEditCypherIP;
        private DevExpress.XtraEditors.TextEdit textEditCypherIP;
        private DevExpress.XtraEditors.LabelControl labelControlCypherIP;
        private DevExpress.XtraEditors.TextEdit textEditDNS;
        private DevExpress.XtraEditors.LabelControl labelControlDNS;
        private DevExpress.XtraEditors.TextEdit textEditGateway;
        private DevExpress.XtraEditors.LabelControl labelControlGateway;
        private DevExpress.XtraEditors.PanelControl panelControlNet6;
        private DevExpress.XtraEditors.TextEdit textEditBCAddr;
        private DevExpress.XtraEditors.TextEdit textEditDNS6;
        private DevExpress.XtraEditors.CheckEdit checkEditNet6;
        private DevExpress.XtraEditors.LabelControl labelControlIPv6Addr;
        private DevExpress.XtraEditors.TextEdit textEditIPv6Addr;
        private DevExpress.XtraEditors.LabelControl labelControlDNS6;
        private DevExpress.XtraEditors.LabelControl labelControlBCAddr;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBNIP;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.SpinEdit spinEditPort;
        private DevExpress.XtraEditors.LabelControl labelControlRetries;
        private DevExpress.XtraEditors.SpinEdit spinEditRetries;
        private DevExpress.XtraEditors.LabelControl labelControlTimeout;
        private DevExpress.XtraEditors.SpinEdit spinEditBNTimeout;
        private DevExpress.XtraEditors.LabelControl labelControlLoopInterval;
        private DevExpress.XtraEditors.SpinEdit spinEditLoopInterval;
        private DevExpress.XtraEditors.LabelControl labelControlNetNum;
        private DevExpress.XtraEditors.SpinEdit spinEditNetNum;
        private DevExpress.XtraEditors.LabelControl labelControlDevNum;
        private DevExpress.XtraEditors.SpinEdit spinEditDevNum;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageServer;
        private DevExpress.XtraEditors.CheckEdit checkEditDft;
        private DevExpress.XtraEditors.CheckEdit checkEditIfEnable;
        private DevExpress.XtraEditors.SpinEdit spinEditSerTimeout;
        private DevExpress.XtraEditors.LabelControl labelControlTimout;
        private DevExpress.XtraEditors.SpinEdit spinEditUploadInterval;
        private DevExpress.XtraEditors.LabelControl labelControlUploadInterval;
        private DevExpress.XtraEditors.LabelControl labelControlSerAddr;
        private DevExpress.XtraEditors.TextEdit textEditSerAddr;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageMqtt;
        private DevExpress.XtraEditors.SpinEdit spinEditKeepAlive;
        private DevExpress.XtraEditors.SpinEdit spinEditMqttPort;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSeePwd;
        private DevExpress.XtraEditors.TextEdit textEditPwd;
        private DevExpress.XtraEditors.TextEdit textEditUserName;
        private DevExpress.XtraEditors.CheckEdit checkEditMqttDft;
        private DevExpress.XtraEditors.CheckEdit checkEditMqttEnable;
        private DevExpress.XtraEditors.LabelControl labelControlPwd;
        private DevExpress.XtraEditors.LabelControl labelControlUserNmae;
        private DevExpress.XtraEditors.LabelControl labelControlHost;
        private DevExpress.XtraEditors.TextEdit textEditHost;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBBMD;
        private System.Windows.Forms.GroupBox groupBoxBServer;
        private DevExpress.XtraEditors.LabelControl labelControlBDT;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBDT;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditBDT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditWeekView;
        private DevExpress.XtraEditors.CheckEdit checkEditServer;
        private System.Windows.Forms.GroupBox groupBoxBDevice;
        private DevExpress.XtraEditors.SpinEdit spinEditBBMDTTL;
        private DevExpress.XtraEditors.LabelControl labelControlBBMDTTL;
        private DevExpress.XtraEditors.SpinEdit spinEditBBMDPort;
        private DevExpress.XtraEditors.LabelControl labelControlPortNum;
        private DevExpress.XtraEditors.TextEdit textEditBBMDIP;
        private DevExpress.XtraEditors.TextEdit textEditBBMDIPV6;
        private DevExpress.XtraEditors.LabelControl labelControlBBMDAddr;
        private DevExpress.XtraEditors.CheckEdit checkEditBBMD;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageRouter;
        private DevExpress.XtraEditors.LabelControl labelControlHit;
        private DevExpress.XtraEditors.LabelControl labelControlRouterMSTPNN2;
        private DevExpress.XtraEditors.SpinEdit spinEditRouterMSTPNN2;
        private DevExpress.XtraEditors.LabelControl labelControlRouterEnable;
        private DevExpress.XtraEditors.LabelControl labelControlRouterMSTPNN1;
        private DevExpress.XtraEditors.SpinEdit spinEditRouterMSTPNN1;
        private DevExpress.XtraEditors.CheckEdit checkEditRouter;
        private DevExpress.XtraEditors.LabelControl labelControlRouterIPNN;
        private DevExpress.XtraEditors.SpinEdit spinEditRouterIPNN;
        private DevExpress.XtraEditors.LabelControl labelControlDST;
        private DevExpress.XtraEditors.SpinEdit spinEditDST;
        private DevExpress.XtraEditors.LabelControl labelControlUTC;
        private DevExpress.XtraEditors.SpinEdit spinEditUTC;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageOperate;
        private DevExpress.XtraEditors.LabelControl labelControlObjSelect;
        private DevExpress.XtraEditors.TextEdit textEditObjCount;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditObjSelect;
        private MyTreeList treeListObjSelect;
        private DevExpress.XtraEditors.TextEdit textEditReplace;
        private DevExpress.XtraEditors.LabelControl labelControlFind;
        private DevExpress.XtraEditors.TextEdit textEditFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReplace;
        private DevExpress.XtraEditors.LabelControl labelControlReplace;
    }
}
