namespace NORTANIX
{
    partial class NodeTable
    {
        private void InitializeComponentPart9()
        {
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup17 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem65 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem66 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem67 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem68 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup18 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem69 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem70 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem71 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem72 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem73 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem74 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem75 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup19 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem76 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem77 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem78 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem79 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem80 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem81 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem82 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem83 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem84 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem85 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem86 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup20 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem87 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem88 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem89 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem90 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem91 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem92 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem93 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem94 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem95 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup21 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem96 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem97 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem98 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem99 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem100 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem101 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem102 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem103 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem104 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup22 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem105 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem106 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem107 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem108 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup23 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem109 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem110 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem111 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem112 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup24 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem113 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem114 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem115 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem116 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem117 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup25 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem118 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem119 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup26 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem120 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem121 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem122 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem123 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown15.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup17.CommandName = "ChartPrimaryVerticalAxisTitleCommandGroup";
            spreadsheetCommandGalleryItem65.CommandName = "ChartPrimaryVerticalAxisTitleNone";
            spreadsheetCommandGalleryItem66.CommandName = "ChartPrimaryVerticalAxisTitleRotated";
            spreadsheetCommandGalleryItem67.CommandName = "ChartPrimaryVerticalAxisTitleVertical";
            spreadsheetCommandGalleryItem68.CommandName = "ChartPrimaryVerticalAxisTitleHorizontal";
            spreadsheetCommandGalleryItemGroup17.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem65,
            spreadsheetCommandGalleryItem66,
            spreadsheetCommandGalleryItem67,
            spreadsheetCommandGalleryItem68});
            this.commandBarGalleryDropDown15.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup17});
            this.commandBarGalleryDropDown15.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown15.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown15.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown15.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown15.Name = "commandBarGalleryDropDown15";
            this.commandBarGalleryDropDown15.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem14, "spreadsheetCommandBarButtonGalleryDropDownItem14");
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.CommandName = "ChartLegendCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.DropDownControl = this.commandBarGalleryDropDown16;
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.Id = 255;
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem14.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem14.Name = "spreadsheetCommandBarButtonGalleryDropDownItem14";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown16.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown16.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup18.CommandName = "ChartLegendCommandGroup";
            spreadsheetCommandGalleryItem69.CommandName = "ChartLegendNone";
            spreadsheetCommandGalleryItem70.CommandName = "ChartLegendAtRight";
            spreadsheetCommandGalleryItem71.CommandName = "ChartLegendAtTop";
            spreadsheetCommandGalleryItem72.CommandName = "ChartLegendAtLeft";
            spreadsheetCommandGalleryItem73.CommandName = "ChartLegendAtBottom";
            spreadsheetCommandGalleryItem74.CommandName = "ChartLegendOverlayAtRight";
            spreadsheetCommandGalleryItem75.CommandName = "ChartLegendOverlayAtLeft";
            spreadsheetCommandGalleryItemGroup18.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem69,
            spreadsheetCommandGalleryItem70,
            spreadsheetCommandGalleryItem71,
            spreadsheetCommandGalleryItem72,
            spreadsheetCommandGalleryItem73,
            spreadsheetCommandGalleryItem74,
            spreadsheetCommandGalleryItem75});
            this.commandBarGalleryDropDown16.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup18});
            this.commandBarGalleryDropDown16.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown16.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown16.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown16.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown16.Name = "commandBarGalleryDropDown16";
            this.commandBarGalleryDropDown16.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem15, "spreadsheetCommandBarButtonGalleryDropDownItem15");
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.CommandName = "ChartDataLabelsCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.DropDownControl = this.commandBarGalleryDropDown17;
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.Id = 256;
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem15.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem15.Name = "spreadsheetCommandBarButtonGalleryDropDownItem15";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown17.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown17.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup19.CommandName = "ChartDataLabelsCommandGroup";
            spreadsheetCommandGalleryItem76.CommandName = "ChartDataLabelsNone";
            spreadsheetCommandGalleryItem77.CommandName = "ChartDataLabelsDefault";
            spreadsheetCommandGalleryItem78.CommandName = "ChartDataLabelsCenter";
            spreadsheetCommandGalleryItem79.CommandName = "ChartDataLabelsInsideEnd";
            spreadsheetCommandGalleryItem80.CommandName = "ChartDataLabelsInsideBase";
            spreadsheetCommandGalleryItem81.CommandName = "ChartDataLabelsOutsideEnd";
            spreadsheetCommandGalleryItem82.CommandName = "ChartDataLabelsBestFit";
            spreadsheetCommandGalleryItem83.CommandName = "ChartDataLabelsLeft";
            spreadsheetCommandGalleryItem84.CommandName = "ChartDataLabelsRight";
            spreadsheetCommandGalleryItem85.CommandName = "ChartDataLabelsAbove";
            spreadsheetCommandGalleryItem86.CommandName = "ChartDataLabelsBelow";
            spreadsheetCommandGalleryItemGroup19.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem76,
            spreadsheetCommandGalleryItem77,
            spreadsheetCommandGalleryItem78,
            spreadsheetCommandGalleryItem79,
            spreadsheetCommandGalleryItem80,
            spreadsheetCommandGalleryItem81,
            spreadsheetCommandGalleryItem82,
            spreadsheetCommandGalleryItem83,
            spreadsheetCommandGalleryItem84,
            spreadsheetCommandGalleryItem85,
            spreadsheetCommandGalleryItem86});
            this.commandBarGalleryDropDown17.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup19});
            this.commandBarGalleryDropDown17.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown17.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown17.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown17.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown17.Name = "commandBarGalleryDropDown17";
            this.commandBarGalleryDropDown17.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarSubItem30, "spreadsheetCommandBarSubItem30");
            this.spreadsheetCommandBarSubItem30.CommandName = "ChartAxesCommandGroup";
            this.spreadsheetCommandBarSubItem30.Id = 257;
            this.spreadsheetCommandBarSubItem30.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem30.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem30.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem30.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem30.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem30.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonGalleryDropDownItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonGalleryDropDownItem17)});
            this.spreadsheetCommandBarSubItem30.Name = "spreadsheetCommandBarSubItem30";
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem16, "spreadsheetCommandBarButtonGalleryDropDownItem16");
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.CommandName = "ChartPrimaryHorizontalAxisCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.DropDownControl = this.commandBarGalleryDropDown18;
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.Id = 258;
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem16.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem16.Name = "spreadsheetCommandBarButtonGalleryDropDownItem16";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown18.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown18.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup20.CommandName = "ChartPrimaryHorizontalAxisCommandGroup";
            spreadsheetCommandGalleryItem87.CommandName = "ChartHidePrimaryHorizontalAxis";
            spreadsheetCommandGalleryItem88.CommandName = "ChartPrimaryHorizontalAxisLeftToRight";
            spreadsheetCommandGalleryItem89.CommandName = "ChartPrimaryHorizontalAxisHideLabels";
            spreadsheetCommandGalleryItem90.CommandName = "ChartPrimaryHorizontalAxisRightToLeft";
            spreadsheetCommandGalleryItem91.CommandName = "ChartPrimaryHorizontalAxisDefault";
            spreadsheetCommandGalleryItem92.CommandName = "ChartPrimaryHorizontalAxisScaleThousands";
            spreadsheetCommandGalleryItem93.CommandName = "ChartPrimaryHorizontalAxisScaleMillions";
            spreadsheetCommandGalleryItem94.CommandName = "ChartPrimaryHorizontalAxisScaleBillions";
            spreadsheetCommandGalleryItem95.CommandName = "ChartPrimaryHorizontalAxisScaleLogarithm";
            spreadsheetCommandGalleryItemGroup20.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem87,
            spreadsheetCommandGalleryItem88,
            spreadsheetCommandGalleryItem89,
            spreadsheetCommandGalleryItem90,
            spreadsheetCommandGalleryItem91,
            spreadsheetCommandGalleryItem92,
            spreadsheetCommandGalleryItem93,
            spreadsheetCommandGalleryItem94,
            spreadsheetCommandGalleryItem95});
            this.commandBarGalleryDropDown18.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup20});
            this.commandBarGalleryDropDown18.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown18.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown18.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown18.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown18.Name = "commandBarGalleryDropDown18";
            this.commandBarGalleryDropDown18.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem17, "spreadsheetCommandBarButtonGalleryDropDownItem17");
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.CommandName = "ChartPrimaryVerticalAxisCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.DropDownControl = this.commandBarGalleryDropDown19;
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.Id = 259;
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem17.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem17.Name = "spreadsheetCommandBarButtonGalleryDropDownItem17";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown19.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown19.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup21.CommandName = "ChartPrimaryVerticalAxisCommandGroup";
            spreadsheetCommandGalleryItem96.CommandName = "ChartHidePrimaryVerticalAxis";
            spreadsheetCommandGalleryItem97.CommandName = "ChartPrimaryVerticalAxisLeftToRight";
            spreadsheetCommandGalleryItem98.CommandName = "ChartPrimaryVerticalAxisHideLabels";
            spreadsheetCommandGalleryItem99.CommandName = "ChartPrimaryVerticalAxisRightToLeft";
            spreadsheetCommandGalleryItem100.CommandName = "ChartPrimaryVerticalAxisDefault";
            spreadsheetCommandGalleryItem101.CommandName = "ChartPrimaryVerticalAxisScaleThousands";
            spreadsheetCommandGalleryItem102.CommandName = "ChartPrimaryVerticalAxisScaleMillions";
            spreadsheetCommandGalleryItem103.CommandName = "ChartPrimaryVerticalAxisScaleBillions";
            spreadsheetCommandGalleryItem104.CommandName = "ChartPrimaryVerticalAxisScaleLogarithm";
            spreadsheetCommandGalleryItemGroup21.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem96,
            spreadsheetCommandGalleryItem97,
            spreadsheetCommandGalleryItem98,
            spreadsheetCommandGalleryItem99,
            spreadsheetCommandGalleryItem100,
            spreadsheetCommandGalleryItem101,
            spreadsheetCommandGalleryItem102,
            spreadsheetCommandGalleryItem103,
            spreadsheetCommandGalleryItem104});
            this.commandBarGalleryDropDown19.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup21});
            this.commandBarGalleryDropDown19.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown19.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown19.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown19.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown19.Name = "commandBarGalleryDropDown19";
            this.commandBarGalleryDropDown19.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarSubItem31, "spreadsheetCommandBarSubItem31");
            this.spreadsheetCommandBarSubItem31.CommandName = "ChartGridlinesCommandGroup";
            this.spreadsheetCommandBarSubItem31.Id = 260;
            this.spreadsheetCommandBarSubItem31.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem31.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem31.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem31.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem31.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem31.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonGalleryDropDownItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonGalleryDropDownItem19)});
            this.spreadsheetCommandBarSubItem31.Name = "spreadsheetCommandBarSubItem31";
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem18, "spreadsheetCommandBarButtonGalleryDropDownItem18");
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.CommandName = "ChartPrimaryHorizontalGridlinesCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.DropDownControl = this.commandBarGalleryDropDown20;
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.Id = 261;
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem18.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem18.Name = "spreadsheetCommandBarButtonGalleryDropDownItem18";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown20.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown20.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup22.CommandName = "ChartPrimaryHorizontalGridlinesCommandGroup";
            spreadsheetCommandGalleryItem105.CommandName = "ChartPrimaryHorizontalGridlinesNone";
            spreadsheetCommandGalleryItem106.CommandName = "ChartPrimaryHorizontalGridlinesMajor";
            spreadsheetCommandGalleryItem107.CommandName = "ChartPrimaryHorizontalGridlinesMinor";
            spreadsheetCommandGalleryItem108.CommandName = "ChartPrimaryHorizontalGridlinesMajorAndMinor";
            spreadsheetCommandGalleryItemGroup22.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem105,
            spreadsheetCommandGalleryItem106,
            spreadsheetCommandGalleryItem107,
            spreadsheetCommandGalleryItem108});
            this.commandBarGalleryDropDown20.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup22});
            this.commandBarGalleryDropDown20.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown20.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown20.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown20.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown20.Name = "commandBarGalleryDropDown20";
            this.commandBarGalleryDropDown20.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem19, "spreadsheetCommandBarButtonGalleryDropDownItem19");
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.CommandName = "ChartPrimaryVerticalGridlinesCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.DropDownControl = this.commandBarGalleryDropDown21;
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.Id = 262;
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem19.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem19.Name = "spreadsheetCommandBarButtonGalleryDropDownItem19";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown21.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown21.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup23.CommandName = "ChartPrimaryVerticalGridlinesCommandGroup";
            spreadsheetCommandGalleryItem109.CommandName = "ChartPrimaryVerticalGridlinesNone";
            spreadsheetCommandGalleryItem110.CommandName = "ChartPrimaryVerticalGridlinesMajor";
            spreadsheetCommandGalleryItem111.CommandName = "ChartPrimaryVerticalGridlinesMinor";
            spreadsheetCommandGalleryItem112.CommandName = "ChartPrimaryVerticalGridlinesMajorAndMinor";
            spreadsheetCommandGalleryItemGroup23.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem109,
            spreadsheetCommandGalleryItem110,
            spreadsheetCommandGalleryItem111,
            spreadsheetCommandGalleryItem112});
            this.commandBarGalleryDropDown21.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup23});
            this.commandBarGalleryDropDown21.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown21.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown21.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown21.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown21.Name = "commandBarGalleryDropDown21";
            this.commandBarGalleryDropDown21.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem20, "spreadsheetCommandBarButtonGalleryDropDownItem20");
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.CommandName = "ChartLinesCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.DropDownControl = this.commandBarGalleryDropDown22;
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.Id = 263;
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem20.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem20.Name = "spreadsheetCommandBarButtonGalleryDropDownItem20";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown22.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown22.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup24.CommandName = "ChartLinesCommandGroup";
            spreadsheetCommandGalleryItem113.CommandName = "ChartLinesNone";
            spreadsheetCommandGalleryItem114.CommandName = "ChartShowDropLines";
            spreadsheetCommandGalleryItem115.CommandName = "ChartShowHighLowLines";
            spreadsheetCommandGalleryItem116.CommandName = "ChartShowDropLinesAndHighLowLines";
            spreadsheetCommandGalleryItem117.CommandName = "ChartShowSeriesLines";
            spreadsheetCommandGalleryItemGroup24.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem113,
            spreadsheetCommandGalleryItem114,
            spreadsheetCommandGalleryItem115,
            spreadsheetCommandGalleryItem116,
            spreadsheetCommandGalleryItem117});
            this.commandBarGalleryDropDown22.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup24});
            this.commandBarGalleryDropDown22.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown22.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown22.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown22.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown22.Name = "commandBarGalleryDropDown22";
            this.commandBarGalleryDropDown22.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem21, "spreadsheetCommandBarButtonGalleryDropDownItem21");
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.CommandName = "ChartUpDownBarsCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.DropDownControl = this.commandBarGalleryDropDown23;
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.Id = 264;
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem21.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem21.Name = "spreadsheetCommandBarButtonGalleryDropDownItem21";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown23.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown23.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup25.CommandName = "ChartUpDownBarsCommandGroup";
            spreadsheetCommandGalleryItem118.CommandName = "ChartHideUpDownBars";
            spreadsheetCommandGalleryItem119.CommandName = "ChartShowUpDownBars";
            spreadsheetCommandGalleryItemGroup25.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem118,
            spreadsheetCommandGalleryItem119});
            this.commandBarGalleryDropDown23.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup25});
            this.commandBarGalleryDropDown23.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown23.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown23.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown23.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown23.Name = "commandBarGalleryDropDown23";
            this.commandBarGalleryDropDown23.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem22, "spreadsheetCommandBarButtonGalleryDropDownItem22");
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.CommandName = "ChartErrorBarsCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.DropDownControl = this.commandBarGalleryDropDown24;
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.Id = 265;
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem22.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem22.Name = "spreadsheetCommandBarButtonGalleryDropDownItem22";
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown24.Gallery)).AllowFilter = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown24.Gallery)).AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            spreadsheetCommandGalleryItemGroup26.CommandName = "ChartErrorBarsCommandGroup";
            spreadsheetCommandGalleryItem120.CommandName = "ChartErrorBarsNone";
            spreadsheetCommandGalleryItem121.CommandName = "ChartErrorBarsStandardError";
            spreadsheetCommandGalleryItem122.CommandName = "ChartErrorBarsPercentage";
            spreadsheetCommandGalleryItem123.CommandName = "ChartErrorBarsStandardDeviation";
            spreadsheetCommandGalleryItemGroup26.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem120,
            spreadsheetCommandGalleryItem121,
            spreadsheetCommandGalleryItem122,
            spreadsheetCommandGalleryItem123});
            this.commandBarGalleryDropDown24.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup26});
            this.commandBarGalleryDropDown24.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown24.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.MiddleCenter;
            this.commandBarGalleryDropDown24.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraBars.Ribbon.Gallery.StandaloneGallery)(this.commandBarGalleryDropDown24.Gallery)).ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Off;
            this.commandBarGalleryDropDown24.Name = "commandBarGalleryDropDown24";
            this.commandBarGalleryDropDown24.Ribbon = this.ribbonControl1;
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 266;
            this.barStaticItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("barStaticItem1.ImageOptions.ImageIndex")));
            this.barStaticItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barStaticItem1.ImageOptions.LargeImageIndex")));
            this.barStaticItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem1.ImageOptions.SvgImage")));
            this.barStaticItem1.Name = "barStaticItem1";
            resources.ApplyResources(this.renameTableItem1, "renameTableItem1");
            this.renameTableItem1.Edit = this.repositoryItemTextEdit1;
            this.renameTableItem1.Id = 267;
            this.renameTableItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("renameTableItem1.ImageOptions.ImageIndex")));
            this.renameTableItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("renameTableItem1.ImageOptions.LargeImageIndex")));
            this.renameTableItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("renameTableItem1.ImageOptions.SvgImage")));
            this.renameTableItem1.Name = "renameTableItem1";
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem27, "spreadsheetCommandBarCheckItem27");
            this.spreadsheetCommandBarCheckItem27.CommandName = "TableToolsConvertToRange";
            this.spreadsheetCommandBarCheckItem27.Id = 268;
            this.spreadsheetCommandBarCheckItem27.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem27.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem27.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem27.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem27.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem27.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem27.Name = "spreadsheetCommandBarCheckItem27";
            this.spreadsheetCommandBarCheckItem27.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem28, "spreadsheetCommandBarCheckItem28");
            this.spreadsheetCommandBarCheckItem28.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem28.CommandName = "TableToolsToggleHeaderRow";
            this.spreadsheetCommandBarCheckItem28.Id = 269;
            this.spreadsheetCommandBarCheckItem28.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem28.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem28.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem28.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem28.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem28.Name = "spreadsheetCommandBarCheckItem28";
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem29, "spreadsheetCommandBarCheckItem29");
            this.spreadsheetCommandBarCheckItem29.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem29.CommandName = "TableToolsToggleTotalRow";
            this.spreadsheetCommandBarCheckItem29.Id = 270;
            this.spreadsheetCommandBarCheckItem29.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem29.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem29.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem29.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem29.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem29.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem29.Name = "spreadsheetCommandBarCheckItem29";
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem30, "spreadsheetCommandBarCheckItem30");
            this.spreadsheetCommandBarCheckItem30.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem30.CommandName = "TableToolsToggleBandedColumns";
            this.spreadsheetCommandBarCheckItem30.Id = 271;
            this.spreadsheetCommandBarCheckItem30.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem30.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem30.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem30.ImageOptions.LargeImageIndex")));
        }
    }
}
