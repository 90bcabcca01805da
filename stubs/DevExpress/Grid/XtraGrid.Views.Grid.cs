// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None = 0,
        CellFocus = 1,
        RowFocus = 2,
        RowFullFocus = 3
    }

    [Flags]
    public enum ScrollStyleFlags
    {
        None = 0,
        LiveVertScroll = 1,
        LiveHorzScroll = 2
    }

    public enum GridEditingMode
    {
        Default = 0,
        Inplace = 1,
        EditForm = 2,
        EditFormInplace = 3,
        EditFormInplaceHideCurrentRow = 4
    }

    public enum GridMenuType
    {
        User = 0,
        Summary = 1,
        Column = 2,
        Group = 3,
        Row = 4,
        AutoFilter = 5
    }

    public enum GroupDrawMode
    {
        Default = 0,
        Standard = 1,
        Office = 2
    }

    public enum GroupFooterShowMode
    {
        Hidden = 0,
        VisibleIfExpanded = 1,
        VisibleAlways = 2
    }

    public enum NewItemRowPosition
    {
        None = 0,
        Top = 1,
        Bottom = 2
    }

    public class CalcPreviewTextEventArgs : EventArgs
    {
        public CalcPreviewTextEventArgs(int rowHandle, object row, string previewText)
        {
            RowHandle = rowHandle;
            Row = row;
            PreviewText = previewText;
        }

        public int RowHandle { get; private set; }

        public object Row { get; private set; }

        public string PreviewText { get; set; }
    }

    public delegate void CalcPreviewTextEventHandler(object sender, CalcPreviewTextEventArgs e);

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight)
        {
            RowHandle = rowHandle;
            RowHeight = rowHeight;
        }

        public int RowHandle { get; private set; }

        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        public GridColumn Column { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Allow = true;
        }

        public int RowHandle { get; private set; }

        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point)
        {
            MenuType = menuType;
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
            Allow = true;
        }

        public GridMenuType MenuType { get; private set; }

        public GridViewMenu Menu { get; set; }

        public GridHitInfo HitInfo { get; private set; }

        public Point Point { get; private set; }

        public bool Allow { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public DefaultBoolean AllowValidationErrors { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowPartialGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool AutoUpdateTotalSummary { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public bool Editable { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; }
        public bool ReadOnly { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
    }

    public partial class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowColumnHeaders = true;
            ShowBands = true;
            ColumnAutoWidth = true;
            ShowHorizontalLines = DefaultBoolean.Default;
            ShowVerticalLines = DefaultBoolean.Default;
        }

        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowButtonModeEnum ShowButtons { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowBands { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowFooter { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowPreviewRowLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowViewCaption { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
        public int PreviewIndent { get; set; }
        public int PreviewLineCount { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool EnableAppearanceHotTrackedRow { get; set; }
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; }
        public bool AlwaysVisible { get; set; }
        public bool ClearFindOnClose { get; set; }
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public bool HighlightFindResults { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowFindButton { get; set; }
        public bool ShowSearchNavButtons { get; set; }
        public int FindDelay { get; set; }
        public string FindFilterColumns { get; set; }
        public string FindNullPrompt { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; }
        public DevExpress.XtraEditors.FilterControlAllowAggregateEditing FilterEditorAggregateEditing { get; set; }
        public bool FilterEditorUseMenuForOperandsAndOperators { get; set; }
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public int ColumnFilterPopupMaxRecordsCount { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowBandMoving { get; set; }
        public bool AllowBandResizing { get; set; }
        public bool AllowChangeBandParent { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
        public bool ShowAddNewSummaryItem { get; set; }
        public bool ShowAutoFilterRowItem { get; set; }
        public bool ShowDateTimeGroupIntervalItems { get; set; }
        public bool ShowGroupSortSummaryItems { get; set; }
        public bool ShowGroupSummaryEditorItem { get; set; }
        public bool ShowSplitItem { get; set; }
    }

    public class GridOptionsHint
    {
        public bool ShowBandHeaderHints { get; set; }
        public bool ShowCellHints { get; set; }
        public bool ShowColumnHeaderHints { get; set; }
        public bool ShowFooterHints { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
        public bool PrintFooter { get; set; }
        public bool PrintGroupFooter { get; set; }
        public bool PrintHeader { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintVertLines { get; set; }
        public bool UsePrintStyles { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AllowZoomDetail { get; set; }
        public bool AutoZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailExpand { get; set; }
        public bool SmartDetailHeight { get; set; }
        public DefaultBoolean DetailMode { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool UseOfficePageNavigation { get; set; }
        public bool UseTabKey { get; set; }
    }

    public class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; }
        public bool StoreVisualOptions { get; set; }
    }

    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
    }

    public class GridOptionsImageLoad
    {
        public bool AsyncLoad { get; set; }
        public bool CacheThumbnails { get; set; }
    }

    // A view of rows and columns painted as a table, with preview text and the style, draw, menu and click events.
    public class GridView : ColumnView
    {
        private int pressedRowHandle = GridControl.InvalidRowHandle;
        private int rangeStartRowHandle = GridControl.InvalidRowHandle;
        private readonly Dictionary<int, Rectangle> rowBounds = new Dictionary<int, Rectangle>();
        private readonly Dictionary<int, Rectangle> previewBounds = new Dictionary<int, Rectangle>();
        private readonly List<KeyValuePair<GridColumn, Rectangle>> columnBounds = new List<KeyValuePair<GridColumn, Rectangle>>();
        private Rectangle headerBounds;

        public GridView()
        {
            RowHeight = -1;
        }

        public event CalcPreviewTextEventHandler CalcPreviewText;

        public event RowHeightEventHandler CalcRowHeight;

        public event RowHeightEventHandler MeasurePreviewHeight;

        public event RowObjectCustomDrawEventHandler CustomDrawRowPreview;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event RowCellStyleEventHandler RowCellStyle;

        public event RowStyleEventHandler RowStyle;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event RowClickEventHandler RowClick;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();

        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public GridOptionsImageLoad OptionsImageLoad { get; } = new GridOptionsImageLoad();

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public ScrollStyleFlags ScrollStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        public ScrollVisibility VertScrollVisibility { get; set; }

        public string PreviewFieldName { get; set; }

        public int RowHeight { get; set; }

        public int ColumnPanelRowHeight { get; set; }

        public int BandPanelRowHeight { get; set; }

        public int GroupRowHeight { get; set; }

        public int RowSeparatorHeight { get; set; }

        public int PreviewIndent { get; set; }

        public int HorzScrollStep { get; set; }

        public int FixedLineWidth { get; set; }

        public int LevelIndent { get; set; }

        public string ViewCaption { get; set; }

        public string GroupFormat { get; set; }

        public string NewItemRowText { get; set; }

        public int HotTrackRow { get; private set; } = GridControl.InvalidRowHandle;

        // The columns shown, left to right.
        internal virtual IList<GridColumn> GetVisibleColumns()
        {
            return Columns.Where(column => column.Visible).OrderBy(column => column.VisibleIndex).ToList();
        }

        public GridViewInfo GetViewInfo()
        {
            GridViewInfo info = new GridViewInfo(this);
            foreach (KeyValuePair<int, Rectangle> pair in rowBounds)
            {
                AppearanceObject appearance = GetRowAppearance(pair.Key);
                info.RowsInfo.Add(new GridRowInfo(pair.Key, pair.Value, appearance));
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = CreateHitInfo();
            info.View = this;
            info.HitPoint = point;
            if (headerBounds.Contains(point))
            {
                info.HitTest = GridHitTest.Column;
                info.Column = columnBounds.Where(pair => pair.Value.Left <= point.X && point.X < pair.Value.Right).Select(pair => pair.Key).FirstOrDefault();
                return info;
            }
            foreach (KeyValuePair<int, Rectangle> pair in rowBounds)
            {
                if (pair.Value.Contains(point))
                {
                    info.RowHandle = pair.Key;
                    info.Column = columnBounds.Where(column => column.Value.Left <= point.X && point.X < column.Value.Right).Select(column => column.Key).FirstOrDefault();
                    Rectangle preview;
                    info.HitTest = previewBounds.TryGetValue(pair.Key, out preview) && preview.Contains(point) ? GridHitTest.RowPreview : info.Column != null ? GridHitTest.RowCell : GridHitTest.Row;
                    return info;
                }
            }
            info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            return CalcHitInfo(new Point(x, y));
        }

        internal virtual GridHitInfo CreateHitInfo()
        {
            return new GridHitInfo();
        }

        private AppearanceObject GetRowAppearance(int rowHandle)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Assign(Appearance.Row);
            bool focused = rowHandle == FocusedRowHandle && OptionsSelection.EnableAppearanceFocusedRow;
            if (IsRowSelected(rowHandle) || focused)
            {
                AppearanceObject source = focused ? Appearance.FocusedRow : Appearance.SelectedRow;
                appearance.BackColor = source.BackColor != Color.Empty ? source.BackColor : SystemColors.Highlight;
                appearance.ForeColor = source.ForeColor != Color.Empty ? source.ForeColor : SystemColors.HighlightText;
            }
            if (appearance.ForeColor == Color.Empty)
            {
                appearance.ForeColor = SystemColors.WindowText;
            }
            return appearance;
        }

        internal override void Draw(Graphics graphics, Rectangle bounds)
        {
            rowBounds.Clear();
            previewBounds.Clear();
            columnBounds.Clear();
            using (GraphicsCache cache = new GraphicsCache(graphics))
            {
                Color empty = Appearance.Empty.BackColor != Color.Empty ? Appearance.Empty.BackColor : SystemColors.Window;
                cache.FillRectangle(empty, bounds);
                IList<GridColumn> visibleColumns = GetVisibleColumns();
                int total = visibleColumns.Sum(column => column.Width);
                int x = bounds.Left;
                int y = bounds.Top;
                Font rowFont = Appearance.Row.Font;
                foreach (GridColumn column in visibleColumns)
                {
                    int width = OptionsView.ColumnAutoWidth && total > 0 ? column.Width * bounds.Width / total : column.Width;
                    columnBounds.Add(new KeyValuePair<GridColumn, Rectangle>(column, new Rectangle(x, y, width, 0)));
                    x += width;
                }
                if (OptionsView.ShowColumnHeaders)
                {
                    int headerHeight = ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : Appearance.HeaderPanel.Font.Height + 8;
                    headerBounds = new Rectangle(bounds.Left, y, bounds.Width, headerHeight);
                    Color headerBack = Appearance.HeaderPanel.BackColor != Color.Empty ? Appearance.HeaderPanel.BackColor : SystemColors.Control;
                    Color headerFore = Appearance.HeaderPanel.ForeColor != Color.Empty ? Appearance.HeaderPanel.ForeColor : SystemColors.ControlText;
                    cache.FillRectangle(headerBack, headerBounds);
                    foreach (KeyValuePair<GridColumn, Rectangle> pair in columnBounds)
                    {
                        Rectangle cell = new Rectangle(pair.Value.X + 3, y, pair.Value.Width - 6, headerHeight);
                        if (pair.Key.OptionsColumn.ShowCaption)
                        {
                            TextRenderer.DrawText(graphics, pair.Key.GetCaption(), Appearance.HeaderPanel.Font, cell, headerFore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        }
                    }
                    y += headerHeight;
                }
                else
                {
                    headerBounds = Rectangle.Empty;
                }
                for (int rowHandle = TopRowIndex; rowHandle < RowCount && y < bounds.Bottom; rowHandle++)
                {
                    RowHeightEventArgs heightArgs = new RowHeightEventArgs(rowHandle, RowHeight > 0 ? RowHeight : rowFont.Height + 8);
                    CalcRowHeight?.Invoke(this, heightArgs);
                    int cellHeight = Math.Max(1, heightArgs.RowHeight);
                    string previewText = null;
                    int previewHeight = 0;
                    if (OptionsView.ShowPreview)
                    {
                        CalcPreviewTextEventArgs previewArgs = new CalcPreviewTextEventArgs(rowHandle, GetRow(rowHandle), string.Empty);
                        CalcPreviewText?.Invoke(this, previewArgs);
                        previewText = previewArgs.PreviewText;
                        RowHeightEventArgs previewHeightArgs = new RowHeightEventArgs(rowHandle, string.IsNullOrEmpty(previewText) ? 0 : Appearance.Preview.Font.Height + 6);
                        MeasurePreviewHeight?.Invoke(this, previewHeightArgs);
                        previewHeight = previewHeightArgs.RowHeight;
                    }
                    Rectangle row = new Rectangle(bounds.Left, y, bounds.Width, cellHeight + previewHeight);
                    rowBounds[rowHandle] = row;
                    AppearanceObject rowAppearance = GetRowAppearance(rowHandle);
                    RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, rowAppearance));
                    if (rowAppearance.BackColor != Color.Empty)
                    {
                        cache.FillRectangle(rowAppearance.BackColor, row);
                    }
                    foreach (KeyValuePair<GridColumn, Rectangle> pair in columnBounds)
                    {
                        Rectangle cell = new Rectangle(pair.Value.X, y, pair.Value.Width, cellHeight);
                        DrawCell(cache, rowHandle, pair.Key, cell, rowAppearance);
                    }
                    if (previewHeight > 0)
                    {
                        Rectangle preview = new Rectangle(bounds.Left + PreviewIndent, y + cellHeight, bounds.Width - PreviewIndent, previewHeight);
                        previewBounds[rowHandle] = preview;
                        AppearanceObject previewAppearance = new AppearanceObject();
                        previewAppearance.Assign(Appearance.Preview);
                        if (previewAppearance.ForeColor == Color.Empty)
                        {
                            previewAppearance.ForeColor = rowAppearance.ForeColor;
                        }
                        previewAppearance.TextOptions.VAlignment = VertAlignment.Top;
                        RowObjectCustomDrawEventArgs drawArgs = new RowObjectCustomDrawEventArgs(cache, preview, previewAppearance, rowHandle);
                        CustomDrawRowPreview?.Invoke(this, drawArgs);
                        if (!drawArgs.Handled)
                        {
                            TextRenderer.DrawText(graphics, previewText, previewAppearance.Font, preview, previewAppearance.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                        }
                    }
                    using (Pen line = new Pen(SystemColors.ControlLight))
                    {
                        graphics.DrawLine(line, row.Left, row.Bottom - 1, row.Right, row.Bottom - 1);
                    }
                    y += row.Height;
                }
            }
        }

        private void DrawCell(GraphicsCache cache, int rowHandle, GridColumn column, Rectangle cell, AppearanceObject rowAppearance)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.Assign(rowAppearance);
            if (column.AppearanceCell.ForeColor != Color.Empty && !IsRowSelected(rowHandle) && rowHandle != FocusedRowHandle)
            {
                appearance.ForeColor = column.AppearanceCell.ForeColor;
            }
            appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment;
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
            object value = GetRowCellValue(rowHandle, column);
            string text = GetRowCellDisplayText(rowHandle, column);
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(cache, cell, appearance, rowHandle, column, value, text);
            if (appearance.BackColor != rowAppearance.BackColor && appearance.BackColor != Color.Empty)
            {
                cache.FillRectangle(appearance.BackColor, cell);
            }
            CustomDrawCell?.Invoke(this, args);
            if (args.Handled)
            {
                return;
            }
            if (value is Image image)
            {
                int size = Math.Min(Math.Min(cell.Width, cell.Height) - 2, Math.Max(image.Width, image.Height));
                cache.Graphics.DrawImage(image, new Rectangle(cell.X + (cell.Width - size) / 2, cell.Y + (cell.Height - size) / 2, size, size));
                return;
            }
            if (column.ColumnEdit is RepositoryItemRatingControl rating)
            {
                rating.Draw(cache.Graphics, cell, value, appearance.ForeColor);
                return;
            }
            Rectangle textBounds = new Rectangle(cell.X + 3, cell.Y, cell.Width - 6, cell.Height);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (appearance.TextOptions.HAlignment == HorzAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (appearance.TextOptions.HAlignment == HorzAlignment.Far)
            {
                flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(cache.Graphics, args.DisplayText, appearance.Font, textBounds, appearance.ForeColor, flags);
        }

        internal override void OnMouseDown(MouseEventArgs e)
        {
            DXMouseEventArgs args = DXMouseEventArgs.GetMouseArgs(e);
            base.OnMouseDown(args);
            if (args.Handled)
            {
                return;
            }
            GridHitInfo hit = CalcHitInfo(e.Location);
            pressedRowHandle = hit.RowHandle;
            if (hit.InRow)
            {
                if (e.Button == MouseButtons.Left || !IsRowSelected(hit.RowHandle))
                {
                    bool control = (Control.ModifierKeys & Keys.Control) != 0;
                    bool shift = (Control.ModifierKeys & Keys.Shift) != 0;
                    if (OptionsSelection.MultiSelect && control)
                    {
                        if (IsRowSelected(hit.RowHandle))
                        {
                            UnselectRow(hit.RowHandle);
                        }
                        else
                        {
                            SelectRow(hit.RowHandle);
                        }
                    }
                    else if (OptionsSelection.MultiSelect && shift && IsValidRowHandle(rangeStartRowHandle))
                    {
                        ClearSelection();
                        SelectRange(rangeStartRowHandle, hit.RowHandle);
                    }
                    else
                    {
                        ClearSelection();
                        SelectRow(hit.RowHandle);
                        rangeStartRowHandle = hit.RowHandle;
                    }
                    FocusedRowHandle = hit.RowHandle;
                }
                if (e.Button == MouseButtons.Left && hit.Column != null && hit.Column.ColumnEdit is RepositoryItemRatingControl rating && !rating.ReadOnly)
                {
                    Rectangle cell = columnBounds.First(pair => pair.Key == hit.Column).Value;
                    object value = rating.ValueAt(new Rectangle(cell.X, rowBounds[hit.RowHandle].Y, cell.Width, rowBounds[hit.RowHandle].Height), e.Location, GetRowCellValue(hit.RowHandle, hit.Column));
                    SetRowCellValue(hit.RowHandle, hit.Column, value);
                    rating.RaiseEditValueChanged(this);
                }
            }
            if (e.Button == MouseButtons.Right)
            {
                GridViewMenu menu = new GridViewMenu(this);
                PopupMenuShowingEventArgs menuArgs = new PopupMenuShowingEventArgs(hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User, menu, hit, e.Location);
                PopupMenuShowing?.Invoke(this, menuArgs);
                if (menuArgs.Allow && menuArgs.Menu != null && menuArgs.Menu.Items.Any(item => item.Visible))
                {
                    menuArgs.Menu.Show(GridControl, e.Location);
                }
            }
        }

        internal override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.InRow && hit.RowHandle == pressedRowHandle)
            {
                RowClick?.Invoke(this, new RowClickEventArgs(e, hit.RowHandle));
            }
            pressedRowHandle = GridControl.InvalidRowHandle;
        }

        internal override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int hot = CalcHitInfo(e.Location).RowHandle;
            if (hot != HotTrackRow)
            {
                HotTrackRow = hot;
                if (OptionsSelection.EnableAppearanceHotTrackedRow)
                {
                    Invalidate();
                }
            }
        }

        internal override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
            {
                return;
            }
            int next = e.KeyCode == Keys.Down ? FocusedRowHandle + 1 : e.KeyCode == Keys.Up ? FocusedRowHandle - 1 : GridControl.InvalidRowHandle;
            if (IsValidRowHandle(next))
            {
                ClearSelection();
                SelectRow(next);
                FocusedRowHandle = next;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None = 0,
        Column = 1,
        Row = 2,
        RowCell = 3,
        RowPreview = 4,
        EmptyRow = 5,
        Band = 6
    }

    // What lies under a point of a view.
    public class GridHitInfo
    {
        public GridHitInfo()
        {
            RowHandle = GridControl.InvalidRowHandle;
        }

        public DevExpress.XtraGrid.Views.Base.BaseView View { get; internal set; }

        public int RowHandle { get; internal set; }

        public GridColumn Column { get; internal set; }

        public Point HitPoint { get; internal set; }

        public GridHitTest HitTest { get; internal set; }

        public bool InRow
        {
            get { return HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowPreview; }
        }

        public bool InDataRow
        {
            get { return InRow && RowHandle >= 0; }
        }

        public bool InRowCell
        {
            get { return HitTest == GridHitTest.RowCell; }
        }

        public bool InColumn
        {
            get { return HitTest == GridHitTest.Column; }
        }

        public bool InColumnPanel
        {
            get { return HitTest == GridHitTest.Column; }
        }

        public bool IsValid
        {
            get { return HitTest != GridHitTest.None; }
        }
    }

    public class GridRowInfo
    {
        public GridRowInfo(int rowHandle, Rectangle bounds, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Bounds = bounds;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }

        public Rectangle Bounds { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public class GridRowInfoCollection : Collection<GridRowInfo>
    {
        public GridRowInfo GetInfoByHandle(int rowHandle)
        {
            return this.FirstOrDefault(info => info.RowHandle == rowHandle);
        }
    }

    // The last painted layout of a grid view.
    public class GridViewInfo : DevExpress.XtraGrid.Views.Base.BaseViewInfo
    {
        public GridViewInfo(GridView view)
        {
            View = view;
            RowsInfo = new GridRowInfoCollection();
        }

        public GridView View { get; private set; }

        public GridRowInfoCollection RowsInfo { get; private set; }

        public int PreviewIndent
        {
            get { return View.PreviewIndent; }
        }
    }
}
