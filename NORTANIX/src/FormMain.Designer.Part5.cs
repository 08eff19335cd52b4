namespace NORTANIX {
	partial class FormMain
	{

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.barButtonItemOutCsv.Id = 141;
			this.barButtonItemOutCsv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutCsv.ImageOptions.Image")));
			this.barButtonItemOutCsv.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOutCsv.ImageOptions.ImageIndex")));
			this.barButtonItemOutCsv.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutCsv.ImageOptions.LargeImage")));
			this.barButtonItemOutCsv.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOutCsv.ImageOptions.LargeImageIndex")));
			this.barButtonItemOutCsv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOutCsv.ImageOptions.SvgImage")));
			this.barButtonItemOutCsv.Name = "barButtonItemOutCsv";
			this.barButtonItemOutCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOutCsv_ItemClick);
			// 
			// barButtonItemModule
			// 
			resources.ApplyResources(this.barButtonItemModule, "barButtonItemModule");
			this.barButtonItemModule.Id = 142;
			this.barButtonItemModule.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemModule.ImageOptions.Image")));
			this.barButtonItemModule.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemModule.ImageOptions.ImageIndex")));
			this.barButtonItemModule.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemModule.ImageOptions.LargeImage")));
			this.barButtonItemModule.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemModule.ImageOptions.LargeImageIndex")));
			this.barButtonItemModule.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemModule.ImageOptions.SvgImage")));
			this.barButtonItemModule.Name = "barButtonItemModule";
			this.barButtonItemModule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemModule_ItemClick);
			// 
			// barButtonItemSyncData
			// 
			resources.ApplyResources(this.barButtonItemSyncData, "barButtonItemSyncData");
			this.barButtonItemSyncData.Id = 143;
			this.barButtonItemSyncData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSyncData.ImageOptions.Image")));
			this.barButtonItemSyncData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSyncData.ImageOptions.ImageIndex")));
			this.barButtonItemSyncData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSyncData.ImageOptions.LargeImage")));
			this.barButtonItemSyncData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSyncData.ImageOptions.LargeImageIndex")));
			this.barButtonItemSyncData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSyncData.ImageOptions.SvgImage")));
			this.barButtonItemSyncData.Name = "barButtonItemSyncData";
			this.barButtonItemSyncData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSyncData_ItemClick);
			// 
			// ribbonPageCategory1
			// 
			this.ribbonPageCategory1.Name = "ribbonPageCategory1";
			resources.ApplyResources(this.ribbonPageCategory1, "ribbonPageCategory1");
			// 
			// ribbonPageFile
			// 
			this.ribbonPageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupNew,
            this.ribbonPageGroupOpt,
            this.ribbonPageGroupObj,
            this.ribbonPageGroupClose});
			this.ribbonPageFile.Name = "ribbonPageFile";
			resources.ApplyResources(this.ribbonPageFile, "ribbonPageFile");
			// 
			// ribbonPageGroupNew
			// 
			this.ribbonPageGroupNew.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupNew.ItemLinks.Add(this.barButtonItemNewProject);
			this.ribbonPageGroupNew.ItemLinks.Add(this.barButtonItemNewConfig);
			this.ribbonPageGroupNew.Name = "ribbonPageGroupNew";
			resources.ApplyResources(this.ribbonPageGroupNew, "ribbonPageGroupNew");
			// 
			// ribbonPageGroupOpt
			// 
			this.ribbonPageGroupOpt.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupOpt.ItemLinks.Add(this.barButtonItemOpen);
			this.ribbonPageGroupOpt.ItemLinks.Add(this.barButtonItemSave);
			this.ribbonPageGroupOpt.Name = "ribbonPageGroupOpt";
			resources.ApplyResources(this.ribbonPageGroupOpt, "ribbonPageGroupOpt");
			// 
			// ribbonPageGroupObj
			// 
			this.ribbonPageGroupObj.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupObj.ItemLinks.Add(this.barButtonItemExport);
			this.ribbonPageGroupObj.ItemLinks.Add(this.barButtonItemImport);
			this.ribbonPageGroupObj.Name = "ribbonPageGroupObj";
			resources.ApplyResources(this.ribbonPageGroupObj, "ribbonPageGroupObj");
			// 
			// ribbonPageGroupClose
			// 
			this.ribbonPageGroupClose.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupClose.ItemLinks.Add(this.barButtonItemTopMost);
			this.ribbonPageGroupClose.ItemLinks.Add(this.barButtonItemHide);
			this.ribbonPageGroupClose.ItemLinks.Add(this.barButtonItemBack);
			this.ribbonPageGroupClose.ItemLinks.Add(this.barButtonItemExit);
			this.ribbonPageGroupClose.Name = "ribbonPageGroupClose";
			resources.ApplyResources(this.ribbonPageGroupClose, "ribbonPageGroupClose");
			// 
			// ribbonPageView
			// 
			this.ribbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupShow,
            this.ribbonPageGroupSkin});
			this.ribbonPageView.Name = "ribbonPageView";
			resources.ApplyResources(this.ribbonPageView, "ribbonPageView");
			// 
			// ribbonPageGroupShow
			// 
			this.ribbonPageGroupShow.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupShow.ItemLinks.Add(this.barButtonItemStart);
			this.ribbonPageGroupShow.ItemLinks.Add(this.barButtonItemProInfo);
			this.ribbonPageGroupShow.ItemLinks.Add(this.barButtonItemProList);
			this.ribbonPageGroupShow.ItemLinks.Add(this.barButtonItemObjList);
			this.ribbonPageGroupShow.ItemLinks.Add(this.barButtonItemError);
			this.ribbonPageGroupShow.Name = "ribbonPageGroupShow";
			resources.ApplyResources(this.ribbonPageGroupShow, "ribbonPageGroupShow");
			// 
			// ribbonPageGroupSkin
			// 
			this.ribbonPageGroupSkin.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupSkin.ItemLinks.Add(this.skinRibbonGalleryBarItem);
			this.ribbonPageGroupSkin.Name = "ribbonPageGroupSkin";
			resources.ApplyResources(this.ribbonPageGroupSkin, "ribbonPageGroupSkin");
			// 
			// ribbonPageCfg
			// 
			this.ribbonPageCfg.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSetup,
            this.ribbonPageGroupDevEdit,
            this.ribbonPageGroupCfgOpt,
            this.ribbonPageGroupOther});
			this.ribbonPageCfg.Name = "ribbonPageCfg";
			resources.ApplyResources(this.ribbonPageCfg, "ribbonPageCfg");
			// 
			// ribbonPageGroupSetup
			// 
			this.ribbonPageGroupSetup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemBasic);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemNet);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemPort);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemBacnet);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemBBMD);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemServer);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemMqtt);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemRouter);
			this.ribbonPageGroupSetup.ItemLinks.Add(this.barButtonItemOther);
			this.ribbonPageGroupSetup.Name = "ribbonPageGroupSetup";
			resources.ApplyResources(this.ribbonPageGroupSetup, "ribbonPageGroupSetup");
			// 
			// ribbonPageGroupDevEdit
			// 
			this.ribbonPageGroupDevEdit.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemObjEdit);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemBlocky);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemCct);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemEditBacnet);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemEditModbus);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemEditModbusLocal);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barSubItemModbusLocal);
			this.ribbonPageGroupDevEdit.ItemLinks.Add(this.barButtonItemLocal);
			this.ribbonPageGroupDevEdit.Name = "ribbonPageGroupDevEdit";
			resources.ApplyResources(this.ribbonPageGroupDevEdit, "ribbonPageGroupDevEdit");
			// 
			// ribbonPageGroupCfgOpt
			// 
			this.ribbonPageGroupCfgOpt.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupCfgOpt.ItemLinks.Add(this.barButtonItemCfgSave);
			this.ribbonPageGroupCfgOpt.ItemLinks.Add(this.barButtonItemResort);
			this.ribbonPageGroupCfgOpt.ItemLinks.Add(this.barButtonItemClearObjects);
			this.ribbonPageGroupCfgOpt.ItemLinks.Add(this.barButtonItemClearPanel);
			this.ribbonPageGroupCfgOpt.Name = "ribbonPageGroupCfgOpt";
			resources.ApplyResources(this.ribbonPageGroupCfgOpt, "ribbonPageGroupCfgOpt");
			// 
			// ribbonPageGroupOther
			// 
			this.ribbonPageGroupOther.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemBNInst);
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemMBDevModel);
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemLinear);
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemStates);
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemAddrBind);
			this.ribbonPageGroupOther.ItemLinks.Add(this.barButtonItemBDT);
			this.ribbonPageGroupOther.Name = "ribbonPageGroupOther";
			resources.ApplyResources(this.ribbonPageGroupOther, "ribbonPageGroupOther");
			// 
			// ribbonPageDbg
			// 
			this.ribbonPageDbg.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFunc,
            this.ribbonPageGroupProgram,
            this.ribbonPageGroupDSkin});
			this.ribbonPageDbg.Name = "ribbonPageDbg";
			resources.ApplyResources(this.ribbonPageDbg, "ribbonPageDbg");
			// 
			// ribbonPageGroupFunc
			// 
			this.ribbonPageGroupFunc.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemDev);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemRealTime);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemCurve);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemUpdate);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemAsync);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemModule);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemParam);
			this.ribbonPageGroupFunc.ItemLinks.Add(this.barButtonItemUploadEditCfg);
			this.ribbonPageGroupFunc.Name = "ribbonPageGroupFunc";
			resources.ApplyResources(this.ribbonPageGroupFunc, "ribbonPageGroupFunc");
			// 
			// ribbonPageGroupProgram
			// 
			this.ribbonPageGroupProgram.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupProgram.ItemLinks.Add(this.barButtonItemSedona);
			this.ribbonPageGroupProgram.ItemLinks.Add(this.barButtonItemQemu);
			this.ribbonPageGroupProgram.Name = "ribbonPageGroupProgram";
			resources.ApplyResources(this.ribbonPageGroupProgram, "ribbonPageGroupProgram");
			// 
			// ribbonPageGroupDSkin
			// 
			this.ribbonPageGroupDSkin.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupDSkin.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
			this.ribbonPageGroupDSkin.Name = "ribbonPageGroupDSkin";
			resources.ApplyResources(this.ribbonPageGroupDSkin, "ribbonPageGroupDSkin");
			// 
			// ribbonPageTool
			// 
			this.ribbonPageTool.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDbg,
            this.ribbonPageGroupChk,
            this.ribbonPageGroupModel});
			this.ribbonPageTool.Name = "ribbonPageTool";
			resources.ApplyResources(this.ribbonPageTool, "ribbonPageTool");
			// 
			// ribbonPageGroupDbg
			// 
			this.ribbonPageGroupDbg.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemCRT);
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemMBPoll);
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemMBSlave);
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemTftpd);
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemHexEditor);
			this.ribbonPageGroupDbg.ItemLinks.Add(this.barButtonItemDPack);
			this.ribbonPageGroupDbg.Name = "ribbonPageGroupDbg";
			resources.ApplyResources(this.ribbonPageGroupDbg, "ribbonPageGroupDbg");
			// 
			// ribbonPageGroupChk
			// 
			this.ribbonPageGroupChk.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupChk.ItemLinks.Add(this.barButtonItemCfgCmp);
			this.ribbonPageGroupChk.ItemLinks.Add(this.barButtonItemSqliteConvert);
			this.ribbonPageGroupChk.ItemLinks.Add(this.barButtonItemWireChk);
			this.ribbonPageGroupChk.Name = "ribbonPageGroupChk";
			resources.ApplyResources(this.ribbonPageGroupChk, "ribbonPageGroupChk");
			// 
			// ribbonPageGroupModel
			// 
			this.ribbonPageGroupModel.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupModel.ItemLinks.Add(this.barButtonItemModel);
			this.ribbonPageGroupModel.Name = "ribbonPageGroupModel";
			resources.ApplyResources(this.ribbonPageGroupModel, "ribbonPageGroupModel");
			// 
			// ribbonPageInfo
			// 
			this.ribbonPageInfo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCheck,
            this.ribbonPageGroupStudy,
            this.ribbonPageGroupLanguage,
            this.ribbonPageGroupAbout});
			this.ribbonPageInfo.Name = "ribbonPageInfo";
			resources.ApplyResources(this.ribbonPageInfo, "ribbonPageInfo");
			// 
			// ribbonPageGroupCheck
			// 
			this.ribbonPageGroupCheck.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupCheck.ItemLinks.Add(this.barButtonItemHelp);
			this.ribbonPageGroupCheck.ItemLinks.Add(this.barSubItemHelp);
			this.ribbonPageGroupCheck.ItemLinks.Add(this.barSubItemHiHelp);
			this.ribbonPageGroupCheck.ItemLinks.Add(this.barButtonItemLog);
			this.ribbonPageGroupCheck.Name = "ribbonPageGroupCheck";
			resources.ApplyResources(this.ribbonPageGroupCheck, "ribbonPageGroupCheck");
			// 
			// ribbonPageGroupStudy
			// 
			this.ribbonPageGroupStudy.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupStudy.ItemLinks.Add(this.barButtonItemLUA);
			this.ribbonPageGroupStudy.ItemLinks.Add(this.barButtonItemLE);
			this.ribbonPageGroupStudy.Name = "ribbonPageGroupStudy";
			resources.ApplyResources(this.ribbonPageGroupStudy, "ribbonPageGroupStudy");
			// 
			// ribbonPageGroupLanguage
			// 
			this.ribbonPageGroupLanguage.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupLanguage.ItemLinks.Add(this.barSubItemEcodFmt);
			this.ribbonPageGroupLanguage.ItemLinks.Add(this.barButtonItemLan);
			this.ribbonPageGroupLanguage.ItemLinks.Add(this.barSubItemLanguage);
			this.ribbonPageGroupLanguage.Name = "ribbonPageGroupLanguage";
			resources.ApplyResources(this.ribbonPageGroupLanguage, "ribbonPageGroupLanguage");
			// 
			// ribbonPageGroupAbout
			// 
			this.ribbonPageGroupAbout.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonPageGroupAbout.ItemLinks.Add(this.barButtonItemAbout);
			this.ribbonPageGroupAbout.ItemLinks.Add(this.barButtonItemASE);
			this.ribbonPageGroupAbout.ItemLinks.Add(this.barButtonItemAH);
			this.ribbonPageGroupAbout.ItemLinks.Add(this.barButtonItemHW);
			this.ribbonPageGroupAbout.Name = "ribbonPageGroupAbout";
			resources.ApplyResources(this.ribbonPageGroupAbout, "ribbonPageGroupAbout");
			// 
			// repositoryItemRadioGroup1
			// 
			this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// repositoryItemRadioGroup2
			// 
			this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup2.Items"))), resources.GetString("repositoryItemRadioGroup2.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup2.Items2"))), resources.GetString("repositoryItemRadioGroup2.Items3")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup2.Items4"))), resources.GetString("repositoryItemRadioGroup2.Items5"))});
			this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
			// 
			// ribbonStatusBar
			// 
			resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbonControl;
			// 
			// barButtonItemSaveAll
			// 
			resources.ApplyResources(this.barButtonItemSaveAll, "barButtonItemSaveAll");
			this.barButtonItemSaveAll.Id = 6;
			this.barButtonItemSaveAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveAll.ImageOptions.Image")));
			this.barButtonItemSaveAll.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSaveAll.ImageOptions.ImageIndex")));
			this.barButtonItemSaveAll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveAll.ImageOptions.LargeImage")));
			this.barButtonItemSaveAll.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSaveAll.ImageOptions.LargeImageIndex")));
			this.barButtonItemSaveAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSaveAll.ImageOptions.SvgImage")));
			this.barButtonItemSaveAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
			this.barButtonItemSaveAll.Name = "barButtonItemSaveAll";
			// 
			// dockManager
			// 
			this.dockManager.Form = this;
			this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelObjList,
            this.dockPanelError});
			this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1,
            this.dockPanelObjList2});
			this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
			this.dockManager.RegisterDockPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager_RegisterDockPanel);
			// 
			// dockPanelObjList
			// 
			resources.ApplyResources(this.dockPanelObjList, "dockPanelObjList");
			this.dockPanelObjList.Controls.Add(this.controlContainer1);
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			resources.ApplyResources(customHeaderButtonImageOptions2, "customHeaderButtonImageOptions2");
			DevExpress.Utils.SerializableAppearanceObject appearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.dockPanelObjList.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelObjList.CustomHeaderButtons"), ((bool)(resources.GetObject("dockPanelObjList.CustomHeaderButtons1"))), customHeaderButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelObjList.CustomHeaderButtons2"))), resources.GetString("dockPanelObjList.CustomHeaderButtons3"), ((int)(resources.GetObject("dockPanelObjList.CustomHeaderButtons4"))), ((bool)(resources.GetObject("dockPanelObjList.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelObjList.CustomHeaderButtons6"))), ((bool)(resources.GetObject("dockPanelObjList.CustomHeaderButtons7"))), ((bool)(resources.GetObject("dockPanelObjList.CustomHeaderButtons8"))), ((bool)(resources.GetObject("dockPanelObjList.CustomHeaderButtons9"))), appearanceObject1, resources.GetObject("dockPanelObjList.CustomHeaderButtons10"), ((int)(resources.GetObject("dockPanelObjList.CustomHeaderButtons11"))))});
			this.dockPanelObjList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanelObjList.ID = new System.Guid("00b19ad2-c110-4269-9b73-bb9813e86be0");
			this.dockPanelObjList.Name = "dockPanelObjList";
			this.dockPanelObjList.Options.ShowMaximizeButton = false;
			this.dockPanelObjList.OriginalSize = new System.Drawing.Size(200, 200);
			this.dockPanelObjList.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
			this.dockPanelObjList.SavedIndex = 1;
			this.dockPanelObjList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.dockPanelObjList.Resize += new System.EventHandler(this.dockPanelObjList_Resize);
			// 
			// controlContainer1
			// 
			resources.ApplyResources(this.controlContainer1, "controlContainer1");
			this.toolTipControllerTreeNode.SetAllowHtmlText(this.controlContainer1, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer1.AllowHtmlText"))));
			this.controlContainer1.Controls.Add(this.navBarControlObjList);
			this.controlContainer1.Name = "controlContainer1";
			this.toolTipControllerTreeNode.SetTitle(this.controlContainer1, resources.GetString("controlContainer1.Title"));
			this.toolTipControllerTreeNode.SetToolTip(this.controlContainer1, resources.GetString("controlContainer1.ToolTip"));
			this.toolTipControllerTreeNode.SetToolTipIconType(this.controlContainer1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("controlContainer1.ToolTipIconType"))));
			// 
			// navBarControlObjList
			// 
			resources.ApplyResources(this.navBarControlObjList, "navBarControlObjList");
			this.navBarControlObjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.navBarControlObjList.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.AllowDrag;
			this.navBarControlObjList.Name = "navBarControlObjList";
			this.navBarControlObjList.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
			// 
			// dockPanelError
			// 
			resources.ApplyResources(this.dockPanelError, "dockPanelError");
			this.dockPanelError.Controls.Add(this.controlContainer2);
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions3 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			resources.ApplyResources(customHeaderButtonImageOptions3, "customHeaderButtonImageOptions3");
			DevExpress.Utils.SerializableAppearanceObject appearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions4 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			resources.ApplyResources(customHeaderButtonImageOptions4, "customHeaderButtonImageOptions4");
			DevExpress.Utils.SerializableAppearanceObject appearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			this.dockPanelError.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelError.CustomHeaderButtons"), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons1"))), customHeaderButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelError.CustomHeaderButtons2"))), resources.GetString("dockPanelError.CustomHeaderButtons3"), ((int)(resources.GetObject("dockPanelError.CustomHeaderButtons4"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelError.CustomHeaderButtons6"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons7"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons8"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons9"))), appearanceObject2, resources.GetObject("dockPanelError.CustomHeaderButtons10"), ((int)(resources.GetObject("dockPanelError.CustomHeaderButtons11")))),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelError.CustomHeaderButtons12"), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons13"))), customHeaderButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelError.CustomHeaderButtons14"))), resources.GetString("dockPanelError.CustomHeaderButtons15"), ((int)(resources.GetObject("dockPanelError.CustomHeaderButtons16"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons17"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelError.CustomHeaderButtons18"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons19"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons20"))), ((bool)(resources.GetObject("dockPanelError.CustomHeaderButtons21"))), appearanceObject3, resources.GetObject("dockPanelError.CustomHeaderButtons22"), ((int)(resources.GetObject("dockPanelError.CustomHeaderButtons23"))))});
			this.dockPanelError.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.dockPanelError.FloatVertical = true;
			this.dockPanelError.ID = new System.Guid("4e647a07-c130-42be-948a-3912dffbb5ca");
			this.dockPanelError.Name = "dockPanelError";
			this.dockPanelError.Options.ShowMaximizeButton = false;
			this.dockPanelError.OriginalSize = new System.Drawing.Size(200, 149);
			this.dockPanelError.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
			this.dockPanelError.SavedIndex = 2;
			this.dockPanelError.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.dockPanelError.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanelError_CustomButtonClick);
			// 
			// controlContainer2
			// 
			resources.ApplyResources(this.controlContainer2, "controlContainer2");
			this.toolTipControllerTreeNode.SetAllowHtmlText(this.controlContainer2, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer2.AllowHtmlText"))));
			this.controlContainer2.Controls.Add(this.listBoxControlError);
			this.controlContainer2.Name = "controlContainer2";
			this.toolTipControllerTreeNode.SetTitle(this.controlContainer2, resources.GetString("controlContainer2.Title"));
			this.toolTipControllerTreeNode.SetToolTip(this.controlContainer2, resources.GetString("controlContainer2.ToolTip"));
			this.toolTipControllerTreeNode.SetToolTipIconType(this.controlContainer2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("controlContainer2.ToolTipIconType"))));
			// 
			// listBoxControlError
			// 
			resources.ApplyResources(this.listBoxControlError, "listBoxControlError");
			this.listBoxControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.listBoxControlError.Name = "listBoxControlError";
			// 
			// panelContainer1
			// 
			resources.ApplyResources(this.panelContainer1, "panelContainer1");
			this.panelContainer1.Controls.Add(this.dockPanelProList);
			this.panelContainer1.Controls.Add(this.dockPanelProInfo);
			this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.panelContainer1.ID = new System.Guid("b12552bc-0399-47bf-9484-57e24069ac00");
			this.panelContainer1.Name = "panelContainer1";
			this.panelContainer1.OriginalSize = new System.Drawing.Size(272, 200);
			// 
			// dockPanelProList
			// 
			resources.ApplyResources(this.dockPanelProList, "dockPanelProList");
			this.dockPanelProList.AllowDrop = true;
			this.dockPanelProList.Controls.Add(this.dockPanel1_Container);
			DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
			resources.ApplyResources(customHeaderButtonImageOptions1, "customHeaderButtonImageOptions1");
			DevExpress.Utils.SerializableAppearanceObject appearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.dockPanelProList.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton(resources.GetString("dockPanelProList.CustomHeaderButtons"), ((bool)(resources.GetObject("dockPanelProList.CustomHeaderButtons1"))), customHeaderButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("dockPanelProList.CustomHeaderButtons2"))), resources.GetString("dockPanelProList.CustomHeaderButtons3"), ((int)(resources.GetObject("dockPanelProList.CustomHeaderButtons4"))), ((bool)(resources.GetObject("dockPanelProList.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("dockPanelProList.CustomHeaderButtons6"))), ((bool)(resources.GetObject("dockPanelProList.CustomHeaderButtons7"))), ((bool)(resources.GetObject("dockPanelProList.CustomHeaderButtons8"))), ((bool)(resources.GetObject("dockPanelProList.CustomHeaderButtons9"))), appearanceObject4, resources.GetObject("dockPanelProList.CustomHeaderButtons10"), ((int)(resources.GetObject("dockPanelProList.CustomHeaderButtons11"))))});
			this.dockPanelProList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
			this.dockPanelProList.ID = new System.Guid("9d6aecdd-965b-49cd-801c-88db91ad9e57");
			this.dockPanelProList.Name = "dockPanelProList";
			this.dockPanelProList.Options.ShowMaximizeButton = false;
			this.dockPanelProList.OriginalSize = new System.Drawing.Size(272, 363);
			this.dockPanelProList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.dockPanelProList_CustomButtonClick);
			// 
			// dockPanel1_Container
			// 
			resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
			this.toolTipControllerTreeNode.SetAllowHtmlText(this.dockPanel1_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel1_Container.AllowHtmlText"))));
			this.dockPanel1_Container.Controls.Add(this.treeListProList);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.toolTipControllerTreeNode.SetTitle(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.Title"));
			this.toolTipControllerTreeNode.SetToolTip(this.dockPanel1_Container, resources.GetString("dockPanel1_Container.ToolTip"));
			this.toolTipControllerTreeNode.SetToolTipIconType(this.dockPanel1_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel1_Container.ToolTipIconType"))));
			// 
			// treeListProList
			// 
			resources.ApplyResources(this.treeListProList, "treeListProList");
			this.treeListProList.AllowDrop = true;
			this.treeListProList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeListProList.FixedLineWidth = 3;
			this.treeListProList.HorzScrollStep = 4;
			this.treeListProList.MenuManager = this.ribbonControl;
			this.treeListProList.MinWidth = 29;
			this.treeListProList.Name = "treeListProList";
			this.treeListProList.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.treeListProList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListProList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListProList.OptionsDragAndDrop.DragNodesExpandDelay = ((int)(resources.GetObject("treeListProList.OptionsDragAndDrop.DragNodesExpandDelay")));
			this.treeListProList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
			this.treeListProList.OptionsDragAndDrop.ExpandNodeOnDrag = false;
			this.treeListProList.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.FindClick;
			this.treeListProList.OptionsFind.FindNullPrompt = "";
			this.treeListProList.OptionsMenu.ShowExpandCollapseItems = false;
			this.treeListProList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListProList.OptionsSelection.MultiSelect = true;
			this.treeListProList.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.treeListProList.OptionsView.ShowHorzLines = false;
			this.treeListProList.OptionsView.ShowIndicator = false;
			this.treeListProList.OptionsView.ShowVertLines = false;
			this.treeListProList.ToolTipController = this.toolTipControllerTreeNode;
			this.treeListProList.TreeLevelWidth = 26;
			this.treeListProList.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeListProList_NodeCellStyle);
			this.treeListProList.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeListProList_BeforeExpand);
			this.treeListProList.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.treeListProList_BeforeCollapse);
			this.treeListProList.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeListProList_BeforeCheckNode);
			this.treeListProList.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeListProList_AfterCheckNode);
			this.treeListProList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListProList_FocusedNodeChanged);
			this.treeListProList.SelectionChanged += new System.EventHandler(this.treeListProList_SelectionChanged);
			this.treeListProList.CalcNodeDragImageIndex += new DevExpress.XtraTreeList.CalcNodeDragImageIndexEventHandler(this.treeListProList_CalcNodeDragImageIndex);
			this.treeListProList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListProList_CustomDrawNodeCell);
			this.treeListProList.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeListProList_CustomDrawNodeCheckBox);
			this.treeListProList.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListProList_CellValueChanged);
			this.treeListProList.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeListProList_ShowingEditor);
			this.treeListProList.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeListProList_DragDrop);
			this.treeListProList.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeListProList_DragEnter);
			this.treeListProList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListProList_MouseClick);
			this.treeListProList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListProList_MouseDoubleClick);
			// 
			// toolTipControllerTreeNode
			// 
			this.toolTipControllerTreeNode.AutoPopDelay = 60000;
			this.toolTipControllerTreeNode.InitialDelay = 1000;
			this.toolTipControllerTreeNode.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerTreeNode_GetActiveObjectInfo);
			// 
			// dockPanel2_Container
			// 
			resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
			this.toolTipControllerTreeNode.SetAllowHtmlText(this.dockPanel2_Container, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("dockPanel2_Container.AllowHtmlText"))));
			this.dockPanel2_Container.Controls.Add(this.listBoxControlProInfo);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.toolTipControllerTreeNode.SetTitle(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.Title"));
			this.toolTipControllerTreeNode.SetToolTip(this.dockPanel2_Container, resources.GetString("dockPanel2_Container.ToolTip"));
			this.toolTipControllerTreeNode.SetToolTipIconType(this.dockPanel2_Container, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("dockPanel2_Container.ToolTipIconType"))));
			// 
			// listBoxControlProInfo
			// 
			resources.ApplyResources(this.listBoxControlProInfo, "listBoxControlProInfo");
			this.listBoxControlProInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.listBoxControlProInfo.HorizontalScrollbar = true;
			this.listBoxControlProInfo.Name = "listBoxControlProInfo";
			// 
			// controlContainer3
			// 
			resources.ApplyResources(this.controlContainer3, "controlContainer3");
			this.toolTipControllerTreeNode.SetAllowHtmlText(this.controlContainer3, ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlContainer3.AllowHtmlText"))));
			this.controlContainer3.Controls.Add(this.treeListObjList);
			this.controlContainer3.Name = "controlContainer3";
			this.toolTipControllerTreeNode.SetTitle(this.controlContainer3, resources.GetString("controlContainer3.Title"));
			this.toolTipControllerTreeNode.SetToolTip(this.controlContainer3, resources.GetString("controlContainer3.ToolTip"));
			this.toolTipControllerTreeNode.SetToolTipIconType(this.controlContainer3, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("controlContainer3.ToolTipIconType"))));
			// 
			// treeListObjList
			// 
			resources.ApplyResources(this.treeListObjList, "treeListObjList");
			this.treeListObjList.AllowDrop = true;
			this.treeListObjList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.treeListObjList.FixedLineWidth = 3;
			this.treeListObjList.HorzScrollStep = 4;
			this.treeListObjList.MenuManager = this.ribbonControl;
			this.treeListObjList.MinWidth = 29;
			this.treeListObjList.Name = "treeListObjList";
			this.treeListObjList.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.treeListObjList.OptionsBehavior.Editable = false;
			this.treeListObjList.OptionsBehavior.ReadOnly = true;
			this.treeListObjList.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListObjList.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListObjList.OptionsDragAndDrop.DragNodesExpandDelay = ((int)(resources.GetObject("treeListObjList.OptionsDragAndDrop.DragNodesExpandDelay")));
			this.treeListObjList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
			this.treeListObjList.OptionsDragAndDrop.ExpandNodeOnDrag = false;
			this.treeListObjList.OptionsFind.FindMode = DevExpress.XtraTreeList.FindMode.FindClick;
			this.treeListObjList.OptionsFind.FindNullPrompt = "";
			this.treeListObjList.OptionsMenu.ShowExpandCollapseItems = false;
			this.treeListObjList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListObjList.OptionsView.ShowHorzLines = false;
			this.treeListObjList.OptionsView.ShowIndicator = false;

		}
	}
}
