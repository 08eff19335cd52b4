namespace NORTANIX
{
    partial class NodeTable
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem12 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem13 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem14 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem15 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem16 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem17 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem18 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem19 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem20 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem21 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem22 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem23 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem24 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem25 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem26 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem27 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem28 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem29 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem30 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem31 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem32 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem33 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem34 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem35 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem36 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem37 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem38 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem39 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem40 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem41 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem42 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem43 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            // 
            // spreadsheetCommandBarSubItem2
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem2, "spreadsheetCommandBarSubItem2");
            this.spreadsheetCommandBarSubItem2.CommandName = "EditingMergeCellsCommandGroup";
            this.spreadsheetCommandBarSubItem2.Id = 60;
            this.spreadsheetCommandBarSubItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem2.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem2.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem2.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem34)});
            this.spreadsheetCommandBarSubItem2.Name = "spreadsheetCommandBarSubItem2";
            this.spreadsheetCommandBarSubItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // spreadsheetCommandBarCheckItem12
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem12, "spreadsheetCommandBarCheckItem12");
            this.spreadsheetCommandBarCheckItem12.CommandName = "EditingMergeAndCenterCells";
            this.spreadsheetCommandBarCheckItem12.Id = 61;
            this.spreadsheetCommandBarCheckItem12.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem12.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem12.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem12.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem12.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem12.Name = "spreadsheetCommandBarCheckItem12";
            // 
            // spreadsheetCommandBarButtonItem32
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem32, "spreadsheetCommandBarButtonItem32");
            this.spreadsheetCommandBarButtonItem32.CommandName = "EditingMergeCellsAcross";
            this.spreadsheetCommandBarButtonItem32.Id = 62;
            this.spreadsheetCommandBarButtonItem32.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem32.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem32.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem32.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem32.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem32.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem32.Name = "spreadsheetCommandBarButtonItem32";
            // 
            // spreadsheetCommandBarButtonItem33
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem33, "spreadsheetCommandBarButtonItem33");
            this.spreadsheetCommandBarButtonItem33.CommandName = "EditingMergeCells";
            this.spreadsheetCommandBarButtonItem33.Id = 63;
            this.spreadsheetCommandBarButtonItem33.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem33.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem33.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem33.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem33.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem33.Name = "spreadsheetCommandBarButtonItem33";
            // 
            // spreadsheetCommandBarButtonItem34
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem34, "spreadsheetCommandBarButtonItem34");
            this.spreadsheetCommandBarButtonItem34.CommandName = "EditingUnmergeCells";
            this.spreadsheetCommandBarButtonItem34.Id = 64;
            this.spreadsheetCommandBarButtonItem34.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem34.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem34.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem34.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem34.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem34.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem34.Name = "spreadsheetCommandBarButtonItem34";
            // 
            // barButtonGroup8
            // 
            resources.ApplyResources(this.barButtonGroup8, "barButtonGroup8");
            this.barButtonGroup8.Id = 18;
            this.barButtonGroup8.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonGroup8.ImageOptions.ImageIndex")));
            this.barButtonGroup8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonGroup8.ImageOptions.LargeImageIndex")));
            this.barButtonGroup8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonGroup8.ImageOptions.SvgImage")));
            this.barButtonGroup8.ItemLinks.Add(this.changeNumberFormatItem1);
            this.barButtonGroup8.Name = "barButtonGroup8";
            this.barButtonGroup8.Tag = "{0B3A7A43-3079-4ce0-83A8-3789F5F6DC9F}";
            // 
            // changeNumberFormatItem1
            // 
            resources.ApplyResources(this.changeNumberFormatItem1, "changeNumberFormatItem1");
            this.changeNumberFormatItem1.Edit = this.repositoryItemPopupGalleryEdit1;
            this.changeNumberFormatItem1.Id = 65;
            this.changeNumberFormatItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("changeNumberFormatItem1.ImageOptions.ImageIndex")));
            this.changeNumberFormatItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("changeNumberFormatItem1.ImageOptions.LargeImageIndex")));
            this.changeNumberFormatItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("changeNumberFormatItem1.ImageOptions.SvgImage")));
            this.changeNumberFormatItem1.Name = "changeNumberFormatItem1";
            // 
            // repositoryItemPopupGalleryEdit1
            // 
            resources.ApplyResources(this.repositoryItemPopupGalleryEdit1, "repositoryItemPopupGalleryEdit1");
            this.repositoryItemPopupGalleryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemPopupGalleryEdit1.Buttons"))))});
            this.repositoryItemPopupGalleryEdit1.Gallery.AllowFilter = false;
            this.repositoryItemPopupGalleryEdit1.Gallery.AutoFitColumns = false;
            this.repositoryItemPopupGalleryEdit1.Gallery.ColumnCount = 1;
            this.repositoryItemPopupGalleryEdit1.Gallery.FixedImageSize = false;
            spreadsheetCommandGalleryItem1.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem1.CaptionAsValue = true;
            spreadsheetCommandGalleryItem1.Checked = true;
            spreadsheetCommandGalleryItem1.CommandName = "FormatNumberGeneral";
            spreadsheetCommandGalleryItem1.IsEmptyHint = true;
            spreadsheetCommandGalleryItem2.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem2.CaptionAsValue = true;
            spreadsheetCommandGalleryItem2.CommandName = "FormatNumberDecimal";
            spreadsheetCommandGalleryItem2.IsEmptyHint = true;
            spreadsheetCommandGalleryItem3.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem3.CaptionAsValue = true;
            spreadsheetCommandGalleryItem3.CommandName = "FormatNumberAccountingCurrency";
            spreadsheetCommandGalleryItem3.IsEmptyHint = true;
            spreadsheetCommandGalleryItem4.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem4.CaptionAsValue = true;
            spreadsheetCommandGalleryItem4.CommandName = "FormatNumberAccountingRegular";
            spreadsheetCommandGalleryItem4.IsEmptyHint = true;
            spreadsheetCommandGalleryItem5.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem5.CaptionAsValue = true;
            spreadsheetCommandGalleryItem5.CommandName = "FormatNumberShortDate";
            spreadsheetCommandGalleryItem5.IsEmptyHint = true;
            spreadsheetCommandGalleryItem6.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem6.CaptionAsValue = true;
            spreadsheetCommandGalleryItem6.CommandName = "FormatNumberLongDate";
            spreadsheetCommandGalleryItem6.IsEmptyHint = true;
            spreadsheetCommandGalleryItem7.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem7.CaptionAsValue = true;
            spreadsheetCommandGalleryItem7.CommandName = "FormatNumberTime";
            spreadsheetCommandGalleryItem7.IsEmptyHint = true;
            spreadsheetCommandGalleryItem8.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem8.CaptionAsValue = true;
            spreadsheetCommandGalleryItem8.CommandName = "FormatNumberPercentage";
            spreadsheetCommandGalleryItem8.IsEmptyHint = true;
            spreadsheetCommandGalleryItem9.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem9.CaptionAsValue = true;
            spreadsheetCommandGalleryItem9.CommandName = "FormatNumberFraction";
            spreadsheetCommandGalleryItem9.IsEmptyHint = true;
            spreadsheetCommandGalleryItem10.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem10.CaptionAsValue = true;
            spreadsheetCommandGalleryItem10.CommandName = "FormatNumberScientific";
            spreadsheetCommandGalleryItem10.IsEmptyHint = true;
            spreadsheetCommandGalleryItem11.AlwaysUpdateDescription = true;
            spreadsheetCommandGalleryItem11.CaptionAsValue = true;
            spreadsheetCommandGalleryItem11.CommandName = "FormatNumberText";
            spreadsheetCommandGalleryItem11.IsEmptyHint = true;
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem1,
            spreadsheetCommandGalleryItem2,
            spreadsheetCommandGalleryItem3,
            spreadsheetCommandGalleryItem4,
            spreadsheetCommandGalleryItem5,
            spreadsheetCommandGalleryItem6,
            spreadsheetCommandGalleryItem7,
            spreadsheetCommandGalleryItem8,
            spreadsheetCommandGalleryItem9,
            spreadsheetCommandGalleryItem10,
            spreadsheetCommandGalleryItem11});
            this.repositoryItemPopupGalleryEdit1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.repositoryItemPopupGalleryEdit1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.repositoryItemPopupGalleryEdit1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.repositoryItemPopupGalleryEdit1.Gallery.RowCount = 11;
            this.repositoryItemPopupGalleryEdit1.Gallery.ShowGroupCaption = false;
            this.repositoryItemPopupGalleryEdit1.Gallery.ShowItemText = true;
            this.repositoryItemPopupGalleryEdit1.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.repositoryItemPopupGalleryEdit1.Gallery.StretchItems = true;
            this.repositoryItemPopupGalleryEdit1.Name = "repositoryItemPopupGalleryEdit1";
            this.repositoryItemPopupGalleryEdit1.ShowButtons = false;
            this.repositoryItemPopupGalleryEdit1.ShowPopupCloseButton = false;
            this.repositoryItemPopupGalleryEdit1.ShowSizeGrip = false;
            // 
            // barButtonGroup9
            // 
            resources.ApplyResources(this.barButtonGroup9, "barButtonGroup9");
            this.barButtonGroup9.Id = 19;
            this.barButtonGroup9.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonGroup9.ImageOptions.ImageIndex")));
            this.barButtonGroup9.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonGroup9.ImageOptions.LargeImageIndex")));
            this.barButtonGroup9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonGroup9.ImageOptions.SvgImage")));
            this.barButtonGroup9.ItemLinks.Add(this.spreadsheetCommandBarSubItem3);
            this.barButtonGroup9.ItemLinks.Add(this.spreadsheetCommandBarButtonItem40);
            this.barButtonGroup9.ItemLinks.Add(this.spreadsheetCommandBarButtonItem41);
            this.barButtonGroup9.Name = "barButtonGroup9";
            this.barButtonGroup9.Tag = "{508C2CE6-E1C8-4DD1-BA50-6C210FDB31B0}";
            // 
            // spreadsheetCommandBarSubItem3
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem3, "spreadsheetCommandBarSubItem3");
            this.spreadsheetCommandBarSubItem3.ButtonGroupTag = "{508C2CE6-E1C8-4DD1-BA50-6C210FDB31B0}";
            this.spreadsheetCommandBarSubItem3.CommandName = "FormatNumberAccountingCommandGroup";
            this.spreadsheetCommandBarSubItem3.Id = 66;
            this.spreadsheetCommandBarSubItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem3.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem3.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem3.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem36),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem39)});
            this.spreadsheetCommandBarSubItem3.Name = "spreadsheetCommandBarSubItem3";
            this.spreadsheetCommandBarSubItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // spreadsheetCommandBarButtonItem35
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem35, "spreadsheetCommandBarButtonItem35");
            this.spreadsheetCommandBarButtonItem35.CommandName = "FormatNumberAccountingUS";
            this.spreadsheetCommandBarButtonItem35.Id = 67;
            this.spreadsheetCommandBarButtonItem35.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem35.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem35.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem35.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem35.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem35.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem35.Name = "spreadsheetCommandBarButtonItem35";
            // 
            // spreadsheetCommandBarButtonItem36
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem36, "spreadsheetCommandBarButtonItem36");
            this.spreadsheetCommandBarButtonItem36.CommandName = "FormatNumberAccountingUK";
            this.spreadsheetCommandBarButtonItem36.Id = 68;
            this.spreadsheetCommandBarButtonItem36.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem36.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem36.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem36.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem36.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem36.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem36.Name = "spreadsheetCommandBarButtonItem36";
            // 
            // spreadsheetCommandBarButtonItem37
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem37, "spreadsheetCommandBarButtonItem37");
            this.spreadsheetCommandBarButtonItem37.CommandName = "FormatNumberAccountingEuro";
            this.spreadsheetCommandBarButtonItem37.Id = 69;
            this.spreadsheetCommandBarButtonItem37.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem37.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem37.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem37.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem37.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem37.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem37.Name = "spreadsheetCommandBarButtonItem37";
            // 
            // spreadsheetCommandBarButtonItem38
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem38, "spreadsheetCommandBarButtonItem38");
            this.spreadsheetCommandBarButtonItem38.CommandName = "FormatNumberAccountingPRC";
            this.spreadsheetCommandBarButtonItem38.Id = 70;
            this.spreadsheetCommandBarButtonItem38.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem38.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem38.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem38.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem38.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem38.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem38.Name = "spreadsheetCommandBarButtonItem38";
            // 
            // spreadsheetCommandBarButtonItem39
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem39, "spreadsheetCommandBarButtonItem39");
            this.spreadsheetCommandBarButtonItem39.CommandName = "FormatNumberAccountingSwiss";
            this.spreadsheetCommandBarButtonItem39.Id = 71;
            this.spreadsheetCommandBarButtonItem39.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem39.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem39.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem39.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem39.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem39.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem39.Name = "spreadsheetCommandBarButtonItem39";
            // 
            // spreadsheetCommandBarButtonItem40
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem40, "spreadsheetCommandBarButtonItem40");
            this.spreadsheetCommandBarButtonItem40.ButtonGroupTag = "{508C2CE6-E1C8-4DD1-BA50-6C210FDB31B0}";
            this.spreadsheetCommandBarButtonItem40.CommandName = "FormatNumberPercent";
            this.spreadsheetCommandBarButtonItem40.Id = 72;
            this.spreadsheetCommandBarButtonItem40.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem40.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem40.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem40.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem40.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem40.Name = "spreadsheetCommandBarButtonItem40";
            this.spreadsheetCommandBarButtonItem40.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // spreadsheetCommandBarButtonItem41
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem41, "spreadsheetCommandBarButtonItem41");
            this.spreadsheetCommandBarButtonItem41.ButtonGroupTag = "{508C2CE6-E1C8-4DD1-BA50-6C210FDB31B0}";
            this.spreadsheetCommandBarButtonItem41.CommandName = "FormatNumberAccounting";
            this.spreadsheetCommandBarButtonItem41.Id = 73;
            this.spreadsheetCommandBarButtonItem41.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem41.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem41.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem41.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem41.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem41.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem41.Name = "spreadsheetCommandBarButtonItem41";
            this.spreadsheetCommandBarButtonItem41.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonGroup10
            // 
            resources.ApplyResources(this.barButtonGroup10, "barButtonGroup10");
            this.barButtonGroup10.Id = 20;
            this.barButtonGroup10.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonGroup10.ImageOptions.ImageIndex")));
            this.barButtonGroup10.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonGroup10.ImageOptions.LargeImageIndex")));
            this.barButtonGroup10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonGroup10.ImageOptions.SvgImage")));
            this.barButtonGroup10.ItemLinks.Add(this.spreadsheetCommandBarButtonItem42);
            this.barButtonGroup10.ItemLinks.Add(this.spreadsheetCommandBarButtonItem43);
            this.barButtonGroup10.Name = "barButtonGroup10";
            this.barButtonGroup10.Tag = "{BBAB348B-BDB2-487A-A883-EFB9982DC698}";
            // 
            // spreadsheetCommandBarButtonItem42
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem42, "spreadsheetCommandBarButtonItem42");
            this.spreadsheetCommandBarButtonItem42.ButtonGroupTag = "{BBAB348B-BDB2-487A-A883-EFB9982DC698}";
            this.spreadsheetCommandBarButtonItem42.CommandName = "FormatNumberIncreaseDecimal";
            this.spreadsheetCommandBarButtonItem42.Id = 74;
            this.spreadsheetCommandBarButtonItem42.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem42.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem42.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem42.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem42.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem42.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem42.Name = "spreadsheetCommandBarButtonItem42";
            this.spreadsheetCommandBarButtonItem42.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // spreadsheetCommandBarButtonItem43
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem43, "spreadsheetCommandBarButtonItem43");
            this.spreadsheetCommandBarButtonItem43.ButtonGroupTag = "{BBAB348B-BDB2-487A-A883-EFB9982DC698}";
            this.spreadsheetCommandBarButtonItem43.CommandName = "FormatNumberDecreaseDecimal";
            this.spreadsheetCommandBarButtonItem43.Id = 75;
            this.spreadsheetCommandBarButtonItem43.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem43.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem43.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem43.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem43.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem43.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem43.Name = "spreadsheetCommandBarButtonItem43";
            this.spreadsheetCommandBarButtonItem43.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem2
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem2, "spreadsheetCommandBarButtonGalleryDropDownItem2");
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.CommandName = "ConditionalFormattingColorScalesCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.DropDownControl = this.commandBarGalleryDropDown3;
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.Id = 93;
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem2.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.Name = "spreadsheetCommandBarButtonGalleryDropDownItem2";
            this.spreadsheetCommandBarButtonGalleryDropDownItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // commandBarGalleryDropDown3
            // 
            this.commandBarGalleryDropDown3.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup1.CommandName = "ConditionalFormattingColorScalesCommandGroup";
            spreadsheetCommandGalleryItem12.CommandName = "ConditionalFormattingColorScaleGreenYellowRed";
            spreadsheetCommandGalleryItem13.CommandName = "ConditionalFormattingColorScaleRedYellowGreen";
            spreadsheetCommandGalleryItem14.CommandName = "ConditionalFormattingColorScaleGreenWhiteRed";
            spreadsheetCommandGalleryItem15.CommandName = "ConditionalFormattingColorScaleRedWhiteGreen";
            spreadsheetCommandGalleryItem16.CommandName = "ConditionalFormattingColorScaleBlueWhiteRed";
            spreadsheetCommandGalleryItem17.CommandName = "ConditionalFormattingColorScaleRedWhiteBlue";
            spreadsheetCommandGalleryItem18.CommandName = "ConditionalFormattingColorScaleWhiteRed";
            spreadsheetCommandGalleryItem19.CommandName = "ConditionalFormattingColorScaleRedWhite";
            spreadsheetCommandGalleryItem20.CommandName = "ConditionalFormattingColorScaleGreenWhite";
            spreadsheetCommandGalleryItem21.CommandName = "ConditionalFormattingColorScaleWhiteGreen";
            spreadsheetCommandGalleryItem22.CommandName = "ConditionalFormattingColorScaleGreenYellow";
            spreadsheetCommandGalleryItem23.CommandName = "ConditionalFormattingColorScaleYellowGreen";
            spreadsheetCommandGalleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem12,
            spreadsheetCommandGalleryItem13,
            spreadsheetCommandGalleryItem14,
            spreadsheetCommandGalleryItem15,
            spreadsheetCommandGalleryItem16,
            spreadsheetCommandGalleryItem17,
            spreadsheetCommandGalleryItem18,
            spreadsheetCommandGalleryItem19,
            spreadsheetCommandGalleryItem20,
            spreadsheetCommandGalleryItem21,
            spreadsheetCommandGalleryItem22,
            spreadsheetCommandGalleryItem23});
            this.commandBarGalleryDropDown3.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup1});
            this.commandBarGalleryDropDown3.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown3.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown3.Name = "commandBarGalleryDropDown3";
            this.commandBarGalleryDropDown3.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem3
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem3, "spreadsheetCommandBarButtonGalleryDropDownItem3");
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.CommandName = "ConditionalFormattingIconSetsCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.DropDownControl = this.commandBarGalleryDropDown4;
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.Id = 94;
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem3.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.Name = "spreadsheetCommandBarButtonGalleryDropDownItem3";
            this.spreadsheetCommandBarButtonGalleryDropDownItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // commandBarGalleryDropDown4
            // 
            this.commandBarGalleryDropDown4.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup2.CommandName = "ConditionalFormattingIconSetsDirectionalCommandGroup";
            spreadsheetCommandGalleryItem24.CommandName = "ConditionalFormattingIconSetArrows3Colored";
            spreadsheetCommandGalleryItem25.CommandName = "ConditionalFormattingIconSetArrows3Grayed";
            spreadsheetCommandGalleryItem26.CommandName = "ConditionalFormattingIconSetArrows4Colored";
            spreadsheetCommandGalleryItem27.CommandName = "ConditionalFormattingIconSetArrows4Grayed";
            spreadsheetCommandGalleryItem28.CommandName = "ConditionalFormattingIconSetArrows5Colored";
            spreadsheetCommandGalleryItem29.CommandName = "ConditionalFormattingIconSetArrows5Grayed";
            spreadsheetCommandGalleryItem30.CommandName = "ConditionalFormattingIconSetTriangles3";
            spreadsheetCommandGalleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem24,
            spreadsheetCommandGalleryItem25,
            spreadsheetCommandGalleryItem26,
            spreadsheetCommandGalleryItem27,
            spreadsheetCommandGalleryItem28,
            spreadsheetCommandGalleryItem29,
            spreadsheetCommandGalleryItem30});
            spreadsheetCommandGalleryItemGroup3.CommandName = "ConditionalFormattingIconSetsShapesCommandGroup";
            spreadsheetCommandGalleryItem31.CommandName = "ConditionalFormattingIconSetTrafficLights3";
            spreadsheetCommandGalleryItem32.CommandName = "ConditionalFormattingIconSetTrafficLights3Rimmed";
            spreadsheetCommandGalleryItem33.CommandName = "ConditionalFormattingIconSetTrafficLights4";
            spreadsheetCommandGalleryItem34.CommandName = "ConditionalFormattingIconSetSigns3";
            spreadsheetCommandGalleryItem35.CommandName = "ConditionalFormattingIconSetRedToBlack";
            spreadsheetCommandGalleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem31,
            spreadsheetCommandGalleryItem32,
            spreadsheetCommandGalleryItem33,
            spreadsheetCommandGalleryItem34,
            spreadsheetCommandGalleryItem35});
            spreadsheetCommandGalleryItemGroup4.CommandName = "ConditionalFormattingIconSetsIndicatorsCommandGroup";
            spreadsheetCommandGalleryItem36.CommandName = "ConditionalFormattingIconSetSymbols3Circled";
            spreadsheetCommandGalleryItem37.CommandName = "ConditionalFormattingIconSetSymbols3";
            spreadsheetCommandGalleryItem38.CommandName = "ConditionalFormattingIconSetFlags3";
            spreadsheetCommandGalleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem36,
            spreadsheetCommandGalleryItem37,
            spreadsheetCommandGalleryItem38});
            spreadsheetCommandGalleryItemGroup5.CommandName = "ConditionalFormattingIconSetsRatingsCommandGroup";
            spreadsheetCommandGalleryItem39.CommandName = "ConditionalFormattingIconSetStars3";
            spreadsheetCommandGalleryItem40.CommandName = "ConditionalFormattingIconSetRatings4";
            spreadsheetCommandGalleryItem41.CommandName = "ConditionalFormattingIconSetRatings5";
            spreadsheetCommandGalleryItem42.CommandName = "ConditionalFormattingIconSetQuarters5";
            spreadsheetCommandGalleryItem43.CommandName = "ConditionalFormattingIconSetBoxes5";
            spreadsheetCommandGalleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem39,
            spreadsheetCommandGalleryItem40,
            spreadsheetCommandGalleryItem41,
            spreadsheetCommandGalleryItem42,
            spreadsheetCommandGalleryItem43});
            this.commandBarGalleryDropDown4.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup2,
            spreadsheetCommandGalleryItemGroup3,
            spreadsheetCommandGalleryItemGroup4,
            spreadsheetCommandGalleryItemGroup5});
            this.commandBarGalleryDropDown4.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown4.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown4.Name = "commandBarGalleryDropDown4";
            this.commandBarGalleryDropDown4.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonItem57
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem57, "spreadsheetCommandBarButtonItem57");
            this.spreadsheetCommandBarButtonItem57.CommandName = "ConditionalFormattingRemoveFromSheet";
            this.spreadsheetCommandBarButtonItem57.Id = 95;
            this.spreadsheetCommandBarButtonItem57.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem57.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem57.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem57.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem57.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem57.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem57.Name = "spreadsheetCommandBarButtonItem57";
            // 
            // spreadsheetCommandBarButtonItem58
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem58, "spreadsheetCommandBarButtonItem58");
            this.spreadsheetCommandBarButtonItem58.CommandName = "ConditionalFormattingRemove";
            this.spreadsheetCommandBarButtonItem58.Id = 96;
            this.spreadsheetCommandBarButtonItem58.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem58.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem58.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem58.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem58.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem58.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem58.Name = "spreadsheetCommandBarButtonItem58";
            // 
            // spreadsheetCommandBarSubItem7
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem7, "spreadsheetCommandBarSubItem7");
            this.spreadsheetCommandBarSubItem7.CommandName = "ConditionalFormattingRemoveCommandGroup";
            this.spreadsheetCommandBarSubItem7.Id = 97;
            this.spreadsheetCommandBarSubItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem7.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem7.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem7.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem7.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem58)});
            this.spreadsheetCommandBarSubItem7.Name = "spreadsheetCommandBarSubItem7";
            // 
            // galleryFormatAsTableItem1
            // 
            resources.ApplyResources(this.galleryFormatAsTableItem1, "galleryFormatAsTableItem1");
            this.galleryFormatAsTableItem1.DropDownControl = this.commandBarGalleryDropDown5;
            this.galleryFormatAsTableItem1.Id = 98;
            this.galleryFormatAsTableItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("galleryFormatAsTableItem1.ImageOptions.ImageIndex")));
            this.galleryFormatAsTableItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("galleryFormatAsTableItem1.ImageOptions.LargeImageIndex")));
            this.galleryFormatAsTableItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("galleryFormatAsTableItem1.ImageOptions.SvgImage")));
            this.galleryFormatAsTableItem1.Name = "galleryFormatAsTableItem1";
            // 
            // commandBarGalleryDropDown5
            // 
            this.commandBarGalleryDropDown5.Gallery.AllowFilter = false;
            this.commandBarGalleryDropDown5.Gallery.ColumnCount = 7;
            this.commandBarGalleryDropDown5.Gallery.DrawImageBackground = false;
            this.commandBarGalleryDropDown5.Gallery.ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.None;
            this.commandBarGalleryDropDown5.Gallery.ItemSize = new System.Drawing.Size(73, 58);
            this.commandBarGalleryDropDown5.Gallery.RowCount = 10;
            this.commandBarGalleryDropDown5.Name = "commandBarGalleryDropDown5";
            this.commandBarGalleryDropDown5.Ribbon = this.ribbonControl1;
            // 
            // galleryChangeStyleItem1
            // 
            resources.ApplyResources(this.galleryChangeStyleItem1, "galleryChangeStyleItem1");
            this.galleryChangeStyleItem1.Gallery.DrawImageBackground = false;
            this.galleryChangeStyleItem1.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            this.galleryChangeStyleItem1.Gallery.ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.None;
            this.galleryChangeStyleItem1.Gallery.ItemSize = new System.Drawing.Size(106, 28);
            this.galleryChangeStyleItem1.Gallery.RowCount = 9;
            this.galleryChangeStyleItem1.Gallery.ShowItemText = true;
            this.galleryChangeStyleItem1.Id = 99;
            this.galleryChangeStyleItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("galleryChangeStyleItem1.ImageOptions.ImageIndex")));
            this.galleryChangeStyleItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("galleryChangeStyleItem1.ImageOptions.LargeImageIndex")));
            this.galleryChangeStyleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("galleryChangeStyleItem1.ImageOptions.SvgImage")));
            this.galleryChangeStyleItem1.Name = "galleryChangeStyleItem1";
            // 
            // spreadsheetCommandBarSubItem8
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem8, "spreadsheetCommandBarSubItem8");
            this.spreadsheetCommandBarSubItem8.CommandName = "InsertCellsCommandGroup";
            this.spreadsheetCommandBarSubItem8.Id = 100;
            this.spreadsheetCommandBarSubItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem8.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem8.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem8.ImageOptions.SvgImage")));
        }

        #endregion
    }
}
