/*
 * Builds the panel's whole user interface on first load: a banded grid bound to one table of the
 * shared data set, a search box, a tile bar, a set of context-menu items and a button panel, all
 * stacked inside a layout control. Most settings come from ConstantTable by integer key and most
 * texts from ResourceStrings. The private helpers each read a fixed run of keys starting at the
 * key they receive, so the key a caller uses next must sit just past the run the helper consumed.
 * OnFirstLoad builds the controls while layout is suspended, then wires skin, selection and
 * data-table events, and ends by binding data and applying the initial state. Menu items and
 * buttons reuse the same captions and click handlers, so both routes run the same action.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace App
{
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds everything between SuspendLayout and ResumeLayout so the many property changes do
        /// not each trigger a layout pass. The finally block resumes layout even if a setter or
        /// lookup throws partway, so the control never stays suspended. Look-and-feel, selection
        /// and data-table events are wired only after layout has resumed. BindData and
        /// ApplyInitialState run last, after every field assigned here exists.
        /// </summary>
        protected override void OnFirstLoad()
        {
            // Makes the control create itself before layout is suspended and before child controls
            // are added to it.
            ControlCreateControl.Call(this);
            ControlSuspendLayout.Call(this);
            try
            {
                // Both flag maps are hooked to the same HandleCollectionChanged handler, so that
                // handler gets changes from either map and only the sender tells it which map
                // changed.
                activeTileFlags = new FlagMap<object, bool>();
                INotifyCollectionChangedCollectionChangedSubscriber.Invoke(activeTileFlags, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(HandleCollectionChanged));
                hiddenKeys = new FlagMap<object, bool>();
                INotifyCollectionChangedCollectionChangedSubscriber.Invoke(hiddenKeys, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(HandleCollectionChanged));
                // The table is looked up by name in dataSource.Data. DataTableCollection's string
                // indexer yields null when no table has that name, and the binding source would
                // then get a null source. The empty data member binds the source to the table
                // itself rather than to a relation or column inside it.
                bindingSource = BindingSourceFactory.Call(DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(dataSource.Data), ResourceStrings.DecodeChunk(62230)), string.Empty);

                // The tooltip controller is built before the grid so it can be handed to the grid
                // control further down. Throughout this method a flag is read as
                // ConstantTable.GetConstant(key) != 0, and an enum value is the table integer cast
                // directly to the enum type.
                toolTips = ToolTipControllerFactory.Call();
                ToolTipControllerAllowHtmlTextSetter.Invoke(toolTips, ConstantTable.GetConstant(15060) != 0);
                ToolTipControllerAutoPopDelayEnabledSetter.Invoke(toolTips, ConstantTable.GetConstant(15064) != 0);
                ToolTipControllerCloseOnClickSetter.Invoke(toolTips, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15068));
                ToolTipControllerKeepWhileHoveredSetter.Invoke(toolTips, ConstantTable.GetConstant(15072) != 0);
                ToolTipControllerRoundedSetter.Invoke(toolTips, ConstantTable.GetConstant(15076) != 0);
                // The round radius affects drawing only when the Rounded flag just above is on.
                ToolTipControllerRoundRadiusSetter.Invoke(toolTips, ConstantTable.GetConstant(15080));
                ToolTipControllerToolTipStyleSetter.Invoke(toolTips, (DevExpress.Utils.ToolTipStyle)ConstantTable.GetConstant(15084));
                ToolTipControllerToolTipTypeSetter.Invoke(toolTips, (DevExpress.Utils.ToolTipType)ConstantTable.GetConstant(15088));
                // InitialDelay, AutoPopDelay and ReshowDelay are tooltip timings in milliseconds,
                // all taken from consecutive table keys.
                ToolTipControllerInitialDelaySetter.Invoke(toolTips, ConstantTable.GetConstant(15092));
                ToolTipControllerAutoPopDelaySetter.Invoke(toolTips, ConstantTable.GetConstant(15096));
                ToolTipControllerReshowDelaySetter.Invoke(toolTips, ConstantTable.GetConstant(15100));
                // GetActiveObjectInfo is raised for whatever the pointer is over, and
                // HandleGridToolTip decides whether a tooltip appears and what it contains.
                // Without this subscription the controller has nothing to show for grid cells.
                ToolTipControllerGetActiveObjectInfoSubscriber.Invoke(toolTips, new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(HandleGridToolTip));

                // The grid control is docked and configured before its view exists; the tooltip
                // controller is attached last in this block.
                gridControl = GridControlFactory.Call();
                ControlDockSetter.Invoke(gridControl, (DockStyle)ConstantTable.GetConstant(15104));
                ToolbarCustomizeItemOrAllowDropSetter.Invoke(gridControl, ConstantTable.GetConstant(15108) != 0);
                GridControlUseEmbeddedNavigatorSetter.Invoke(gridControl, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15112));
                GridControlShowOnlyPredefinedDetailsSetter.Invoke(gridControl, ConstantTable.GetConstant(15116) != 0);
                GridControlToolTipControllerSetter.Invoke(gridControl, toolTips);

                // The view is attached to the grid control right after creation, before any of its
                // option groups are set. The appearance collection is fetched once and reused for
                // both the row font and the preview settings below.
                gridView = AdvBandedGridViewFactory.Call();
                BaseViewGridControlSetter.Invoke(gridView, gridControl);
                var appearance = GridViewAppearanceGetter.Invoke(gridView);
                // CreateFont(15120) reads the four entries 15120, 15124, 15128 and 15132, so the
                // next key used is 15136.
                AppearanceObjectFontSetter.Invoke(GridViewAppearancesRowGetter.Invoke(appearance), CreateFont(15120));
                AdvBandedGridViewBorderStyleSetter.Invoke(gridView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(15136));
                AdvBandedGridViewFocusRectStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantTable.GetConstant(15140));
                AdvBandedGridViewScrollStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantTable.GetConstant(15144));
                AdvBandedGridViewHorzScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(15148));
                AdvBandedGridViewVertScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(15152));
                AdvBandedGridViewNameSetter.Invoke(gridView, ResourceStrings.DecodeChunk(65693));
                AdvBandedGridViewLevelIndentSetter.Invoke(gridView, ConstantTable.GetConstant(15156));
                // The preview appearance's font, trimming and wrapping decide how the per-row
                // preview text from OnCalcPreviewText is drawn.
                var rowAppearance = PreviewAppearanceGetter.Invoke(appearance);
                AppearanceObjectFontSetter.Invoke(rowAppearance, CreateFont(15160));
                TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(rowAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(15176));
                TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(rowAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(15180));

                // Behavior options take consecutive keys from 15184 to 15260, four apart, one per
                // setter in the order written. Inserting a setter in the middle shifts every later
                // key by 4.
                var behavior = OptionsBehaviorGetter.Invoke(gridView);
                GridOptionsBehaviorAllowAddRowsSetter.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15184));
                GridOptionsBehaviorAllowDeleteRowsSetter.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15188));
                GridOptionsBehaviorAllowFixedGroupsSetter.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15192));
                GridOptionsBehaviorAllowIncrementalSearchSetter.Invoke(behavior, ConstantTable.GetConstant(15196) != 0);
                GridOptionsBehaviorAllowPartialGroupsSetter.Invoke(behavior, ConstantTable.GetConstant(15200) != 0);
                GridOptionsBehaviorAllowPixelScrollingSetter.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15204));
                GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter.Invoke(behavior, ConstantTable.GetConstant(15208) != 0);
                GridOptionsBehaviorAllowPartialGroupsSetter.Invoke(behavior, ConstantTable.GetConstant(15212) != 0);
                GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter.Invoke(behavior, ConstantTable.GetConstant(15216) != 0);
                GridOptionsBehaviorAutoSelectAllInEditorSetter.Invoke(behavior, ConstantTable.GetConstant(15220) != 0);
                GridOptionsBehaviorAutoUpdateTotalSummarySetter.Invoke(behavior, ConstantTable.GetConstant(15224) != 0);
                GridOptionsBehaviorEditingModeSetter.Invoke(behavior, (DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantTable.GetConstant(15228));
                GridOptionsBehaviorEditorShowModeSetter.Invoke(behavior, (DevExpress.Utils.EditorShowMode)ConstantTable.GetConstant(15232));
                GridOptionsBehaviorCacheValuesOnRowUpdatingSetter.Invoke(behavior, ConstantTable.GetConstant(15236) != 0);
                GridOptionsBehaviorCopyToClipboardWithColumnHeadersSetter.Invoke(behavior, ConstantTable.GetConstant(15240) != 0);
                // Editable is the view-wide switch. The per-column AllowEdit and ReadOnly values
                // from ApplyColumnOptions, and the rating editor's own ReadOnly flag, apply on top
                // of it.
                GridOptionsBehaviorEditableSetter.Invoke(behavior, ConstantTable.GetConstant(15244) != 0);
                GridOptionsBehaviorFocusLeaveOnTabSetter.Invoke(behavior, ConstantTable.GetConstant(15248) != 0);
                GridOptionsBehaviorImmediateUpdateRowPositionSetter.Invoke(behavior, ConstantTable.GetConstant(15252) != 0);
                GridOptionsBehaviorKeepFocusedRowOnUpdateSetter.Invoke(behavior, ConstantTable.GetConstant(15256) != 0);
                GridOptionsBehaviorKeepGroupExpandedOnSortingSetter.Invoke(behavior, ConstantTable.GetConstant(15260) != 0);
                // Clipboard copying is set on the view's separate clipboard options object, not on
                // the behavior options.
                GridOptionsClipboardAllowCopySetter.Invoke(AdvBandedGridViewOptionsClipboardGetter.Invoke(gridView), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15264));

                // Despite its name, this variable holds the view's filter options. The
                // customization options (band and column moving and resizing) are fetched into
                // optionsC further down.
                var customization = AdvBandedGridViewOptionsFilterGetter.Invoke(gridView);
                GridOptionsFilterAllowColumnMRUFilterListSetter.Invoke(customization, ConstantTable.GetConstant(15268) != 0);
                GridOptionsFilterAllowFilterEditorSetter.Invoke(customization, ConstantTable.GetConstant(15272) != 0);
                GridOptionsFilterAllowFilterIncrementalSearchSetter.Invoke(customization, ConstantTable.GetConstant(15276) != 0);
                GridOptionsFilterAllowMRUFilterListSetter.Invoke(customization, ConstantTable.GetConstant(15280) != 0);
                GridOptionsFilterAllowMultiSelectInCheckedFilterPopupSetter.Invoke(customization, ConstantTable.GetConstant(15284) != 0);
                GridOptionsFilterFilterEditorAggregateEditingSetter.Invoke(customization, (DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantTable.GetConstant(15288));
                GridOptionsFilterFilterEditorUseMenuForOperandsAndOperatorsSetter.Invoke(customization, ConstantTable.GetConstant(15292) != 0);
                GridOptionsFilterShowAllTableValuesInCheckedFilterPopupSetter.Invoke(customization, ConstantTable.GetConstant(15296) != 0);
                GridOptionsFilterShowAllTableValuesInFilterPopupSetter.Invoke(customization, ConstantTable.GetConstant(15300) != 0);
                GridOptionsFilterUseNewCustomFilterDialogSetter.Invoke(customization, ConstantTable.GetConstant(15304) != 0);

                // These find-panel settings are separate from the standalone search control
                // created later, which also targets this grid.
                var find = AdvBandedGridViewOptionsFindGetter.Invoke(gridView);
                ColumnViewOptionsFindAllowFindPanelSetter.Invoke(find, ConstantTable.GetConstant(15308) != 0);
                ColumnViewOptionsFindAlwaysVisibleSetter.Invoke(find, ConstantTable.GetConstant(15312) != 0);
                ColumnViewOptionsFindClearFindOnCloseSetter.Invoke(find, ConstantTable.GetConstant(15316) != 0);
                ColumnViewOptionsFindFindModeSetter.Invoke(find, (DevExpress.XtraEditors.FindMode)ConstantTable.GetConstant(15320));
                ColumnViewOptionsFindHighlightFindResultsSetter.Invoke(find, ConstantTable.GetConstant(15324) != 0);
                ColumnViewOptionsFindShowClearButtonSetter.Invoke(find, ConstantTable.GetConstant(15328) != 0);
                ColumnViewOptionsFindShowCloseButtonSetter.Invoke(find, ConstantTable.GetConstant(15332) != 0);
                ColumnViewOptionsFindShowFindButtonSetter.Invoke(find, ConstantTable.GetConstant(15336) != 0);
                ColumnViewOptionsFindShowSearchNavButtonsSetter.Invoke(find, ConstantTable.GetConstant(15340) != 0);

                // These menu options govern which built-in header, footer and group-panel menus
                // appear. The view's PopupMenuShowing event is handled separately by
                // OnPopupMenuShowing, which is wired below.
                var optionsB = GridViewOptionsMenuGetter.Invoke(gridView);
                GridOptionsMenuEnableColumnMenuSetter.Invoke(optionsB, ConstantTable.GetConstant(15344) != 0);
                GridOptionsMenuEnableFooterMenuSetter.Invoke(optionsB, ConstantTable.GetConstant(15348) != 0);
                GridOptionsMenuEnableGroupPanelMenuSetter.Invoke(optionsB, ConstantTable.GetConstant(15352) != 0);
                GridOptionsMenuShowAddNewSummaryItemSetter.Invoke(optionsB, ConstantTable.GetConstant(15356) != 0);
                GridOptionsMenuShowAutoFilterRowItemSetter.Invoke(optionsB, ConstantTable.GetConstant(15360) != 0);
                GridOptionsMenuShowDateTimeGroupIntervalItemsSetter.Invoke(optionsB, ConstantTable.GetConstant(15364) != 0);
                GridOptionsMenuShowSplitItemSetter.Invoke(optionsB, ConstantTable.GetConstant(15368) != 0);

                // Customization options control whether users can move, resize or re-parent bands
                // and columns, and whether they can filter or group.
                var optionsC = AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView);
                GridOptionsCustomizationAllowBandMovingSetter.Invoke(optionsC, ConstantTable.GetConstant(15372) != 0);
                GridOptionsCustomizationAllowBandResizingSetter.Invoke(optionsC, ConstantTable.GetConstant(15376) != 0);
                GridOptionsCustomizationAllowChangeBandParentSetter.Invoke(optionsC, ConstantTable.GetConstant(15380) != 0);
                GridOptionsCustomizationAllowChangeColumnParentSetter.Invoke(optionsC, ConstantTable.GetConstant(15384) != 0);
                GridOptionsCustomizationAllowColumnResizingSetter.Invoke(optionsC, ConstantTable.GetConstant(15388) != 0);
                GridOptionsCustomizationAllowColumnResizingSetter.Invoke(optionsC, ConstantTable.GetConstant(15392) != 0);
                GridOptionsCustomizationAllowFilterSetter.Invoke(optionsC, ConstantTable.GetConstant(15396) != 0);
                GridOptionsCustomizationAllowGroupSetter.Invoke(optionsC, ConstantTable.GetConstant(15400) != 0);

                // MultiSelect decides whether the SelectionChanged event wired below can report
                // more than one selected row at a time. The appearance flags only affect how focus
                // and selection are painted.
                var optionsD = GridViewOptionsSelectionGetter.Invoke(gridView);
                GridOptionsSelectionEnableAppearanceFocusedCellSetter.Invoke(optionsD, ConstantTable.GetConstant(15404) != 0);
                GridOptionsSelectionEnableAppearanceFocusedRowSetter.Invoke(optionsD, ConstantTable.GetConstant(15408) != 0);
                GridOptionsSelectionEnableAppearanceHideSelectionSetter.Invoke(optionsD, ConstantTable.GetConstant(15412) != 0);
                GridOptionsSelectionEnableAppearanceHotTrackedRowSetter.Invoke(optionsD, ConstantTable.GetConstant(15416) != 0);
                GridOptionsSelectionInvertSelectionSetter.Invoke(optionsD, ConstantTable.GetConstant(15420) != 0);
                GridOptionsSelectionMultiSelectSetter.Invoke(optionsD, ConstantTable.GetConstant(15424) != 0);

                // View options run from 15428 to 15544. ShowPreview, AutoCalcPreviewLineCount and
                // RowAutoHeight interact with the CalcPreviewText and CalcRowHeight handlers
                // subscribed later, and ShowBands decides whether the two bands built below are
                // drawn at all.
                var view = AdvBandedGridViewOptionsViewGetter.Invoke(gridView);
                GridOptionsViewAllowCellMergeSetter.Invoke(view, ConstantTable.GetConstant(15428) != 0);
                GridOptionsViewAllowHtmlDrawGroupsSetter.Invoke(view, ConstantTable.GetConstant(15432) != 0);
                GridOptionsViewAllowHtmlDrawHeadersSetter.Invoke(view, ConstantTable.GetConstant(15436) != 0);
                GridOptionsViewAnimationTypeSetter.Invoke(view, (DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantTable.GetConstant(15440));
                GridOptionsViewAutoCalcPreviewLineCountSetter.Invoke(view, ConstantTable.GetConstant(15444) != 0);
                GridOptionsViewColumnAutoWidthSetter.Invoke(view, ConstantTable.GetConstant(15448) != 0);
                GridOptionsViewColumnHeaderAutoHeightSetter.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15452));
                GridOptionsViewEnableAppearanceEvenRowSetter.Invoke(view, ConstantTable.GetConstant(15456) != 0);
                GridOptionsViewEnableAppearanceOddRowSetter.Invoke(view, ConstantTable.GetConstant(15460) != 0);
                GridOptionsViewGroupDrawModeSetter.Invoke(view, (DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantTable.GetConstant(15464));
                GridOptionsViewGroupFooterShowModeSetter.Invoke(view, (DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantTable.GetConstant(15468));
                GridOptionsViewHeaderFilterButtonShowModeSetter.Invoke(view, (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(15472));
                GridOptionsViewNewItemRowPositionSetter.Invoke(view, (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantTable.GetConstant(15476));
                GridOptionsViewRowAutoHeightSetter.Invoke(view, ConstantTable.GetConstant(15480) != 0);
                GridOptionsViewShowAutoFilterRowSetter.Invoke(view, ConstantTable.GetConstant(15484) != 0);
                GridOptionsViewShowButtonsSetter.Invoke(view, (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantTable.GetConstant(15488));
                GridOptionsViewShowBandsSetter.Invoke(view, ConstantTable.GetConstant(15492) != 0);
                GridOptionsViewShowChildrenInGroupPanelSetter.Invoke(view, ConstantTable.GetConstant(15496) != 0);
                GridOptionsViewShowColumnHeadersSetter.Invoke(view, ConstantTable.GetConstant(15500) != 0);
                GridOptionsViewShowFilterPanelModeSetter.Invoke(view, (DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantTable.GetConstant(15504));
                GridOptionsViewShowFooterSetter.Invoke(view, ConstantTable.GetConstant(15508) != 0);
                GridOptionsViewShowGroupExpandCollapseButtonsSetter.Invoke(view, ConstantTable.GetConstant(15512) != 0);
                GridOptionsViewShowGroupPanelSetter.Invoke(view, ConstantTable.GetConstant(15516) != 0);
                GridOptionsViewShowHorizontalLinesSetter.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15520));
                GridOptionsViewShowIndicatorSetter.Invoke(view, ConstantTable.GetConstant(15524) != 0);
                GridOptionsViewShowPreviewSetter.Invoke(view, ConstantTable.GetConstant(15528) != 0);
                GridOptionsViewShowVerticalLinesSetter.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15532));
                GridOptionsViewAllowGlyphSkinningSetter.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15536));
                GridOptionsViewShowViewCaptionSetter.Invoke(view, ConstantTable.GetConstant(15540) != 0);
                GridOptionsViewWaitAnimationOptionsSetter.Invoke(view, (DevExpress.XtraEditors.WaitAnimationOptions)ConstantTable.GetConstant(15544));

                // Columns are appended to gridView.Columns in creation order: indexes 0 to 5 here,
                // then 6 to 10 from AddUnboundColumn. The bands later pick their columns by index
                // from ConstantTable, so inserting, removing or reordering a column changes which
                // columns each band receives.
                BandedGridColumn column1 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column1);
                // ApplyColumnOptions reads sixteen entries, from 15548 through 15608, so this
                // column's row index comes from 15548 + 64 = 15612.
                ApplyColumnOptions(column1, 15548);
                BandedGridColumnRowIndexSetter.Invoke(column1, ConstantTable.GetConstant(15612));
                BandedGridColumnColVIndexSetter.Invoke(column1, ConstantTable.GetConstant(15616));
                GridColumnFieldNameSetter.Invoke(column1, ResourceStrings.DecodeChunk(65877));
                // The unbound type is read from the table. Any value other than Bound makes the
                // grid ask CustomUnboundColumnData (OnCustomColumnData) for this column's cell
                // values instead of reading the field from the data source.
                GridColumnUnboundTypeSetter.Invoke(column1, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15620));
                GridColumnVisibleSetter.Invoke(column1, ConstantTable.GetConstant(15624) != 0);
                // Sets one GridColumn property by reflection: the property name is decoded from
                // resources, the binding flags come from the table, and the value is a boxed table
                // integer. If the name or flags match no property, GetProperty returns null and
                // the SetValue call throws. If the property's type cannot take an int, SetValue
                // throws as well.
                PropertyInfoSetValue.Invoke(TypeGetProperty.Invoke(TypeGetTypeFromHandle.Call(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (System.Reflection.BindingFlags)ConstantTable.GetConstant(15628)), column1, (object)ConstantTable.GetConstant(15632));
                GridColumnWidthSetter.Invoke(column1, ConstantTable.GetConstant(15636));

                BandedGridColumn column2 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column2);
                ApplyColumnOptions(column2, 15640);
                BandedGridColumnRowIndexSetter.Invoke(column2, ConstantTable.GetConstant(15704));
                BandedGridColumnColVIndexSetter.Invoke(column2, ConstantTable.GetConstant(15708));
                GridColumnWidthSetter.Invoke(column2, ConstantTable.GetConstant(15712));
                GridColumnFieldNameSetter.Invoke(column2, ResourceStrings.DecodeChunk(65017));
                GridColumnUnboundTypeSetter.Invoke(column2, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15716));
                GridColumnVisibleSetter.Invoke(column2, ConstantTable.GetConstant(15720) != 0);
                // The picture editor is assigned only to this column. NullText is what the cell
                // shows when its value is null.
                DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit = RepositoryItemPictureEditFactory.Call();
                NullTextSetter.Invoke(pictureEdit, ResourceStrings.DecodeChunk(63413));
                GridColumnColumnEditSetter.Invoke(column2, pictureEdit);

                BandedGridColumn column3 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column3);
                // ApplyCellAppearance reads five entries plus a four-entry font at 15744, spanning
                // 15724 to 15756, so ApplyColumnOptions starts at 15724 + 36 = 15760.
                ApplyCellAppearance(column3, 15724);
                ApplyColumnOptions(column3, 15760);
                // Row index and visible index place the column inside its band's layout. They
                // follow the sixteen-entry run 15760 to 15820 that ApplyColumnOptions consumed.
                BandedGridColumnRowIndexSetter.Invoke(column3, ConstantTable.GetConstant(15824));
                BandedGridColumnColVIndexSetter.Invoke(column3, ConstantTable.GetConstant(15828));
                GridColumnFieldNameSetter.Invoke(column3, ResourceStrings.DecodeChunk(65044));
                GridColumnUnboundTypeSetter.Invoke(column3, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15832));
                GridColumnVisibleSetter.Invoke(column3, ConstantTable.GetConstant(15836) != 0);

                BandedGridColumn column4 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column4);
                ApplyCellAppearance(column4, 15840);
                ApplyColumnOptions(column4, 15876);
                BandedGridColumnRowIndexSetter.Invoke(column4, ConstantTable.GetConstant(15940));
                BandedGridColumnColVIndexSetter.Invoke(column4, ConstantTable.GetConstant(15944));
                GridColumnFieldNameSetter.Invoke(column4, ResourceStrings.DecodeChunk(65079));
                GridColumnUnboundTypeSetter.Invoke(column4, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15948));
                GridColumnVisibleSetter.Invoke(column4, ConstantTable.GetConstant(15952) != 0);

                BandedGridColumn column5 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column5);
                // This column follows the same layout as the two before it: a 36-key appearance
                // run (15956 to 15988), then a 64-key options run from 15992, then its own
                // settings from 16056.
                ApplyCellAppearance(column5, 15956);
                ApplyColumnOptions(column5, 15992);
                BandedGridColumnRowIndexSetter.Invoke(column5, ConstantTable.GetConstant(16056));
                BandedGridColumnColVIndexSetter.Invoke(column5, ConstantTable.GetConstant(16060));
                GridColumnWidthSetter.Invoke(column5, ConstantTable.GetConstant(16064));
                GridColumnFieldNameSetter.Invoke(column5, ResourceStrings.DecodeChunk(62258));
                // The display format affects only how values are shown, not the stored values or
                // how they are sorted.
                FormatInfoFormatTypeSetter.Invoke(GridColumnDisplayFormatGetter.Invoke(column5), (DevExpress.Utils.FormatType)ConstantTable.GetConstant(16068));
                FormatInfoFormatStringSetter.Invoke(GridColumnDisplayFormatGetter.Invoke(column5), ResourceStrings.DecodeChunk(65724));
                GridColumnVisibleSetter.Invoke(column5, ConstantTable.GetConstant(16072) != 0);
                // A group index of 0 or more groups the view by this column, and -1 leaves it
                // ungrouped. The group interval sets how values are bucketed into groups. The sort
                // index and order that follow work the same way for sorting.
                GridColumnGroupIndexSetter.Invoke(column5, ConstantTable.GetConstant(16076));
                GridColumnGroupIntervalSetter.Invoke(column5, (DevExpress.XtraGrid.ColumnGroupInterval)ConstantTable.GetConstant(16080));
                GridColumnSortIndexSetter.Invoke(column5, ConstantTable.GetConstant(16084));
                GridColumnSortOrderSetter.Invoke(column5, (DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(16088));

                BandedGridColumn column6 = BandedGridColumnFactory.Call();
                GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column6);
                ApplyCellAppearance(column6, 16092);
                ApplyColumnOptions(column6, 16128);
                BandedGridColumnRowIndexSetter.Invoke(column6, ConstantTable.GetConstant(16192));
                BandedGridColumnColVIndexSetter.Invoke(column6, ConstantTable.GetConstant(16196));
                GridColumnWidthSetter.Invoke(column6, ConstantTable.GetConstant(16200));
                GridColumnFieldNameSetter.Invoke(column6, ResourceStrings.DecodeChunk(65106));
                // The grid evaluates the unbound expression for each row. The expression is used
                // only when the unbound type set next is not Bound.
                GridColumnUnboundExpressionSetter.Invoke(column6, ResourceStrings.DecodeChunk(62509));
                GridColumnUnboundTypeSetter.Invoke(column6, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(16204));
                GridColumnVisibleSetter.Invoke(column6, ConstantTable.GetConstant(16208) != 0);
                // The rating editor is assigned only to this column. The firing mode decides
                // whether EditValueChanged fires on every change or is buffered, and
                // HandleDataRefresh runs each time it fires. With the ReadOnly flag on, users
                // cannot change the rating through this editor.
                DevExpress.XtraEditors.Repository.RepositoryItemRatingControl ratingEdit = RepositoryItemRatingControlFactory.Call();
                RepositoryItemRatingControlFillPrecisionSetter.Invoke(ratingEdit, (DevExpress.XtraEditors.RatingItemFillPrecision)ConstantTable.GetConstant(16212));
                ReadOnlySetter.Invoke(ratingEdit, ConstantTable.GetConstant(16216) != 0);
                RepositoryItemRatingControlEditValueChangedFiringModeSetter.Invoke(ratingEdit, (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)ConstantTable.GetConstant(16220));
                RepositoryItemRatingControlEditValueChangedSubscriber.Invoke(ratingEdit, new EventHandler(HandleDataRefresh));
                GridColumnColumnEditSetter.Invoke(column6, ratingEdit);

                // Five more columns, indexes 6 to 10. Each takes a field-name string key and a
                // two-entry run (unbound type at key, visibility at key + 4), which is why the
                // keys step by 8: 16224, 16232, 16240, 16248, 16256.
                AddUnboundColumn(62489, 16224);
                AddUnboundColumn(66350, 16232);
                AddUnboundColumn(66213, 16240);
                AddUnboundColumn(66436, 16248);
                AddUnboundColumn(66512, 16256);

                // Band one takes two columns from the view by the table indexes at 16264 and
                // 16268. A column must already be in gridView.Columns before its index can be read
                // here, which is why every column is created first.
                GridBand band1 = GridBandFactory.Call();
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band1), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16264)));
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band1), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16268)));
                // ApplyBandOptions reads five entries, 16272 to 16288, so band two's first column
                // index key is 16272 + 20 = 16292.
                ApplyBandOptions(band1, 16272);
                // Each band is added to the view only after its columns and options are set. The
                // bands collection's order is the order in which the bands appear.
                GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(gridView), band1);

                GridBand band2 = GridBandFactory.Call();
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band2), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16292)));
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band2), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16296)));
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band2), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16300)));
                BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(band2), GridColumnCollectionItemGetter.Invoke(ColumnViewColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16304)));
                // Band two's options span 16308 to 16324, and the next key, 16328, gives the
                // length of the views array below.
                ApplyBandOptions(band2, 16308);
                GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(gridView), band2);

                // Event wiring happens after all columns and bands exist and before the data
                // source is assigned, so the handlers are in place when the grid first reads rows.
                ColumnViewShownEditorSubscriber.Invoke(gridView, new EventHandler(OnUnboundTypeChanged));
                // CustomUnboundColumnData is raised both to read a value for an unbound cell and,
                // when a cell is edited, to hand the new value back. OnCustomColumnData therefore
                // serves every unbound column above.
                ColumnViewCustomUnboundColumnDataSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(OnCustomColumnData));
                AdvBandedGridViewCalcPreviewTextSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(OnCalcPreviewText));
                // CalcRowHeight lets OnRowHeightCalculating override each row's height, and
                // CustomDrawRowPreview lets OnRowObjectCustomDraw paint the preview area itself.
                AdvBandedGridViewCalcRowHeightSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(OnRowHeightCalculating));
                GridViewCustomDrawRowPreviewSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(OnRowObjectCustomDraw));
                AdvBandedGridViewCustomDrawCellSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnRowCellCustomDraw));
                // Selection and focused-row changes go to separate handlers. With multi-select on,
                // the selection can change without the focused row moving, and the reverse can
                // also happen.
                ColumnViewSelectionChangedSubscriber.Invoke(gridView, new DevExpress.Data.SelectionChangedEventHandler(OnSelectionChanged));
                ColumnViewFocusedRowChangedSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnFocusedRowChanged));
                GridViewPopupMenuShowingSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnPopupMenuShowing));
                BaseViewMouseDownSubscriber.Invoke(gridView, new MouseEventHandler(OnGridMouseDown));
                AdvBandedGridViewMouseMoveSubscriber.Invoke(gridView, new MouseEventHandler(OnGridMouseMove));
                // A plain Click on the view, not only a double-click, runs OnOpenDocumentClick.
                BaseViewClickSubscriber.Invoke(gridView, new EventHandler(OnOpenDocumentClick));

                DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = GridControlViewCollectionGetter.Invoke(gridControl);
                // The array length and the slot that receives gridView both come from the table.
                // AddRange registers the view with the grid control's view collection before it
                // becomes the main view.
                DevExpress.XtraGrid.Views.Base.BaseView[] views = BaseViewArrays.Create(ConstantTable.GetConstant(16328));
                views[ConstantTable.GetConstant(16332)] = gridView;
                ViewRepositoryCollectionAddRange.Invoke(viewCollection, views);
                GridControlMainViewSetter.Invoke(gridControl, gridView);
                ControlDragOverSubscriber.Invoke(gridControl, new DragEventHandler(OnGridDragOver));
                ControlDragDropSubscriber.Invoke(gridControl, new DragEventHandler(HandleGridDragDrop));
                // The binding source is attached last, after the view, columns, bands and handlers
                // are all in place.
                GridControlDataSourceSetter.Invoke(gridControl, bindingSource);

                // The search control is bound to the grid control as its client.
                // OnQueryIsSearchColumn is asked, column by column, whether that column takes part
                // in the search.
                searchControl = SearchControlFactory.Call();
                SearchControlClientSetter.Invoke(searchControl, gridControl);
                ControlParentSetter.Invoke(searchControl, layoutControl);
                ControlFontSetter.Invoke(searchControl, CreateFont(16336));
                SearchControlQueryIsSearchColumnSubscriber.Invoke(searchControl, new DevExpress.XtraEditors.QueryIsSearchColumnEventHandler(OnQueryIsSearchColumn));

                // The tile bar's drag and drop settings pair with the DragOver and DragDrop
                // handlers attached to it below.
                tileBar = TileBarFactory.Call();
                TileControlAllowDragSetter.Invoke(tileBar, ConstantTable.GetConstant(16352) != 0);
                TileControlAllowDragTilesBetweenGroupsSetter.Invoke(tileBar, ConstantTable.GetConstant(16356) != 0);
                ToolbarCustomizeItemOrAllowDropSetter.Invoke(tileBar, ConstantTable.GetConstant(16360) != 0);
                TileControlAllowSelectedItemSetter.Invoke(tileBar, ConstantTable.GetConstant(16364) != 0);
                TileControlShowGroupTextSetter.Invoke(tileBar, ConstantTable.GetConstant(16368) != 0);
                TileControlAllowGlyphSkinningSetter.Invoke(tileBar, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(16372));
                // Each of the three appearance blocks sets UseTextOptions before trimming and
                // wrapping. Text options on a DevExpress appearance take effect only while that
                // flag is on.
                var groupAppearance = TileControlAppearanceGroupTextGetter.Invoke(tileBar);
                AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(groupAppearance), ConstantTable.GetConstant(16376) != 0);
                TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(groupAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16380));
                TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(groupAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16384));
                var itemAppearance = TileItemAppearancesNormalGetter.Invoke(TileControlAppearanceItemGetter.Invoke(tileBar));
                AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(itemAppearance), ConstantTable.GetConstant(16388) != 0);
                TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(itemAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16392));
                TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(itemAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16396));
                var textAppearance = TileControlAppearanceTextGetter.Invoke(tileBar);
                AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(textAppearance), ConstantTable.GetConstant(16400) != 0);
                TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(textAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16404));
                TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(textAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16408));
                TileControlShowTextSetter.Invoke(tileBar, ConstantTable.GetConstant(16412) != 0);
                TileControlHorizontalContentAlignmentSetter.Invoke(tileBar, (DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(16416));
                TileControlItemCheckModeSetter.Invoke(tileBar, (DevExpress.XtraEditors.TileItemCheckMode)ConstantTable.GetConstant(16420));
                // The four Padding arguments are left, top, right and bottom, from consecutive
                // keys 16424 to 16436.
                ControlPaddingSetter.Invoke(tileBar, new System.Windows.Forms.Padding(ConstantTable.GetConstant(16424), ConstantTable.GetConstant(16428), ConstantTable.GetConstant(16432), ConstantTable.GetConstant(16436)));
                TileControlScrollModeSetter.Invoke(tileBar, (DevExpress.XtraEditors.TileControlScrollMode)ConstantTable.GetConstant(16440));
                TileControlVerticalContentAlignmentSetter.Invoke(tileBar, (DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(16444));
                TileControlIndentBetweenGroupsSetter.Invoke(tileBar, ConstantTable.GetConstant(16448));
                TileControlIndentBetweenItemsSetter.Invoke(tileBar, ConstantTable.GetConstant(16452));

                // Two groups are created with localized texts and added in order. The text lookups
                // go through GetResourceString, not ResourceStrings directly.
                DevExpress.XtraBars.Navigation.TileBarGroup tileGroup1 = TileBarGroupFactory.Call();
                TileGroupTextSetter.Invoke(tileGroup1, GetResourceString(66864));
                TileGroupCollectionAdd.Invoke(TileControlGroupsGetter.Invoke(tileBar), tileGroup1);
                DevExpress.XtraBars.Navigation.TileBarGroup tileGroup2 = TileBarGroupFactory.Call();
                TileGroupTextSetter.Invoke(tileGroup2, GetResourceString(67012));
                TileGroupCollectionAdd.Invoke(TileControlGroupsGetter.Invoke(tileBar), tileGroup2);
                // Left clicks on a tile go to HandleTileItemClick and right clicks go to
                // OnTileItemClick. Both use the same delegate type, so the two are kept apart only
                // by the event they are subscribed to.
                TileControlItemClickSubscriber.Invoke(tileBar, new DevExpress.XtraEditors.TileItemClickEventHandler(HandleTileItemClick));
                TileControlItemRightClickSubscriber.Invoke(tileBar, new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileItemClick));
                // The tile bar has its own drag handlers, separate from the grid control's
                // OnGridDragOver and HandleGridDragDrop.
                ControlDragOverSubscriber.Invoke(tileBar, new DragEventHandler(OnDragOverRows));
                ControlDragDropSubscriber.Invoke(tileBar, new DragEventHandler(OnDropRows));

                // Each menu item is stored in a field and not added to any menu here. Image and
                // ImageOptions.Image are set from two different image keys.
                openMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(openMenuItem, GetResourceString(67497));
                DXMenuItemImageSetter.Invoke(openMenuItem, GetResourceImage(67538));
                DXMenuItemImageOptionsImageSetter.Invoke(openMenuItem, GetResourceImage(67607));
                DXMenuItemClickSubscriber.Invoke(openMenuItem, new EventHandler(OpenSelectedRows));

                // The mail, refresh, redraw, open-in-tabs, remove and reload items follow the same
                // pattern. The button of the same name below reuses each item's caption key and
                // handler.
                mailMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(mailMenuItem, GetResourceString(65187));
                DXMenuItemImageSetter.Invoke(mailMenuItem, GetResourceImage(65244));
                DXMenuItemImageOptionsImageSetter.Invoke(mailMenuItem, GetResourceImage(65305));
                DXMenuItemClickSubscriber.Invoke(mailMenuItem, new EventHandler(MailSelectedRows));

                refreshMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(refreshMenuItem, GetResourceString(67676));
                DXMenuItemImageSetter.Invoke(refreshMenuItem, GetResourceImage(67737));
                DXMenuItemImageOptionsImageSetter.Invoke(refreshMenuItem, GetResourceImage(67806));
                DXMenuItemClickSubscriber.Invoke(refreshMenuItem, new EventHandler(OnGridRefresh));

                redrawMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(redrawMenuItem, GetResourceString(67875));
                DXMenuItemImageSetter.Invoke(redrawMenuItem, GetResourceImage(67936));
                DXMenuItemImageOptionsImageSetter.Invoke(redrawMenuItem, GetResourceImage(68005));
                DXMenuItemClickSubscriber.Invoke(redrawMenuItem, new EventHandler(OnGridRedraw));

                openInTabsMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(openInTabsMenuItem, GetResourceString(68074));
                DXMenuItemImageSetter.Invoke(openInTabsMenuItem, GetResourceImage(68113));
                DXMenuItemImageOptionsImageSetter.Invoke(openInTabsMenuItem, GetResourceImage(68186));
                DXMenuItemClickSubscriber.Invoke(openInTabsMenuItem, new EventHandler(OpenSelectedInTabs));

                removeMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(removeMenuItem, GetResourceString(65366));
                DXMenuItemImageSetter.Invoke(removeMenuItem, GetResourceImage(65411));
                DXMenuItemImageOptionsImageSetter.Invoke(removeMenuItem, GetResourceImage(65490));
                DXMenuItemClickSubscriber.Invoke(removeMenuItem, new EventHandler(RemoveSelectedRows));

                reloadMenuItem = DXMenuItemFactory.Call();
                DXMenuItemCaptionSetter.Invoke(reloadMenuItem, GetResourceString(65569));
                DXMenuItemImageSetter.Invoke(reloadMenuItem, GetResourceImage(65612));
                DXMenuItemImageOptionsImageSetter.Invoke(reloadMenuItem, GetResourceImage(64678));
                DXMenuItemClickSubscriber.Invoke(reloadMenuItem, new EventHandler(ReloadData));

                // The button panel is docked on its own and is also hosted by a layout item
                // further down.
                buttonPanel = WindowsUIButtonPanelFactory.Call();
                ControlDockSetter.Invoke(buttonPanel, (DockStyle)ConstantTable.GetConstant(16456));
                WindowsUIButtonPanelUseButtonBackgroundImagesSetter.Invoke(buttonPanel, ConstantTable.GetConstant(16460) != 0);
                WindowsUIButtonPanelAllowGlyphSkinningSetter.Invoke(buttonPanel, ConstantTable.GetConstant(16464) != 0);
                WindowsUIButtonPanelAllowHtmlDrawSetter.Invoke(buttonPanel, ConstantTable.GetConstant(16468) != 0);
                WindowsUIButtonPanelContentAlignmentSetter.Invoke(buttonPanel, (System.Drawing.ContentAlignment)ConstantTable.GetConstant(16472));
                WindowsUIButtonPanelOrientationSetter.Invoke(buttonPanel, (System.Windows.Forms.Orientation)ConstantTable.GetConstant(16476));
                WindowsUIButtonPanelUseSkinIndentsSetter.Invoke(buttonPanel, ConstantTable.GetConstant(16480) != 0);
                WindowsUIButtonPanelEnableImageTransparencySetter.Invoke(buttonPanel, ConstantTable.GetConstant(16484) != 0);
                // The normal state sets only a font. The hovered and pressed states also set back
                // and fore colors, which are drawn only because their UseBackColor and
                // UseForeColor flags are set.
                var buttonAppearance = WindowsUIButtonPanelAppearanceButtonGetter.Invoke(buttonPanel);
                AppearanceObjectFontSetter.Invoke(ButtonsPanelControlAppearancesNormalGetter.Invoke(buttonAppearance), CreateFont(16488));
                var stateAppearance1 = ButtonsPanelControlAppearancesHoveredGetter.Invoke(buttonAppearance);
                AppearanceObjectFontSetter.Invoke(stateAppearance1, CreateFont(16504));
                var stateAppearance2 = ButtonsPanelControlAppearancesPressedGetter.Invoke(buttonAppearance);
                AppearanceObjectFontSetter.Invoke(stateAppearance2, CreateFont(16520));
                // Color.FromArgb with three arguments builds an opaque color from red, green and
                // blue values read from three consecutive keys.
                AppearanceObjectBackColorSetter.Invoke(stateAppearance1, ColorFromArgb.Call(ConstantTable.GetConstant(16536), ConstantTable.GetConstant(16540), ConstantTable.GetConstant(16544)));
                AppearanceObjectForeColorSetter.Invoke(stateAppearance1, ColorFromArgb.Call(ConstantTable.GetConstant(16548), ConstantTable.GetConstant(16552), ConstantTable.GetConstant(16556)));
                AppearanceOptionsUseBackColorSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(stateAppearance1), ConstantTable.GetConstant(16560) != 0);
                AppearanceOptionsUseForeColorSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(stateAppearance1), ConstantTable.GetConstant(16564) != 0);
                AppearanceObjectBackColorSetter.Invoke(stateAppearance2, ColorFromArgb.Call(ConstantTable.GetConstant(16568), ConstantTable.GetConstant(16572), ConstantTable.GetConstant(16576)));
                AppearanceObjectForeColorSetter.Invoke(stateAppearance2, ColorFromArgb.Call(ConstantTable.GetConstant(16580), ConstantTable.GetConstant(16584), ConstantTable.GetConstant(16588)));
                AppearanceOptionsUseBackColorSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(stateAppearance2), ConstantTable.GetConstant(16592) != 0);
                AppearanceOptionsUseForeColorSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(stateAppearance2), ConstantTable.GetConstant(16596) != 0);

                // The open button reuses the menu item's caption key 67497, its ImageOptions image
                // key 67607 and its OpenSelectedRows handler, so the button and the menu run the
                // same action. The other buttons pair with their menu items in the same way.
                openButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(openButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16600));
                BaseButtonCaptionSetter.Invoke(openButton, GetResourceString(67497));
                BaseButtonImageSetter.Invoke(openButton, GetResourceImage(67607));
                WindowsUIButtonClickSubscriber.Invoke(openButton, new EventHandler(OpenSelectedRows));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), openButton);
                // Separators follow the open, mail, redraw and remove buttons only, so refresh
                // sits next to redraw and open-in-tabs sits next to remove with no separator
                // between them.
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), WindowsUISeparatorFactory.Call());

                mailButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(mailButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16604));
                BaseButtonCaptionSetter.Invoke(mailButton, GetResourceString(65187));
                BaseButtonImageSetter.Invoke(mailButton, GetResourceImage(65305));
                WindowsUIButtonClickSubscriber.Invoke(mailButton, new EventHandler(MailSelectedRows));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), mailButton);
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), WindowsUISeparatorFactory.Call());

                refreshButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(refreshButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16608));
                BaseButtonCaptionSetter.Invoke(refreshButton, GetResourceString(67676));
                BaseButtonImageSetter.Invoke(refreshButton, GetResourceImage(67806));
                WindowsUIButtonClickSubscriber.Invoke(refreshButton, new EventHandler(OnGridRefresh));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), refreshButton);

                redrawButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(redrawButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16612));
                BaseButtonCaptionSetter.Invoke(redrawButton, GetResourceString(67875));
                BaseButtonImageSetter.Invoke(redrawButton, GetResourceImage(68005));
                WindowsUIButtonClickSubscriber.Invoke(redrawButton, new EventHandler(OnGridRedraw));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), redrawButton);
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), WindowsUISeparatorFactory.Call());

                openInTabsButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(openInTabsButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16616));
                BaseButtonCaptionSetter.Invoke(openInTabsButton, GetResourceString(68074));
                BaseButtonImageSetter.Invoke(openInTabsButton, GetResourceImage(68186));
                WindowsUIButtonClickSubscriber.Invoke(openInTabsButton, new EventHandler(OpenSelectedInTabs));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), openInTabsButton);

                removeButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(removeButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16620));
                BaseButtonCaptionSetter.Invoke(removeButton, GetResourceString(65366));
                BaseButtonImageSetter.Invoke(removeButton, GetResourceImage(65490));
                WindowsUIButtonClickSubscriber.Invoke(removeButton, new EventHandler(RemoveSelectedRows));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), removeButton);
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), WindowsUISeparatorFactory.Call());

                reloadButton = WindowsUIButtonFactory.Call();
                WindowsUIButtonStyleSetter.Invoke(reloadButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16624));
                BaseButtonCaptionSetter.Invoke(reloadButton, GetResourceString(65569));
                BaseButtonImageSetter.Invoke(reloadButton, GetResourceImage(64678));
                WindowsUIButtonClickSubscriber.Invoke(reloadButton, new EventHandler(ReloadData));
                WindowsUIButtonCollectionAdd.Invoke(WindowsUIButtonPanelButtonsGetter.Invoke(buttonPanel), reloadButton);

                // Padding with a single argument applies the same value to all four sides. The
                // root group's padding and spacing are set separately from the control's own
                // padding.
                layoutControl = LayoutControlFactory.Call();
                LayoutControlAllowCustomizationMenuSetter.Invoke(layoutControl, ConstantTable.GetConstant(16628) != 0);
                ControlPaddingSetter.Invoke(layoutControl, new System.Windows.Forms.Padding(ConstantTable.GetConstant(16632)));
                var root = LayoutControlRootGetter.Invoke(layoutControl);
                BaseLayoutItemPaddingSetter.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(16636)));
                BaseLayoutItemSpacingSetter.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(16640)));
                ControlDockSetter.Invoke(layoutControl, (DockStyle)ConstantTable.GetConstant(16644));

                // Items are added in this order: tile bar, search, grid, button panel. Each item's
                // caption text is hidden through the TextVisible flag from the table.
                DevExpress.XtraLayout.LayoutControlItem tileBarItem = LayoutControlAddItem.Invoke(layoutControl);
                LayoutControlItemControlSetter.Invoke(tileBarItem, tileBar);
                BaseLayoutItemTextVisibleSetter.Invoke(tileBarItem, ConstantTable.GetConstant(16648) != 0);
                // MinSize and MaxSize are honored only when the size-constraints type is Custom.
                // The tile bar item's visibility is also read from the table.
                LayoutControlItemSizeConstraintsTypeSetter.Invoke(tileBarItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(16652));
                LayoutControlItemMinSizeSetter.Invoke(tileBarItem, new Size(ConstantTable.GetConstant(16656), ConstantTable.GetConstant(16660)));
                LayoutControlItemMaxSizeSetter.Invoke(tileBarItem, new Size(ConstantTable.GetConstant(16664), ConstantTable.GetConstant(16668)));
                LayoutControlItemVisibilitySetter.Invoke(tileBarItem, (DevExpress.XtraLayout.Utils.LayoutVisibility)ConstantTable.GetConstant(16672));

                DevExpress.XtraLayout.LayoutControlItem searchItem = LayoutControlAddItem.Invoke(layoutControl);
                LayoutControlItemControlSetter.Invoke(searchItem, searchControl);
                BaseLayoutItemTextVisibleSetter.Invoke(searchItem, ConstantTable.GetConstant(16676) != 0);

                DevExpress.XtraLayout.LayoutControlItem gridItem = LayoutControlAddItem.Invoke(layoutControl);
                LayoutControlItemControlSetter.Invoke(gridItem, gridControl);
                BaseLayoutItemTextVisibleSetter.Invoke(gridItem, ConstantTable.GetConstant(16680) != 0);

                DevExpress.XtraLayout.LayoutControlItem buttonPanelItem = LayoutControlAddItem.Invoke(layoutControl);
                LayoutControlItemControlSetter.Invoke(buttonPanelItem, buttonPanel);
                BaseLayoutItemTextVisibleSetter.Invoke(buttonPanelItem, ConstantTable.GetConstant(16684) != 0);

                // The layout control is the only child added to the panel itself. The grid, search
                // box, tile bar and button panel reach the screen only through it.
                ControlCollectionAdd.Invoke(ControlControlsGetter.Call(this), layoutControl);
            }
            finally
            {
                // Runs whether or not construction succeeded, so layout is always resumed.
                ControlResumeLayout.Call(this);
            }

            // Subscribes to style changes on the default look-and-feel and then calls
            // ApplySkinColors once directly, so the current skin is applied now and not only on
            // the next change.
            UserLookAndFeelStyleChangedSubscriber.Invoke(UserLookAndFeelDefaultGetter.Call(), new EventHandler(ApplySkinColors));
            ApplySkinColors(UserLookAndFeelDefaultGetter.Call(), EventArgs.Empty);
            // Adds HandleLookAndFeelChanged to this panel's SelectionChanged event through
            // Delegate.Combine, which has the same effect as +=. The combined delegate is cast
            // back to EventHandler.
            SelectionChanged = EventHandlerCaster.CastToEventHandler(DelegateCombine.Call(SelectionChanged, new EventHandler(HandleLookAndFeelChanged)));

            // All three notifications from this table go to InitializeView. TableCleared is needed
            // because DataTable.Clear does not raise RowDeleted for each row.
            var viewTable = DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(dataSource.Data), ResourceStrings.DecodeChunk(62452));
            DataTableRowChangedSubscriber.Invoke(viewTable, new DataRowChangeEventHandler(InitializeView));
            DataTableRowDeletedSubscriber.Invoke(viewTable, new DataRowChangeEventHandler(InitializeView));
            DataTableTableClearedSubscriber.Invoke(viewTable, new DataTableClearEventHandler(InitializeView));

            // The second table's changes, deletions and clears go to RefreshView instead of
            // InitializeView.
            var refreshTable = DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(dataSource.Data), ResourceStrings.DecodeChunk(62404));
            DataTableRowChangedSubscriber.Invoke(refreshTable, new DataRowChangeEventHandler(RefreshView));
            DataTableRowDeletedSubscriber.Invoke(refreshTable, new DataRowChangeEventHandler(RefreshView));
            DataTableTableClearedSubscriber.Invoke(refreshTable, new DataTableClearEventHandler(RefreshView));

            // These three calls come after all fields and events are set up: the grid check, then
            // data binding, then the initial state.
            GridLoadedChecker.Invoke(gridControl);
            BindData();
            ApplyInitialState();
        }

        /// <summary>
        /// Appends a column to the view's collection (its index is the collection's count at that
        /// moment) and reads two entries: the unbound type at key and visibility at key + 4. It
        /// returns the new column.
        /// </summary>
        private BandedGridColumn AddUnboundColumn(int fieldNameKey, int key)
        {
            BandedGridColumn column = BandedGridColumnFactory.Call();
            GridColumnCollectionAdd.Invoke(ColumnViewColumnsGetter.Invoke(gridView), column);
            GridColumnFieldNameSetter.Invoke(column, ResourceStrings.DecodeChunk(fieldNameKey));
            GridColumnUnboundTypeSetter.Invoke(column, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(key));
            GridColumnVisibleSetter.Invoke(column, ConstantTable.GetConstant(key + 4) != 0);
            return column;
        }

        /// <summary>
        /// Reads sixteen entries, key through key + 60: thirteen column options, then three filter
        /// options. For example, a key of 15640 uses 15640 to 15700, so the caller's next key is
        /// 15704.
        /// </summary>
        private static void ApplyColumnOptions(BandedGridColumn column, int key)
        {
            var options = GridColumnOptionsColumnGetter.Invoke(column);
            OptionsColumnAllowEditSetter.Invoke(options, ConstantTable.GetConstant(key) != 0);
            AllowMoveOrSortSetter.Invoke(options, ConstantTable.GetConstant(key + 4) != 0);
            OptionsColumnAllowGroupSetter.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 8));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(options, ConstantTable.GetConstant(key + 12) != 0);
            OptionsColumnAllowSortSetter.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 16));
            OptionsColumnAllowMoveSetter.Invoke(options, ConstantTable.GetConstant(key + 20) != 0);
            OptionsColumnFixedWidthSetter.Invoke(options, ConstantTable.GetConstant(key + 24) != 0);
            OptionsColumnAllowSizeSetter.Invoke(options, ConstantTable.GetConstant(key + 28) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 32));
            OptionsColumnFixedWidthSetter.Invoke(options, ConstantTable.GetConstant(key + 36) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 40));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 44));
            OptionsColumnReadOnlySetter.Invoke(options, ConstantTable.GetConstant(key + 48) != 0);

            var filter = GridColumnOptionsFilterGetter.Invoke(column);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(filter, ConstantTable.GetConstant(key + 52) != 0);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(filter, ConstantTable.GetConstant(key + 56) != 0);
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(filter, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 60));
        }

        /// <summary>
        /// Reads five text and appearance entries (key to key + 16) and then a font from key + 20
        /// to key + 32, a span of 36. UseTextOptions is switched on with the alignments, so those
        /// alignments are used when cells are drawn.
        /// </summary>
        private static void ApplyCellAppearance(BandedGridColumn column, int key)
        {
            var cellAppearance = GridColumnAppearanceCellGetter.Invoke(column);
            var textOptions = AppearanceObjectTextOptionsGetter.Invoke(cellAppearance);
            TextOptionsHAlignmentSetter.Invoke(textOptions, (DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(key));
            TextOptionsVAlignmentSetter.Invoke(textOptions, (DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(key + 4));
            TextOptionsTrimmingSetter.Invoke(textOptions, (DevExpress.Utils.Trimming)ConstantTable.GetConstant(key + 8));
            TextOptionsWordWrapSetter.Invoke(textOptions, (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(key + 12));
            AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(cellAppearance), ConstantTable.GetConstant(key + 16) != 0);
            AppearanceObjectFontSetter.Invoke(cellAppearance, CreateFont(key + 20));
        }

        /// <summary>
        /// Reads five band flags, key through key + 16, so the next key is key + 20.
        /// </summary>
        private static void ApplyBandOptions(GridBand band, int key)
        {
            var options = GridBandOptionsBandGetter.Invoke(band);
            OptionsBandAllowHotTrackSetter.Invoke(options, ConstantTable.GetConstant(key) != 0);
            OptionsBandAllowMoveSetter.Invoke(options, ConstantTable.GetConstant(key + 4) != 0);
            OptionsBandAllowPressSetter.Invoke(options, ConstantTable.GetConstant(key + 8) != 0);
            OptionsBandAllowSizeSetter.Invoke(options, ConstantTable.GetConstant(key + 12) != 0);
            OptionsBandShowCaptionSetter.Invoke(options, ConstantTable.GetConstant(key + 16) != 0);
        }

        /// <summary>
        /// Every font built here uses the same decoded family name. Size comes from GetSingle(key),
        /// and style, unit and character set from key + 4, key + 8 and key + 12. For example, 16488
        /// reads 16488 to 16500, so the hovered-state font starts at 16504.
        /// </summary>
        private static Font CreateFont(int key)
        {
            return FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(key), (FontStyle)ConstantTable.GetConstant(key + 4), (GraphicsUnit)ConstantTable.GetConstant(key + 8), (byte)ConstantTable.GetConstant(key + 12));
        }

        /// <summary>
        /// Decodes the resource name and looks it up through the application's string
        /// ResourceManager.
        /// </summary>
        private static string GetResourceString(int key)
        {
            return GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(key));
        }

        private static Image GetResourceImage(int key)
        {
            // Looks up images in the application's image resources, a different source from the
            // string ResourceManager used by GetResourceString.
            return ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(key));
        }
    }
}
