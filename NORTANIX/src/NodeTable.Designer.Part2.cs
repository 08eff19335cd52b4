using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace NORTANIX
{
    public partial class NodeTable
    {
        /// <summary>
        /// 设计器所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem12 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            // 
            // spreadsheetCommandBarSubItem4
            // 
            this.spreadsheetCommandBarSubItem4.Name = "spreadsheetCommandBarSubItem4";
            // 
            // spreadsheetCommandBarSubItem5
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem5, "spreadsheetCommandBarSubItem5");
            this.spreadsheetCommandBarSubItem5.CommandName = "ConditionalFormattingHighlightCellsRuleCommandGroup";
            this.spreadsheetCommandBarSubItem5.Id = 84;
            this.spreadsheetCommandBarSubItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem5.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem5.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem5.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem47),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem50)});
            this.spreadsheetCommandBarSubItem5.Name = "spreadsheetCommandBarSubItem5";
            // 
            // spreadsheetCommandBarButtonItem44
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem44, "spreadsheetCommandBarButtonItem44");
            this.spreadsheetCommandBarButtonItem44.CommandName = "ConditionalFormattingGreaterThanRuleCommand";
            this.spreadsheetCommandBarButtonItem44.Id = 77;
            this.spreadsheetCommandBarButtonItem44.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem44.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem44.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem44.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem44.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem44.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem44.Name = "spreadsheetCommandBarButtonItem44";
            this.spreadsheetCommandBarButtonItem44.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem45
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem45, "spreadsheetCommandBarButtonItem45");
            this.spreadsheetCommandBarButtonItem45.CommandName = "ConditionalFormattingLessThanRuleCommand";
            this.spreadsheetCommandBarButtonItem45.Id = 78;
            this.spreadsheetCommandBarButtonItem45.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem45.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem45.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem45.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem45.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem45.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem45.Name = "spreadsheetCommandBarButtonItem45";
            this.spreadsheetCommandBarButtonItem45.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem46
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem46, "spreadsheetCommandBarButtonItem46");
            this.spreadsheetCommandBarButtonItem46.CommandName = "ConditionalFormattingBetweenRuleCommand";
            this.spreadsheetCommandBarButtonItem46.Id = 79;
            this.spreadsheetCommandBarButtonItem46.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem46.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem46.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem46.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem46.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem46.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem46.Name = "spreadsheetCommandBarButtonItem46";
            this.spreadsheetCommandBarButtonItem46.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem47
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem47, "spreadsheetCommandBarButtonItem47");
            this.spreadsheetCommandBarButtonItem47.CommandName = "ConditionalFormattingEqualToRuleCommand";
            this.spreadsheetCommandBarButtonItem47.Id = 80;
            this.spreadsheetCommandBarButtonItem47.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem47.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem47.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem47.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem47.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem47.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem47.Name = "spreadsheetCommandBarButtonItem47";
            this.spreadsheetCommandBarButtonItem47.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem48
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem48, "spreadsheetCommandBarButtonItem48");
            this.spreadsheetCommandBarButtonItem48.CommandName = "ConditionalFormattingTextContainsRuleCommand";
            this.spreadsheetCommandBarButtonItem48.Id = 81;
            this.spreadsheetCommandBarButtonItem48.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem48.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem48.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem48.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem48.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem48.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem48.Name = "spreadsheetCommandBarButtonItem48";
            this.spreadsheetCommandBarButtonItem48.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem49
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem49, "spreadsheetCommandBarButtonItem49");
            this.spreadsheetCommandBarButtonItem49.CommandName = "ConditionalFormattingDateOccurringRuleCommand";
            this.spreadsheetCommandBarButtonItem49.Id = 82;
            this.spreadsheetCommandBarButtonItem49.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem49.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem49.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem49.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem49.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem49.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem49.Name = "spreadsheetCommandBarButtonItem49";
            this.spreadsheetCommandBarButtonItem49.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem50
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem50, "spreadsheetCommandBarButtonItem50");
            this.spreadsheetCommandBarButtonItem50.CommandName = "ConditionalFormattingDuplicateValuesRuleCommand";
            this.spreadsheetCommandBarButtonItem50.Id = 83;
            this.spreadsheetCommandBarButtonItem50.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem50.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem50.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem50.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem50.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem50.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem50.Name = "spreadsheetCommandBarButtonItem50";
            this.spreadsheetCommandBarButtonItem50.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarSubItem6
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem6, "spreadsheetCommandBarSubItem6");
            this.spreadsheetCommandBarSubItem6.CommandName = "ConditionalFormattingTopBottomRuleCommandGroup";
            this.spreadsheetCommandBarSubItem6.Id = 91;
            this.spreadsheetCommandBarSubItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem6.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem6.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem6.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem52),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem53),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem54),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem56)});
            this.spreadsheetCommandBarSubItem6.Name = "spreadsheetCommandBarSubItem6";
            // 
            // spreadsheetCommandBarButtonItem51
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem51, "spreadsheetCommandBarButtonItem51");
            this.spreadsheetCommandBarButtonItem51.CommandName = "ConditionalFormattingTop10RuleCommand";
            this.spreadsheetCommandBarButtonItem51.Id = 85;
            this.spreadsheetCommandBarButtonItem51.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem51.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem51.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem51.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem51.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem51.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem51.Name = "spreadsheetCommandBarButtonItem51";
            this.spreadsheetCommandBarButtonItem51.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem52
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem52, "spreadsheetCommandBarButtonItem52");
            this.spreadsheetCommandBarButtonItem52.CommandName = "ConditionalFormattingTop10PercentRuleCommand";
            this.spreadsheetCommandBarButtonItem52.Id = 86;
            this.spreadsheetCommandBarButtonItem52.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem52.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem52.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem52.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem52.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem52.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem52.Name = "spreadsheetCommandBarButtonItem52";
            this.spreadsheetCommandBarButtonItem52.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem53
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem53, "spreadsheetCommandBarButtonItem53");
            this.spreadsheetCommandBarButtonItem53.CommandName = "ConditionalFormattingBottom10RuleCommand";
            this.spreadsheetCommandBarButtonItem53.Id = 87;
            this.spreadsheetCommandBarButtonItem53.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem53.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem53.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem53.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem53.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem53.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem53.Name = "spreadsheetCommandBarButtonItem53";
            this.spreadsheetCommandBarButtonItem53.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem54
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem54, "spreadsheetCommandBarButtonItem54");
            this.spreadsheetCommandBarButtonItem54.CommandName = "ConditionalFormattingBottom10PercentRuleCommand";
            this.spreadsheetCommandBarButtonItem54.Id = 88;
            this.spreadsheetCommandBarButtonItem54.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem54.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem54.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem54.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem54.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem54.Name = "spreadsheetCommandBarButtonItem54";
            this.spreadsheetCommandBarButtonItem54.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem55
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem55, "spreadsheetCommandBarButtonItem55");
            this.spreadsheetCommandBarButtonItem55.CommandName = "ConditionalFormattingAboveAverageRuleCommand";
            this.spreadsheetCommandBarButtonItem55.Id = 89;
            this.spreadsheetCommandBarButtonItem55.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem55.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem55.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem55.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem55.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem55.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem55.Name = "spreadsheetCommandBarButtonItem55";
            this.spreadsheetCommandBarButtonItem55.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem56
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem56, "spreadsheetCommandBarButtonItem56");
            this.spreadsheetCommandBarButtonItem56.CommandName = "ConditionalFormattingBelowAverageRuleCommand";
            this.spreadsheetCommandBarButtonItem56.Id = 90;
            this.spreadsheetCommandBarButtonItem56.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem56.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem56.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem56.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem56.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem56.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem56.Name = "spreadsheetCommandBarButtonItem56";
            this.spreadsheetCommandBarButtonItem56.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem1
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem1, "spreadsheetCommandBarButtonGalleryDropDownItem1");
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.CommandName = "ConditionalFormattingDataBarsCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.DropDownControl = this.commandBarGalleryDropDown2;
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.Id = 92;
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem1.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.Name = "spreadsheetCommandBarButtonGalleryDropDownItem1";
            this.spreadsheetCommandBarButtonGalleryDropDownItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // commandBarGalleryDropDown2
            // 
            // 
            // 
            // 
            this.commandBarGalleryDropDown2.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup1.CommandName = "ConditionalFormattingDataBarsGradientFillCommandGroup";
            spreadsheetCommandGalleryItem1.CommandName = "ConditionalFormattingDataBarGradientBlue";
            spreadsheetCommandGalleryItem2.CommandName = "ConditionalFormattingDataBarGradientGreen";
            spreadsheetCommandGalleryItem3.CommandName = "ConditionalFormattingDataBarGradientRed";
            spreadsheetCommandGalleryItem4.CommandName = "ConditionalFormattingDataBarGradientOrange";
            spreadsheetCommandGalleryItem5.CommandName = "ConditionalFormattingDataBarGradientLightBlue";
            spreadsheetCommandGalleryItem6.CommandName = "ConditionalFormattingDataBarGradientPurple";
            spreadsheetCommandGalleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem1,
            spreadsheetCommandGalleryItem2,
            spreadsheetCommandGalleryItem3,
            spreadsheetCommandGalleryItem4,
            spreadsheetCommandGalleryItem5,
            spreadsheetCommandGalleryItem6});
            spreadsheetCommandGalleryItemGroup2.CommandName = "ConditionalFormattingDataBarsSolidFillCommandGroup";
            spreadsheetCommandGalleryItem7.CommandName = "ConditionalFormattingDataBarSolidBlue";
            spreadsheetCommandGalleryItem8.CommandName = "ConditionalFormattingDataBarSolidGreen";
            spreadsheetCommandGalleryItem9.CommandName = "ConditionalFormattingDataBarSolidRed";
            spreadsheetCommandGalleryItem10.CommandName = "ConditionalFormattingDataBarSolidOrange";
            spreadsheetCommandGalleryItem11.CommandName = "ConditionalFormattingDataBarSolidLightBlue";
            spreadsheetCommandGalleryItem12.CommandName = "ConditionalFormattingDataBarSolidPurple";
            spreadsheetCommandGalleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem7,
            spreadsheetCommandGalleryItem8,
            spreadsheetCommandGalleryItem9,
            spreadsheetCommandGalleryItem10,
            spreadsheetCommandGalleryItem11,
            spreadsheetCommandGalleryItem12});
            this.commandBarGalleryDropDown2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup1,
            spreadsheetCommandGalleryItemGroup2});
            this.commandBarGalleryDropDown2.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown2.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown2.Name = "commandBarGalleryDropDown2";
            this.commandBarGalleryDropDown2.Ribbon = this.ribbonControl1;
            // 
            // ribbonControl1
            // 
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.ImageIndex")));
            this.ribbonControl1.ExpandCollapseItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.LargeImageIndex")));
            this.ribbonControl1.ExpandCollapseItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonControl1.ExpandCollapseItem.ImageOptions.SvgImage")));
            this.ribbonControl1.ExpandCollapseItem.SearchTags = resources.GetString("ribbonControl1.ExpandCollapseItem.SearchTags");
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.spreadsheetCommandBarButtonItem1,
            this.spreadsheetCommandBarButtonItem2,
            this.spreadsheetCommandBarButtonItem3,
            this.spreadsheetCommandBarButtonItem4,
            this.spreadsheetCommandBarButtonItem5,
            this.spreadsheetCommandBarButtonItem6,
            this.spreadsheetCommandBarButtonItem7,
            this.spreadsheetCommandBarButtonItem8,
            this.spreadsheetCommandBarButtonItem9,
            this.spreadsheetCommandBarButtonItem10,
            this.spreadsheetCommandBarButtonItem11,
            this.spreadsheetCommandBarButtonItem12,
            this.spreadsheetCommandBarButtonItem13,
            this.spreadsheetCommandBarButtonItem14,
            this.barButtonGroup1,
            this.changeFontNameItem1,
            this.changeFontSizeItem1,
            this.spreadsheetCommandBarButtonItem15,
            this.spreadsheetCommandBarButtonItem16,
            this.barButtonGroup2,
            this.spreadsheetCommandBarCheckItem1,
            this.spreadsheetCommandBarCheckItem2,
            this.spreadsheetCommandBarCheckItem3,
            this.spreadsheetCommandBarCheckItem4,
            this.barButtonGroup3,
            this.spreadsheetCommandBarSubItem1,
            this.spreadsheetCommandBarButtonItem17,
            this.spreadsheetCommandBarButtonItem18,
            this.spreadsheetCommandBarButtonItem19,
            this.spreadsheetCommandBarButtonItem20,
            this.spreadsheetCommandBarButtonItem21,
            this.spreadsheetCommandBarButtonItem22,
            this.spreadsheetCommandBarButtonItem23,
            this.spreadsheetCommandBarButtonItem24,
            this.spreadsheetCommandBarButtonItem25,
            this.spreadsheetCommandBarButtonItem26,
            this.spreadsheetCommandBarButtonItem27,
            this.spreadsheetCommandBarButtonItem28,
            this.spreadsheetCommandBarButtonItem29,
            this.changeBorderLineColorItem1,
            this.changeBorderLineStyleItem1,
            this.barButtonGroup4,
            this.changeCellFillColorItem1,
            this.changeFontColorItem1,
            this.barButtonGroup5,
            this.spreadsheetCommandBarCheckItem5,
            this.spreadsheetCommandBarCheckItem6,
            this.spreadsheetCommandBarCheckItem7,
            this.barButtonGroup6,
            this.spreadsheetCommandBarCheckItem8,
            this.spreadsheetCommandBarCheckItem9,
            this.spreadsheetCommandBarCheckItem10,
            this.barButtonGroup7,
            this.spreadsheetCommandBarButtonItem30,
            this.spreadsheetCommandBarButtonItem31,
            this.spreadsheetCommandBarCheckItem11,
            this.spreadsheetCommandBarSubItem2,
            this.spreadsheetCommandBarCheckItem12,
            this.spreadsheetCommandBarButtonItem32,
            this.spreadsheetCommandBarButtonItem33,
            this.spreadsheetCommandBarButtonItem34,
            this.barButtonGroup8,
            this.changeNumberFormatItem1,
            this.barButtonGroup9,
            this.spreadsheetCommandBarSubItem3,
            this.spreadsheetCommandBarButtonItem35,
            this.spreadsheetCommandBarButtonItem36,
            this.spreadsheetCommandBarButtonItem37,
            this.spreadsheetCommandBarButtonItem38,
            this.spreadsheetCommandBarButtonItem39,
            this.spreadsheetCommandBarButtonItem40,
            this.spreadsheetCommandBarButtonItem41,
            this.barButtonGroup10,
            this.spreadsheetCommandBarButtonItem42,
            this.spreadsheetCommandBarButtonItem43,
            this.spreadsheetCommandBarSubItem4,
            this.spreadsheetCommandBarButtonItem44,
            this.spreadsheetCommandBarButtonItem45,
            this.spreadsheetCommandBarButtonItem46,
            this.spreadsheetCommandBarButtonItem47,
            this.spreadsheetCommandBarButtonItem48,
            this.spreadsheetCommandBarButtonItem49,
            this.spreadsheetCommandBarButtonItem50,
            this.spreadsheetCommandBarSubItem5,
            this.spreadsheetCommandBarButtonItem51,
            this.spreadsheetCommandBarButtonItem52,
            this.spreadsheetCommandBarButtonItem53,
            this.spreadsheetCommandBarButtonItem54,
            this.spreadsheetCommandBarButtonItem55,
            this.spreadsheetCommandBarButtonItem56,
            this.spreadsheetCommandBarSubItem6,
            this.spreadsheetCommandBarButtonGalleryDropDownItem1,
            this.spreadsheetCommandBarButtonGalleryDropDownItem2,
            this.spreadsheetCommandBarButtonGalleryDropDownItem3,
            this.spreadsheetCommandBarButtonItem57,
            this.spreadsheetCommandBarButtonItem58,
            this.spreadsheetCommandBarSubItem7,
            this.galleryFormatAsTableItem1,
            this.galleryChangeStyleItem1,
            this.spreadsheetCommandBarSubItem8,
            this.spreadsheetCommandBarButtonItem59,
            this.spreadsheetCommandBarButtonItem60,
            this.spreadsheetCommandBarButtonItem61,
            this.spreadsheetCommandBarSubItem9,
            this.spreadsheetCommandBarButtonItem62,
            this.spreadsheetCommandBarButtonItem63,
            this.spreadsheetCommandBarButtonItem64,
            this.spreadsheetCommandBarSubItem10,
            this.spreadsheetCommandBarButtonItem65,
            this.spreadsheetCommandBarButtonItem66,
            this.spreadsheetCommandBarButtonItem67,
            this.spreadsheetCommandBarButtonItem68,
            this.spreadsheetCommandBarButtonItem69,
            this.spreadsheetCommandBarButtonItem70,
            this.spreadsheetCommandBarButtonItem71,
            this.spreadsheetCommandBarButtonItem72,
            this.spreadsheetCommandBarButtonItem73,
            this.spreadsheetCommandBarButtonItem74,
            this.spreadsheetCommandBarButtonItem75,
            this.spreadsheetCommandBarSubItem11,
            this.spreadsheetCommandBarButtonItem76,
            this.spreadsheetCommandBarButtonItem77,
            this.changeSheetTabColorItem1,
            this.spreadsheetCommandBarButtonItem78,
            this.spreadsheetCommandBarCheckItem13,
            this.spreadsheetCommandBarButtonItem79,
            this.spreadsheetCommandBarSubItem12,
            this.spreadsheetCommandBarButtonItem80,
            this.spreadsheetCommandBarButtonItem81,
            this.spreadsheetCommandBarButtonItem82,
            this.spreadsheetCommandBarButtonItem83,
            this.spreadsheetCommandBarButtonItem84,
            this.spreadsheetCommandBarSubItem13,
            this.spreadsheetCommandBarButtonItem85,
            this.spreadsheetCommandBarButtonItem86,
            this.spreadsheetCommandBarButtonItem87,
            this.spreadsheetCommandBarButtonItem88,
            this.spreadsheetCommandBarSubItem14,
            this.spreadsheetCommandBarButtonItem89,
            this.spreadsheetCommandBarButtonItem90,
            this.spreadsheetCommandBarButtonItem91,
            this.spreadsheetCommandBarButtonItem92,
            this.spreadsheetCommandBarButtonItem93,
            this.spreadsheetCommandBarButtonItem94,
            this.spreadsheetCommandBarSubItem15,
            this.spreadsheetCommandBarButtonItem95,
            this.spreadsheetCommandBarButtonItem96,
            this.spreadsheetCommandBarCheckItem14,
            this.spreadsheetCommandBarButtonItem97,
            this.spreadsheetCommandBarButtonItem98,
            this.spreadsheetCommandBarSubItem16,
            this.spreadsheetCommandBarButtonItem99,
            this.spreadsheetCommandBarButtonItem100,
            this.spreadsheetCommandBarButtonItem101,
            this.spreadsheetCommandBarButtonItem102,
            this.spreadsheetCommandBarButtonItem103,
            this.spreadsheetCommandBarButtonItem104,
            this.spreadsheetCommandBarButtonItem105,
            this.spreadsheetCommandBarButtonItem106,
            this.spreadsheetCommandBarButtonItem107,
            this.spreadsheetCommandBarButtonItem108,
            this.spreadsheetCommandBarButtonGalleryDropDownItem4,
            this.spreadsheetCommandBarButtonGalleryDropDownItem5,
            this.spreadsheetCommandBarButtonGalleryDropDownItem6,
            this.spreadsheetCommandBarButtonGalleryDropDownItem7,
            this.spreadsheetCommandBarButtonGalleryDropDownItem8,
            this.spreadsheetCommandBarButtonGalleryDropDownItem9,
            this.spreadsheetCommandBarButtonGalleryDropDownItem10,
            this.spreadsheetCommandBarButtonItem109,
            this.spreadsheetCommandBarButtonItem110,
            this.spreadsheetCommandBarSubItem17,
            this.spreadsheetCommandBarCheckItem15,
            this.spreadsheetCommandBarCheckItem16,
            this.spreadsheetCommandBarCheckItem17,
            this.spreadsheetCommandBarButtonItem111,
            this.spreadsheetCommandBarSubItem18,
            this.spreadsheetCommandBarCheckItem18,
            this.spreadsheetCommandBarCheckItem19,
            this.pageSetupPaperKindItem1,
            this.spreadsheetCommandBarSubItem19,
            this.spreadsheetCommandBarButtonItem112,
            this.spreadsheetCommandBarButtonItem113,
            this.spreadsheetCommandBarButtonItem114,
            this.spreadsheetCommandBarCheckItem20,
            this.spreadsheetCommandBarCheckItem21,
            this.spreadsheetCommandBarCheckItem22,
            this.spreadsheetCommandBarCheckItem23,
            this.spreadsheetCommandBarSubItem20,
            this.spreadsheetCommandBarButtonItem115,
            this.spreadsheetCommandBarButtonItem116,
            this.spreadsheetCommandBarSubItem21,
            this.spreadsheetCommandBarButtonItem117,
            this.spreadsheetCommandBarButtonItem118,
            this.spreadsheetCommandBarSubItem22,
            this.functionsFinancialItem1,
            this.functionsLogicalItem1,
            this.functionsTextItem1,
            this.functionsDateAndTimeItem1,
            this.functionsLookupAndReferenceItem1,
            this.functionsMathAndTrigonometryItem1,
            this.spreadsheetCommandBarSubItem23,
            this.functionsStatisticalItem1,
            this.functionsEngineeringItem1,
            this.functionsInformationItem1,
            this.functionsCompatibilityItem1,
            this.functionsWebItem1,
            this.spreadsheetCommandBarButtonItem124,
            this.spreadsheetCommandBarButtonItem125,
            this.definedNameListItem1,
            this.spreadsheetCommandBarButtonItem126,
            this.spreadsheetCommandBarCheckItem24,
            this.spreadsheetCommandBarSubItem24,
            this.spreadsheetCommandBarCheckItem25,
            this.spreadsheetCommandBarCheckItem26,
            this.spreadsheetCommandBarButtonItem127,
            this.spreadsheetCommandBarButtonItem128,
            this.spreadsheetCommandBarSubItem25,
            this.spreadsheetCommandBarButtonItem129,
            this.spreadsheetCommandBarButtonItem130,
            this.spreadsheetCommandBarButtonItem131,
            this.spreadsheetCommandBarSubItem26,
            this.spreadsheetCommandBarButtonItem132,
            this.spreadsheetCommandBarButtonItem133,
            this.spreadsheetCommandBarSubItem27,
            this.spreadsheetCommandBarButtonItem134,
            this.spreadsheetCommandBarButtonItem135,
            this.spreadsheetCommandBarButtonItem136,
            this.spreadsheetCommandBarButtonItem137,
            this.spreadsheetCommandBarButtonItem138,
            this.spreadsheetCommandBarButtonItem139,
            this.spreadsheetCommandBarButtonItem140,
            this.spreadsheetCommandBarButtonItem141,
            this.spreadsheetCommandBarButtonItem142,
            this.spreadsheetCommandBarButtonItem143,
            this.spreadsheetCommandBarButtonItem144,
            this.spreadsheetCommandBarButtonItem145,
            this.spreadsheetCommandBarButtonItem146,
            this.spreadsheetCommandBarButtonItem147,
            this.spreadsheetCommandBarButtonItem148,
            this.spreadsheetCommandBarButtonItem149,
            this.spreadsheetCommandBarSubItem28,
            this.spreadsheetCommandBarButtonItem150,
            this.spreadsheetCommandBarButtonItem151,
            this.spreadsheetCommandBarButtonItem152,
            this.spreadsheetCommandBarButtonItem153,
            this.spreadsheetCommandBarButtonItem154,
            this.spreadsheetCommandBarButtonItem155,
            this.spreadsheetCommandBarButtonItem156,
            this.galleryChartLayoutItem1,
            this.galleryChartStyleItem1,
            this.spreadsheetCommandBarButtonGalleryDropDownItem11,
            this.spreadsheetCommandBarSubItem29,
            this.spreadsheetCommandBarButtonGalleryDropDownItem12,
            this.spreadsheetCommandBarButtonGalleryDropDownItem13,
            this.spreadsheetCommandBarButtonGalleryDropDownItem14,
            this.spreadsheetCommandBarButtonGalleryDropDownItem15,
            this.spreadsheetCommandBarSubItem30,
            this.spreadsheetCommandBarButtonGalleryDropDownItem16,
            this.spreadsheetCommandBarButtonGalleryDropDownItem17,
            this.spreadsheetCommandBarSubItem31,
            this.spreadsheetCommandBarButtonGalleryDropDownItem18,
            this.spreadsheetCommandBarButtonGalleryDropDownItem19,
            this.spreadsheetCommandBarButtonGalleryDropDownItem20,
            this.spreadsheetCommandBarButtonGalleryDropDownItem21,
            this.spreadsheetCommandBarButtonGalleryDropDownItem22,
            this.barStaticItem1,
            this.renameTableItem1,
            this.spreadsheetCommandBarCheckItem27,
            this.spreadsheetCommandBarCheckItem28,
            this.spreadsheetCommandBarCheckItem29,
            this.spreadsheetCommandBarCheckItem30,
            this.spreadsheetCommandBarCheckItem31,
            this.spreadsheetCommandBarCheckItem32,
            this.spreadsheetCommandBarCheckItem33,
            this.galleryTableStylesItem1,
            this.spreadsheetCommandBarButtonItem157,
            this.spreadsheetCommandBarButtonItem158,
            this.spreadsheetCommandBarButtonItem159,
            this.spreadsheetCommandBarButtonItem160,
            this.spreadsheetCommandBarSubItem32,
            this.spreadsheetCommandBarButtonItem161,
            this.spreadsheetCommandBarButtonItem162,
            this.spreadsheetCommandBarButtonItem163,
            this.spreadsheetCommandBarSubItem33,
            this.spreadsheetCommandBarButtonItem164,
            this.spreadsheetCommandBarButtonItem165,
            this.spreadsheetCommandBarSubItem34,
            this.spreadsheetCommandBarButtonItem166,
            this.spreadsheetCommandBarButtonItem167,
            this.spreadsheetCommandBarButtonItem168,
            this.spreadsheetCommandBarButtonItem169,
            this.spreadsheetCommandBarCheckItem34,
            this.spreadsheetCommandBarCheckItem35,
            this.spreadsheetCommandBarCheckItem36,
            this.spreadsheetCommandBarSubItem35,
            this.spreadsheetCommandBarButtonItem170,
            this.spreadsheetCommandBarButtonItem171,
            this.spreadsheetCommandBarButtonItem172,
            this.spreadsheetCommandBarSubItem36,
            this.spreadsheetCommandBarButtonItem173,
            this.spreadsheetCommandBarButtonItem174,
            this.spreadsheetCommandBarButtonItem175,
            this.spreadsheetCommandBarButtonItem176,
            this.spreadsheetCommandBarSubItem37,
            this.spreadsheetCommandBarButtonItem177,
            this.spreadsheetCommandBarButtonItem178,
            this.spreadsheetCommandBarButtonItem179,
            this.spreadsheetCommandBarButtonItem180,
            this.spreadsheetCommandBarButtonItem181,
            this.spreadsheetCommandBarSubItem38,
            this.spreadsheetCommandBarButtonItem182,
            this.spreadsheetCommandBarButtonItem183,
            this.spreadsheetCommandBarCheckItem37,
            this.spreadsheetCommandBarCheckItem38,
            this.spreadsheetCommandBarCheckItem39,
            this.spreadsheetCommandBarCheckItem40,
            this.galleryPivotStylesItem1});
            this.ribbonControl1.MaxItemId = 349;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.chartToolsRibbonPageCategory1,
            this.tableToolsRibbonPageCategory1,
            this.pictureToolsRibbonPageCategory1,
            this.drawingToolsRibbonPageCategory1,
            this.pivotTableToolsRibbonPageCategory1});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.fileRibbonPage1,
            this.homeRibbonPage1,
            this.insertRibbonPage1,
            this.pageLayoutRibbonPage1,
            this.formulasRibbonPage1,
            this.dataRibbonPage1,
            this.reviewRibbonPage1,
            this.viewRibbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemSpreadsheetFontSizeEdit1,
            this.repositoryItemPopupGalleryEdit1,
            this.repositoryItemTextEdit1});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // spreadsheetCommandBarButtonItem1
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem1, "spreadsheetCommandBarButtonItem1");
            this.spreadsheetCommandBarButtonItem1.CommandName = "FileNew";
            this.spreadsheetCommandBarButtonItem1.Id = 1;
            this.spreadsheetCommandBarButtonItem1.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem1.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem1.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem1.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem1.Name = "spreadsheetCommandBarButtonItem1";
            // 
            // spreadsheetCommandBarButtonItem2
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem2, "spreadsheetCommandBarButtonItem2");
            this.spreadsheetCommandBarButtonItem2.CommandName = "FileOpen";
            this.spreadsheetCommandBarButtonItem2.Id = 2;
            this.spreadsheetCommandBarButtonItem2.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem2.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem2.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem2.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem2.Name = "spreadsheetCommandBarButtonItem2";
            // 
            // spreadsheetCommandBarButtonItem3
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem3, "spreadsheetCommandBarButtonItem3");
            this.spreadsheetCommandBarButtonItem3.CommandName = "FileSave";
            this.spreadsheetCommandBarButtonItem3.Id = 3;
            this.spreadsheetCommandBarButtonItem3.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem3.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem3.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem3.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem3.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem3.Name = "spreadsheetCommandBarButtonItem3";
            // 
            // spreadsheetCommandBarButtonItem4
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem4, "spreadsheetCommandBarButtonItem4");
            this.spreadsheetCommandBarButtonItem4.CommandName = "FileSaveAs";
            this.spreadsheetCommandBarButtonItem4.Id = 4;
            this.spreadsheetCommandBarButtonItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem4.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem4.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem4.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem4.Name = "spreadsheetCommandBarButtonItem4";
            // 
            // spreadsheetCommandBarButtonItem5
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem5, "spreadsheetCommandBarButtonItem5");
            this.spreadsheetCommandBarButtonItem5.CommandName = "FileQuickPrint";
            this.spreadsheetCommandBarButtonItem5.Id = 5;
            this.spreadsheetCommandBarButtonItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem5.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem5.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem5.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem5.Name = "spreadsheetCommandBarButtonItem5";
            // 
            // spreadsheetCommandBarButtonItem6
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem6, "spreadsheetCommandBarButtonItem6");
            this.spreadsheetCommandBarButtonItem6.CommandName = "FilePrint";
            this.spreadsheetCommandBarButtonItem6.Id = 6;
            this.spreadsheetCommandBarButtonItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem6.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem6.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem6.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem6.Name = "spreadsheetCommandBarButtonItem6";
            // 
            // spreadsheetCommandBarButtonItem7
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem7, "spreadsheetCommandBarButtonItem7");
            this.spreadsheetCommandBarButtonItem7.CommandName = "FilePrintPreview";
            this.spreadsheetCommandBarButtonItem7.Id = 7;
            this.spreadsheetCommandBarButtonItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem7.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem7.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem7.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem7.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem7.Name = "spreadsheetCommandBarButtonItem7";
            // 
            // spreadsheetCommandBarButtonItem8
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem8, "spreadsheetCommandBarButtonItem8");
            this.spreadsheetCommandBarButtonItem8.CommandName = "FileUndo";
            this.spreadsheetCommandBarButtonItem8.Id = 8;
            this.spreadsheetCommandBarButtonItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem8.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem8.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem8.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem8.Name = "spreadsheetCommandBarButtonItem8";
            // 
            // spreadsheetCommandBarButtonItem9
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem9, "spreadsheetCommandBarButtonItem9");
            this.spreadsheetCommandBarButtonItem9.CommandName = "FileRedo";
            this.spreadsheetCommandBarButtonItem9.Id = 9;
            this.spreadsheetCommandBarButtonItem9.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem9.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem9.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem9.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem9.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem9.Name = "spreadsheetCommandBarButtonItem9";
            // 
            // spreadsheetCommandBarButtonItem10
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem10, "spreadsheetCommandBarButtonItem10");
            this.spreadsheetCommandBarButtonItem10.CommandName = "FileShowDocumentProperties";
            this.spreadsheetCommandBarButtonItem10.Id = 10;
            this.spreadsheetCommandBarButtonItem10.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem10.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem10.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem10.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem10.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem10.Name = "spreadsheetCommandBarButtonItem10";
            // 
            // spreadsheetCommandBarButtonItem11
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem11, "spreadsheetCommandBarButtonItem11");
            this.spreadsheetCommandBarButtonItem11.CommandName = "PasteSelection";
            this.spreadsheetCommandBarButtonItem11.Id = 21;
            this.spreadsheetCommandBarButtonItem11.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem11.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem11.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem11.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem11.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem11.Name = "spreadsheetCommandBarButtonItem11";
            this.spreadsheetCommandBarButtonItem11.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // spreadsheetCommandBarButtonItem12
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem12, "spreadsheetCommandBarButtonItem12");
            this.spreadsheetCommandBarButtonItem12.CommandName = "CutSelection";
            this.spreadsheetCommandBarButtonItem12.Id = 22;
            this.spreadsheetCommandBarButtonItem12.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem12.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem12.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem12.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem12.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem12.Name = "spreadsheetCommandBarButtonItem12";
            this.spreadsheetCommandBarButtonItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // spreadsheetCommandBarButtonItem13
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem13, "spreadsheetCommandBarButtonItem13");
            this.spreadsheetCommandBarButtonItem13.CommandName = "CopySelection";
            this.spreadsheetCommandBarButtonItem13.Id = 23;
            this.spreadsheetCommandBarButtonItem13.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem13.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem13.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem13.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem13.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem13.Name = "spreadsheetCommandBarButtonItem13";
            this.spreadsheetCommandBarButtonItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // spreadsheetCommandBarButtonItem14
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem14, "spreadsheetCommandBarButtonItem14");
            this.spreadsheetCommandBarButtonItem14.CommandName = "ShowPasteSpecialForm";
            this.spreadsheetCommandBarButtonItem14.Id = 24;
            this.spreadsheetCommandBarButtonItem14.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem14.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem14.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem14.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem14.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem14.Name = "spreadsheetCommandBarButtonItem14";
            this.spreadsheetCommandBarButtonItem14.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 11;
        }
    }
}
