using DevExpress.XtraEditors;

namespace NORTANIX
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            // 
            // barButtonItemTopMost
            // 
            barButtonItemTopMost.Name = "barButtonItemTopMost";
            barButtonItemTopMost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemTopMost_ItemClick);
            // 
            // barButtonItemQemu
            // 
            resources.ApplyResources(barButtonItemQemu, "barButtonItemQemu");
            barButtonItemQemu.Id = 9;
            barButtonItemQemu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemQemu.ImageOptions.Image")));
            barButtonItemQemu.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemQemu.ImageOptions.ImageIndex")));
            barButtonItemQemu.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemQemu.ImageOptions.LargeImage")));
            barButtonItemQemu.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemQemu.ImageOptions.LargeImageIndex")));
            barButtonItemQemu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemQemu.ImageOptions.SvgImage")));
            barButtonItemQemu.Name = "barButtonItemQemu";
            barButtonItemQemu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemQemu_ItemClick);
            // 
            // barButtonItemLan
            // 
            resources.ApplyResources(barButtonItemLan, "barButtonItemLan");
            barButtonItemLan.Id = 11;
            barButtonItemLan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLan.ImageOptions.Image")));
            barButtonItemLan.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLan.ImageOptions.ImageIndex")));
            barButtonItemLan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLan.ImageOptions.LargeImage")));
            barButtonItemLan.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLan.ImageOptions.LargeImageIndex")));
            barButtonItemLan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLan.ImageOptions.SvgImage")));
            barButtonItemLan.Name = "barButtonItemLan";
            barButtonItemLan.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemLan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemLan_ItemClick);
            // 
            // barButtonItemBlocky
            // 
            resources.ApplyResources(barButtonItemBlocky, "barButtonItemBlocky");
            barButtonItemBlocky.Id = 12;
            barButtonItemBlocky.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemBlocky.ImageOptions.Image")));
            barButtonItemBlocky.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBlocky.ImageOptions.ImageIndex")));
            barButtonItemBlocky.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemBlocky.ImageOptions.LargeImage")));
            barButtonItemBlocky.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemBlocky.ImageOptions.LargeImageIndex")));
            barButtonItemBlocky.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBlocky.ImageOptions.SvgImage")));
            barButtonItemBlocky.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            barButtonItemBlocky.Name = "barButtonItemBlocky";
            barButtonItemBlocky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBlocky_ItemClick);
            // 
            // barButtonItemAsync
            // 
            resources.ApplyResources(barButtonItemAsync, "barButtonItemAsync");
            barButtonItemAsync.Id = 13;
            barButtonItemAsync.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAsync.ImageOptions.Image")));
            barButtonItemAsync.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAsync.ImageOptions.ImageIndex")));
            barButtonItemAsync.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAsync.ImageOptions.LargeImage")));
            barButtonItemAsync.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAsync.ImageOptions.LargeImageIndex")));
            barButtonItemAsync.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAsync.ImageOptions.SvgImage")));
            barButtonItemAsync.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            barButtonItemAsync.Name = "barButtonItemAsync";
            barButtonItemAsync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAsync_ItemClick);
            // 
            // barButtonItemEditPro
            // 
            resources.ApplyResources(barButtonItemEditPro, "barButtonItemEditPro");
            barButtonItemEditPro.Id = 87;
            barButtonItemEditPro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditPro.ImageOptions.Image")));
            barButtonItemEditPro.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEditPro.ImageOptions.ImageIndex")));
            barButtonItemEditPro.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemEditPro.ImageOptions.LargeImage")));
            barButtonItemEditPro.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEditPro.ImageOptions.LargeImageIndex")));
            barButtonItemEditPro.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditPro.ImageOptions.SvgImage")));
            barButtonItemEditPro.Name = "barButtonItemEditPro";
            barButtonItemEditPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEditPro_ItemClick);
            resources.ApplyResources(barSubItemHistory, "barSubItemHistory");
            barSubItemHistory.Id = 89;
            barSubItemHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemHistory.ImageOptions.Image")));
            barSubItemHistory.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemHistory.ImageOptions.ImageIndex")));
            barSubItemHistory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemHistory.ImageOptions.LargeImage")));
            barSubItemHistory.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemHistory.ImageOptions.LargeImageIndex")));
            barSubItemHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemHistory.ImageOptions.SvgImage")));
            barSubItemHistory.Name = "barSubItemHistory";
            barSubItemHistory.GetItemData += new System.EventHandler(barSubItemHistory_GetItemData);
            // 
            // barButtonItemLE
            // 
            resources.ApplyResources(barButtonItemLE, "barButtonItemLE");
            barButtonItemLE.Id = 90;
            barButtonItemLE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLE.ImageOptions.Image")));
            barButtonItemLE.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLE.ImageOptions.ImageIndex")));
            barButtonItemLE.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLE.ImageOptions.LargeImage")));
            barButtonItemLE.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLE.ImageOptions.LargeImageIndex")));
            barButtonItemLE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLE.ImageOptions.SvgImage")));
            barButtonItemLE.Name = "barButtonItemLE";
            barButtonItemLE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemLE_ItemClick_1);
            // 
            // barButtonItemCct
            // 
            resources.ApplyResources(barButtonItemCct, "barButtonItemCct");
            barButtonItemCct.Id = 91;
            barButtonItemCct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCct.ImageOptions.Image")));
            barButtonItemCct.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCct.ImageOptions.ImageIndex")));
            barButtonItemCct.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCct.ImageOptions.LargeImage")));
            barButtonItemCct.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCct.ImageOptions.LargeImageIndex")));
            barButtonItemCct.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCct.ImageOptions.SvgImage")));
            barButtonItemCct.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            barButtonItemCct.Name = "barButtonItemCct";
            barButtonItemCct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCct_ItemClick);
            // 
            // barButtonItemASE
            // 
            resources.ApplyResources(barButtonItemASE, "barButtonItemASE");
            barButtonItemASE.Id = 92;
            barButtonItemASE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemASE.ImageOptions.Image")));
            barButtonItemASE.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemASE.ImageOptions.ImageIndex")));
            barButtonItemASE.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemASE.ImageOptions.LargeImage")));
            barButtonItemASE.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemASE.ImageOptions.LargeImageIndex")));
            barButtonItemASE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemASE.ImageOptions.SvgImage")));
            barButtonItemASE.Name = "barButtonItemASE";
            barButtonItemASE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemASE_ItemClick);
            // 
            // barSubItemLanguage
            // 
            resources.ApplyResources(barSubItemLanguage, "barSubItemLanguage");
            barSubItemLanguage.Id = 100;
            barSubItemLanguage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemLanguage.ImageOptions.Image")));
            barSubItemLanguage.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemLanguage.ImageOptions.ImageIndex")));
            barSubItemLanguage.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemLanguage.ImageOptions.LargeImage")));
            barSubItemLanguage.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemLanguage.ImageOptions.LargeImageIndex")));
            barSubItemLanguage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemLanguage.ImageOptions.SvgImage")));
            barSubItemLanguage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemCN),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, barCheckItemRU, "Русский язык"),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemEN)});
            barSubItemLanguage.Name = "barSubItemLanguage";
            barSubItemLanguage.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barCheckItemCN
            // 
            resources.ApplyResources(barCheckItemCN, "barCheckItemCN");
            barCheckItemCN.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            barCheckItemCN.GroupIndex = 11;
            barCheckItemCN.Id = 101;
            barCheckItemCN.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemCN.ImageOptions.ImageIndex")));
            barCheckItemCN.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItemCN.ImageOptions.LargeImageIndex")));
            barCheckItemCN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemCN.ImageOptions.SvgImage")));
            barCheckItemCN.Name = "barCheckItemCN";
            barCheckItemCN.Tag = "2";
            barCheckItemCN.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemLanguage_CheckedChanged);
            // 
            // barCheckItemRU
            // 
            resources.ApplyResources(barCheckItemRU, "barCheckItemRU");
            barCheckItemRU.CheckStyle = DevExpress.XtraBars.BarCheckStyles.Radio;
            barCheckItemRU.GroupIndex = 11;
            barCheckItemRU.Id = 102;
            barCheckItemRU.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemRU.ImageOptions.ImageIndex")));
            barCheckItemRU.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItemRU.ImageOptions.LargeImageIndex")));
            barCheckItemRU.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemRU.ImageOptions.SvgImage")));
            barCheckItemRU.Name = "barCheckItemRU";
            barCheckItemRU.Tag = "1";
            barCheckItemRU.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemLanguage_CheckedChanged);
            // 
            // barCheckItemEN
            // 
            resources.ApplyResources(barCheckItemEN, "barCheckItemEN");
            barCheckItemEN.GroupIndex = 11;
            barCheckItemEN.Id = 103;
            barCheckItemEN.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemEN.ImageOptions.ImageIndex")));
            barCheckItemEN.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItemEN.ImageOptions.LargeImageIndex")));
            barCheckItemEN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemEN.ImageOptions.SvgImage")));
            barCheckItemEN.Name = "barCheckItemEN";
            barCheckItemEN.Tag = "0";
            barCheckItemEN.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemLanguage_CheckedChanged);
            // 
            // barButtonItemMqtt
            // 
            resources.ApplyResources(barButtonItemMqtt, "barButtonItemMqtt");
            barButtonItemMqtt.Id = 104;
            barButtonItemMqtt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemMqtt.ImageOptions.Image")));
            barButtonItemMqtt.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMqtt.ImageOptions.ImageIndex")));
            barButtonItemMqtt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemMqtt.ImageOptions.LargeImage")));
            barButtonItemMqtt.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemMqtt.ImageOptions.LargeImageIndex")));
            barButtonItemMqtt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMqtt.ImageOptions.SvgImage")));
            barButtonItemMqtt.Name = "barButtonItemMqtt";
            barButtonItemMqtt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMqtt_ItemClick);
            // 
            // barSubItemSwitchPort
            // 
            resources.ApplyResources(barSubItemSwitchPort, "barSubItemSwitchPort");
            barSubItemSwitchPort.Id = 108;
            barSubItemSwitchPort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemSwitchPort.ImageOptions.Image")));
            barSubItemSwitchPort.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemSwitchPort.ImageOptions.ImageIndex")));
            barSubItemSwitchPort.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemSwitchPort.ImageOptions.LargeImage")));
            barSubItemSwitchPort.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemSwitchPort.ImageOptions.LargeImageIndex")));
            barSubItemSwitchPort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemSwitchPort.ImageOptions.SvgImage")));
            barSubItemSwitchPort.Name = "barSubItemSwitchPort";
            barSubItemSwitchPort.GetItemData += new System.EventHandler(barSubItemSwitchPort_GetItemData);
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(barSubItemHelp, "barSubItemHelp");
            barSubItemHelp.Id = 109;
            barSubItemHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemHelp.ImageOptions.Image")));
            barSubItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemHelp.ImageOptions.ImageIndex")));
            barSubItemHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemHelp.ImageOptions.LargeImage")));
            barSubItemHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemHelp.ImageOptions.LargeImageIndex")));
            barSubItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemHelp.ImageOptions.SvgImage")));
            barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemManual, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemLUAManual, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHDTManual)});
            barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemManual
            // 
            resources.ApplyResources(barButtonItemManual, "barButtonItemManual");
            barButtonItemManual.Id = 110;
            barButtonItemManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemManual.ImageOptions.ImageIndex")));
            barButtonItemManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemManual.ImageOptions.LargeImageIndex")));
            barButtonItemManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemManual.ImageOptions.SvgImage")));
            barButtonItemManual.Name = "barButtonItemManual";
            barButtonItemManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemManual_ItemClick);
            // 
            // barButtonItemLUAManual
            // 
            resources.ApplyResources(barButtonItemLUAManual, "barButtonItemLUAManual");
            barButtonItemLUAManual.Id = 111;
            barButtonItemLUAManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLUAManual.ImageOptions.ImageIndex")));
            barButtonItemLUAManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLUAManual.ImageOptions.LargeImageIndex")));
            barButtonItemLUAManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLUAManual.ImageOptions.SvgImage")));
            barButtonItemLUAManual.Name = "barButtonItemLUAManual";
            barButtonItemLUAManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemLUAManual_ItemClick);
            // 
            // barButtonItemHDTManual
            // 
            resources.ApplyResources(barButtonItemHDTManual, "barButtonItemHDTManual");
            barButtonItemHDTManual.Id = 112;
            barButtonItemHDTManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHDTManual.ImageOptions.ImageIndex")));
            barButtonItemHDTManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHDTManual.ImageOptions.LargeImageIndex")));
            barButtonItemHDTManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHDTManual.ImageOptions.SvgImage")));
            barButtonItemHDTManual.Name = "barButtonItemHDTManual";
            barButtonItemHDTManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHDTManual_ItemClick);
            // 
            // barSubItemModbusLocal
            // 
            resources.ApplyResources(barSubItemModbusLocal, "barSubItemModbusLocal");
            barSubItemModbusLocal.Id = 113;
            barSubItemModbusLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemModbusLocal.ImageOptions.Image")));
            barSubItemModbusLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemModbusLocal.ImageOptions.ImageIndex")));
            barSubItemModbusLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemModbusLocal.ImageOptions.LargeImage")));
            barSubItemModbusLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemModbusLocal.ImageOptions.LargeImageIndex")));
            barSubItemModbusLocal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemModbusLocal.ImageOptions.SvgImage")));
            barSubItemModbusLocal.Name = "barSubItemModbusLocal";
            barSubItemModbusLocal.GetItemData += new System.EventHandler(barSubItemModbusLocal_GetItemData);
            // 
            // barButtonItemAH
            // 
            resources.ApplyResources(barButtonItemAH, "barButtonItemAH");
            barButtonItemAH.Id = 115;
            barButtonItemAH.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemAH.ImageOptions.Image")));
            barButtonItemAH.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAH.ImageOptions.ImageIndex")));
            barButtonItemAH.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemAH.ImageOptions.LargeImage")));
            barButtonItemAH.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAH.ImageOptions.LargeImageIndex")));
            barButtonItemAH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAH.ImageOptions.SvgImage")));
            barButtonItemAH.Name = "barButtonItemAH";
            barButtonItemAH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAH_ItemClick);
            // 
            // barSubItemHiHelp
            // 
            resources.ApplyResources(barSubItemHiHelp, "barSubItemHiHelp");
            barSubItemHiHelp.Id = 116;
            barSubItemHiHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemHiHelp.ImageOptions.Image")));
            barSubItemHiHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemHiHelp.ImageOptions.ImageIndex")));
            barSubItemHiHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemHiHelp.ImageOptions.LargeImage")));
            barSubItemHiHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemHiHelp.ImageOptions.LargeImageIndex")));
            barSubItemHiHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemHiHelp.ImageOptions.SvgImage")));
            barSubItemHiHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHiManual),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHiLUAManual),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHiHDTManual)});
            barSubItemHiHelp.Name = "barSubItemHiHelp";
            // 
            // barButtonItemHiManual
            // 
            resources.ApplyResources(barButtonItemHiManual, "barButtonItemHiManual");
            barButtonItemHiManual.Id = 119;
            barButtonItemHiManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHiManual.ImageOptions.ImageIndex")));
            barButtonItemHiManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHiManual.ImageOptions.LargeImageIndex")));
            barButtonItemHiManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHiManual.ImageOptions.SvgImage")));
            barButtonItemHiManual.Name = "barButtonItemHiManual";
            barButtonItemHiManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHiManual_ItemClick);
            // 
            // barButtonItemHiLUAManual
            // 
            resources.ApplyResources(barButtonItemHiLUAManual, "barButtonItemHiLUAManual");
            barButtonItemHiLUAManual.Id = 120;
            barButtonItemHiLUAManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHiLUAManual.ImageOptions.ImageIndex")));
            barButtonItemHiLUAManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHiLUAManual.ImageOptions.LargeImageIndex")));
            barButtonItemHiLUAManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHiLUAManual.ImageOptions.SvgImage")));
            barButtonItemHiLUAManual.Name = "barButtonItemHiLUAManual";
            barButtonItemHiLUAManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHiLUAManual_ItemClick);
            // 
            // barButtonItemHiHDTManual
            // 
            resources.ApplyResources(barButtonItemHiHDTManual, "barButtonItemHiHDTManual");
            barButtonItemHiHDTManual.Id = 121;
            barButtonItemHiHDTManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHiHDTManual.ImageOptions.ImageIndex")));
            barButtonItemHiHDTManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHiHDTManual.ImageOptions.LargeImageIndex")));
            barButtonItemHiHDTManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHiHDTManual.ImageOptions.SvgImage")));
            barButtonItemHiHDTManual.Name = "barButtonItemHiHDTManual";
            barButtonItemHiHDTManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHiHDTManual_ItemClick);
            // 
            // barButtonItemMidevelManual
            // 
            resources.ApplyResources(barButtonItemMidevelManual, "barButtonItemMidevelManual");
            barButtonItemMidevelManual.Id = 117;
            barButtonItemMidevelManual.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemMidevelManual.ImageOptions.ImageIndex")));
            barButtonItemMidevelManual.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemMidevelManual.ImageOptions.LargeImageIndex")));
            barButtonItemMidevelManual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemMidevelManual.ImageOptions.SvgImage")));
            barButtonItemMidevelManual.Name = "barButtonItemMidevelManual";
            // 
            // barButtonItemSqliteConvert
            // 
            resources.ApplyResources(barButtonItemSqliteConvert, "barButtonItemSqliteConvert");
            barButtonItemSqliteConvert.Id = 122;
            barButtonItemSqliteConvert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSqliteConvert.ImageOptions.Image")));
            barButtonItemSqliteConvert.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSqliteConvert.ImageOptions.ImageIndex")));
            barButtonItemSqliteConvert.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSqliteConvert.ImageOptions.LargeImage")));
            barButtonItemSqliteConvert.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSqliteConvert.ImageOptions.LargeImageIndex")));
            barButtonItemSqliteConvert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSqliteConvert.ImageOptions.SvgImage")));
            barButtonItemSqliteConvert.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            barButtonItemSqliteConvert.Name = "barButtonItemSqliteConvert";
            barButtonItemSqliteConvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSqliteConvert_ItemClick);
            // 
            // barButtonItemBBMD
            // 
            resources.ApplyResources(barButtonItemBBMD, "barButtonItemBBMD");
            barButtonItemBBMD.Id = 123;
            barButtonItemBBMD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemBBMD.ImageOptions.Image")));
            barButtonItemBBMD.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBBMD.ImageOptions.ImageIndex")));
            barButtonItemBBMD.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemBBMD.ImageOptions.LargeImage")));
            barButtonItemBBMD.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemBBMD.ImageOptions.LargeImageIndex")));
            barButtonItemBBMD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBBMD.ImageOptions.SvgImage")));
            barButtonItemBBMD.Name = "barButtonItemBBMD";
            barButtonItemBBMD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBBMD_ItemClick);
            // 
            // barButtonItemBDT
            // 
            resources.ApplyResources(barButtonItemBDT, "barButtonItemBDT");
            barButtonItemBDT.Id = 125;
            barButtonItemBDT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemBDT.ImageOptions.Image")));
            barButtonItemBDT.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemBDT.ImageOptions.ImageIndex")));
            barButtonItemBDT.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemBDT.ImageOptions.LargeImage")));
            barButtonItemBDT.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemBDT.ImageOptions.LargeImageIndex")));
            barButtonItemBDT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBDT.ImageOptions.SvgImage")));
            barButtonItemBDT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            barButtonItemBDT.Name = "barButtonItemBDT";
            barButtonItemBDT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemBDT_ItemClick);
            // 
            // barButtonItemUploadEditCfg
            // 
            resources.ApplyResources(barButtonItemUploadEditCfg, "barButtonItemUploadEditCfg");
            barButtonItemUploadEditCfg.Id = 126;
            barButtonItemUploadEditCfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUploadEditCfg.ImageOptions.Image")));
            barButtonItemUploadEditCfg.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUploadEditCfg.ImageOptions.ImageIndex")));
            barButtonItemUploadEditCfg.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUploadEditCfg.ImageOptions.LargeImage")));
            barButtonItemUploadEditCfg.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUploadEditCfg.ImageOptions.LargeImageIndex")));
            barButtonItemUploadEditCfg.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUploadEditCfg.ImageOptions.SvgImage")));
            barButtonItemUploadEditCfg.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
            barButtonItemUploadEditCfg.Name = "barButtonItemUploadEditCfg";
            barButtonItemUploadEditCfg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemUploadEditCfg_ItemClick);
            // 
            // barButtonItemResort
            // 
            resources.ApplyResources(barButtonItemResort, "barButtonItemResort");
            barButtonItemResort.Id = 127;
            barButtonItemResort.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemResort.ImageOptions.Image")));
            barButtonItemResort.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemResort.ImageOptions.ImageIndex")));
            barButtonItemResort.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemResort.ImageOptions.LargeImage")));
            barButtonItemResort.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemResort.ImageOptions.LargeImageIndex")));
            barButtonItemResort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemResort.ImageOptions.SvgImage")));
            barButtonItemResort.Name = "barButtonItemResort";
            barButtonItemResort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemResort_ItemClick);
            // 
            // barButtonItemStates
            // 
            resources.ApplyResources(barButtonItemStates, "barButtonItemStates");
            barButtonItemStates.Id = 128;
            barButtonItemStates.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemStates.ImageOptions.Image")));
            barButtonItemStates.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStates.ImageOptions.ImageIndex")));
            barButtonItemStates.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStates.ImageOptions.LargeImage")));
            barButtonItemStates.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStates.ImageOptions.LargeImageIndex")));
            barButtonItemStates.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemStates.ImageOptions.SvgImage")));
            barButtonItemStates.Name = "barButtonItemStates";
            barButtonItemStates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemStates_ItemClick);
            // 
            // barButtonItemRouter
            // 
            resources.ApplyResources(barButtonItemRouter, "barButtonItemRouter");
            barButtonItemRouter.Id = 129;
            barButtonItemRouter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRouter.ImageOptions.Image")));
            barButtonItemRouter.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRouter.ImageOptions.ImageIndex")));
            barButtonItemRouter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRouter.ImageOptions.LargeImage")));
            barButtonItemRouter.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRouter.ImageOptions.LargeImageIndex")));
            barButtonItemRouter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRouter.ImageOptions.SvgImage")));
            barButtonItemRouter.Name = "barButtonItemRouter";
            barButtonItemRouter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRouter_ItemClick);
            // 
            // barSubItemEcodFmt
            // 
            resources.ApplyResources(barSubItemEcodFmt, "barSubItemEcodFmt");
            barSubItemEcodFmt.Id = 131;
            barSubItemEcodFmt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemEcodFmt.ImageOptions.Image")));
            barSubItemEcodFmt.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemEcodFmt.ImageOptions.ImageIndex")));
            barSubItemEcodFmt.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemEcodFmt.ImageOptions.LargeImage")));
            barSubItemEcodFmt.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemEcodFmt.ImageOptions.LargeImageIndex")));
            barSubItemEcodFmt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemEcodFmt.ImageOptions.SvgImage")));
            barSubItemEcodFmt.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemEFUTF8),
            new DevExpress.XtraBars.LinkPersistInfo(barCheckItemEFGB)});
            barSubItemEcodFmt.Name = "barSubItemEcodFmt";
            // 
            // barCheckItemEFUTF8
            // 
            resources.ApplyResources(barCheckItemEFUTF8, "barCheckItemEFUTF8");
            barCheckItemEFUTF8.Id = 132;
            barCheckItemEFUTF8.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemEFUTF8.ImageOptions.ImageIndex")));
            barCheckItemEFUTF8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItemEFUTF8.ImageOptions.LargeImageIndex")));
            barCheckItemEFUTF8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemEFUTF8.ImageOptions.SvgImage")));
            barCheckItemEFUTF8.Name = "barCheckItemEFUTF8";
            barCheckItemEFUTF8.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemEF_CheckedChanged);
            // 
            // barCheckItemEFGB
            // 
            resources.ApplyResources(barCheckItemEFGB, "barCheckItemEFGB");
            barCheckItemEFGB.Id = 133;
            barCheckItemEFGB.ImageOptions.ImageIndex = ((int)(resources.GetObject("barCheckItemEFGB.ImageOptions.ImageIndex")));
            barCheckItemEFGB.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barCheckItemEFGB.ImageOptions.LargeImageIndex")));
            barCheckItemEFGB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItemEFGB.ImageOptions.SvgImage")));
            barCheckItemEFGB.Name = "barCheckItemEFGB";
            barCheckItemEFGB.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemEF_CheckedChanged);
            // 
            // barButtonItemClearObjects
            // 
            resources.ApplyResources(barButtonItemClearObjects, "barButtonItemClearObjects");
            barButtonItemClearObjects.Id = 134;
            barButtonItemClearObjects.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemClearObjects.ImageOptions.Image")));
            barButtonItemClearObjects.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemClearObjects.ImageOptions.ImageIndex")));
            barButtonItemClearObjects.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemClearObjects.ImageOptions.LargeImage")));
            barButtonItemClearObjects.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemClearObjects.ImageOptions.LargeImageIndex")));
            barButtonItemClearObjects.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClearObjects.ImageOptions.SvgImage")));
            barButtonItemClearObjects.Name = "barButtonItemClearObjects";
            barButtonItemClearObjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemClearObjects_ItemClick);
            // 
            // barButtonItemHexEditor
            // 
            resources.ApplyResources(barButtonItemHexEditor, "barButtonItemHexEditor");
            barButtonItemHexEditor.Id = 135;
            barButtonItemHexEditor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHexEditor.ImageOptions.Image")));
            barButtonItemHexEditor.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHexEditor.ImageOptions.ImageIndex")));
            barButtonItemHexEditor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHexEditor.ImageOptions.LargeImage")));
            barButtonItemHexEditor.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHexEditor.ImageOptions.LargeImageIndex")));
            barButtonItemHexEditor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHexEditor.ImageOptions.SvgImage")));
            barButtonItemHexEditor.Name = "barButtonItemHexEditor";
            barButtonItemHexEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHexEditor_ItemClick);
            // 
            // barButtonItemCurve
            // 
            resources.ApplyResources(barButtonItemCurve, "barButtonItemCurve");
            barButtonItemCurve.Id = 136;
            barButtonItemCurve.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCurve.ImageOptions.Image")));
            barButtonItemCurve.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemCurve.ImageOptions.ImageIndex")));
            barButtonItemCurve.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCurve.ImageOptions.LargeImage")));
            barButtonItemCurve.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemCurve.ImageOptions.LargeImageIndex")));
            barButtonItemCurve.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCurve.ImageOptions.SvgImage")));
            barButtonItemCurve.Name = "barButtonItemCurve";
            barButtonItemCurve.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCurve_ItemClick);
            // 
            // barButtonItemHW
            // 
            resources.ApplyResources(barButtonItemHW, "barButtonItemHW");
            barButtonItemHW.Id = 137;
            barButtonItemHW.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHW.ImageOptions.Image")));
            barButtonItemHW.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHW.ImageOptions.ImageIndex")));
            barButtonItemHW.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHW.ImageOptions.LargeImage")));
            barButtonItemHW.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHW.ImageOptions.LargeImageIndex")));
            barButtonItemHW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHW.ImageOptions.SvgImage")));
            barButtonItemHW.Name = "barButtonItemHW";
            barButtonItemHW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemHW_ItemClick);
            // 
            // barButtonItemDPack
            // 
            resources.ApplyResources(barButtonItemDPack, "barButtonItemDPack");
            barButtonItemDPack.Id = 138;
            barButtonItemDPack.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDPack.ImageOptions.Image")));
            barButtonItemDPack.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDPack.ImageOptions.ImageIndex")));
            barButtonItemDPack.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDPack.ImageOptions.LargeImage")));
            barButtonItemDPack.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDPack.ImageOptions.LargeImageIndex")));
            barButtonItemDPack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDPack.ImageOptions.SvgImage")));
            barButtonItemDPack.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.P));
            barButtonItemDPack.Name = "barButtonItemDPack";
            barButtonItemDPack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDPack_ItemClick);
            // 
            // barButtonItemOther
            // 
            resources.ApplyResources(barButtonItemOther, "barButtonItemOther");
            barButtonItemOther.Id = 139;
            barButtonItemOther.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOther.ImageOptions.Image")));
            barButtonItemOther.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOther.ImageOptions.ImageIndex")));
            barButtonItemOther.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOther.ImageOptions.LargeImage")));
            barButtonItemOther.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOther.ImageOptions.LargeImageIndex")));
            barButtonItemOther.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOther.ImageOptions.SvgImage")));
            barButtonItemOther.Name = "barButtonItemOther";
            barButtonItemOther.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOther_ItemClick);
            // 
            // barButtonItemOutCsv
            // 
            resources.ApplyResources(barButtonItemOutCsv, "barButtonItemOutCsv");
        }
    }
}
