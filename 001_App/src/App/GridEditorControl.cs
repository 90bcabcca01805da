/*
 * Builds, on first load, a DevExpress layout holding a search lookup whose dropdown is an advanced
 * banded grid, plus a color picker, a rating control, a token editor, five text edits and a
 * picture edit, then wires them to handlers and to tables of the shared data set. Settings are
 * read by integer key: ConstantFlag, ConstantValue and ConstantDefaultBoolean turn a table entry
 * into a bool, int or DefaultBoolean, while CreateLayoutFont, ApplyColumnAppearance and
 * ConfigureColumnOptions each read a run of entries at steps of 4 from a base key. Strings come
 * from ResourceStrings.DecodeChunk; GetLocalizedText passes a decoded name through the
 * application's resource manager, and GetDataTable uses one to pick a table from dataContext.Data.
 * The build runs with layout suspended and always resumed, data-table subscriptions happen only
 * after a successful build, and any failure is reported with the partly built objects and
 * rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;

namespace App {
    public sealed partial class GridEditorControl : XtraUserControl {
        /// <summary>
        /// Performs the whole build when the control first loads. The binding source, text
        /// repository item, columns and bands are held in locals declared before the try, so the
        /// catch block can report whichever of them had been created before a failure; any not yet
        /// created are still null when reported.
        /// </summary>
        protected override void OnFirstLoad() {
            LayoutControlGroup mainGroup = null;
            System.Windows.Forms.BindingSource bindingSource = null;
            RepositoryItemTextEdit textEditItem = null;
            BandedGridColumn firstColumn = null, secondColumn = null, thirdColumn = null, fourthColumn = null, fifthColumn = null;
            GridBand firstBand = null, secondBand = null;
            try {
                // Control creation comes first, then layout is suspended. The inner try/finally
                // pairs this suspend with the resume call below, so layout is resumed even if one
                // of the many setters throws partway through.
                ControlCreateControl.Run(this);
                ControlSuspendLayout.Run(this);
                try {
                    // The layout control is created and added to this control's Controls before
                    // any editor exists, because later editors take it as their StyleController
                    // and every layout item is added under its root group.
                    layoutControl = LayoutControlFactory.Run();
                    ControlCollectionAdd.Invoke(ControlControlsGetter.Run(this), layoutControl);
                    // The customization-menu flag, padding, dock style and visibility of the
                    // layout control all come from table entries at keys 19792 to 19808, four
                    // apart, like every other run of settings in this method.
                    LayoutControlAllowCustomizationMenuSetter.Invoke(layoutControl, ConstantFlag(19792));
                    ControlPaddingSetter.Invoke(layoutControl, new System.Windows.Forms.Padding(ConstantValue(19796)));
                    ControlDockSetter.Invoke(layoutControl, (System.Windows.Forms.DockStyle)ConstantValue(19800));
                    // The root item's padding uses the single-argument Padding constructor, so one
                    // table value applies to all four sides; the groups below use the
                    // four-argument form with a separate key for each side.
                    BaseLayoutItemPaddingSetter.Invoke(LayoutControlRootGetter.Invoke(layoutControl), new DevExpress.XtraLayout.Utils.Padding(ConstantValue(19804)));
                    ControlVisibleSetter.Invoke(layoutControl, ConstantFlag(19808));

                    // mainGroup is the layout's root group. Its group and caption fonts each come
                    // from CreateLayoutFont, which reads four entries at steps of 4, so
                    // consecutive font keys such as 19812 and 19828 sit exactly 16 apart.
                    mainGroup = LayoutControlRootGetter.Invoke(layoutControl);
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceGroupGetter.Invoke(mainGroup), CreateLayoutFont(19812));
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceItemCaptionGetter.Invoke(mainGroup), CreateLayoutFont(19828));
                    BaseLayoutItemTextSetter.Invoke(mainGroup, GetLocalizedText(69309));
                    // The group image is looked up by a decoded name in the application's image
                    // resources, while the caption text at 35 goes through GetLocalizedText and so
                    // through the resource manager instead.
                    LayoutControlGroupImageSetter.Invoke(mainGroup, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Run(), ResourceStrings.DecodeChunk(69402)));
                    // Group padding takes left, top, right and bottom from the four consecutive
                    // keys 19844 to 19856.
                    BaseLayoutItemPaddingSetter.Invoke(mainGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(19844), ConstantValue(19848), ConstantValue(19852), ConstantValue(19856)));
                    OptionsItemTextTextAlignModeSetter.Invoke(LayoutControlGroupOptionsItemTextGetter.Invoke(mainGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(19860));

                    // The lookup's rows come from a binding source over one table of
                    // dataContext.Data, chosen by the decoded name at key 62452, with an empty
                    // string as the second argument.
                    bindingSource = BindingSourceFactory.Run(GetDataTable(62452), string.Empty);
                    searchLookUpEdit = SearchLookUpEditFactory.Run();
                    // Each lookup setting re-fetches the editor's Properties object through
                    // SearchLookUpEditPropertiesGetter rather than holding it in a local; every
                    // call targets the same editor.
                    AllowNullInputOrHtmlDrawSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ConstantDefaultBoolean(19864));
                    AllowMouseWheelNullInputOrGlyphSkinningSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ConstantDefaultBoolean(19868));
                    RepositoryItemSearchLookUpEditAutoHeightSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ConstantFlag(19872));
                    RepositoryItemSearchLookUpEditShowClearButtonSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ConstantFlag(19876));
                    RepositoryItemSearchLookUpEditShowAddNewButtonSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ConstantFlag(19880));
                    // The popup view type is an int entry cast to GridLookUpViewType; the cast
                    // does no range check, so the table entry decides which enum member results.
                    RepositoryItemSearchLookUpEditPopupViewTypeSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), (DevExpress.XtraEditors.Repository.GridLookUpViewType)ConstantValue(19884));
                    // Value and display members are decoded field names. The display-member key
                    // 62489 is reused for the find panel's filter columns and for the fourth
                    // column's field name, so all three use the same decoded string.
                    RepositoryItemSearchLookUpEditValueMemberSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ResourceStrings.DecodeChunk(62473));
                    RepositoryItemSearchLookUpEditDisplayMemberSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), ResourceStrings.DecodeChunk(62489));
                    RepositoryItemSearchLookUpEditDataSourceSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), bindingSource);
                    // NullText is set to an empty string, so a cleared lookup shows no placeholder
                    // text.
                    NullTextSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), string.Empty);
                    StyleControllerSetter.Invoke(searchLookUpEdit, layoutControl);
                    ControlFontSetter.Invoke(searchLookUpEdit, CreateLayoutFont(19888));
                    AppearanceObjectFontSetter.Invoke(AppearanceDropDownGetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit)), CreateLayoutFont(19904));
                    // A change of selection raises EditValueChanged, which calls LoadData. The
                    // lookup's AddNewValue event is routed to OnAddNewValue; whether its add-new
                    // button is shown depends on the flag at key 19880.
                    EditValueChangedSubscriber.Invoke(searchLookUpEdit, new EventHandler(LoadData));
                    SearchLookUpEditAddNewValueSubscriber.Invoke(searchLookUpEdit, new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(OnAddNewValue));

                    // A text-edit repository item is built with its own DefaultBoolean and flag
                    // settings and registered in the lookup's RepositoryItems collection, so the
                    // lookup's properties hold it alongside their popup view.
                    textEditItem = RepositoryItemTextEditFactory.Run();
                    AllowNullInputOrHtmlDrawSetter.Invoke(textEditItem, ConstantDefaultBoolean(19920));
                    AutoHeightOrShowMenuSetter.Invoke(textEditItem, ConstantFlag(19924));
                    ObjectListAdd.Invoke(RepositoryItemSearchLookUpEditRepositoryItemsGetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit)), textEditItem);

                    gridView = AdvBandedGridViewFactory.Run();
                    // The advanced banded grid view becomes the lookup's popup view. Every option,
                    // column and band set below on gridView therefore shapes the dropdown list,
                    // not a standalone grid.
                    RepositoryItemSearchLookUpEditViewSetter.Invoke(SearchLookUpEditPropertiesGetter.Invoke(searchLookUpEdit), gridView);
                    AppearanceObjectFontSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), CreateLayoutFont(19928));
                    AdvBandedGridViewBorderStyleSetter.Invoke(gridView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantValue(19944));
                    AdvBandedGridViewFocusRectStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantValue(19948));
                    AdvBandedGridViewScrollStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantValue(19952));
                    AdvBandedGridViewHorzScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantValue(19956));
                    AdvBandedGridViewVertScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantValue(19960));
                    AdvBandedGridViewNameSetter.Invoke(gridView, ResourceStrings.DecodeChunk(65693));
                    // The grid's name is a decoded string; the level indent is a raw int from the
                    // table.
                    AdvBandedGridViewLevelIndentSetter.Invoke(gridView, ConstantValue(19964));

                    // Behavior options mix plain bool flags and DefaultBoolean values. For the
                    // DefaultBoolean ones the raw table entry is cast straight to the enum, so the
                    // entry itself decides True, False or Default.
                    GridOptionsBehaviorAllowAddRowsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantDefaultBoolean(19968));
                    GridOptionsBehaviorAllowDeleteRowsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantDefaultBoolean(19972));
                    GridOptionsBehaviorAllowFixedGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantDefaultBoolean(19976));
                    GridOptionsBehaviorAllowIncrementalSearchSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(19980));
                    GridOptionsBehaviorAllowPartialGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(19984));
                    GridOptionsBehaviorAllowPixelScrollingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantDefaultBoolean(19988));
                    GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(19992));
                    GridOptionsBehaviorAutoExpandAllGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(19996));
                    GridOptionsBehaviorAutoPopulateColumnsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20000));
                    GridOptionsBehaviorAutoSelectAllInEditorSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20004));
                    GridOptionsBehaviorAutoUpdateTotalSummarySetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20008));
                    // Editing mode and editor show mode are int entries cast to their enums; they
                    // run in the same block as the Editable flag at key 20028, which also governs
                    // editing in the popup.
                    GridOptionsBehaviorEditingModeSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantValue(20012));
                    GridOptionsBehaviorEditorShowModeSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), (DevExpress.Utils.EditorShowMode)ConstantValue(20016));
                    GridOptionsBehaviorCacheValuesOnRowUpdatingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20020));
                    GridOptionsBehaviorCopyToClipboardWithColumnHeadersSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20024));
                    GridOptionsBehaviorEditableSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20028));
                    GridOptionsBehaviorFocusLeaveOnTabSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20032));
                    GridOptionsBehaviorImmediateUpdateRowPositionSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20036));
                    GridOptionsBehaviorKeepFocusedRowOnUpdateSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20040));
                    GridOptionsBehaviorKeepGroupExpandedOnSortingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(gridView), ConstantFlag(20044));
                    GridOptionsClipboardAllowCopySetter.Invoke(AdvBandedGridViewOptionsClipboardGetter.Invoke(gridView), ConstantDefaultBoolean(20048));

                    // Filter options occupy keys 20052 to 20088; the aggregate-editing setting at
                    // 20072 is an enum, the rest are bool flags.
                    GridOptionsFilterAllowColumnMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20052));
                    GridOptionsFilterAllowFilterEditorSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20056));
                    GridOptionsFilterAllowFilterIncrementalSearchSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20060));
                    GridOptionsFilterAllowMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20064));
                    GridOptionsFilterAllowMultiSelectInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20068));
                    GridOptionsFilterFilterEditorAggregateEditingSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), (DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantValue(20072));
                    GridOptionsFilterFilterEditorUseMenuForOperandsAndOperatorsSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20076));
                    GridOptionsFilterShowAllTableValuesInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20080));
                    GridOptionsFilterShowAllTableValuesInFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20084));
                    GridOptionsFilterUseNewCustomFilterDialogSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(gridView), ConstantFlag(20088));

                    // Find panel options run from key 20092 to 20124. The filter-column list at
                    // 111 is the decoded string at 62489, the same key as the lookup's display
                    // member and the fourth column's field name.
                    ColumnViewOptionsFindAllowFindPanelSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20092));
                    ColumnViewOptionsFindAlwaysVisibleSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20096));
                    ColumnViewOptionsFindClearFindOnCloseSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20100));
                    ColumnViewOptionsFindFindModeSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), (DevExpress.XtraEditors.FindMode)ConstantValue(20104));
                    ColumnViewOptionsFindFindFilterColumnsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ResourceStrings.DecodeChunk(62489));
                    ColumnViewOptionsFindHighlightFindResultsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20108));
                    ColumnViewOptionsFindShowClearButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20112));
                    ColumnViewOptionsFindShowCloseButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20116));
                    ColumnViewOptionsFindShowFindButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20120));
                    ColumnViewOptionsFindShowSearchNavButtonsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(gridView), ConstantFlag(20124));

                    // Column, footer and group-panel menus and their extra items are switched by
                    // flags at keys 20128 to 20152.
                    GridOptionsMenuEnableColumnMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20128));
                    GridOptionsMenuEnableFooterMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20132));
                    GridOptionsMenuEnableGroupPanelMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20136));
                    GridOptionsMenuShowAddNewSummaryItemSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20140));
                    GridOptionsMenuShowAutoFilterRowItemSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20144));
                    GridOptionsMenuShowDateTimeGroupIntervalItemsSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20148));
                    GridOptionsMenuShowGroupSortSummaryItemsSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(gridView), ConstantFlag(20152));

                    // Customization flags for moving and resizing bands and columns, changing
                    // their parent, filtering and grouping come from keys 20156 to 20184.
                    GridOptionsCustomizationAllowBandMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20156));
                    GridOptionsCustomizationAllowBandResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20160));
                    GridOptionsCustomizationAllowChangeBandParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20164));
                    GridOptionsCustomizationAllowChangeColumnParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20168));
                    GridOptionsCustomizationAllowColumnMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20172));
                    GridOptionsCustomizationAllowColumnResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20176));
                    GridOptionsCustomizationAllowFilterSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20180));
                    GridOptionsCustomizationAllowGroupSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(gridView), ConstantFlag(20184));

                    // Selection appearance, inverted selection and multi-select are set from keys
                    // 20188 to 20208.
                    GridOptionsSelectionEnableAppearanceFocusedCellSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20188));
                    GridOptionsSelectionEnableAppearanceFocusedRowSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20192));
                    GridOptionsSelectionEnableAppearanceHideSelectionSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20196));
                    GridOptionsSelectionEnableAppearanceHotTrackedRowSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20200));
                    GridOptionsSelectionInvertSelectionSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20204));
                    GridOptionsSelectionMultiSelectSetter.Invoke(AdvBandedGridViewOptionsSelectionGetter.Invoke(gridView), ConstantFlag(20208));

                    // View options run from key 20212 to 20328; enum-typed entries (animation,
                    // group draw mode, footer mode, filter button mode, new-item row position,
                    // button mode, filter panel mode, wait animation) are cast from raw ints like
                    // the flags beside them.
                    GridOptionsViewAllowCellMergeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20212));
                    GridOptionsViewAllowHtmlDrawGroupsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20216));
                    GridOptionsViewAllowHtmlDrawHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20220));
                    GridOptionsViewAnimationTypeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantValue(20224));
                    GridOptionsViewAutoCalcPreviewLineCountSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20228));
                    GridOptionsViewColumnAutoWidthSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20232));
                    GridOptionsViewColumnHeaderAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantDefaultBoolean(20236));
                    GridOptionsViewEnableAppearanceEvenRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20240));
                    GridOptionsViewEnableAppearanceOddRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20244));
                    GridOptionsViewGroupDrawModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantValue(20248));
                    GridOptionsViewGroupFooterShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantValue(20252));
                    GridOptionsViewHeaderFilterButtonShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantValue(20256));
                    GridOptionsViewNewItemRowPositionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantValue(20260));
                    GridOptionsViewRowAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20264));
                    GridOptionsViewShowAutoFilterRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20268));
                    GridOptionsViewShowButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantValue(20272));
                    // ShowBands is one flag among the view options; the two bands built below are
                    // added regardless of it.
                    GridOptionsViewShowBandsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20276));
                    GridOptionsViewShowChildrenInGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20280));
                    GridOptionsViewShowColumnHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20284));
                    GridOptionsViewShowFilterPanelModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantValue(20288));
                    GridOptionsViewShowFooterSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20292));
                    GridOptionsViewShowGroupExpandCollapseButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20296));
                    GridOptionsViewShowGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20300));
                    GridOptionsViewShowHorizontalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantDefaultBoolean(20304));
                    GridOptionsViewShowIndicatorSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20308));
                    GridOptionsViewShowPreviewSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20312));
                    GridOptionsViewShowVerticalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantDefaultBoolean(20316));
                    GridOptionsViewAllowGlyphSkinningSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantDefaultBoolean(20320));
                    GridOptionsViewShowViewCaptionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), ConstantFlag(20324));
                    GridOptionsViewWaitAnimationOptionsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(gridView), (DevExpress.XtraEditors.WaitAnimationOptions)ConstantValue(20328));

                    // Each column is appended to gridView.Columns before it is configured. The
                    // append order set here fixes the indices by which the bands further down pick
                    // columns out of that collection.
                    firstColumn = BandedGridColumnFactory.Run();
                    GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), firstColumn);
                    // The first column gets a group index and a group interval from the table, a
                    // decoded field name and a visibility flag, and is added to the view's sort
                    // list; it receives no caption, width or options block.
                    GridColumnGroupIndexSetter.Invoke(firstColumn, ConstantValue(20332));
                    GridColumnGroupIntervalSetter.Invoke(firstColumn, (DevExpress.XtraGrid.ColumnGroupInterval)ConstantValue(20336));
                    GridColumnFieldNameSetter.Invoke(firstColumn, ResourceStrings.DecodeChunk(62478));
                    GridColumnVisibleSetter.Invoke(firstColumn, ConstantFlag(20340));
                    GridColumnSortInfoCollectionAdd.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(gridView), GridColumnSortInfoFactory.Run(firstColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20344)));

                    secondColumn = BandedGridColumnFactory.Run();
                    GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), secondColumn);
                    // ConfigureColumnOptions reads 18 entries from key 20348 up to 20416 in steps
                    // of 4, so the next setting for this column begins at 20420.
                    ConfigureColumnOptions(secondColumn, 20348);
                    GridColumnFieldNameSetter.Invoke(secondColumn, ResourceStrings.DecodeChunk(65903));
                    GridColumnUnboundTypeSetter.Invoke(secondColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20420));
                    GridColumnVisibleSetter.Invoke(secondColumn, ConstantFlag(20424));
                    // Sets, through reflection, a property found on the grid column type by the
                    // decoded name at 65914, using binding flags from the table, and gives it an
                    // int from the table. The third column repeats the same lookup with its own
                    // keys.
                    PropertyInfoSetValue.Invoke(TypeGetProperty.Invoke(TypeGetTypeFromHandle.Run(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (BindingFlags)ConstantValue(20428)), secondColumn, (object)ConstantValue(20432));
                    GridColumnWidthSetter.Invoke(secondColumn, ConstantValue(20436));

                    thirdColumn = BandedGridColumnFactory.Run();
                    GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), thirdColumn);
                    // The third column follows the second's pattern: options from 20440 to 20508,
                    // then unbound type at 20512 and visibility at 20516.
                    ConfigureColumnOptions(thirdColumn, 20440);
                    GridColumnFieldNameSetter.Invoke(thirdColumn, ResourceStrings.DecodeChunk(65877));
                    GridColumnUnboundTypeSetter.Invoke(thirdColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20512));
                    GridColumnVisibleSetter.Invoke(thirdColumn, ConstantFlag(20516));
                    PropertyInfoSetValue.Invoke(TypeGetProperty.Invoke(TypeGetTypeFromHandle.Run(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (BindingFlags)ConstantValue(20520)), thirdColumn, (object)ConstantValue(20524));
                    GridColumnWidthSetter.Invoke(thirdColumn, ConstantValue(20528));

                    fourthColumn = BandedGridColumnFactory.Run();
                    GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), fourthColumn);
                    // ApplyColumnAppearance covers keys 20532 to 20564, including the font block
                    // that starts at 20552. ConfigureColumnOptions therefore starts at 20568 and
                    // ends at 20636, leaving 20640 free for visibility.
                    ApplyColumnAppearance(fourthColumn, 20532);
                    ConfigureColumnOptions(fourthColumn, 20568);
                    GridColumnFieldNameSetter.Invoke(fourthColumn, ResourceStrings.DecodeChunk(62489));
                    GridColumnVisibleSetter.Invoke(fourthColumn, ConstantFlag(20640));
                    // The fourth column's sort entry is appended after the first column's, so it
                    // follows it in the sort list.
                    GridColumnSortInfoCollectionAdd.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(gridView), GridColumnSortInfoFactory.Run(fourthColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20644)));

                    fifthColumn = BandedGridColumnFactory.Run();
                    GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), fifthColumn);
                    // The fifth column takes appearance from 20648 to 20680, options from 20684 to
                    // 20752, unbound type from 20756 and visibility from 20760.
                    ApplyColumnAppearance(fifthColumn, 20648);
                    ConfigureColumnOptions(fifthColumn, 20684);
                    GridColumnFieldNameSetter.Invoke(fifthColumn, ResourceStrings.DecodeChunk(65931));
                    GridColumnCaptionSetter.Invoke(fifthColumn, ResourceStrings.DecodeChunk(62590));
                    // The unbound expression is built by ConstantHolder70.Run from a decoded
                    // fragment, a localized text and another decoded fragment. It is evaluated
                    // once here, so the localized part is whatever the resource manager returns at
                    // build time.
                    GridColumnUnboundExpressionSetter.Invoke(fifthColumn, ConstantHolder70.Run(ResourceStrings.DecodeChunk(65962), GetLocalizedText(65979), ResourceStrings.DecodeChunk(66038)));
                    GridColumnUnboundTypeSetter.Invoke(fifthColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20756));
                    GridColumnVisibleSetter.Invoke(fifthColumn, ConstantFlag(20760));
                    // Unlike the other sort entries, this one is written into the sort collection
                    // at the index from key 20764, replacing the entry at that position instead of
                    // appending.
                    GridColumnSortInfoCollectionItemSetter.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(gridView), ConstantValue(20764), GridColumnSortInfoFactory.Run(fifthColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20768)));

                    // Each band takes two columns from gridView.Columns by indices read from the
                    // table, and those indices refer to the append order above. The band's options
                    // are set before the band is added to the view's Bands collection.
                    firstBand = GridBandFactory.Run();
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(firstBand), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), ConstantValue(20772)));
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(firstBand), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), ConstantValue(20776)));
                    OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(firstBand), ConstantFlag(20780));
                    OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(firstBand), ConstantFlag(20784));
                    OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(firstBand), ConstantFlag(20788));
                    OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(firstBand), ConstantFlag(20792));
                    OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(firstBand), ConstantFlag(20796));
                    // The first band is added to the view before the second, which fixes their
                    // order in the Bands collection.
                    GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(gridView), firstBand);

                    secondBand = GridBandFactory.Run();
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(secondBand), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), ConstantValue(20800)));
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(secondBand), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(gridView), ConstantValue(20804)));
                    OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(secondBand), ConstantFlag(20808));
                    OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(secondBand), ConstantFlag(20812));
                    OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(secondBand), ConstantFlag(20816));
                    OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(secondBand), ConstantFlag(20820));
                    OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(secondBand), ConstantFlag(20824));
                    GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(gridView), secondBand);

                    // Preview text, row height, cell drawing, cell style and mouse move and leave
                    // on the popup grid each go to a handler of this class. They are attached
                    // after all columns and bands exist.
                    AdvBandedGridViewCalcPreviewTextSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(OnCalcPreviewText));
                    AdvBandedGridViewCalcRowHeightSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(OnRowHeightCalc));
                    AdvBandedGridViewCustomDrawCellSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnRowCellCustomDraw));
                    AdvBandedGridViewRowCellStyleSubscriber.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(OnRowCellStyle));
                    AdvBandedGridViewMouseMoveSubscriber.Invoke(gridView, new System.Windows.Forms.MouseEventHandler(OnGridMouseMove));
                    AdvBandedGridViewMouseLeaveSubscriber.Invoke(gridView, new EventHandler(OnGridMouseLeave));
                    // AddLayoutItem places the lookup in mainGroup with its text-visible flag at
                    // 20828, its localized caption at 66087 and its image at 69501. The third text
                    // edit reuses image key 69501.
                    AddLayoutItem(mainGroup, searchLookUpEdit, 20828, 66087, 69501);

                    // The color pick edit's settings run from key 20832 to 20916. AutomaticColor
                    // is set to Color.Empty, and its color dialog options are reached through the
                    // ColorDialogOptions object on its properties.
                    colorPickEdit = ColorPickEditFactory.Run();
                    RepositoryItemColorPickEditAllowNullInputSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantDefaultBoolean(20832));
                    AutoHeightShadowOrMouseDragSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20836));
                    RepositoryItemColorPickEditAllowDropDownWhenReadOnlySetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantDefaultBoolean(20840));
                    AllowNullInputOrHtmlDrawSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantDefaultBoolean(20844));
                    AllowFocusedOrMouseWheelSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20848));
                    AllowMouseWheelNullInputOrGlyphSkinningSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantDefaultBoolean(20852));
                    RepositoryItemColorPickEditAutomaticColorSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ColorEmptyGetter.Run());
                    RepositoryItemColorPickEditColorAlignmentSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), (DevExpress.Utils.HorzAlignment)ConstantValue(20856));
                    RepositoryItemColorPickEditColorTextSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.ColorText)ConstantValue(20860));
                    RepositoryItemColorPickEditShowCustomColorsSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20864));
                    RepositoryItemColorPickEditShowSystemColorsSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20868));
                    RepositoryItemColorPickEditShowDropDownSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantValue(20872));
                    RepositoryItemColorPickEditShowWebColorsSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20876));
                    RepositoryItemColorPickEditShowWebSafeColorsSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20880));
                    RepositoryItemColorPickEditShowMoreColorsButtonSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20884));
                    // Whether the chosen color is stored as an integer is a table flag. It decides
                    // the type of the edit value that OnColorPickChanged receives.
                    RepositoryItemColorPickEditStoreColorAsIntegerSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20888));
                    RepositoryItemColorPickEditShowColorDialogSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), ConstantFlag(20892));
                    RepositoryItemColorPickEditTextEditStyleSetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantValue(20896));
                    ColorDialogOptionsAllowTransparencySetter.Invoke(RepositoryItemColorPickEditColorDialogOptionsGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), ConstantFlag(20900));
                    ColorDialogOptionsShowArrowsSetter.Invoke(RepositoryItemColorPickEditColorDialogOptionsGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), (DevExpress.XtraEditors.ShowArrows)ConstantValue(20904));
                    ColorDialogOptionsShowMakeWebSafeButtonSetter.Invoke(RepositoryItemColorPickEditColorDialogOptionsGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), ConstantFlag(20908));
                    ColorDialogOptionsShowPreviewSetter.Invoke(RepositoryItemColorPickEditColorDialogOptionsGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), ConstantFlag(20912));
                    ColorDialogOptionsShowTabsSetter.Invoke(RepositoryItemColorPickEditColorDialogOptionsGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), (DevExpress.XtraEditors.ShowTabs)ConstantValue(20916));
                    // The dropdown font and the editor font are built from separate 16-step blocks
                    // at 20920 and 20936.
                    AppearanceObjectFontSetter.Invoke(AppearanceDropDownGetter.Invoke(ColorPickEditPropertiesGetter.Invoke(colorPickEdit)), CreateLayoutFont(20920));
                    ControlFontSetter.Invoke(colorPickEdit, CreateLayoutFont(20936));
                    // A color change raises EditValueChanged, which is handled by
                    // OnColorPickChanged, before the editor is placed in mainGroup.
                    EditValueChangedSubscriber.Invoke(colorPickEdit, new EventHandler(OnColorPickChanged));
                    AddLayoutItem(mainGroup, colorPickEdit, 20952, 69574, 69635);

                    ratingControl = RatingControlFactory.Run();
                    AllowNullInputOrHtmlDrawSetter.Invoke(RatingControlPropertiesGetter.Invoke(ratingControl), ConstantDefaultBoolean(20956));
                    RepositoryItemRatingControlFillPrecisionSetter.Invoke(RatingControlPropertiesGetter.Invoke(ratingControl), (DevExpress.XtraEditors.RatingItemFillPrecision)ConstantValue(20960));
                    // Rating item padding takes left, top, right and bottom from the four
                    // consecutive keys 20964 to 20976.
                    RepositoryItemRatingControlItemPaddingSetter.Invoke(RatingControlPropertiesGetter.Invoke(ratingControl), new System.Windows.Forms.Padding(ConstantValue(20964), ConstantValue(20968), ConstantValue(20972), ConstantValue(20976)));
                    StyleControllerSetter.Invoke(ratingControl, layoutControl);
                    EditValueChangedSubscriber.Invoke(ratingControl, new EventHandler(OnRatingChanged));
                    AddLayoutItem(mainGroup, ratingControl, 20980, 66521, 69718);

                    tokenEdit = TokenEditFactory.Run();
                    AllowNullInputOrHtmlDrawSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), ConstantDefaultBoolean(20984));
                    // Token auto-height mode, edit mode and populate mode are int entries cast to
                    // their token-edit enums.
                    RepositoryItemTokenEditAutoHeightModeSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditAutoHeightMode)ConstantValue(20988));
                    RepositoryItemTokenEditShowRemoveTokenButtonsSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), ConstantDefaultBoolean(20992));
                    RepositoryItemTokenEditEditModeSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditMode)ConstantValue(20996));
                    // EditValueSeparatorChar comes from an int table entry cast to char.
                    RepositoryItemTokenEditEditValueSeparatorCharSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), (char)ConstantValue(21000));
                    // The separators collection is extended, not replaced. An array is sized by
                    // key 21004, the slot at the index from key 21008 gets a decoded string, and
                    // AddRange appends every element of that array.
                    System.Collections.Specialized.StringCollection separators = RepositoryItemTokenEditSeparatorsGetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit));
                    string[] separatorValues = StringArrayFactory.CreateArray(ConstantValue(21004));
                    separatorValues[ConstantValue(21008)] = ResourceStrings.DecodeChunk(69306);
                    StringCollectionAddRange.Invoke(separators, separatorValues);
                    RepositoryItemTokenEditShowDropDownSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), ConstantFlag(21012));
                    RepositoryItemTokenEditTokenPopulateModeSetter.Invoke(TokenEditPropertiesGetter.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditTokenPopupateMode)ConstantValue(21016));
                    StyleControllerSetter.Invoke(tokenEdit, layoutControl);
                    ControlFontSetter.Invoke(tokenEdit, CreateLayoutFont(21020));
                    EditValueChangedSubscriber.Invoke(tokenEdit, new EventHandler(OnTokensChanged));
                    // RebuildTokenItems runs after OnTokensChanged is attached and before the edit
                    // joins the layout, so any edit-value change it makes reaches that handler
                    // during the build.
                    RebuildTokenItems();
                    AddLayoutItem(mainGroup, tokenEdit, 21036, 66663, 69791);

                    // The text edits go into the group returned by the root getter. Its fonts,
                    // caption, image, padding and caption alignment are set from keys 21040 to
                    // 21088 before any item is added to it.
                    LayoutControlGroup textGroup = LayoutControlRootGetter.Invoke(layoutControl);
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceGroupGetter.Invoke(textGroup), CreateLayoutFont(21040));
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceItemCaptionGetter.Invoke(textGroup), CreateLayoutFont(21056));
                    BaseLayoutItemTextSetter.Invoke(textGroup, GetLocalizedText(69864));
                    LayoutControlGroupImageSetter.Invoke(textGroup, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Run(), ResourceStrings.DecodeChunk(69959)));
                    BaseLayoutItemPaddingSetter.Invoke(textGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(21072), ConstantValue(21076), ConstantValue(21080), ConstantValue(21084)));
                    OptionsItemTextTextAlignModeSetter.Invoke(LayoutControlGroupOptionsItemTextGetter.Invoke(textGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(21088));

                    // Each text edit gets a read-only flag, the layout control as StyleController
                    // and its own font, then AddLayoutItem places it. Only the first edit also
                    // sets the mouse-wheel/null-input DefaultBoolean.
                    firstTextEdit = TextEditFactory.Run();
                    ReadOnlySetter.Invoke(TextEditPropertiesGetter.Invoke(firstTextEdit), ConstantFlag(21092));
                    AllowMouseWheelNullInputOrGlyphSkinningSetter.Invoke(TextEditPropertiesGetter.Invoke(firstTextEdit), ConstantDefaultBoolean(21096));
                    StyleControllerSetter.Invoke(firstTextEdit, layoutControl);
                    ControlFontSetter.Invoke(firstTextEdit, CreateLayoutFont(21100));
                    AddLayoutItem(textGroup, firstTextEdit, 21116, 66222, 70026);

                    secondTextEdit = TextEditFactory.Run();
                    ReadOnlySetter.Invoke(TextEditPropertiesGetter.Invoke(secondTextEdit), ConstantFlag(21120));
                    StyleControllerSetter.Invoke(secondTextEdit, layoutControl);
                    ControlFontSetter.Invoke(secondTextEdit, CreateLayoutFont(21124));
                    AddLayoutItem(textGroup, secondTextEdit, 21140, 66369, 67538);

                    thirdTextEdit = TextEditFactory.Run();
                    ReadOnlySetter.Invoke(TextEditPropertiesGetter.Invoke(thirdTextEdit), ConstantFlag(21144));
                    StyleControllerSetter.Invoke(thirdTextEdit, layoutControl);
                    ControlFontSetter.Invoke(thirdTextEdit, CreateLayoutFont(21148));
                    AddLayoutItem(textGroup, thirdTextEdit, 21164, 66154, 69501);

                    fourthTextEdit = TextEditFactory.Run();
                    ReadOnlySetter.Invoke(TextEditPropertiesGetter.Invoke(fourthTextEdit), ConstantFlag(21168));
                    StyleControllerSetter.Invoke(fourthTextEdit, layoutControl);
                    ControlFontSetter.Invoke(fourthTextEdit, CreateLayoutFont(21172));
                    AddLayoutItem(textGroup, fourthTextEdit, 21188, 66453, 70125);

                    fifthTextEdit = TextEditFactory.Run();
                    // Display and edit formats take their format types from separate keys, 21192
                    // and 21196, but share the decoded format string at 65724.
                    FormatInfoFormatTypeSetter.Invoke(RepositoryItemTextEditDisplayFormatGetter.Invoke(TextEditPropertiesGetter.Invoke(fifthTextEdit)), (DevExpress.Utils.FormatType)ConstantValue(21192));
                    FormatInfoFormatStringSetter.Invoke(RepositoryItemTextEditDisplayFormatGetter.Invoke(TextEditPropertiesGetter.Invoke(fifthTextEdit)), ResourceStrings.DecodeChunk(65724));
                    FormatInfoFormatTypeSetter.Invoke(RepositoryItemTextEditEditFormatGetter.Invoke(TextEditPropertiesGetter.Invoke(fifthTextEdit)), (DevExpress.Utils.FormatType)ConstantValue(21196));
                    FormatInfoFormatStringSetter.Invoke(RepositoryItemTextEditEditFormatGetter.Invoke(TextEditPropertiesGetter.Invoke(fifthTextEdit)), ResourceStrings.DecodeChunk(65724));
                    ReadOnlySetter.Invoke(TextEditPropertiesGetter.Invoke(fifthTextEdit), ConstantFlag(21200));
                    StyleControllerSetter.Invoke(fifthTextEdit, layoutControl);
                    ControlFontSetter.Invoke(fifthTextEdit, CreateLayoutFont(21204));
                    AddLayoutItem(textGroup, fifthTextEdit, 21220, 66584, 70198);

                    // For the picture group, text visibility is set on the group itself from key
                    // 21272, and caption alignment is set last from 21276.
                    LayoutControlGroup pictureGroup = LayoutControlRootGetter.Invoke(layoutControl);
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceGroupGetter.Invoke(pictureGroup), CreateLayoutFont(21224));
                    AppearanceObjectFontSetter.Invoke(LayoutControlGroupAppearanceItemCaptionGetter.Invoke(pictureGroup), CreateLayoutFont(21240));
                    BaseLayoutItemTextSetter.Invoke(pictureGroup, GetLocalizedText(70273));
                    LayoutControlGroupImageSetter.Invoke(pictureGroup, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Run(), ResourceStrings.DecodeChunk(67538)));
                    BaseLayoutItemPaddingSetter.Invoke(pictureGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(21256), ConstantValue(21260), ConstantValue(21264), ConstantValue(21268)));
                    BaseLayoutItemTextVisibleSetter.Invoke(pictureGroup, ConstantFlag(21272));
                    OptionsItemTextTextAlignModeSetter.Invoke(LayoutControlGroupOptionsItemTextGetter.Invoke(pictureGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(21276));

                    // The picture edit's appearance back color is set to Color.Empty. Its border
                    // style and the focus, scroll, zoom, menu, export, alignment, interpolation,
                    // store-mode and size-mode settings come from keys 21280 to 21352.
                    pictureEdit = PictureEditFactory.Run();
                    AppearanceObjectBackColorSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit)), ColorEmptyGetter.Run());
                    BorderStyleSetter.Invoke(pictureEdit, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantValue(21280));
                    RepositoryItemPictureEditAllowFocusedSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21284));
                    AutoHeightShadowOrMouseDragSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21288));
                    AllowNullInputOrHtmlDrawSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantDefaultBoolean(21292));
                    RepositoryItemPictureEditAllowScrollOnMouseWheelSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantDefaultBoolean(21296));
                    RepositoryItemPictureEditShowScrollBarsSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21300));
                    RepositoryItemPictureEditAllowZoomOnMouseWheelSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantDefaultBoolean(21304));
                    AutoHeightOrShowMenuSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21308));
                    RepositoryItemPictureEditShowEditMenuItemSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21312));
                    RepositoryItemPictureEditExportModeSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (DevExpress.XtraEditors.Repository.ExportMode)ConstantValue(21316));
                    NullTextSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ResourceStrings.DecodeChunk(63413));
                    RepositoryItemPictureEditImageAlignmentSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (System.Drawing.ContentAlignment)ConstantValue(21320));
                    RepositoryItemPictureEditInterpolationModeSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (System.Drawing.Drawing2D.InterpolationMode)ConstantValue(21324));
                    RepositoryItemPictureEditPictureStoreModeSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.PictureStoreMode)ConstantValue(21328));
                    RepositoryItemPictureEditShowCameraMenuItemSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.CameraMenuItemVisibility)ConstantValue(21332));
                    RepositoryItemPictureEditReadOnlySetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21336));
                    RepositoryItemPictureEditShowZoomSubMenuSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantDefaultBoolean(21340));
                    RepositoryItemPictureEditSizeModeSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantValue(21344));
                    RepositoryItemPictureEditZoomingOperationModeSetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), (DevExpress.XtraEditors.Repository.ZoomingOperationMode)ConstantValue(21348));
                    ReadOnlySetter.Invoke(PictureEditPropertiesGetter.Invoke(pictureEdit), ConstantFlag(21352));
                    // The picture item is added inline rather than through AddLayoutItem because
                    // it sets only text visibility, with no caption and no image.
                    LayoutControlItem pictureItem = LayoutControlGroupAddItem.Invoke(pictureGroup);
                    LayoutControlItemControlSetter.Invoke(pictureItem, pictureEdit);
                    BaseLayoutItemTextVisibleSetter.Invoke(pictureItem, ConstantFlag(21356));
                } finally {
                    // Runs whether the build succeeded or threw, matching the suspend call at the
                    // top of the outer try.
                    ControlResumeLayout.Run(this);
                }
                // Subscribes to StyleChanged on the default look-and-feel, then calls
                // ApplySkinColors once directly, so the current skin is applied now rather than
                // only on the next style change.
                UserLookAndFeelStyleChangedSubscriber.Invoke(UserLookAndFeelDefaultGetter.Run(), new EventHandler(ApplySkinColors));
                ApplySkinColors(UserLookAndFeelDefaultGetter.Run(), EventArgs.Empty);
                // Row-changed, row-deleted and table-cleared events of the table named at 62230 go
                // to three separate handlers. These subscriptions are reached only if the layout
                // build did not throw.
                DataTableRowChangedSubscriber.Invoke(GetDataTable(62230), new DataRowChangeEventHandler(OnRowChanged));
                DataTableRowDeletedSubscriber.Invoke(GetDataTable(62230), new DataRowChangeEventHandler(OnRowDeleted));
                DataTableTableClearedSubscriber.Invoke(GetDataTable(62230), new DataTableClearEventHandler(OnTableCleared));
                // All four events of the table named at 62404 (new row, changed, deleted, cleared)
                // go to OnRefreshRequested, so that name must be bindable to three different
                // delegate types. Each line calls GetDataTable again rather than reusing one table
                // reference.
                DataTableTableNewRowSubscriber.Invoke(GetDataTable(62404), new DataTableNewRowEventHandler(OnRefreshRequested));
                DataTableRowChangedSubscriber.Invoke(GetDataTable(62404), new DataRowChangeEventHandler(OnRefreshRequested));
                DataTableRowDeletedSubscriber.Invoke(GetDataTable(62404), new DataRowChangeEventHandler(OnRefreshRequested));
                DataTableTableClearedSubscriber.Invoke(GetDataTable(62404), new DataTableClearEventHandler(OnRefreshRequested));
            } catch (Exception ex) {
                // The state array is sized by key 21360 and filled at indices from keys 21364 to
                // 21404 with the control, mainGroup, bindingSource, textEditItem, the five columns
                // and the two bands. Entries for objects not yet created stay null.
                object[] state = ObjectArrays.Create(ConstantValue(21360));
                state[ConstantValue(21364)] = this;
                state[ConstantValue(21368)] = mainGroup;
                state[ConstantValue(21372)] = bindingSource;
                state[ConstantValue(21376)] = textEditItem;
                state[ConstantValue(21380)] = firstColumn;
                state[ConstantValue(21384)] = secondColumn;
                state[ConstantValue(21388)] = thirdColumn;
                state[ConstantValue(21392)] = fourthColumn;
                state[ConstantValue(21396)] = fifthColumn;
                state[ConstantValue(21400)] = firstBand;
                state[ConstantValue(21404)] = secondBand;
                // After reporting, throw; rethrows the same exception with its original stack
                // trace, so callers still see the failure and the control is left partly built.
                ErrorReporter.Report(ex, state);
                throw;
            }
        }

        /// <summary>
        /// Any nonzero table entry reads as true and only 0 reads as false; for example, -1 and 2
        /// both give true.
        /// </summary>
        private static bool ConstantFlag(int key) {
            return ConstantTable.GetConstant(key) != 0;
        }

        /// <summary>
        /// Raw int lookup. Callers cast the result to whatever enum, char or Padding argument their
        /// setter expects, with no range check.
        /// </summary>
        private static int ConstantValue(int key) {
            return ConstantTable.GetConstant(key);
        }

        /// <summary>
        /// Casts the raw int to DefaultBoolean without validation, so the table entry alone decides
        /// which member results.
        /// </summary>
        private static DefaultBoolean ConstantDefaultBoolean(int key) {
            return (DefaultBoolean)ConstantTable.GetConstant(key);
        }

        /// <summary>
        /// Every font uses the family name decoded from 63497. A base key K yields the size from
        /// GetSingle(K), the style from K+4, the unit from K+8 and the charset from K+12 cast to
        /// byte; for example, 19812 reads keys 19812 to 19824, which is why font keys step by 16.
        /// </summary>
        private static Font CreateLayoutFont(int key) {
            return FontFactory.Run(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(key), (FontStyle)ConstantValue(key + 4), (GraphicsUnit)ConstantValue(key + 8), (byte)ConstantValue(key + 12));
        }

        /// <summary>
        /// Decodes the key to a resource name and resolves it through the application's resource
        /// manager via GetStringOrConcat.
        /// </summary>
        private static string GetLocalizedText(int key) {
            return GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(key));
        }

        /// <summary>
        /// Looks up a table by decoded name in the Tables collection of dataContext.Data, so
        /// dataContext and its data set must already exist when OnFirstLoad runs. Nothing is
        /// cached, so each call resolves the name again.
        /// </summary>
        private DataTable GetDataTable(int nameKey) {
            return DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(dataContext.Data), ResourceStrings.DecodeChunk(nameKey));
        }

        /// <summary>
        /// Appends a new item to the group and hosts the control in it, then sets text visibility
        /// from flagKey, a localized caption from textKey and an image from the image resources
        /// under the decoded imageKey.
        /// </summary>
        private static void AddLayoutItem(LayoutControlGroup group, System.Windows.Forms.Control control, int flagKey, int textKey, int imageKey) {
            LayoutControlItem item = LayoutControlGroupAddItem.Invoke(group);
            LayoutControlItemControlSetter.Invoke(item, control);
            BaseLayoutItemTextVisibleSetter.Invoke(item, ConstantFlag(flagKey));
            BaseLayoutItemTextSetter.Invoke(item, GetLocalizedText(textKey));
            LayoutControlItemImageSetter.Invoke(item, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Run(), ResourceStrings.DecodeChunk(imageKey)));
        }

        /// <summary>
        /// Reads key to key+12 for the cell's horizontal alignment, vertical alignment, trimming
        /// and word wrap, and key+16 for the UseTextOptions flag that decides whether those text
        /// options apply. It then builds a font from key+20 to key+32, so the method spans 36 key
        /// units; for example, 20532 is followed by options at 20568.
        /// </summary>
        private static void ApplyColumnAppearance(BandedGridColumn column, int key) {
            TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column)), (DevExpress.Utils.HorzAlignment)ConstantValue(key));
            TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column)), (DevExpress.Utils.VertAlignment)ConstantValue(key + 4));
            TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column)), (DevExpress.Utils.Trimming)ConstantValue(key + 8));
            TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column)), (DevExpress.Utils.WordWrap)ConstantValue(key + 12));
            AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column)), ConstantFlag(key + 16));
            AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(column), CreateLayoutFont(key + 20));
        }

        /// <summary>
        /// Reads 18 values at key, key+4 up to key+68 (72 key units in all): 13 column options, 3
        /// filter options, then minimum and maximum width. Bool and DefaultBoolean entries are
        /// interleaved, so each offset must keep the kind its setter expects.
        /// </summary>
        private static void ConfigureColumnOptions(BandedGridColumn column, int key) {
            OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key));
            OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 4));
            OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantDefaultBoolean(key + 8));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 12));
            OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantDefaultBoolean(key + 16));
            OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 20));
            OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 24));
            OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 28));
            OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantDefaultBoolean(key + 32));
            OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 36));
            OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantDefaultBoolean(key + 40));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantDefaultBoolean(key + 44));
            OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(column), ConstantFlag(key + 48));
            OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(column), ConstantFlag(key + 52));
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(column), ConstantFlag(key + 56));
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(column), ConstantDefaultBoolean(key + 60));
            GridColumnMinWidthSetter.Invoke(column, ConstantValue(key + 64));
            GridColumnMaxWidthSetter.Invoke(column, ConstantValue(key + 68));
        }
    }
}
