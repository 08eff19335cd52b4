namespace NORTANIX
{
    partial class FormMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
            // 
            // barButtonItemMBDevModel
            // 
            resources.ApplyResources(this.barButtonItemMBDevModel, "barButtonItemMBDevModel");
            this.barButtonItemMBDevModel.Id = 60;
            this.barButtonItemMBDevModel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMBDevModel.ImageOptions.Image")));
            this.barButtonItemMBDevModel.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMBDevModel.ImageOptions.ImageIndex")));
            this.barButtonItemMBDevModel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemMBDevModel.ImageOptions.LargeImage")));
            this.barButtonItemMBDevModel.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemMBDevModel.ImageOptions.LargeImageIndex")));
            this.barButtonItemMBDevModel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMBDevModel.ImageOptions.SvgImage")));
            this.barButtonItemMBDevModel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F))));
            this.barButtonItemMBDevModel.Name = "barButtonItemMBDevModel";
            this.barButtonItemMBDevModel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMBDevModel_ItemClick);
            // 
            // barButtonItemLinear
            // 
            resources.ApplyResources(this.barButtonItemLinear, "barButtonItemLinear");
            this.barButtonItemLinear.Id = 61;
            this.barButtonItemLinear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLinear.ImageOptions.Image")));
            this.barButtonItemLinear.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLinear.ImageOptions.ImageIndex")));
            this.barButtonItemLinear.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLinear.ImageOptions.LargeImage")));
            this.barButtonItemLinear.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLinear.ImageOptions.LargeImageIndex")));
            this.barButtonItemLinear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLinear.ImageOptions.SvgImage")));
            this.barButtonItemLinear.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L))));
            this.barButtonItemLinear.Name = "barButtonItemLinear";
            this.barButtonItemLinear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLinear_ItemClick);
            // 
            // barButtonItemBacnet
            // 
            resources.ApplyResources(this.barButtonItemBacnet, "barButtonItemBacnet");
            this.barButtonItemBacnet.Id = 62;
            this.barButtonItemBacnet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemBacnet.ImageOptions.Image")));
            this.barButtonItemBacnet.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBacnet.ImageOptions.ImageIndex")));
            this.barButtonItemBacnet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemBacnet.ImageOptions.LargeImage")));
            this.barButtonItemBacnet.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemBacnet.ImageOptions.LargeImageIndex")));
            this.barButtonItemBacnet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBacnet.ImageOptions.SvgImage")));
            this.barButtonItemBacnet.Name = "barButtonItemBacnet";
            this.barButtonItemBacnet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBacnet_ItemClick);
            // 
            // barButtonItemObjEdit
            // 
            resources.ApplyResources(this.barButtonItemObjEdit, "barButtonItemObjEdit");
            this.barButtonItemObjEdit.Id = 18;
            this.barButtonItemObjEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemObjEdit.ImageOptions.Image")));
            this.barButtonItemObjEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemObjEdit.ImageOptions.ImageIndex")));
            this.barButtonItemObjEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemObjEdit.ImageOptions.LargeImage")));
            this.barButtonItemObjEdit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemObjEdit.ImageOptions.LargeImageIndex")));
            this.barButtonItemObjEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemObjEdit.ImageOptions.SvgImage")));
            this.barButtonItemObjEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D))));
            this.barButtonItemObjEdit.Name = "barButtonItemObjEdit";
            this.barButtonItemObjEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemObjEdit_ItemClick);
            // 
            // barButtonItemLocal
            // 
            resources.ApplyResources(this.barButtonItemLocal, "barButtonItemLocal");
            this.barButtonItemLocal.Id = 63;
            this.barButtonItemLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLocal.ImageOptions.Image")));
            this.barButtonItemLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLocal.ImageOptions.ImageIndex")));
            this.barButtonItemLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLocal.ImageOptions.LargeImage")));
            this.barButtonItemLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLocal.ImageOptions.LargeImageIndex")));
            this.barButtonItemLocal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLocal.ImageOptions.SvgImage")));
            this.barButtonItemLocal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N))));
            this.barButtonItemLocal.Name = "barButtonItemLocal";
            this.barButtonItemLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocal_ItemClick);
            // 
            // barButtonItemCfgCmp
            // 
            resources.ApplyResources(this.barButtonItemCfgCmp, "barButtonItemCfgCmp");
            this.barButtonItemCfgCmp.Id = 64;
            this.barButtonItemCfgCmp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCfgCmp.ImageOptions.Image")));
            this.barButtonItemCfgCmp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCfgCmp.ImageOptions.ImageIndex")));
            this.barButtonItemCfgCmp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCfgCmp.ImageOptions.LargeImage")));
            this.barButtonItemCfgCmp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCfgCmp.ImageOptions.LargeImageIndex")));
            this.barButtonItemCfgCmp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCfgCmp.ImageOptions.SvgImage")));
            this.barButtonItemCfgCmp.Name = "barButtonItemCfgCmp";
            this.barButtonItemCfgCmp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCfgCmp_ItemClick);
            // 
            // barButtonItemMBSlave
            // 
            resources.ApplyResources(this.barButtonItemMBSlave, "barButtonItemMBSlave");
            this.barButtonItemMBSlave.Id = 70;
            this.barButtonItemMBSlave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMBSlave.ImageOptions.ImageIndex")));
            this.barButtonItemMBSlave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemMBSlave.ImageOptions.LargeImage")));
            this.barButtonItemMBSlave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemMBSlave.ImageOptions.LargeImageIndex")));
            this.barButtonItemMBSlave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMBSlave.ImageOptions.SvgImage")));
            this.barButtonItemMBSlave.Name = "barButtonItemMBSlave";
            this.barButtonItemMBSlave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMBSlave_ItemClick);
            // 
            // barButtonItemWireChk
            // 
            resources.ApplyResources(this.barButtonItemWireChk, "barButtonItemWireChk");
            this.barButtonItemWireChk.Id = 71;
            this.barButtonItemWireChk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemWireChk.ImageOptions.Image")));
            this.barButtonItemWireChk.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemWireChk.ImageOptions.ImageIndex")));
            this.barButtonItemWireChk.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemWireChk.ImageOptions.LargeImage")));
            this.barButtonItemWireChk.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemWireChk.ImageOptions.LargeImageIndex")));
            this.barButtonItemWireChk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemWireChk.ImageOptions.SvgImage")));
            this.barButtonItemWireChk.Name = "barButtonItemWireChk";
            // 
            // barButtonItemDev
            // 
            resources.ApplyResources(this.barButtonItemDev, "barButtonItemDev");
            this.barButtonItemDev.Id = 73;
            this.barButtonItemDev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDev.ImageOptions.Image")));
            this.barButtonItemDev.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDev.ImageOptions.ImageIndex")));
            this.barButtonItemDev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDev.ImageOptions.LargeImage")));
            this.barButtonItemDev.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDev.ImageOptions.LargeImageIndex")));
            this.barButtonItemDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDev.ImageOptions.SvgImage")));
            this.barButtonItemDev.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D))));
            this.barButtonItemDev.Name = "barButtonItemDev";
            this.barButtonItemDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDev_ItemClick);
            // 
            // barButtonItemRealTime
            // 
            resources.ApplyResources(this.barButtonItemRealTime, "barButtonItemRealTime");
            this.barButtonItemRealTime.Id = 74;
            this.barButtonItemRealTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRealTime.ImageOptions.Image")));
            this.barButtonItemRealTime.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRealTime.ImageOptions.ImageIndex")));
            this.barButtonItemRealTime.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRealTime.ImageOptions.LargeImage")));
            this.barButtonItemRealTime.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRealTime.ImageOptions.LargeImageIndex")));
            this.barButtonItemRealTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRealTime.ImageOptions.SvgImage")));
            this.barButtonItemRealTime.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R))));
            this.barButtonItemRealTime.Name = "barButtonItemRealTime";
            this.barButtonItemRealTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRealTime_ItemClick);
            // 
            // barButtonItemParam
            // 
            resources.ApplyResources(this.barButtonItemParam, "barButtonItemParam");
            this.barButtonItemParam.Id = 75;
            this.barButtonItemParam.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemParam.ImageOptions.Image")));
            this.barButtonItemParam.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemParam.ImageOptions.ImageIndex")));
            this.barButtonItemParam.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemParam.ImageOptions.LargeImage")));
            this.barButtonItemParam.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemParam.ImageOptions.LargeImageIndex")));
            this.barButtonItemParam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemParam.ImageOptions.SvgImage")));
            this.barButtonItemParam.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P))));
            this.barButtonItemParam.Name = "barButtonItemParam";
            this.barButtonItemParam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemParam_ItemClick);
            // 
            // barButtonItemUpdate
            // 
            resources.ApplyResources(this.barButtonItemUpdate, "barButtonItemUpdate");
            this.barButtonItemUpdate.Id = 76;
            this.barButtonItemUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.Image")));
            this.barButtonItemUpdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.ImageIndex")));
            this.barButtonItemUpdate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImage")));
            this.barButtonItemUpdate.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpdate.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpdate.ImageOptions.SvgImage")));
            this.barButtonItemUpdate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U))));
            this.barButtonItemUpdate.Name = "barButtonItemUpdate";
            this.barButtonItemUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpdate_ItemClick);
            // 
            // barButtonItemTftpd
            // 
            resources.ApplyResources(this.barButtonItemTftpd, "barButtonItemTftpd");
            this.barButtonItemTftpd.Id = 77;
            this.barButtonItemTftpd.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemTftpd.ImageOptions.ImageIndex")));
            this.barButtonItemTftpd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTftpd.ImageOptions.LargeImage")));
            this.barButtonItemTftpd.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemTftpd.ImageOptions.LargeImageIndex")));
            this.barButtonItemTftpd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemTftpd.ImageOptions.SvgImage")));
            this.barButtonItemTftpd.Name = "barButtonItemTftpd";
            this.barButtonItemTftpd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTftpd_ItemClick);
            // 
            // barButtonItemError
            // 
            resources.ApplyResources(this.barButtonItemError, "barButtonItemError");
            this.barButtonItemError.Id = 78;
            this.barButtonItemError.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemError.ImageOptions.Image")));
            this.barButtonItemError.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemError.ImageOptions.ImageIndex")));
            this.barButtonItemError.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemError.ImageOptions.LargeImage")));
            this.barButtonItemError.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemError.ImageOptions.LargeImageIndex")));
            this.barButtonItemError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemError.ImageOptions.SvgImage")));
            this.barButtonItemError.Name = "barButtonItemError";
            this.barButtonItemError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemError_ItemClick);
            // 
            // skinRibbonGalleryBarItem1
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem1, "skinRibbonGalleryBarItem1");
            this.skinRibbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Right;
            skinPaddingEdges1.Left = 8;
            skinPaddingEdges1.Right = 8;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImagePadding = skinPaddingEdges1;
            this.skinRibbonGalleryBarItem1.Id = 79;
            this.skinRibbonGalleryBarItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.ImageIndex")));
            this.skinRibbonGalleryBarItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.LargeImageIndex")));
            this.skinRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // barButtonItemMBPoll
            // 
            resources.ApplyResources(this.barButtonItemMBPoll, "barButtonItemMBPoll");
            this.barButtonItemMBPoll.Id = 80;
            this.barButtonItemMBPoll.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMBPoll.ImageOptions.ImageIndex")));
            this.barButtonItemMBPoll.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemMBPoll.ImageOptions.LargeImage")));
            this.barButtonItemMBPoll.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemMBPoll.ImageOptions.LargeImageIndex")));
            this.barButtonItemMBPoll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMBPoll.ImageOptions.SvgImage")));
            this.barButtonItemMBPoll.Name = "barButtonItemMBPoll";
            this.barButtonItemMBPoll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMBPoll_ItemClick);
            // 
            // barButtonItemNewCfg
            // 
            resources.ApplyResources(this.barButtonItemNewCfg, "barButtonItemNewCfg");
            this.barButtonItemNewCfg.Id = 82;
            this.barButtonItemNewCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewCfg.ImageOptions.Image")));
            this.barButtonItemNewCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemNewCfg.ImageOptions.ImageIndex")));
            this.barButtonItemNewCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewCfg.ImageOptions.LargeImage")));
            this.barButtonItemNewCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemNewCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemNewCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNewCfg.ImageOptions.SvgImage")));
            this.barButtonItemNewCfg.Name = "barButtonItemNewCfg";
            this.barButtonItemNewCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewCfg_ItemClick);
            // 
            // barButtonItemEditDev
            // 
            resources.ApplyResources(this.barButtonItemEditDev, "barButtonItemEditDev");
            this.barButtonItemEditDev.Id = 83;
            this.barButtonItemEditDev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditDev.ImageOptions.Image")));
            this.barButtonItemEditDev.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEditDev.ImageOptions.ImageIndex")));
            this.barButtonItemEditDev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditDev.ImageOptions.LargeImage")));
            this.barButtonItemEditDev.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEditDev.ImageOptions.LargeImageIndex")));
            this.barButtonItemEditDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditDev.ImageOptions.SvgImage")));
            this.barButtonItemEditDev.Name = "barButtonItemEditDev";
            this.barButtonItemEditDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditDev_ItemClick);
            // 
            // barButtonItemAddCfg
            // 
            resources.ApplyResources(this.barButtonItemAddCfg, "barButtonItemAddCfg");
            this.barButtonItemAddCfg.Id = 84;
            this.barButtonItemAddCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAddCfg.ImageOptions.Image")));
            this.barButtonItemAddCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAddCfg.ImageOptions.ImageIndex")));
            this.barButtonItemAddCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAddCfg.ImageOptions.LargeImage")));
            this.barButtonItemAddCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAddCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemAddCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddCfg.ImageOptions.SvgImage")));
            this.barButtonItemAddCfg.Name = "barButtonItemAddCfg";
            this.barButtonItemAddCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddCfg_ItemClick);
            // 
            // barButtonItemDelPro
            // 
            resources.ApplyResources(this.barButtonItemDelPro, "barButtonItemDelPro");
            this.barButtonItemDelPro.Id = 85;
            this.barButtonItemDelPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelPro.ImageOptions.Image")));
            this.barButtonItemDelPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelPro.ImageOptions.ImageIndex")));
            this.barButtonItemDelPro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelPro.ImageOptions.LargeImage")));
            this.barButtonItemDelPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelPro.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelPro.ImageOptions.SvgImage")));
            this.barButtonItemDelPro.Name = "barButtonItemDelPro";
            this.barButtonItemDelPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelPro_ItemClick);
            // 
            // barButtonItemDelCfg
            // 
            resources.ApplyResources(this.barButtonItemDelCfg, "barButtonItemDelCfg");
            this.barButtonItemDelCfg.Id = 86;
            this.barButtonItemDelCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelCfg.ImageOptions.Image")));
            this.barButtonItemDelCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelCfg.ImageOptions.ImageIndex")));
            this.barButtonItemDelCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelCfg.ImageOptions.LargeImage")));
            this.barButtonItemDelCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelCfg.ImageOptions.SvgImage")));
            this.barButtonItemDelCfg.Name = "barButtonItemDelCfg";
            this.barButtonItemDelCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelCfg_ItemClick);
            // 
            // barButtonItemDelDev
            // 
            resources.ApplyResources(this.barButtonItemDelDev, "barButtonItemDelDev");
            this.barButtonItemDelDev.Id = 87;
            this.barButtonItemDelDev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelDev.ImageOptions.Image")));
            this.barButtonItemDelDev.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelDev.ImageOptions.ImageIndex")));
            this.barButtonItemDelDev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelDev.ImageOptions.LargeImage")));
            this.barButtonItemDelDev.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelDev.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelDev.ImageOptions.SvgImage")));
            this.barButtonItemDelDev.Name = "barButtonItemDelDev";
            this.barButtonItemDelDev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelDev_ItemClick);
            // 
            // barButtonItemCpyPro
            // 
            resources.ApplyResources(this.barButtonItemCpyPro, "barButtonItemCpyPro");
            this.barButtonItemCpyPro.Id = 90;
            this.barButtonItemCpyPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCpyPro.ImageOptions.Image")));
            this.barButtonItemCpyPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCpyPro.ImageOptions.ImageIndex")));
            this.barButtonItemCpyPro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCpyPro.ImageOptions.LargeImage")));
            this.barButtonItemCpyPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCpyPro.ImageOptions.LargeImageIndex")));
            this.barButtonItemCpyPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCpyPro.ImageOptions.SvgImage")));
            this.barButtonItemCpyPro.Name = "barButtonItemCpyPro";
            this.barButtonItemCpyPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCpyPro_ItemClick);
            // 
            // barButtonItemCpyDev
            // 
            resources.ApplyResources(this.barButtonItemCpyDev, "barButtonItemCpyDev");
            this.barButtonItemCpyDev.Id = 92;
            this.barButtonItemCpyDev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCpyDev.ImageOptions.Image")));
            this.barButtonItemCpyDev.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCpyDev.ImageOptions.ImageIndex")));
            this.barButtonItemCpyDev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCpyDev.ImageOptions.LargeImage")));
            this.barButtonItemCpyDev.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCpyDev.ImageOptions.LargeImageIndex")));
            this.barButtonItemCpyDev.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCpyDev.ImageOptions.SvgImage")));
            this.barButtonItemCpyDev.Name = "barButtonItemCpyDev";
            // 
            // barButtonItemOutCfg
            // 
            resources.ApplyResources(this.barButtonItemOutCfg, "barButtonItemOutCfg");
            this.barButtonItemOutCfg.Id = 93;
            this.barButtonItemOutCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutCfg.ImageOptions.Image")));
            this.barButtonItemOutCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOutCfg.ImageOptions.ImageIndex")));
            this.barButtonItemOutCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutCfg.ImageOptions.LargeImage")));
            this.barButtonItemOutCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOutCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemOutCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOutCfg.ImageOptions.SvgImage")));
            this.barButtonItemOutCfg.Name = "barButtonItemOutCfg";
            this.barButtonItemOutCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOutCfg_ItemClick);
            // 
            // barButtonItemInCfg
            // 
            resources.ApplyResources(this.barButtonItemInCfg, "barButtonItemInCfg");
            this.barButtonItemInCfg.Id = 94;
            this.barButtonItemInCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemInCfg.ImageOptions.Image")));
            this.barButtonItemInCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemInCfg.ImageOptions.ImageIndex")));
            this.barButtonItemInCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemInCfg.ImageOptions.LargeImage")));
            this.barButtonItemInCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemInCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemInCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemInCfg.ImageOptions.SvgImage")));
            this.barButtonItemInCfg.Name = "barButtonItemInCfg";
            this.barButtonItemInCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInCfg_ItemClick);
            // 
            // barButtonItemOutInst
            // 
            resources.ApplyResources(this.barButtonItemOutInst, "barButtonItemOutInst");
            this.barButtonItemOutInst.Id = 95;
            this.barButtonItemOutInst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutInst.ImageOptions.Image")));
            this.barButtonItemOutInst.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOutInst.ImageOptions.ImageIndex")));
            this.barButtonItemOutInst.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOutInst.ImageOptions.LargeImage")));
            this.barButtonItemOutInst.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOutInst.ImageOptions.LargeImageIndex")));
            this.barButtonItemOutInst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOutInst.ImageOptions.SvgImage")));
            this.barButtonItemOutInst.Name = "barButtonItemOutInst";
            this.barButtonItemOutInst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOutInst_ItemClick);
            // 
            // barButtonItemSetCfg
            // 
            resources.ApplyResources(this.barButtonItemSetCfg, "barButtonItemSetCfg");
            this.barButtonItemSetCfg.Id = 97;
            this.barButtonItemSetCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSetCfg.ImageOptions.Image")));
            this.barButtonItemSetCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSetCfg.ImageOptions.ImageIndex")));
            this.barButtonItemSetCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSetCfg.ImageOptions.LargeImage")));
            this.barButtonItemSetCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSetCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemSetCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSetCfg.ImageOptions.SvgImage")));
            this.barButtonItemSetCfg.Name = "barButtonItemSetCfg";
            this.barButtonItemSetCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSetCfg_ItemClick);
            // 
            // barButtonItemRawData
            // 
            resources.ApplyResources(this.barButtonItemRawData, "barButtonItemRawData");
            this.barButtonItemRawData.Id = 98;
            this.barButtonItemRawData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRawData.ImageOptions.Image")));
            this.barButtonItemRawData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRawData.ImageOptions.ImageIndex")));
            this.barButtonItemRawData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRawData.ImageOptions.LargeImage")));
            this.barButtonItemRawData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRawData.ImageOptions.LargeImageIndex")));
            this.barButtonItemRawData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRawData.ImageOptions.SvgImage")));
            this.barButtonItemRawData.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R))));
            this.barButtonItemRawData.Name = "barButtonItemRawData";
            this.barButtonItemRawData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRawData_ItemClick);
            // 
            // barButtonItemRMNewPro
            // 
            resources.ApplyResources(this.barButtonItemRMNewPro, "barButtonItemRMNewPro");
            this.barButtonItemRMNewPro.Id = 99;
            this.barButtonItemRMNewPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRMNewPro.ImageOptions.Image")));
            this.barButtonItemRMNewPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRMNewPro.ImageOptions.ImageIndex")));
            this.barButtonItemRMNewPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRMNewPro.ImageOptions.LargeImageIndex")));
            this.barButtonItemRMNewPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRMNewPro.ImageOptions.SvgImage")));
            this.barButtonItemRMNewPro.Name = "barButtonItemRMNewPro";
            this.barButtonItemRMNewPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRMNewPro_ItemClick);
            // 
            // barButtonItemRMNewCfg
            // 
            resources.ApplyResources(this.barButtonItemRMNewCfg, "barButtonItemRMNewCfg");
            this.barButtonItemRMNewCfg.Id = 100;
            this.barButtonItemRMNewCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRMNewCfg.ImageOptions.Image")));
            this.barButtonItemRMNewCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRMNewCfg.ImageOptions.ImageIndex")));
            this.barButtonItemRMNewCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRMNewCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemRMNewCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRMNewCfg.ImageOptions.SvgImage")));
            this.barButtonItemRMNewCfg.Name = "barButtonItemRMNewCfg";
            this.barButtonItemRMNewCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRMNewCfg_ItemClick);
            // 
            // barButtonItemRMOpen
            // 
            resources.ApplyResources(this.barButtonItemRMOpen, "barButtonItemRMOpen");
            this.barButtonItemRMOpen.Id = 101;
            this.barButtonItemRMOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRMOpen.ImageOptions.Image")));
            this.barButtonItemRMOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRMOpen.ImageOptions.ImageIndex")));
            this.barButtonItemRMOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRMOpen.ImageOptions.LargeImageIndex")));
            this.barButtonItemRMOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRMOpen.ImageOptions.SvgImage")));
            this.barButtonItemRMOpen.Name = "barButtonItemRMOpen";
            this.barButtonItemRMOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRMOpen_ItemClick);
            // 
            // barButtonItemRMSave
            // 
            resources.ApplyResources(this.barButtonItemRMSave, "barButtonItemRMSave");
            this.barButtonItemRMSave.Id = 102;
            this.barButtonItemRMSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRMSave.ImageOptions.Image")));
            this.barButtonItemRMSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRMSave.ImageOptions.ImageIndex")));
            this.barButtonItemRMSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRMSave.ImageOptions.LargeImageIndex")));
            this.barButtonItemRMSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRMSave.ImageOptions.SvgImage")));
            this.barButtonItemRMSave.Name = "barButtonItemRMSave";
            this.barButtonItemRMSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRMSave_ItemClick);
            // 
            // barButtonItemRMExit
            // 
            resources.ApplyResources(this.barButtonItemRMExit, "barButtonItemRMExit");
            this.barButtonItemRMExit.Id = 103;
            this.barButtonItemRMExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRMExit.ImageOptions.Image")));
            this.barButtonItemRMExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRMExit.ImageOptions.ImageIndex")));
            this.barButtonItemRMExit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRMExit.ImageOptions.LargeImageIndex")));
            this.barButtonItemRMExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRMExit.ImageOptions.SvgImage")));
            this.barButtonItemRMExit.Name = "barButtonItemRMExit";
            this.barButtonItemRMExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRMExit_ItemClick);
            // 
            // barButtonItemRenamePro
            // 
            resources.ApplyResources(this.barButtonItemRenamePro, "barButtonItemRenamePro");
            this.barButtonItemRenamePro.Id = 104;
            this.barButtonItemRenamePro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRenamePro.ImageOptions.Image")));
            this.barButtonItemRenamePro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRenamePro.ImageOptions.ImageIndex")));
            this.barButtonItemRenamePro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRenamePro.ImageOptions.LargeImage")));
            this.barButtonItemRenamePro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRenamePro.ImageOptions.LargeImageIndex")));
            this.barButtonItemRenamePro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRenamePro.ImageOptions.SvgImage")));
            this.barButtonItemRenamePro.Name = "barButtonItemRenamePro";
            this.barButtonItemRenamePro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenamePro_ItemClick);
            // 
            // barButtonItemRenameCfg
            // 
            resources.ApplyResources(this.barButtonItemRenameCfg, "barButtonItemRenameCfg");
            this.barButtonItemRenameCfg.Id = 105;
            this.barButtonItemRenameCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRenameCfg.ImageOptions.Image")));
            this.barButtonItemRenameCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRenameCfg.ImageOptions.ImageIndex")));
            this.barButtonItemRenameCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRenameCfg.ImageOptions.LargeImage")));
            this.barButtonItemRenameCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRenameCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemRenameCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRenameCfg.ImageOptions.SvgImage")));
            this.barButtonItemRenameCfg.Name = "barButtonItemRenameCfg";
            this.barButtonItemRenameCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenameCfg_ItemClick);
            // 
            // barButtonItemForceFlush
            // 
            resources.ApplyResources(this.barButtonItemForceFlush, "barButtonItemForceFlush");
            this.barButtonItemForceFlush.Id = 106;
            this.barButtonItemForceFlush.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemForceFlush.ImageOptions.Image")));
            this.barButtonItemForceFlush.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemForceFlush.ImageOptions.ImageIndex")));
            this.barButtonItemForceFlush.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemForceFlush.ImageOptions.LargeImage")));
            this.barButtonItemForceFlush.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemForceFlush.ImageOptions.LargeImageIndex")));
            this.barButtonItemForceFlush.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemForceFlush.ImageOptions.SvgImage")));
            this.barButtonItemForceFlush.Name = "barButtonItemForceFlush";
            this.barButtonItemForceFlush.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemForceFlush_ItemClick);
            // 
            // barButtonItemUpPro
            // 
            resources.ApplyResources(this.barButtonItemUpPro, "barButtonItemUpPro");
            this.barButtonItemUpPro.Id = 108;
            this.barButtonItemUpPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpPro.ImageOptions.Image")));
            this.barButtonItemUpPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpPro.ImageOptions.ImageIndex")));
            this.barButtonItemUpPro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpPro.ImageOptions.LargeImage")));
            this.barButtonItemUpPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpPro.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpPro.ImageOptions.SvgImage")));
            this.barButtonItemUpPro.Name = "barButtonItemUpPro";
            this.barButtonItemUpPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpPro_ItemClick);
            // 
            // barButtonItemDownPro
            // 
            resources.ApplyResources(this.barButtonItemDownPro, "barButtonItemDownPro");
            this.barButtonItemDownPro.Id = 109;
            this.barButtonItemDownPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDownPro.ImageOptions.Image")));
            this.barButtonItemDownPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDownPro.ImageOptions.ImageIndex")));
            this.barButtonItemDownPro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDownPro.ImageOptions.LargeImage")));
            this.barButtonItemDownPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDownPro.ImageOptions.LargeImageIndex")));
            this.barButtonItemDownPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDownPro.ImageOptions.SvgImage")));
            this.barButtonItemDownPro.Name = "barButtonItemDownPro";
            this.barButtonItemDownPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDownPro_ItemClick);
            // 
            // barButtonItemUpCfg
            // 
            resources.ApplyResources(this.barButtonItemUpCfg, "barButtonItemUpCfg");
            this.barButtonItemUpCfg.Id = 110;
            this.barButtonItemUpCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpCfg.ImageOptions.Image")));
            this.barButtonItemUpCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUpCfg.ImageOptions.ImageIndex")));
            this.barButtonItemUpCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUpCfg.ImageOptions.LargeImage")));
            this.barButtonItemUpCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUpCfg.ImageOptions.LargeImageIndex")));
            this.barButtonItemUpCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpCfg.ImageOptions.SvgImage")));
            this.barButtonItemUpCfg.Name = "barButtonItemUpCfg";
            this.barButtonItemUpCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpCfg_ItemClick);
            // 
            // barButtonItemDownCfg
            // 
            resources.ApplyResources(this.barButtonItemDownCfg, "barButtonItemDownCfg");
            this.barButtonItemDownCfg.Id = 111;
        }
    }
}
