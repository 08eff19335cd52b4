namespace NORTANIX
{
    partial class NodeTable
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NORTANIX.NodeTable));
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem43 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem44 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem45 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem46 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem47 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem48 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem49 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            spreadsheetCommandGalleryItemGroup7.CommandName = "InsertChartStockCommandGroup";
            spreadsheetCommandGalleryItem43.CommandName = "InsertChartStockHighLowClose";
            spreadsheetCommandGalleryItem44.CommandName = "InsertChartStockOpenHighLowClose";
            spreadsheetCommandGalleryItem45.CommandName = "InsertChartStockVolumeHighLowClose";
            spreadsheetCommandGalleryItem46.CommandName = "InsertChartStockVolumeOpenHighLowClose";
            spreadsheetCommandGalleryItemGroup7.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem43,
            spreadsheetCommandGalleryItem44,
            spreadsheetCommandGalleryItem45,
            spreadsheetCommandGalleryItem46});
            spreadsheetCommandGalleryItemGroup8.CommandName = "InsertChartRadarCommandGroup";
            spreadsheetCommandGalleryItem47.CommandName = "InsertChartRadar";
            spreadsheetCommandGalleryItem48.CommandName = "InsertChartRadarWithMarkers";
            spreadsheetCommandGalleryItem49.CommandName = "InsertChartRadarFilled";
            spreadsheetCommandGalleryItemGroup8.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem47,
            spreadsheetCommandGalleryItem48,
            spreadsheetCommandGalleryItem49});
            this.commandBarGalleryDropDown12.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup7,
            spreadsheetCommandGalleryItemGroup8});
            this.commandBarGalleryDropDown12.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown12.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown12.Name = "commandBarGalleryDropDown12";
            this.commandBarGalleryDropDown12.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonItem109
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem109, "spreadsheetCommandBarButtonItem109");
            this.spreadsheetCommandBarButtonItem109.CommandName = "InsertHyperlink";
            this.spreadsheetCommandBarButtonItem109.Id = 169;
            this.spreadsheetCommandBarButtonItem109.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem109.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem109.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem109.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem109.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem109.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem109.Name = "spreadsheetCommandBarButtonItem109";
            // 
            // spreadsheetCommandBarButtonItem110
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem110, "spreadsheetCommandBarButtonItem110");
            this.spreadsheetCommandBarButtonItem110.CommandName = "InsertSymbol";
            this.spreadsheetCommandBarButtonItem110.Id = 170;
            this.spreadsheetCommandBarButtonItem110.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem110.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem110.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem110.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem110.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem110.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem110.Name = "spreadsheetCommandBarButtonItem110";
            // 
            // spreadsheetCommandBarSubItem17
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem17, "spreadsheetCommandBarSubItem17");
            this.spreadsheetCommandBarSubItem17.CommandName = "PageSetupMarginsCommandGroup";
            this.spreadsheetCommandBarSubItem17.Id = 171;
            this.spreadsheetCommandBarSubItem17.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem17.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem17.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem17.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem17.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem17.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem111)});
            this.spreadsheetCommandBarSubItem17.Name = "spreadsheetCommandBarSubItem17";
            // 
            // spreadsheetCommandBarCheckItem15
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem15, "spreadsheetCommandBarCheckItem15");
            this.spreadsheetCommandBarCheckItem15.CaptionDependOnUnits = true;
            this.spreadsheetCommandBarCheckItem15.CommandName = "PageSetupMarginsNormal";
            this.spreadsheetCommandBarCheckItem15.Id = 172;
            this.spreadsheetCommandBarCheckItem15.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem15.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem15.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem15.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem15.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem15.Name = "spreadsheetCommandBarCheckItem15";
            // 
            // spreadsheetCommandBarCheckItem16
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem16, "spreadsheetCommandBarCheckItem16");
            this.spreadsheetCommandBarCheckItem16.CaptionDependOnUnits = true;
            this.spreadsheetCommandBarCheckItem16.CommandName = "PageSetupMarginsWide";
            this.spreadsheetCommandBarCheckItem16.Id = 173;
            this.spreadsheetCommandBarCheckItem16.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem16.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem16.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem16.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem16.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem16.Name = "spreadsheetCommandBarCheckItem16";
            // 
            // spreadsheetCommandBarCheckItem17
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem17, "spreadsheetCommandBarCheckItem17");
            this.spreadsheetCommandBarCheckItem17.CaptionDependOnUnits = true;
            this.spreadsheetCommandBarCheckItem17.CommandName = "PageSetupMarginsNarrow";
            this.spreadsheetCommandBarCheckItem17.Id = 174;
            this.spreadsheetCommandBarCheckItem17.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem17.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem17.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem17.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem17.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem17.Name = "spreadsheetCommandBarCheckItem17";
            // 
            // spreadsheetCommandBarButtonItem111
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem111, "spreadsheetCommandBarButtonItem111");
            this.spreadsheetCommandBarButtonItem111.CommandName = "PageSetupCustomMargins";
            this.spreadsheetCommandBarButtonItem111.Id = 175;
            this.spreadsheetCommandBarButtonItem111.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem111.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem111.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem111.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem111.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem111.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem111.Name = "spreadsheetCommandBarButtonItem111";
            // 
            // spreadsheetCommandBarSubItem18
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem18, "spreadsheetCommandBarSubItem18");
            this.spreadsheetCommandBarSubItem18.CommandName = "PageSetupOrientationCommandGroup";
            this.spreadsheetCommandBarSubItem18.Id = 176;
            this.spreadsheetCommandBarSubItem18.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem18.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem18.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem18.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem18.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem18.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem19)});
            this.spreadsheetCommandBarSubItem18.Name = "spreadsheetCommandBarSubItem18";
            // 
            // spreadsheetCommandBarCheckItem18
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem18, "spreadsheetCommandBarCheckItem18");
            this.spreadsheetCommandBarCheckItem18.CommandName = "PageSetupOrientationPortrait";
            this.spreadsheetCommandBarCheckItem18.Id = 177;
            this.spreadsheetCommandBarCheckItem18.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem18.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem18.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem18.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem18.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem18.Name = "spreadsheetCommandBarCheckItem18";
            // 
            // spreadsheetCommandBarCheckItem19
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem19, "spreadsheetCommandBarCheckItem19");
            this.spreadsheetCommandBarCheckItem19.CommandName = "PageSetupOrientationLandscape";
            this.spreadsheetCommandBarCheckItem19.Id = 178;
            this.spreadsheetCommandBarCheckItem19.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem19.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem19.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem19.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem19.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem19.Name = "spreadsheetCommandBarCheckItem19";
            // 
            // pageSetupPaperKindItem1
            // 
            resources.ApplyResources(this.pageSetupPaperKindItem1, "pageSetupPaperKindItem1");
            this.pageSetupPaperKindItem1.Id = 179;
            this.pageSetupPaperKindItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("pageSetupPaperKindItem1.ImageOptions.ImageIndex")));
            this.pageSetupPaperKindItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("pageSetupPaperKindItem1.ImageOptions.LargeImageIndex")));
            this.pageSetupPaperKindItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageSetupPaperKindItem1.ImageOptions.SvgImage")));
            this.pageSetupPaperKindItem1.Name = "pageSetupPaperKindItem1";
            // 
            // spreadsheetCommandBarSubItem19
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem19, "spreadsheetCommandBarSubItem19");
            this.spreadsheetCommandBarSubItem19.CommandName = "PageSetupPrintAreaCommandGroup";
            this.spreadsheetCommandBarSubItem19.Id = 180;
            this.spreadsheetCommandBarSubItem19.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem19.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem19.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem19.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem19.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem19.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem112),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem113),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem114)});
            this.spreadsheetCommandBarSubItem19.Name = "spreadsheetCommandBarSubItem19";
            // 
            // spreadsheetCommandBarButtonItem112
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem112, "spreadsheetCommandBarButtonItem112");
            this.spreadsheetCommandBarButtonItem112.CommandName = "PageSetupSetPrintArea";
            this.spreadsheetCommandBarButtonItem112.Id = 181;
            this.spreadsheetCommandBarButtonItem112.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem112.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem112.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem112.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem112.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem112.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem112.Name = "spreadsheetCommandBarButtonItem112";
            // 
            // spreadsheetCommandBarButtonItem113
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem113, "spreadsheetCommandBarButtonItem113");
            this.spreadsheetCommandBarButtonItem113.CommandName = "PageSetupClearPrintArea";
            this.spreadsheetCommandBarButtonItem113.Id = 182;
            this.spreadsheetCommandBarButtonItem113.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem113.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem113.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem113.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem113.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem113.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem113.Name = "spreadsheetCommandBarButtonItem113";
            // 
            // spreadsheetCommandBarButtonItem114
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem114, "spreadsheetCommandBarButtonItem114");
            this.spreadsheetCommandBarButtonItem114.CommandName = "PageSetupAddPrintArea";
            this.spreadsheetCommandBarButtonItem114.Id = 183;
            this.spreadsheetCommandBarButtonItem114.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem114.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem114.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem114.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem114.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem114.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem114.Name = "spreadsheetCommandBarButtonItem114";
            // 
            // spreadsheetCommandBarCheckItem20
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem20, "spreadsheetCommandBarCheckItem20");
            this.spreadsheetCommandBarCheckItem20.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem20.CommandName = "ViewShowGridlines";
            this.spreadsheetCommandBarCheckItem20.Id = 184;
            this.spreadsheetCommandBarCheckItem20.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem20.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem20.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem20.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem20.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem20.Name = "spreadsheetCommandBarCheckItem20";
            // 
            // spreadsheetCommandBarCheckItem21
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem21, "spreadsheetCommandBarCheckItem21");
            this.spreadsheetCommandBarCheckItem21.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem21.CommandName = "ViewShowHeadings";
            this.spreadsheetCommandBarCheckItem21.Id = 185;
            this.spreadsheetCommandBarCheckItem21.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem21.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem21.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem21.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem21.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem21.Name = "spreadsheetCommandBarCheckItem21";
            // 
            // spreadsheetCommandBarCheckItem22
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem22, "spreadsheetCommandBarCheckItem22");
            this.spreadsheetCommandBarCheckItem22.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem22.CommandName = "PageSetupPrintGridlines";
            this.spreadsheetCommandBarCheckItem22.Id = 186;
            this.spreadsheetCommandBarCheckItem22.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem22.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem22.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem22.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem22.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem22.Name = "spreadsheetCommandBarCheckItem22";
            // 
            // spreadsheetCommandBarCheckItem23
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem23, "spreadsheetCommandBarCheckItem23");
            this.spreadsheetCommandBarCheckItem23.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem23.CommandName = "PageSetupPrintHeadings";
            this.spreadsheetCommandBarCheckItem23.Id = 187;
            this.spreadsheetCommandBarCheckItem23.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem23.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem23.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem23.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem23.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem23.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem23.Name = "spreadsheetCommandBarCheckItem23";
            // 
            // spreadsheetCommandBarSubItem20
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem20, "spreadsheetCommandBarSubItem20");
            this.spreadsheetCommandBarSubItem20.CommandName = "ArrangeBringForwardCommandGroup";
            this.spreadsheetCommandBarSubItem20.Id = 188;
            this.spreadsheetCommandBarSubItem20.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem20.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem20.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem20.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem20.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem20.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem115),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem116)});
            this.spreadsheetCommandBarSubItem20.Name = "spreadsheetCommandBarSubItem20";
            // 
            // spreadsheetCommandBarButtonItem115
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem115, "spreadsheetCommandBarButtonItem115");
            this.spreadsheetCommandBarButtonItem115.CommandName = "ArrangeBringForward";
            this.spreadsheetCommandBarButtonItem115.Id = 189;
            this.spreadsheetCommandBarButtonItem115.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem115.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem115.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem115.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem115.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem115.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem115.Name = "spreadsheetCommandBarButtonItem115";
            // 
            // spreadsheetCommandBarButtonItem116
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem116, "spreadsheetCommandBarButtonItem116");
            this.spreadsheetCommandBarButtonItem116.CommandName = "ArrangeBringToFront";
            this.spreadsheetCommandBarButtonItem116.Id = 190;
            this.spreadsheetCommandBarButtonItem116.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem116.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem116.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem116.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem116.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem116.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem116.Name = "spreadsheetCommandBarButtonItem116";
            // 
            // spreadsheetCommandBarSubItem21
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem21, "spreadsheetCommandBarSubItem21");
            this.spreadsheetCommandBarSubItem21.CommandName = "ArrangeSendBackwardCommandGroup";
            this.spreadsheetCommandBarSubItem21.Id = 191;
            this.spreadsheetCommandBarSubItem21.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem21.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem21.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem21.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem21.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem21.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem117),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem118)});
            this.spreadsheetCommandBarSubItem21.Name = "spreadsheetCommandBarSubItem21";
            // 
            // spreadsheetCommandBarButtonItem117
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem117, "spreadsheetCommandBarButtonItem117");
            this.spreadsheetCommandBarButtonItem117.CommandName = "ArrangeSendBackward";
            this.spreadsheetCommandBarButtonItem117.Id = 192;
            this.spreadsheetCommandBarButtonItem117.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem117.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem117.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem117.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem117.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem117.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem117.Name = "spreadsheetCommandBarButtonItem117";
            // 
            // spreadsheetCommandBarButtonItem118
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem118, "spreadsheetCommandBarButtonItem118");
            this.spreadsheetCommandBarButtonItem118.CommandName = "ArrangeSendToBack";
            this.spreadsheetCommandBarButtonItem118.Id = 193;
            this.spreadsheetCommandBarButtonItem118.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem118.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem118.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem118.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem118.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem118.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem118.Name = "spreadsheetCommandBarButtonItem118";
            // 
            // spreadsheetCommandBarSubItem22
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem22, "spreadsheetCommandBarSubItem22");
            this.spreadsheetCommandBarSubItem22.CommandName = "FunctionsAutoSumCommandGroup";
            this.spreadsheetCommandBarSubItem22.Id = 194;
            this.spreadsheetCommandBarSubItem22.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem22.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem22.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem22.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem22.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem22.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem84)});
            this.spreadsheetCommandBarSubItem22.Name = "spreadsheetCommandBarSubItem22";
            // 
            // functionsFinancialItem1
            // 
            resources.ApplyResources(this.functionsFinancialItem1, "functionsFinancialItem1");
            this.functionsFinancialItem1.Id = 195;
            this.functionsFinancialItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsFinancialItem1.ImageOptions.ImageIndex")));
            this.functionsFinancialItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsFinancialItem1.ImageOptions.LargeImageIndex")));
            this.functionsFinancialItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsFinancialItem1.ImageOptions.SvgImage")));
            this.functionsFinancialItem1.Name = "functionsFinancialItem1";
            // 
            // functionsLogicalItem1
            // 
            resources.ApplyResources(this.functionsLogicalItem1, "functionsLogicalItem1");
            this.functionsLogicalItem1.Id = 196;
            this.functionsLogicalItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsLogicalItem1.ImageOptions.ImageIndex")));
            this.functionsLogicalItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsLogicalItem1.ImageOptions.LargeImageIndex")));
            this.functionsLogicalItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsLogicalItem1.ImageOptions.SvgImage")));
            this.functionsLogicalItem1.Name = "functionsLogicalItem1";
            // 
            // functionsTextItem1
            // 
            resources.ApplyResources(this.functionsTextItem1, "functionsTextItem1");
            this.functionsTextItem1.Id = 197;
            this.functionsTextItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsTextItem1.ImageOptions.ImageIndex")));
            this.functionsTextItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsTextItem1.ImageOptions.LargeImageIndex")));
            this.functionsTextItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsTextItem1.ImageOptions.SvgImage")));
            this.functionsTextItem1.Name = "functionsTextItem1";
            // 
            // functionsDateAndTimeItem1
            // 
            resources.ApplyResources(this.functionsDateAndTimeItem1, "functionsDateAndTimeItem1");
            this.functionsDateAndTimeItem1.Id = 198;
            this.functionsDateAndTimeItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsDateAndTimeItem1.ImageOptions.ImageIndex")));
            this.functionsDateAndTimeItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsDateAndTimeItem1.ImageOptions.LargeImageIndex")));
            this.functionsDateAndTimeItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsDateAndTimeItem1.ImageOptions.SvgImage")));
            this.functionsDateAndTimeItem1.Name = "functionsDateAndTimeItem1";
            // 
            // functionsLookupAndReferenceItem1
            // 
            resources.ApplyResources(this.functionsLookupAndReferenceItem1, "functionsLookupAndReferenceItem1");
            this.functionsLookupAndReferenceItem1.Id = 199;
            this.functionsLookupAndReferenceItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsLookupAndReferenceItem1.ImageOptions.ImageIndex")));
            this.functionsLookupAndReferenceItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsLookupAndReferenceItem1.ImageOptions.LargeImageIndex")));
            this.functionsLookupAndReferenceItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsLookupAndReferenceItem1.ImageOptions.SvgImage")));
            this.functionsLookupAndReferenceItem1.Name = "functionsLookupAndReferenceItem1";
            // 
            // functionsMathAndTrigonometryItem1
            // 
            resources.ApplyResources(this.functionsMathAndTrigonometryItem1, "functionsMathAndTrigonometryItem1");
            this.functionsMathAndTrigonometryItem1.Id = 200;
            this.functionsMathAndTrigonometryItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsMathAndTrigonometryItem1.ImageOptions.ImageIndex")));
            this.functionsMathAndTrigonometryItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsMathAndTrigonometryItem1.ImageOptions.LargeImageIndex")));
            this.functionsMathAndTrigonometryItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsMathAndTrigonometryItem1.ImageOptions.SvgImage")));
            this.functionsMathAndTrigonometryItem1.Name = "functionsMathAndTrigonometryItem1";
            // 
            // spreadsheetCommandBarSubItem23
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem23, "spreadsheetCommandBarSubItem23");
            this.spreadsheetCommandBarSubItem23.CommandName = "FunctionsMoreCommandGroup";
            this.spreadsheetCommandBarSubItem23.Id = 201;
            this.spreadsheetCommandBarSubItem23.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem23.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem23.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem23.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem23.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem23.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem23.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.functionsStatisticalItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.functionsEngineeringItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.functionsInformationItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.functionsCompatibilityItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.functionsWebItem1)});
            this.spreadsheetCommandBarSubItem23.Name = "spreadsheetCommandBarSubItem23";
            // 
            // functionsStatisticalItem1
            // 
            resources.ApplyResources(this.functionsStatisticalItem1, "functionsStatisticalItem1");
            this.functionsStatisticalItem1.Id = 202;
            this.functionsStatisticalItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsStatisticalItem1.ImageOptions.ImageIndex")));
            this.functionsStatisticalItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsStatisticalItem1.ImageOptions.LargeImageIndex")));
            this.functionsStatisticalItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsStatisticalItem1.ImageOptions.SvgImage")));
            this.functionsStatisticalItem1.Name = "functionsStatisticalItem1";
            // 
            // functionsEngineeringItem1
            // 
            resources.ApplyResources(this.functionsEngineeringItem1, "functionsEngineeringItem1");
            this.functionsEngineeringItem1.Id = 203;
            this.functionsEngineeringItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsEngineeringItem1.ImageOptions.ImageIndex")));
            this.functionsEngineeringItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsEngineeringItem1.ImageOptions.LargeImageIndex")));
            this.functionsEngineeringItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsEngineeringItem1.ImageOptions.SvgImage")));
            this.functionsEngineeringItem1.Name = "functionsEngineeringItem1";
            // 
            // functionsInformationItem1
            // 
            resources.ApplyResources(this.functionsInformationItem1, "functionsInformationItem1");
            this.functionsInformationItem1.Id = 204;
            this.functionsInformationItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsInformationItem1.ImageOptions.ImageIndex")));
            this.functionsInformationItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsInformationItem1.ImageOptions.LargeImageIndex")));
            this.functionsInformationItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsInformationItem1.ImageOptions.SvgImage")));
            this.functionsInformationItem1.Name = "functionsInformationItem1";
            // 
            // functionsCompatibilityItem1
            // 
            resources.ApplyResources(this.functionsCompatibilityItem1, "functionsCompatibilityItem1");
            this.functionsCompatibilityItem1.Id = 205;
            this.functionsCompatibilityItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsCompatibilityItem1.ImageOptions.ImageIndex")));
            this.functionsCompatibilityItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsCompatibilityItem1.ImageOptions.LargeImageIndex")));
            this.functionsCompatibilityItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsCompatibilityItem1.ImageOptions.SvgImage")));
            this.functionsCompatibilityItem1.Name = "functionsCompatibilityItem1";
            // 
            // functionsWebItem1
            // 
            resources.ApplyResources(this.functionsWebItem1, "functionsWebItem1");
            this.functionsWebItem1.Id = 206;
            this.functionsWebItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("functionsWebItem1.ImageOptions.ImageIndex")));
            this.functionsWebItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("functionsWebItem1.ImageOptions.LargeImageIndex")));
            this.functionsWebItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("functionsWebItem1.ImageOptions.SvgImage")));
            this.functionsWebItem1.Name = "functionsWebItem1";
            // 
            // spreadsheetCommandBarButtonItem124
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem124, "spreadsheetCommandBarButtonItem124");
            this.spreadsheetCommandBarButtonItem124.CommandName = "FormulasShowNameManager";
            this.spreadsheetCommandBarButtonItem124.Id = 207;
            this.spreadsheetCommandBarButtonItem124.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem124.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem124.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem124.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem124.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem124.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem124.Name = "spreadsheetCommandBarButtonItem124";
            // 
            // spreadsheetCommandBarButtonItem125
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem125, "spreadsheetCommandBarButtonItem125");
            this.spreadsheetCommandBarButtonItem125.CommandName = "FormulasDefineNameCommand";
            this.spreadsheetCommandBarButtonItem125.Id = 208;
            this.spreadsheetCommandBarButtonItem125.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem125.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem125.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem125.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem125.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem125.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem125.Name = "spreadsheetCommandBarButtonItem125";
            this.spreadsheetCommandBarButtonItem125.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // definedNameListItem1
            // 
            resources.ApplyResources(this.definedNameListItem1, "definedNameListItem1");
            this.definedNameListItem1.Id = 209;
            this.definedNameListItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("definedNameListItem1.ImageOptions.ImageIndex")));
            this.definedNameListItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("definedNameListItem1.ImageOptions.LargeImageIndex")));
            this.definedNameListItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("definedNameListItem1.ImageOptions.SvgImage")));
            this.definedNameListItem1.Name = "definedNameListItem1";
            this.definedNameListItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // spreadsheetCommandBarButtonItem126
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem126, "spreadsheetCommandBarButtonItem126");
            this.spreadsheetCommandBarButtonItem126.CommandName = "FormulasCreateDefinedNamesFromSelection";
            this.spreadsheetCommandBarButtonItem126.Id = 210;
            this.spreadsheetCommandBarButtonItem126.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem126.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem126.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem126.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem126.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem126.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem126.Name = "spreadsheetCommandBarButtonItem126";
            this.spreadsheetCommandBarButtonItem126.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // spreadsheetCommandBarCheckItem24
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem24, "spreadsheetCommandBarCheckItem24");
            this.spreadsheetCommandBarCheckItem24.CommandName = "ViewShowFormulas";
            this.spreadsheetCommandBarCheckItem24.Id = 211;
            this.spreadsheetCommandBarCheckItem24.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem24.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem24.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem24.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem24.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem24.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem24.Name = "spreadsheetCommandBarCheckItem24";
            // 
            // spreadsheetCommandBarSubItem24
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem24, "spreadsheetCommandBarSubItem24");
            this.spreadsheetCommandBarSubItem24.CommandName = "FormulasCalculationOptionsCommandGroup";
            this.spreadsheetCommandBarSubItem24.Id = 212;
            this.spreadsheetCommandBarSubItem24.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem24.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem24.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem24.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem24.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem24.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem24.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem26)});
            this.spreadsheetCommandBarSubItem24.Name = "spreadsheetCommandBarSubItem24";
            // 
            // spreadsheetCommandBarCheckItem25
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem25, "spreadsheetCommandBarCheckItem25");
            this.spreadsheetCommandBarCheckItem25.CommandName = "FormulasCalculationModeAutomatic";
            this.spreadsheetCommandBarCheckItem25.Id = 213;
            this.spreadsheetCommandBarCheckItem25.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem25.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem25.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem25.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem25.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem25.Name = "spreadsheetCommandBarCheckItem25";
            // 
            // spreadsheetCommandBarCheckItem26
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem26, "spreadsheetCommandBarCheckItem26");
            this.spreadsheetCommandBarCheckItem26.CommandName = "FormulasCalculationModeManual";
            this.spreadsheetCommandBarCheckItem26.Id = 214;
            this.spreadsheetCommandBarCheckItem26.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem26.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem26.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem26.ImageOptions.LargeImageIndex")));
        }
    }
}
