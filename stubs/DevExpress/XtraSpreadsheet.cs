// Stands in for DevExpress XtraSpreadsheet (DevExpress WinForms): a cell grid control and its ribbon command items (inert commands).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Commands.Ribbon;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet.Commands;

namespace DevExpress.XtraSpreadsheet.Commands
{
    public enum SpreadsheetCommandId { None }
}

namespace DevExpress.XtraSpreadsheet.Bar { internal static class NamespaceMarker { } }
namespace DevExpress.Spreadsheet { internal static class NamespaceMarker { } }

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : DataGridView
    {
        public SpreadsheetControl()
        {
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            for (int c = 0; c < 26; c++) Columns.Add(((char)('A' + c)).ToString(), ((char)('A' + c)).ToString());
            Rows.Add(100);
            foreach (DataGridViewRow r in Rows) r.HeaderCell.Value = (r.Index + 1).ToString();
        }
        public object MenuManager { get; set; }
    }
}

namespace DevExpress.XtraSpreadsheet.Design
{
    public class RepositoryItemSpreadsheetFontSizeEdit : RepositoryItemComboBox
    {
        public SpreadsheetControl Control { get; set; }
    }
}

namespace DevExpress.XtraSpreadsheet.UI
{
    public class SpreadsheetCommandBarButtonItem : BarButtonItem
    {
        public string CommandName { get; set; }
        public string ButtonGroupTag { get; set; }
    }

    public class SpreadsheetCommandBarCheckItem : BarCheckItem
    {
        public string CommandName { get; set; }
        public string ButtonGroupTag { get; set; }
        public bool CaptionDependOnUnits { get; set; }
    }

    public class SpreadsheetCommandBarSubItem : BarSubItem
    {
        public string CommandName { get; set; }
        public string ButtonGroupTag { get; set; }
    }

    public class SpreadsheetCommandBarButtonGalleryDropDownItem : BarButtonItem
    {
        public string CommandName { get; set; }
    }

    public class SpreadsheetCommandGalleryItem : GalleryItem
    {
        public string CommandName { get; set; }
        public bool AlwaysUpdateDescription { get; set; }
        public bool CaptionAsValue { get; set; }
        public bool IsEmptyHint { get; set; }
    }

    public class SpreadsheetCommandGalleryItemGroup : GalleryItemGroup
    {
        public string CommandName { get; set; }
    }

    public class SpreadsheetBarController : ControlCommandBarControllerBase<SpreadsheetControl, SpreadsheetCommandId>
    {
        public SpreadsheetBarController() { }
        public SpreadsheetBarController(IContainer container) : base(container) { }
    }

    public class ChangeFontNameItem : BarEditItem { }
    public class ChangeFontSizeItem : BarEditItem { }
    public class ChangeNumberFormatItem : BarEditItem { }
    public class RenameTableItem : BarEditItem { }
    public class ChangeFontColorItem : BarButtonItem { }
    public class ChangeCellFillColorItem : BarButtonItem { }
    public class ChangeBorderLineColorItem : BarButtonItem { }
    public class ChangeBorderLineStyleItem : BarButtonItem { }
    public class ChangeSheetTabColorItem : BarButtonItem { }
    public class GalleryFormatAsTableItem : BarButtonItem { }
    public class GalleryChangeStyleItem : RibbonGalleryBarItem { }
    public class GalleryChartLayoutItem : RibbonGalleryBarItem { }
    public class GalleryChartStyleItem : RibbonGalleryBarItem { }
    public class GalleryTableStylesItem : RibbonGalleryBarItem { }
    public class GalleryPivotStylesItem : RibbonGalleryBarItem { }
    public class FunctionsFinancialItem : BarSubItem { }
    public class FunctionsLogicalItem : BarSubItem { }
    public class FunctionsTextItem : BarSubItem { }
    public class FunctionsDateAndTimeItem : BarSubItem { }
    public class FunctionsLookupAndReferenceItem : BarSubItem { }
    public class FunctionsMathAndTrigonometryItem : BarSubItem { }
    public class FunctionsStatisticalItem : BarSubItem { }
    public class FunctionsEngineeringItem : BarSubItem { }
    public class FunctionsInformationItem : BarSubItem { }
    public class FunctionsCompatibilityItem : BarSubItem { }
    public class FunctionsWebItem : BarSubItem { }
    public class DefinedNameListItem : BarSubItem { }
    public class PageSetupPaperKindItem : BarSubItem { }

    public class SpreadsheetRibbonPageCategory : ControlCommandBasedRibbonPageCategory<SpreadsheetControl, SpreadsheetCommandId> { }
    public class ChartToolsRibbonPageCategory : SpreadsheetRibbonPageCategory { }
    public class TableToolsRibbonPageCategory : SpreadsheetRibbonPageCategory { }
    public class PictureToolsRibbonPageCategory : SpreadsheetRibbonPageCategory { }
    public class DrawingToolsRibbonPageCategory : SpreadsheetRibbonPageCategory { }
    public class PivotTableToolsRibbonPageCategory : SpreadsheetRibbonPageCategory { }

    public class FileRibbonPage : RibbonPage { }
    public class HomeRibbonPage : RibbonPage { }
    public class InsertRibbonPage : RibbonPage { }
    public class PageLayoutRibbonPage : RibbonPage { }
    public class FormulasRibbonPage : RibbonPage { }
    public class DataRibbonPage : RibbonPage { }
    public class ReviewRibbonPage : RibbonPage { }
    public class ViewRibbonPage : RibbonPage { }
    public class ChartsDesignRibbonPage : RibbonPage { }
    public class ChartsLayoutRibbonPage : RibbonPage { }
    public class ChartsFormatRibbonPage : RibbonPage { }
    public class TableToolsDesignRibbonPage : RibbonPage { }
    public class PictureFormatRibbonPage : RibbonPage { }
    public class DrawingFormatRibbonPage : RibbonPage { }
    public class PivotTableAnalyzeRibbonPage : RibbonPage { }
    public class PivotTableDesignRibbonPage : RibbonPage { }

    public class CommonRibbonPageGroup : RibbonPageGroup { }
    public class InfoRibbonPageGroup : RibbonPageGroup { }
    public class ClipboardRibbonPageGroup : RibbonPageGroup { }
    public class FontRibbonPageGroup : RibbonPageGroup { }
    public class AlignmentRibbonPageGroup : RibbonPageGroup { }
    public class NumberRibbonPageGroup : RibbonPageGroup { }
    public class StylesRibbonPageGroup : RibbonPageGroup { }
    public class CellsRibbonPageGroup : RibbonPageGroup { }
    public class EditingRibbonPageGroup : RibbonPageGroup { }
    public class TablesRibbonPageGroup : RibbonPageGroup { }
    public class IllustrationsRibbonPageGroup : RibbonPageGroup { }
    public class ChartsRibbonPageGroup : RibbonPageGroup { }
    public class LinksRibbonPageGroup : RibbonPageGroup { }
    public class SymbolsRibbonPageGroup : RibbonPageGroup { }
    public class PageSetupRibbonPageGroup : RibbonPageGroup { }
    public class PageSetupShowRibbonPageGroup : RibbonPageGroup { }
    public class PageSetupPrintRibbonPageGroup : RibbonPageGroup { }
    public class ArrangeRibbonPageGroup : RibbonPageGroup { }
    public class FunctionLibraryRibbonPageGroup : RibbonPageGroup { }
    public class FormulaDefinedNamesRibbonPageGroup : RibbonPageGroup { }
    public class FormulaAuditingRibbonPageGroup : RibbonPageGroup { }
    public class FormulaCalculationRibbonPageGroup : RibbonPageGroup { }
    public class SortAndFilterRibbonPageGroup : RibbonPageGroup { }
    public class DataToolsRibbonPageGroup : RibbonPageGroup { }
    public class OutlineRibbonPageGroup : RibbonPageGroup { }
    public class CommentsRibbonPageGroup : RibbonPageGroup { }
    public class ChangesRibbonPageGroup : RibbonPageGroup { }
    public class ShowRibbonPageGroup : RibbonPageGroup { }
    public class ZoomRibbonPageGroup : RibbonPageGroup { }
    public class WindowRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignTypeRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignDataRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignLayoutsRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignStylesRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutLabelsRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutAxesRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutAnalysisRibbonPageGroup : RibbonPageGroup { }
    public class ChartsFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class TablePropertiesRibbonPageGroup : RibbonPageGroup { }
    public class TableToolsRibbonPageGroup : RibbonPageGroup { }
    public class TableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
    public class TableStylesRibbonPageGroup : RibbonPageGroup { }
    public class PictureFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class DrawingFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzePivotTableRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeActiveFieldRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeDataRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeActionsRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeShowRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignLayoutRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignPivotTableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignPivotTableStylesRibbonPageGroup : RibbonPageGroup { }
}
