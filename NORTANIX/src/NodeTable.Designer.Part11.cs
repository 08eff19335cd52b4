/*
 * Continues building the spreadsheet ribbon: it finishes the pivot-table items, fills each page's
 * groups with item links, and binds the contextual tool categories to spreadsheetControl1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet;


namespace NORTANIX
{
    public partial class NodeTable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only sets properties and links on items it never creates, so every referenced field must
        /// already be constructed.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            ((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem39).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem39.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem39).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem39.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem39).Name = "spreadsheetCommandBarCheckItem39";
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem40, "spreadsheetCommandBarCheckItem40");
            ((DevExpress.XtraBars.BarCheckItem)this.spreadsheetCommandBarCheckItem40).CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.spreadsheetCommandBarCheckItem40.CommandName = "PivotTableToggleBandedColumns";
            ((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem40).Id = 316;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem40).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem40.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem40).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem40.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem40).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem40.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)this.spreadsheetCommandBarCheckItem40).Name = "spreadsheetCommandBarCheckItem40";
            resources.ApplyResources(this.galleryPivotStylesItem1, "galleryPivotStylesItem1");
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).ColumnCount = 7;
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).DrawImageBackground = false;
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).ImageSize = new System.Drawing.Size(65, 46);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.Vertical;
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).ItemSize = new System.Drawing.Size(73, 61);
            ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery)(((DevExpress.XtraBars.RibbonGalleryBarItem)(this.galleryPivotStylesItem1)).Gallery)).RowCount = 10;
            ((DevExpress.XtraBars.BarItem)this.galleryPivotStylesItem1).Id = 317;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)this.galleryPivotStylesItem1).ImageOptions)).ImageIndex = ((int)(resources.GetObject("galleryPivotStylesItem1.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)this.galleryPivotStylesItem1).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("galleryPivotStylesItem1.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)this.galleryPivotStylesItem1).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("galleryPivotStylesItem1.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)this.galleryPivotStylesItem1).Name = "galleryPivotStylesItem1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.chartToolsRibbonPageCategory1)).Control = this.spreadsheetControl1;
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.chartToolsRibbonPageCategory1)).Name = "chartToolsRibbonPageCategory1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.chartToolsRibbonPageCategory1)).Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.chartsDesignRibbonPage1,
            this.chartsLayoutRibbonPage1,
            this.chartsFormatRibbonPage1});
            resources.ApplyResources(this.chartToolsRibbonPageCategory1, "chartToolsRibbonPageCategory1");
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsDesignRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.chartsDesignTypeRibbonPageGroup1,
            this.chartsDesignDataRibbonPageGroup1,
            this.chartsDesignLayoutsRibbonPageGroup1,
            this.chartsDesignStylesRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsDesignRibbonPage1)).Name = "chartsDesignRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsDesignRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignTypeRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignTypeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem154);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignTypeRibbonPageGroup1)).Name = "chartsDesignTypeRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignDataRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignDataRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem155);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignDataRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem156);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignDataRibbonPageGroup1)).Name = "chartsDesignDataRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignLayoutsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignLayoutsRibbonPageGroup1)).ItemLinks)).Add(this.galleryChartLayoutItem1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignLayoutsRibbonPageGroup1)).Name = "chartsDesignLayoutsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignStylesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignStylesRibbonPageGroup1)).ItemLinks)).Add(this.galleryChartStyleItem1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsDesignStylesRibbonPageGroup1)).Name = "chartsDesignStylesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsLayoutRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.chartsLayoutLabelsRibbonPageGroup1,
            this.chartsLayoutAxesRibbonPageGroup1,
            this.chartsLayoutAnalysisRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsLayoutRibbonPage1)).Name = "chartsLayoutRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsLayoutRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem11);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem29);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem14);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem15);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutLabelsRibbonPageGroup1)).Name = "chartsLayoutLabelsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAxesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAxesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem30);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAxesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem31);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAxesRibbonPageGroup1)).Name = "chartsLayoutAxesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAnalysisRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAnalysisRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAnalysisRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem21);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAnalysisRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem22);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsLayoutAnalysisRibbonPageGroup1)).Name = "chartsLayoutAnalysisRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsFormatRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.chartsFormatArrangeRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsFormatRibbonPage1)).Name = "chartsFormatRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.chartsFormatRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsFormatArrangeRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem21);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsFormatArrangeRibbonPageGroup1)).Name = "chartsFormatArrangeRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.tableToolsRibbonPageCategory1)).Control = this.spreadsheetControl1;
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.tableToolsRibbonPageCategory1)).Name = "tableToolsRibbonPageCategory1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.tableToolsRibbonPageCategory1)).Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.tableToolsDesignRibbonPage1});
            resources.ApplyResources(this.tableToolsRibbonPageCategory1, "tableToolsRibbonPageCategory1");
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.tableToolsDesignRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tablePropertiesRibbonPageGroup1,
            this.tableToolsRibbonPageGroup1,
            this.tableStyleOptionsRibbonPageGroup1,
            this.tableStylesRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.tableToolsDesignRibbonPage1)).Name = "tableToolsDesignRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.tableToolsDesignRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablePropertiesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablePropertiesRibbonPageGroup1)).ItemLinks)).Add(this.barStaticItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablePropertiesRibbonPageGroup1)).ItemLinks)).Add(this.renameTableItem1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablePropertiesRibbonPageGroup1)).Name = "tablePropertiesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableToolsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableToolsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem27);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableToolsRibbonPageGroup1)).Name = "tableToolsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem28);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem29);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem30);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem31);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem32);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem33);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStyleOptionsRibbonPageGroup1)).Name = "tableStyleOptionsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStylesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStylesRibbonPageGroup1)).ItemLinks)).Add(this.galleryTableStylesItem1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tableStylesRibbonPageGroup1)).Name = "tableStylesRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.pictureToolsRibbonPageCategory1)).Control = this.spreadsheetControl1;
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.pictureToolsRibbonPageCategory1)).Name = "pictureToolsRibbonPageCategory1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.pictureToolsRibbonPageCategory1)).Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pictureFormatRibbonPage1});
            resources.ApplyResources(this.pictureToolsRibbonPageCategory1, "pictureToolsRibbonPageCategory1");
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pictureFormatRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pictureFormatArrangeRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pictureFormatRibbonPage1)).Name = "pictureFormatRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pictureFormatRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pictureFormatArrangeRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pictureFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pictureFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem21);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pictureFormatArrangeRibbonPageGroup1)).Name = "pictureFormatArrangeRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.drawingToolsRibbonPageCategory1)).Control = this.spreadsheetControl1;
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.drawingToolsRibbonPageCategory1)).Name = "drawingToolsRibbonPageCategory1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.drawingToolsRibbonPageCategory1)).Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.drawingFormatRibbonPage1});
            resources.ApplyResources(this.drawingToolsRibbonPageCategory1, "drawingToolsRibbonPageCategory1");
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.drawingFormatRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.drawingFormatArrangeRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.drawingFormatRibbonPage1)).Name = "drawingFormatRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.drawingFormatRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.drawingFormatArrangeRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.drawingFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.drawingFormatArrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem21);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.drawingFormatArrangeRibbonPageGroup1)).Name = "drawingFormatArrangeRibbonPageGroup1";
            ((DevExpress.XtraBars.Commands.Ribbon.ControlCommandBasedRibbonPageCategory<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.pivotTableToolsRibbonPageCategory1)).Control = this.spreadsheetControl1;
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.pivotTableToolsRibbonPageCategory1)).Name = "pivotTableToolsRibbonPageCategory1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageCategory)(this.pivotTableToolsRibbonPageCategory1)).Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pivotTableAnalyzeRibbonPage1,
            this.pivotTableDesignRibbonPage1});
            resources.ApplyResources(this.pivotTableToolsRibbonPageCategory1, "pivotTableToolsRibbonPageCategory1");
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableAnalyzeRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pivotTableAnalyzePivotTableRibbonPageGroup1,
            this.pivotTableAnalyzeActiveFieldRibbonPageGroup1,
            this.pivotTableAnalyzeDataRibbonPageGroup1,
            this.pivotTableAnalyzeActionsRibbonPageGroup1,
            this.pivotTableAnalyzeShowRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableAnalyzeRibbonPage1)).Name = "pivotTableAnalyzeRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableAnalyzeRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzePivotTableRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzePivotTableRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem157);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzePivotTableRibbonPageGroup1)).Name = "pivotTableAnalyzePivotTableRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActiveFieldRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActiveFieldRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem158);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActiveFieldRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem159);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActiveFieldRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem160);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActiveFieldRibbonPageGroup1)).Name = "pivotTableAnalyzeActiveFieldRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeDataRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeDataRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem32);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeDataRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem163);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeDataRibbonPageGroup1)).Name = "pivotTableAnalyzeDataRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActionsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem33);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem34);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem169);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeActionsRibbonPageGroup1)).Name = "pivotTableAnalyzeActionsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeShowRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeShowRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem34);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeShowRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem35);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeShowRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem36);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableAnalyzeShowRibbonPageGroup1)).Name = "pivotTableAnalyzeShowRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableDesignRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pivotTableDesignLayoutRibbonPageGroup1,
            this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1,
            this.pivotTableDesignPivotTableStylesRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableDesignRibbonPage1)).Name = "pivotTableDesignRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pivotTableDesignRibbonPage1)).Visible = false;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem35);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem36);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem37);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem38);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignLayoutRibbonPageGroup1)).Name = "pivotTableDesignLayoutRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem37);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem38);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem39);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem40);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1)).Name = "pivotTableDesignPivotTableStyleOptionsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStylesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStylesRibbonPageGroup1)).ItemLinks)).Add(this.galleryPivotStylesItem1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pivotTableDesignPivotTableStylesRibbonPageGroup1)).Name = "pivotTableDesignPivotTableStylesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.fileRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.commonRibbonPageGroup1,
            this.infoRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.fileRibbonPage1)).Name = "fileRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem2);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem3);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem4);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem5);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem6);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem7);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem8);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem9);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.commonRibbonPageGroup1)).Name = "commonRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.infoRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.infoRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem10);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.infoRibbonPageGroup1)).Name = "infoRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.homeRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup1,
            this.fontRibbonPageGroup1,
            this.alignmentRibbonPageGroup1,
            this.numberRibbonPageGroup1,
            this.stylesRibbonPageGroup1,
            this.cellsRibbonPageGroup1,
            this.editingRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.homeRibbonPage1)).Name = "homeRibbonPage1";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.Single;
            reduceOperation1.GroupName = null;
            reduceOperation1.ItemLinkIndex = 2;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.Gallery;
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.homeRibbonPage1)).ReduceOperations.Add(reduceOperation1);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem11);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem12);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem13);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem14);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.clipboardRibbonPageGroup1)).Name = "clipboardRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup2);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup3);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup4);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.fontRibbonPageGroup1)).Name = "fontRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup5);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup6);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup7);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem11);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem2);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.alignmentRibbonPageGroup1)).Name = "alignmentRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.numberRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.numberRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup8);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.numberRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup9);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.numberRibbonPageGroup1)).ItemLinks)).Add(this.barButtonGroup10);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.numberRibbonPageGroup1)).Name = "numberRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.cellsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.cellsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem8);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.cellsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem9);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.cellsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem10);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.cellsRibbonPageGroup1)).Name = "cellsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem12);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem13);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem14);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem15);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem16);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.editingRibbonPageGroup1)).Name = "editingRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.insertRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.tablesRibbonPageGroup1,
            this.illustrationsRibbonPageGroup1,
            this.chartsRibbonPageGroup1,
            this.linksRibbonPageGroup1,
            this.symbolsRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.insertRibbonPage1)).Name = "insertRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem106);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem107);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.tablesRibbonPageGroup1)).Name = "tablesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.illustrationsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.illustrationsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem108);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.illustrationsRibbonPageGroup1)).Name = "illustrationsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem4);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem5);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem6);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem7);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem8);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem9);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonGalleryDropDownItem10);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.chartsRibbonPageGroup1)).Name = "chartsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.linksRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.linksRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem109);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.linksRibbonPageGroup1)).Name = "linksRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.symbolsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.symbolsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem110);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.symbolsRibbonPageGroup1)).Name = "symbolsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pageLayoutRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pageSetupRibbonPageGroup1,
            this.pageSetupShowRibbonPageGroup1,
            this.pageSetupPrintRibbonPageGroup1,
            this.arrangeRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.pageLayoutRibbonPage1)).Name = "pageLayoutRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem17);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem18);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).ItemLinks)).Add(this.pageSetupPaperKindItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem19);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupRibbonPageGroup1)).Name = "pageSetupRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupShowRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupShowRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupShowRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem21);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupShowRibbonPageGroup1)).Name = "pageSetupShowRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupPrintRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupPrintRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem22);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupPrintRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem23);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.pageSetupPrintRibbonPageGroup1)).Name = "pageSetupPrintRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.arrangeRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.arrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem20);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.arrangeRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem21);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.arrangeRibbonPageGroup1)).Name = "arrangeRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.formulasRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.functionLibraryRibbonPageGroup1,
            this.formulaDefinedNamesRibbonPageGroup1,
            this.formulaAuditingRibbonPageGroup1,
            this.formulaCalculationRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.formulasRibbonPage1)).Name = "formulasRibbonPage1";
            resources.ApplyResources(this.formulasRibbonPage1, "formulasRibbonPage1");
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem22);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsFinancialItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsLogicalItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsTextItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsDateAndTimeItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsLookupAndReferenceItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.functionsMathAndTrigonometryItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem23);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.functionLibraryRibbonPageGroup1)).Name = "functionLibraryRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem124);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem125);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).ItemLinks)).Add(this.definedNameListItem1);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem126);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaDefinedNamesRibbonPageGroup1)).Name = "formulaDefinedNamesRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaAuditingRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaAuditingRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem24);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaAuditingRibbonPageGroup1)).Name = "formulaAuditingRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaCalculationRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaCalculationRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem24);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaCalculationRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem127);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaCalculationRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem128);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.formulaCalculationRibbonPageGroup1)).Name = "formulaCalculationRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.dataRibbonPage1)).Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.sortAndFilterRibbonPageGroup1,
            this.dataToolsRibbonPageGroup1,
            this.outlineRibbonPageGroup1});
            ((DevExpress.XtraBars.Ribbon.RibbonPage)(this.dataRibbonPage1)).Name = "dataRibbonPage1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem95);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem96);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarCheckItem14);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem97);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarButtonItem98);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.sortAndFilterRibbonPageGroup1)).Name = "sortAndFilterRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.dataToolsRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.dataToolsRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem25);
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.dataToolsRibbonPageGroup1)).Name = "dataToolsRibbonPageGroup1";
            ((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.outlineRibbonPageGroup1)).CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.outlineRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem26);
            ((DevExpress.XtraBars.BarItemLinkCollection)(((DevExpress.XtraBars.Ribbon.RibbonPageGroup)(this.outlineRibbonPageGroup1)).ItemLinks)).Add(this.spreadsheetCommandBarSubItem27);
        }
    }
}
