namespace NORTANIX {
    partial class NodeTable {
        private void InitializeComponentPart10() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            this.spreadsheetCommandBarCheckItem30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem30.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem30.Name = "spreadsheetCommandBarCheckItem30";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem31, "spreadsheetCommandBarCheckItem31");
            this.spreadsheetCommandBarCheckItem31.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem31.CommandName = "TableToolsToggleFirstColumn";
            this.spreadsheetCommandBarCheckItem31.Id = 272;
            this.spreadsheetCommandBarCheckItem31.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem31.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem31.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem31.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem31.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem31.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem31.Name = "spreadsheetCommandBarCheckItem31";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem32, "spreadsheetCommandBarCheckItem32");
            this.spreadsheetCommandBarCheckItem32.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem32.CommandName = "TableToolsToggleLastColumn";
            this.spreadsheetCommandBarCheckItem32.Id = 273;
            this.spreadsheetCommandBarCheckItem32.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem32.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem32.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem32.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem32.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem32.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem32.Name = "spreadsheetCommandBarCheckItem32";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem33, "spreadsheetCommandBarCheckItem33");
            this.spreadsheetCommandBarCheckItem33.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem33.CommandName = "TableToolsToggleBandedRows";
            this.spreadsheetCommandBarCheckItem33.Id = 274;
            this.spreadsheetCommandBarCheckItem33.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem33.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem33.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem33.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem33.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem33.Name = "spreadsheetCommandBarCheckItem33";


            // 
            // galleryTableStylesItem1
            // 
            resources.ApplyResources(this.galleryTableStylesItem1, "galleryTableStylesItem1");
            this.galleryTableStylesItem1.Gallery.ColumnCount = 7;
            this.galleryTableStylesItem1.Gallery.DrawImageBackground = false;
            this.galleryTableStylesItem1.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            this.galleryTableStylesItem1.Gallery.ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.None;
            this.galleryTableStylesItem1.Gallery.ItemSize = new System.Drawing.Size(73, 58);
            this.galleryTableStylesItem1.Gallery.RowCount = 10;
            this.galleryTableStylesItem1.Id = 275;
            this.galleryTableStylesItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("galleryTableStylesItem1.ImageOptions.ImageIndex")));
            this.galleryTableStylesItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("galleryTableStylesItem1.ImageOptions.LargeImageIndex")));
            this.galleryTableStylesItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("galleryTableStylesItem1.ImageOptions.SvgImage")));
            this.galleryTableStylesItem1.Name = "galleryTableStylesItem1";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem157, "spreadsheetCommandBarButtonItem157");
            this.spreadsheetCommandBarButtonItem157.CommandName = "OptionsPivotTable";
            this.spreadsheetCommandBarButtonItem157.Id = 276;
            this.spreadsheetCommandBarButtonItem157.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem157.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem157.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem157.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem157.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem157.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem157.Name = "spreadsheetCommandBarButtonItem157";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem158, "spreadsheetCommandBarButtonItem158");
            this.spreadsheetCommandBarButtonItem158.CommandName = "SelectFieldTypePivotTable";
            this.spreadsheetCommandBarButtonItem158.Id = 277;
            this.spreadsheetCommandBarButtonItem158.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem158.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem158.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem158.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem158.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem158.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem158.Name = "spreadsheetCommandBarButtonItem158";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem159, "spreadsheetCommandBarButtonItem159");
            this.spreadsheetCommandBarButtonItem159.CommandName = "PivotTableExpandField";
            this.spreadsheetCommandBarButtonItem159.Id = 278;
            this.spreadsheetCommandBarButtonItem159.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem159.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem159.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem159.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem159.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem159.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem159.Name = "spreadsheetCommandBarButtonItem159";
            this.spreadsheetCommandBarButtonItem159.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem160, "spreadsheetCommandBarButtonItem160");
            this.spreadsheetCommandBarButtonItem160.CommandName = "PivotTableCollapseField";
            this.spreadsheetCommandBarButtonItem160.Id = 279;
            this.spreadsheetCommandBarButtonItem160.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem160.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem160.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem160.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem160.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem160.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem160.Name = "spreadsheetCommandBarButtonItem160";
            this.spreadsheetCommandBarButtonItem160.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;


            resources.ApplyResources(this.spreadsheetCommandBarSubItem32, "spreadsheetCommandBarSubItem32");
            this.spreadsheetCommandBarSubItem32.CommandName = "PivotTableDataRefreshGroup";
            this.spreadsheetCommandBarSubItem32.Id = 280;
            this.spreadsheetCommandBarSubItem32.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem32.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem32.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem32.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem32.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem32.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem32.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem161),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem162)});
            this.spreadsheetCommandBarSubItem32.Name = "spreadsheetCommandBarSubItem32";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem161, "spreadsheetCommandBarButtonItem161");
            this.spreadsheetCommandBarButtonItem161.CommandName = "RefreshPivotTable";
            this.spreadsheetCommandBarButtonItem161.Id = 281;
            this.spreadsheetCommandBarButtonItem161.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem161.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem161.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem161.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem161.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem161.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem161.Name = "spreadsheetCommandBarButtonItem161";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem162, "spreadsheetCommandBarButtonItem162");
            this.spreadsheetCommandBarButtonItem162.CommandName = "RefreshAllPivotTable";
            this.spreadsheetCommandBarButtonItem162.Id = 282;
            this.spreadsheetCommandBarButtonItem162.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem162.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem162.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem162.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem162.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem162.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem162.Name = "spreadsheetCommandBarButtonItem162";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem163, "spreadsheetCommandBarButtonItem163");
            this.spreadsheetCommandBarButtonItem163.CommandName = "ChangeDataSourcePivotTable";
            this.spreadsheetCommandBarButtonItem163.Id = 283;
            this.spreadsheetCommandBarButtonItem163.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem163.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem163.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem163.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem163.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem163.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem163.Name = "spreadsheetCommandBarButtonItem163";


            resources.ApplyResources(this.spreadsheetCommandBarSubItem33, "spreadsheetCommandBarSubItem33");
            this.spreadsheetCommandBarSubItem33.CommandName = "PivotTableActionsClearGroup";
            this.spreadsheetCommandBarSubItem33.Id = 284;
            this.spreadsheetCommandBarSubItem33.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem33.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem33.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem33.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem33.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem33.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem164),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem165)});
            this.spreadsheetCommandBarSubItem33.Name = "spreadsheetCommandBarSubItem33";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem164, "spreadsheetCommandBarButtonItem164");
            this.spreadsheetCommandBarButtonItem164.CommandName = "ClearAllPivotTable";
            this.spreadsheetCommandBarButtonItem164.Id = 285;
            this.spreadsheetCommandBarButtonItem164.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem164.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem164.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem164.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem164.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem164.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem164.Name = "spreadsheetCommandBarButtonItem164";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem165, "spreadsheetCommandBarButtonItem165");
            this.spreadsheetCommandBarButtonItem165.CommandName = "ClearFiltersPivotTable";
            this.spreadsheetCommandBarButtonItem165.Id = 286;
            this.spreadsheetCommandBarButtonItem165.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem165.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem165.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem165.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem165.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem165.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem165.Name = "spreadsheetCommandBarButtonItem165";


            resources.ApplyResources(this.spreadsheetCommandBarSubItem34, "spreadsheetCommandBarSubItem34");
            this.spreadsheetCommandBarSubItem34.CommandName = "PivotTableActionsSelectGroup";
            this.spreadsheetCommandBarSubItem34.Id = 287;
            this.spreadsheetCommandBarSubItem34.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem34.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem34.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem34.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem34.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem34.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem166),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem167),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem168)});
            this.spreadsheetCommandBarSubItem34.Name = "spreadsheetCommandBarSubItem34";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem166, "spreadsheetCommandBarButtonItem166");
            this.spreadsheetCommandBarButtonItem166.CommandName = "SelectValuesPivotTable";
            this.spreadsheetCommandBarButtonItem166.Id = 288;
            this.spreadsheetCommandBarButtonItem166.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem166.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem166.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem166.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem166.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem166.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem166.Name = "spreadsheetCommandBarButtonItem166";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem167, "spreadsheetCommandBarButtonItem167");
            this.spreadsheetCommandBarButtonItem167.CommandName = "SelectLabelsPivotTable";
            this.spreadsheetCommandBarButtonItem167.Id = 289;
            this.spreadsheetCommandBarButtonItem167.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem167.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem167.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem167.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem167.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem167.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem167.Name = "spreadsheetCommandBarButtonItem167";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem168, "spreadsheetCommandBarButtonItem168");
            this.spreadsheetCommandBarButtonItem168.CommandName = "SelectEntirePivotTable";
            this.spreadsheetCommandBarButtonItem168.Id = 290;
            this.spreadsheetCommandBarButtonItem168.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem168.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem168.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem168.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem168.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem168.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem168.Name = "spreadsheetCommandBarButtonItem168";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem169, "spreadsheetCommandBarButtonItem169");
            this.spreadsheetCommandBarButtonItem169.CommandName = "MovePivotTable";
            this.spreadsheetCommandBarButtonItem169.Id = 291;
            this.spreadsheetCommandBarButtonItem169.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem169.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem169.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem169.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem169.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem169.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem169.Name = "spreadsheetCommandBarButtonItem169";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem34, "spreadsheetCommandBarCheckItem34");
            this.spreadsheetCommandBarCheckItem34.CommandName = "FieldListPanelPivotTable";
            this.spreadsheetCommandBarCheckItem34.Id = 292;
            this.spreadsheetCommandBarCheckItem34.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem34.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem34.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem34.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem34.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem34.Name = "spreadsheetCommandBarCheckItem34";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem35, "spreadsheetCommandBarCheckItem35");
            this.spreadsheetCommandBarCheckItem35.CommandName = "ShowPivotTableExpandCollapseButtons";
            this.spreadsheetCommandBarCheckItem35.Id = 293;
            this.spreadsheetCommandBarCheckItem35.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem35.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem35.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem35.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem35.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem35.Name = "spreadsheetCommandBarCheckItem35";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem36, "spreadsheetCommandBarCheckItem36");
            this.spreadsheetCommandBarCheckItem36.CommandName = "ShowPivotTableFieldHeaders";
            this.spreadsheetCommandBarCheckItem36.Id = 294;
            this.spreadsheetCommandBarCheckItem36.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem36.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem36.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem36.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem36.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem36.Name = "spreadsheetCommandBarCheckItem36";


            resources.ApplyResources(this.spreadsheetCommandBarSubItem35, "spreadsheetCommandBarSubItem35");
            this.spreadsheetCommandBarSubItem35.CommandName = "PivotTableLayoutSubtotalsGroup";
            this.spreadsheetCommandBarSubItem35.Id = 295;
            this.spreadsheetCommandBarSubItem35.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem35.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem35.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem35.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem35.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem35.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem170),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem171),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem172)});
            this.spreadsheetCommandBarSubItem35.Name = "spreadsheetCommandBarSubItem35";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem170, "spreadsheetCommandBarButtonItem170");
            this.spreadsheetCommandBarButtonItem170.CommandName = "PivotTableDoNotShowSubtotals";
            this.spreadsheetCommandBarButtonItem170.Id = 296;
            this.spreadsheetCommandBarButtonItem170.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem170.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem170.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem170.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem170.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem170.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem170.Name = "spreadsheetCommandBarButtonItem170";
            this.spreadsheetCommandBarButtonItem170.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem171, "spreadsheetCommandBarButtonItem171");
            this.spreadsheetCommandBarButtonItem171.CommandName = "PivotTableShowAllSubtotalsAtBottom";
            this.spreadsheetCommandBarButtonItem171.Id = 297;
            this.spreadsheetCommandBarButtonItem171.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem171.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem171.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem171.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem171.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem171.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem171.Name = "spreadsheetCommandBarButtonItem171";
            this.spreadsheetCommandBarButtonItem171.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem172, "spreadsheetCommandBarButtonItem172");
            this.spreadsheetCommandBarButtonItem172.CommandName = "PivotTableShowAllSubtotalsAtTop";
            this.spreadsheetCommandBarButtonItem172.Id = 298;
            this.spreadsheetCommandBarButtonItem172.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem172.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem172.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem172.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem172.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem172.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem172.Name = "spreadsheetCommandBarButtonItem172";
            this.spreadsheetCommandBarButtonItem172.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarSubItem36, "spreadsheetCommandBarSubItem36");
            this.spreadsheetCommandBarSubItem36.CommandName = "PivotTableLayoutGrandTotalsGroup";
            this.spreadsheetCommandBarSubItem36.Id = 299;
            this.spreadsheetCommandBarSubItem36.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem36.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem36.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem36.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem36.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem36.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem173),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem174),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem175),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem176)});
            this.spreadsheetCommandBarSubItem36.Name = "spreadsheetCommandBarSubItem36";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem173, "spreadsheetCommandBarButtonItem173");
            this.spreadsheetCommandBarButtonItem173.CommandName = "PivotTableGrandTotalsOffRowsColumns";
            this.spreadsheetCommandBarButtonItem173.Id = 300;
            this.spreadsheetCommandBarButtonItem173.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem173.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem173.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem173.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem173.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem173.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem173.Name = "spreadsheetCommandBarButtonItem173";
            this.spreadsheetCommandBarButtonItem173.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem174, "spreadsheetCommandBarButtonItem174");
            this.spreadsheetCommandBarButtonItem174.CommandName = "PivotTableGrandTotalsOnRowsColumns";
            this.spreadsheetCommandBarButtonItem174.Id = 301;
            this.spreadsheetCommandBarButtonItem174.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem174.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem174.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem174.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem174.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem174.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem174.Name = "spreadsheetCommandBarButtonItem174";
            this.spreadsheetCommandBarButtonItem174.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem175, "spreadsheetCommandBarButtonItem175");
            this.spreadsheetCommandBarButtonItem175.CommandName = "PivotTableGrandTotalsOnRowsOnly";
            this.spreadsheetCommandBarButtonItem175.Id = 302;
            this.spreadsheetCommandBarButtonItem175.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem175.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem175.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem175.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem175.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem175.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem175.Name = "spreadsheetCommandBarButtonItem175";
            this.spreadsheetCommandBarButtonItem175.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem176, "spreadsheetCommandBarButtonItem176");
            this.spreadsheetCommandBarButtonItem176.CommandName = "PivotTableGrandTotalsOnColumnsOnly";
            this.spreadsheetCommandBarButtonItem176.Id = 303;
            this.spreadsheetCommandBarButtonItem176.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem176.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem176.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem176.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem176.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem176.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem176.Name = "spreadsheetCommandBarButtonItem176";
            this.spreadsheetCommandBarButtonItem176.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarSubItem37, "spreadsheetCommandBarSubItem37");
            this.spreadsheetCommandBarSubItem37.CommandName = "PivotTableLayoutReportLayoutGroup";
            this.spreadsheetCommandBarSubItem37.Id = 304;
            this.spreadsheetCommandBarSubItem37.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem37.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem37.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem37.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem37.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem37.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem177),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem178),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem179),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem180),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem181)});
            this.spreadsheetCommandBarSubItem37.Name = "spreadsheetCommandBarSubItem37";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem177, "spreadsheetCommandBarButtonItem177");
            this.spreadsheetCommandBarButtonItem177.CommandName = "PivotTableShowCompactForm";
            this.spreadsheetCommandBarButtonItem177.Id = 305;
            this.spreadsheetCommandBarButtonItem177.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem177.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem177.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem177.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem177.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem177.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem177.Name = "spreadsheetCommandBarButtonItem177";
            this.spreadsheetCommandBarButtonItem177.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem178, "spreadsheetCommandBarButtonItem178");
            this.spreadsheetCommandBarButtonItem178.CommandName = "PivotTableShowOutlineForm";
            this.spreadsheetCommandBarButtonItem178.Id = 306;
            this.spreadsheetCommandBarButtonItem178.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem178.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem178.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem178.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem178.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem178.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem178.Name = "spreadsheetCommandBarButtonItem178";
            this.spreadsheetCommandBarButtonItem178.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem179, "spreadsheetCommandBarButtonItem179");
            this.spreadsheetCommandBarButtonItem179.CommandName = "PivotTableShowTabularForm";
            this.spreadsheetCommandBarButtonItem179.Id = 307;
            this.spreadsheetCommandBarButtonItem179.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem179.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem179.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem179.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem179.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem179.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem179.Name = "spreadsheetCommandBarButtonItem179";
            this.spreadsheetCommandBarButtonItem179.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem180, "spreadsheetCommandBarButtonItem180");
            this.spreadsheetCommandBarButtonItem180.CommandName = "PivotTableRepeatAllItemLabels";
            this.spreadsheetCommandBarButtonItem180.Id = 308;
            this.spreadsheetCommandBarButtonItem180.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem180.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem180.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem180.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem180.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem180.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem180.Name = "spreadsheetCommandBarButtonItem180";
            this.spreadsheetCommandBarButtonItem180.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem181, "spreadsheetCommandBarButtonItem181");
            this.spreadsheetCommandBarButtonItem181.CommandName = "PivotTableDoNotRepeatItemLabels";
            this.spreadsheetCommandBarButtonItem181.Id = 309;
            this.spreadsheetCommandBarButtonItem181.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem181.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem181.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem181.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem181.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem181.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem181.Name = "spreadsheetCommandBarButtonItem181";
            this.spreadsheetCommandBarButtonItem181.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarSubItem38, "spreadsheetCommandBarSubItem38");
            this.spreadsheetCommandBarSubItem38.CommandName = "PivotTableLayoutBlankRowsGroup";
            this.spreadsheetCommandBarSubItem38.Id = 310;
            this.spreadsheetCommandBarSubItem38.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem38.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem38.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem38.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem38.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem38.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem182),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem183)});
            this.spreadsheetCommandBarSubItem38.Name = "spreadsheetCommandBarSubItem38";


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem182, "spreadsheetCommandBarButtonItem182");
            this.spreadsheetCommandBarButtonItem182.CommandName = "PivotTableInsertBlankLineEachItem";
            this.spreadsheetCommandBarButtonItem182.Id = 311;
            this.spreadsheetCommandBarButtonItem182.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem182.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem182.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem182.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem182.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem182.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem182.Name = "spreadsheetCommandBarButtonItem182";
            this.spreadsheetCommandBarButtonItem182.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarButtonItem183, "spreadsheetCommandBarButtonItem183");
            this.spreadsheetCommandBarButtonItem183.CommandName = "PivotTableRemoveBlankLineEachItem";
            this.spreadsheetCommandBarButtonItem183.Id = 312;
            this.spreadsheetCommandBarButtonItem183.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem183.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem183.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem183.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem183.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem183.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem183.Name = "spreadsheetCommandBarButtonItem183";
            this.spreadsheetCommandBarButtonItem183.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem37, "spreadsheetCommandBarCheckItem37");
            this.spreadsheetCommandBarCheckItem37.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem37.CommandName = "PivotTableToggleRowHeaders";
            this.spreadsheetCommandBarCheckItem37.Id = 313;
            this.spreadsheetCommandBarCheckItem37.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem37.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem37.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem37.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem37.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem37.Name = "spreadsheetCommandBarCheckItem37";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem38, "spreadsheetCommandBarCheckItem38");
            this.spreadsheetCommandBarCheckItem38.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem38.CommandName = "PivotTableToggleColumnHeaders";
            this.spreadsheetCommandBarCheckItem38.Id = 314;
            this.spreadsheetCommandBarCheckItem38.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem38.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem38.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem38.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem38.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem38.Name = "spreadsheetCommandBarCheckItem38";


            resources.ApplyResources(this.spreadsheetCommandBarCheckItem39, "spreadsheetCommandBarCheckItem39");
            this.spreadsheetCommandBarCheckItem39.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem39.CommandName = "PivotTableToggleBandedRows";
            this.spreadsheetCommandBarCheckItem39.Id = 315;
            this.spreadsheetCommandBarCheckItem39.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem39.ImageOptions.ImageIndex")));
        }
    }
}
