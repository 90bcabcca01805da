// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The spreadsheet ribbon: command items run their spreadsheet command through the bar controller's control; the
// pages, groups, categories, galleries and menus the workbook tab declares are plain subclasses.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpreadsheet.Commands;

namespace DevExpress.XtraSpreadsheet.UI
{
    // Gives the items added to it the spreadsheet control their commands run on.
    public class SpreadsheetBarController : Component
    {
        public SpreadsheetBarController()
        {
            BarItems = new SpreadsheetBarItems(this);
        }

        public SpreadsheetControl Control { get; set; }

        public SpreadsheetBarItems BarItems { get; }
    }

    public class SpreadsheetBarItems : Collection<BarItem>
    {
        private readonly SpreadsheetBarController controller;

        internal SpreadsheetBarItems(SpreadsheetBarController controller)
        {
            this.controller = controller;
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            SpreadsheetCommandBarButtonItem button = item as SpreadsheetCommandBarButtonItem;
            if (button != null) button.Controller = controller;
        }
    }

    // A ribbon button that runs its spreadsheet command (made by the control's command factory) when clicked.
    public class SpreadsheetCommandBarButtonItem : BarButtonItem
    {
        public SpreadsheetCommandId CommandName { get; set; }

        internal SpreadsheetBarController Controller { get; set; }

        internal override void OnClick(BarItemLink link)
        {
            base.OnClick(link);
            if (Controller != null && Controller.Control != null && CommandName != SpreadsheetCommandId.None)
                Controller.Control.ExecuteCommand(CommandName);
        }
    }

    public class SpreadsheetCommandBarCheckItem : BarCheckItem { }
    public class SpreadsheetCommandBarSubItem : BarSubItem { }
    public class SpreadsheetCommandBarButtonGalleryDropDownItem : SpreadsheetCommandBarButtonItem { }
    public class AlignmentRibbonPageGroup : RibbonPageGroup { }
    public class ArrangeRibbonPageGroup : RibbonPageGroup { }
    public class CellsRibbonPageGroup : RibbonPageGroup { }
    public class ChangeBorderLineColorItem : BarItem { }
    public class ChangeBorderLineStyleItem : BarItem { }
    public class ChangeCellFillColorItem : BarItem { }
    public class ChangeFontColorItem : BarItem { }
    public class ChangeFontNameItem : BarItem { }
    public class ChangeFontSizeItem : BarItem { }
    public class ChangeNumberFormatItem : BarItem { }
    public class ChangeSheetTabColorItem : BarItem { }
    public class ChangesRibbonPageGroup : RibbonPageGroup { }
    public class ChartToolsRibbonPageCategory : Component { }
    public class ChartsDesignDataRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignLayoutsRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignRibbonPage : RibbonPage { }
    public class ChartsDesignStylesRibbonPageGroup : RibbonPageGroup { }
    public class ChartsDesignTypeRibbonPageGroup : RibbonPageGroup { }
    public class ChartsFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class ChartsFormatRibbonPage : RibbonPage { }
    public class ChartsLayoutAnalysisRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutAxesRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutLabelsRibbonPageGroup : RibbonPageGroup { }
    public class ChartsLayoutRibbonPage : RibbonPage { }
    public class ChartsRibbonPageGroup : RibbonPageGroup { }
    public class ClipboardRibbonPageGroup : RibbonPageGroup { }
    public class CommentsRibbonPageGroup : RibbonPageGroup { }
    public class CommonRibbonPageGroup : RibbonPageGroup { }
    public class DataRibbonPage : RibbonPage { }
    public class DataToolsRibbonPageGroup : RibbonPageGroup { }
    public class DefinedNameListItem : BarSubItem { }
    public class DrawingFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class DrawingFormatRibbonPage : RibbonPage { }
    public class DrawingToolsRibbonPageCategory : Component { }
    public class EditingRibbonPageGroup : RibbonPageGroup { }
    public class FileRibbonPage : RibbonPage { }
    public class FontRibbonPageGroup : RibbonPageGroup { }
    public class FormulaAuditingRibbonPageGroup : RibbonPageGroup { }
    public class FormulaCalculationRibbonPageGroup : RibbonPageGroup { }
    public class FormulaDefinedNamesRibbonPageGroup : RibbonPageGroup { }
    public class FormulasRibbonPage : RibbonPage { }
    public class FunctionLibraryRibbonPageGroup : RibbonPageGroup { }
    public class FunctionsCompatibilityItem : BarSubItem { }
    public class FunctionsDateAndTimeItem : BarSubItem { }
    public class FunctionsEngineeringItem : BarSubItem { }
    public class FunctionsFinancialItem : BarSubItem { }
    public class FunctionsInformationItem : BarSubItem { }
    public class FunctionsLogicalItem : BarSubItem { }
    public class FunctionsLookupAndReferenceItem : BarSubItem { }
    public class FunctionsMathAndTrigonometryItem : BarSubItem { }
    public class FunctionsStatisticalItem : BarSubItem { }
    public class FunctionsTextItem : BarSubItem { }
    public class FunctionsWebItem : BarSubItem { }
    public class GalleryChangeStyleItem : BarItem { }
    public class GalleryChartLayoutItem : BarItem { }
    public class GalleryChartStyleItem : BarItem { }
    public class GalleryFormatAsTableItem : BarItem { }
    public class GalleryPivotStylesItem : BarItem { }
    public class GalleryTableStylesItem : BarItem { }
    public class HomeRibbonPage : RibbonPage { }
    public class IllustrationsRibbonPageGroup : RibbonPageGroup { }
    public class InfoRibbonPageGroup : RibbonPageGroup { }
    public class InsertRibbonPage : RibbonPage { }
    public class LinksRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeBindingRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeDataRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeExtendedRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeFilteringRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeGroupingRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeModeRibbonPageGroup : RibbonPageGroup { }
    public class MailMergeRibbonPage : RibbonPage { }
    public class NumberRibbonPageGroup : RibbonPageGroup { }
    public class OutlineRibbonPageGroup : RibbonPageGroup { }
    public class PageLayoutRibbonPage : RibbonPage { }
    public class PageSetupPaperKindItem : BarSubItem { }
    public class PageSetupPrintRibbonPageGroup : RibbonPageGroup { }
    public class PageSetupRibbonPageGroup : RibbonPageGroup { }
    public class PageSetupShowRibbonPageGroup : RibbonPageGroup { }
    public class PictureFormatArrangeRibbonPageGroup : RibbonPageGroup { }
    public class PictureFormatRibbonPage : RibbonPage { }
    public class PictureToolsRibbonPageCategory : Component { }
    public class PivotTableAnalyzeActionsRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeActiveFieldRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeDataRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzePivotTableRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableAnalyzeRibbonPage : RibbonPage { }
    public class PivotTableAnalyzeShowRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignLayoutRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignPivotTableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignPivotTableStylesRibbonPageGroup : RibbonPageGroup { }
    public class PivotTableDesignRibbonPage : RibbonPage { }
    public class PivotTableToolsRibbonPageCategory : Component { }
    public class RenameTableItem : BarItem { }
    public class ReviewRibbonPage : RibbonPage { }
    public class ShowRibbonPageGroup : RibbonPageGroup { }
    public class SortAndFilterRibbonPageGroup : RibbonPageGroup { }
    public class StylesRibbonPageGroup : RibbonPageGroup { }
    public class SymbolsRibbonPageGroup : RibbonPageGroup { }
    public class TablePropertiesRibbonPageGroup : RibbonPageGroup { }
    public class TableStyleOptionsRibbonPageGroup : RibbonPageGroup { }
    public class TableStylesRibbonPageGroup : RibbonPageGroup { }
    public class TableToolsDesignRibbonPage : RibbonPage { }
    public class TableToolsRibbonPageCategory : Component { }
    public class TableToolsRibbonPageGroup : RibbonPageGroup { }
    public class TablesRibbonPageGroup : RibbonPageGroup { }
    public class ViewRibbonPage : RibbonPage { }
    public class WindowRibbonPageGroup : RibbonPageGroup { }
    public class ZoomRibbonPageGroup : RibbonPageGroup { }
}
