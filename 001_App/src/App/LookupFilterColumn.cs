/*
 * Builds a filter column for the DevExpress filter editor whose value editor is a search look-up
 * drop-down. The constructor wraps the given data source in a BindingSource, configures a
 * RepositoryItemSearchLookUpEdit, and builds its AdvBandedGridView popup with options, five
 * columns, two bands and a sort order. It then subscribes the view's drawing, styling and mouse
 * events and the application-wide look-and-feel StyleChanged event. Children hands the filter
 * editor one Guid-typed UnboundFilterColumn that uses the configured editor. The field
 * lastFocusedRowHandle is the state the handlers share: the mouse handlers write it and
 * SearchView_RowCellStyle reads it to paint the row under the pointer. Each handler logs its
 * exception and local values through ErrorReporter and then rethrows it.
 */
namespace App
{
    /// <summary>
    /// Sealed subclass of DataColumnInfoFilterColumn. Its own work is the look-up editor and popup
    /// built in the constructor, the Children list, and the popup's event handlers. Every option
    /// value below is read from ConstantTable instead of written inline. Boolean options compare
    /// the table value with zero, so any nonzero entry means true. Enum options cast the table
    /// integer straight to the enum type, so a table entry must be a defined member of that enum
    /// for the setting to mean anything.
    /// </summary>
    public sealed class LookupFilterColumn : global::DevExpress.XtraEditors.Filtering.DataColumnInfoFilterColumn
    {
        /// <summary>
        /// Repository item created once in the constructor and kept for the object's lifetime. Each
        /// read of Children passes this same instance to the UnboundFilterColumn it creates, so
        /// every child built from this column shares one editor, one data source and one popup
        /// view.
        /// </summary>
        private readonly global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchLookUpEdit;
        /// <summary>
        /// Popup view of the look-up editor. It is assigned to the editor before its options are
        /// set, so every option call in the constructor configures the view the editor will
        /// actually show. The event handlers get this view back as their sender and cast it.
        /// </summary>
        private readonly global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView searchView;
        /// <summary>
        /// Handle of the popup row currently under the mouse pointer. SearchView_MouseMove updates
        /// it, SearchView_LostFocus resets it, and SearchView_RowCellStyle compares each styled
        /// row's handle with it to decide which row gets the hover colors.
        /// </summary>
        private int lastFocusedRowHandle;

        /// <summary>
        /// dataSource becomes the look-up list through a BindingSource. column and isUnbound go
        /// unchanged to the base filter column. No argument is checked for null here.
        /// </summary>
        public LookupFilterColumn(object dataSource, global::DevExpress.Data.DataColumnInfo column, bool isUnbound)
            : base(column, isUnbound)
        {
            // Sets the hover handle to its starting table value before the view or any handler
            // exists, so the first RowCellStyle or MouseMove call compares against a defined value
            // and not a default zero that could match a real row.
            this.lastFocusedRowHandle = ConstantTable.GetConstant(22300);
            // An empty DataMember makes the BindingSource expose the data source itself as its
            // list instead of a named member of it, so dataSource must already be a list-like
            // source the look-up can bind to.
            global::System.Windows.Forms.BindingSource bindingSource = new global::System.Windows.Forms.BindingSource(dataSource, string.Empty);
            // The editor is configured in a fixed order. Look and behaviour flags come first, then
            // the data source and the value and display members, then fonts, and last the popup
            // view, which is created and attached before its own options are set.
            this.searchLookUpEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            // Each setting goes through a static setter helper that takes the target object and
            // the value. The same pattern repeats for every editor, view, column and band option
            // in the constructor.
            AllowNullInputOrHtmlDrawSetter.Invoke(this.searchLookUpEdit, (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22304));
            AllowMouseWheelNullInputOrGlyphSkinningSetter.Invoke(this.searchLookUpEdit, (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22308));
            RepositoryItemSearchLookUpEditAutoHeightSetter.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22312) != 0);
            RepositoryItemSearchLookUpEditShowClearButtonSetter.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22316) != 0);
            RepositoryItemSearchLookUpEditShowAddNewButtonSetter.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22320) != 0);
            // Picks the popup view kind from the table. The constructor then replaces the view
            // with its own AdvBandedGridView, and the later settings apply to that view.
            RepositoryItemSearchLookUpEditPopupViewTypeSetter.Invoke(this.searchLookUpEdit, (global::DevExpress.XtraEditors.Repository.GridLookUpViewType)ConstantTable.GetConstant(22324));
            // The list is bound before ValueMember and DisplayMember are named, so the member
            // names refer to fields of this BindingSource's list.
            RepositoryItemSearchLookUpEditDataSourceSetter.Invoke(this.searchLookUpEdit, bindingSource);
            // Value field the look-up stores as the edited value. Children declares its filter
            // column with type Guid, so the values in this field are the ones compared when the
            // filter is applied.
            RepositoryItemSearchLookUpEditValueMemberSetter.Invoke(this.searchLookUpEdit, ResourceStrings.DecodeChunk(62473));
            // Display field shown in the edit box. The same resource chunk names the find panel's
            // search column and the field of the fourth popup column, so search, display and the
            // visible text column all use one field.
            RepositoryItemSearchLookUpEditDisplayMemberSetter.Invoke(this.searchLookUpEdit, ResourceStrings.DecodeChunk(62489));
            // An empty NullText makes an editor with no value show blank and not the library's
            // default null prompt.
            NullTextSetter.Invoke(this.searchLookUpEdit, string.Empty);
            // Font of the editor's own text box. Every font in this constructor uses the family
            // name from resource chunk 63497. Size, style, unit and charset each come from
            // separate table entries, so different parts of the editor can differ in size and
            // style while sharing the family.
            AppearanceObjectFontSetter.Invoke(RepositoryItemAppearanceGetter.Invoke(this.searchLookUpEdit), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22328), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22332), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22336), (byte)ConstantTable.GetConstant(22340)));
            // Font for the drop-down appearance of the editor, set separately from the edit box
            // font above.
            AppearanceObjectFontSetter.Invoke(RepositoryItemSearchLookUpEditAppearanceDropDownGetter.Invoke(this.searchLookUpEdit), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22344), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22348), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22352), (byte)ConstantTable.GetConstant(22356)));
            // A new banded view is created here, not taken from the repository item, so none of
            // its settings come from a designer.
            this.searchView = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            // The view is attached to the editor before it is configured. All following option
            // calls change the instance the editor already holds.
            RepositoryItemSearchLookUpEditViewSetter.Invoke(this.searchLookUpEdit, this.searchView);
            // Font for the popup's data rows. SearchView_RowCellStyle and LookAndFeel_StyleChanged
            // change only colors, so this font stays in effect for every row.
            AppearanceObjectFontSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22360), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22364), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22368), (byte)ConstantTable.GetConstant(22372)));
            // Frame, focus rectangle, scroll bar behaviour, name and group indent of the popup
            // view come from the table in the following calls.
            AdvBandedGridViewBorderStyleSetter.Invoke(this.searchView, (global::DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(22376));
            AdvBandedGridViewFocusRectStyleSetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantTable.GetConstant(22380));
            AdvBandedGridViewScrollStyleSetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantTable.GetConstant(22384));
            AdvBandedGridViewHorzScrollVisibilitySetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(22388));
            VertScrollVisibilitySetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(22392));
            // Internal name of the view, read from resource chunk 65693. It is not used by any
            // other code in this class.
            AdvBandedGridViewNameSetter.Invoke(this.searchView, ResourceStrings.DecodeChunk(65693));
            AdvBandedGridViewLevelIndentSetter.Invoke(this.searchView, ConstantTable.GetConstant(22396));

            // OptionsBehavior block. Each call fetches OptionsBehavior from the view again rather
            // than caching it, so every setting lands on the view's current options object.
            // Together these entries decide whether popup rows can be added, deleted or edited in
            // place, how groups expand, and how the editor is shown.
            GridOptionsBehaviorAllowAddRowsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22400));
            GridOptionsBehaviorAllowDeleteRowsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22404));
            GridOptionsBehaviorAllowFixedGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22408));
            GridOptionsBehaviorAllowIncrementalSearchSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22412) != 0);
            GridOptionsBehaviorAllowPartialGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22416) != 0);
            GridOptionsBehaviorAllowPixelScrollingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22420));
            GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22424) != 0);
            GridOptionsBehaviorAutoExpandAllGroupsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22428) != 0);
            GridOptionsBehaviorAutoPopulateColumnsSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22432) != 0);
            GridOptionsBehaviorAutoSelectAllInEditorSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22436) != 0);
            GridOptionsBehaviorAutoUpdateTotalSummarySetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22440) != 0);
            GridOptionsBehaviorEditingModeSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantTable.GetConstant(22444));
            GridOptionsBehaviorEditorShowModeSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), (global::DevExpress.Utils.EditorShowMode)ConstantTable.GetConstant(22448));
            GridOptionsBehaviorCacheValuesOnRowUpdatingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22452) != 0);
            GridOptionsBehaviorCopyToClipboardWithColumnHeadersSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22456) != 0);
            GridOptionsBehaviorEditableSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22460) != 0);
            GridOptionsBehaviorFocusLeaveOnTabSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22464) != 0);
            GridOptionsBehaviorImmediateUpdateRowPositionSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22468) != 0);
            GridOptionsBehaviorKeepFocusedRowOnUpdateSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22472) != 0);
            GridOptionsBehaviorKeepGroupExpandedOnSortingSetter.Invoke(AdvBandedGridViewOptionsBehaviorGetter.Invoke(this.searchView), ConstantTable.GetConstant(22476) != 0);
            // Clipboard copy permission for the popup, as a DefaultBoolean from the table.
            GridOptionsClipboardAllowCopySetter.Invoke(AdvBandedGridViewOptionsClipboardGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22480));

            // OptionsFilter block. It controls which filter UI the popup grid itself offers: MRU
            // lists, the filter editor, checked filter popups and which values appear in them.
            // This is separate from the filter column this class provides.
            GridOptionsFilterAllowColumnMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22484) != 0);
            GridOptionsFilterAllowFilterEditorSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22488) != 0);
            GridOptionsFilterAllowFilterIncrementalSearchSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22492) != 0);
            GridOptionsFilterAllowMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22496) != 0);
            GridOptionsFilterAllowMultiSelectInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22500) != 0);
            GridOptionsFilterFilterEditorAggregateEditingSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), (global::DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantTable.GetConstant(22504));
            GridOptionsFilterFilterEditorUseMenuForOperandsAndOperatorsSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22508) != 0);
            GridOptionsFilterShowAllTableValuesInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22512) != 0);
            GridOptionsFilterShowAllTableValuesInFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22516) != 0);
            GridOptionsFilterUseNewCustomFilterDialogSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(this.searchView), ConstantTable.GetConstant(22520) != 0);

            // OptionsFind block. It controls the popup's find panel, which is the text search the
            // user types into in a search look-up: whether it shows, whether it stays visible,
            // whether it clears on close, and its match mode.
            ColumnViewOptionsFindAllowFindPanelSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22524) != 0);
            ColumnViewOptionsFindAlwaysVisibleSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22528) != 0);
            ColumnViewOptionsFindClearFindOnCloseSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22532) != 0);
            ColumnViewOptionsFindFindModeSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), (global::DevExpress.XtraEditors.FindMode)ConstantTable.GetConstant(22536));
            // Limits find-panel matching to the display field only, the same field named as
            // DisplayMember. Typing therefore searches only the text the user sees and not the
            // hidden value field.
            ColumnViewOptionsFindFindFilterColumnsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ResourceStrings.DecodeChunk(62489));
            ColumnViewOptionsFindHighlightFindResultsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22540) != 0);
            ColumnViewOptionsFindShowClearButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22544) != 0);
            ColumnViewOptionsFindShowCloseButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22548) != 0);
            ColumnViewOptionsFindShowFindButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22552) != 0);
            ColumnViewOptionsFindShowSearchNavButtonsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(this.searchView), ConstantTable.GetConstant(22556) != 0);

            // OptionsMenu block. It enables or disables the context menus for column headers,
            // footer and group panel and the extra items in them.
            GridOptionsMenuEnableColumnMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22560) != 0);
            GridOptionsMenuEnableFooterMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22564) != 0);
            GridOptionsMenuEnableGroupPanelMenuSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22568) != 0);
            GridOptionsMenuShowAddNewSummaryItemSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22572) != 0);
            GridOptionsMenuShowAutoFilterRowItemSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22576) != 0);
            GridOptionsMenuShowDateTimeGroupIntervalItemsSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22580) != 0);
            GridOptionsMenuShowGroupSortSummaryItemsSetter.Invoke(AdvBandedGridViewOptionsMenuGetter.Invoke(this.searchView), ConstantTable.GetConstant(22584) != 0);

            // OptionsCustomization block. It decides whether the user can move or resize bands and
            // columns, re-parent them, or filter and group from the popup.
            GridOptionsCustomizationAllowBandMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22588) != 0);
            GridOptionsCustomizationAllowBandResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22592) != 0);
            GridOptionsCustomizationAllowChangeBandParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22596) != 0);
            GridOptionsCustomizationAllowChangeColumnParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22600) != 0);
            GridOptionsCustomizationAllowColumnMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22604) != 0);
            GridOptionsCustomizationAllowColumnResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22608) != 0);
            GridOptionsCustomizationAllowFilterSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22612) != 0);
            GridOptionsCustomizationAllowGroupSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(this.searchView), ConstantTable.GetConstant(22616) != 0);

            // OptionsSelection block. It decides whether focused cell, focused row and hot-tracked
            // row appearances apply and whether several rows can be selected. The hover color
            // itself is painted by SearchView_RowCellStyle, not by these options.
            GridOptionsSelectionEnableAppearanceFocusedCellSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22620) != 0);
            GridOptionsSelectionEnableAppearanceFocusedRowSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22624) != 0);
            GridOptionsSelectionEnableAppearanceHideSelectionSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22628) != 0);
            GridOptionsSelectionEnableAppearanceHotTrackedRowSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22632) != 0);
            GridOptionsSelectionInvertSelectionSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22636) != 0);
            GridOptionsSelectionMultiSelectSetter.Invoke(OptionsSelectionGetter.Invoke(this.searchView), ConstantTable.GetConstant(22640) != 0);

            // OptionsView block. It sets layout and painting options of the popup: cell merging,
            // HTML drawing, auto width and height, even and odd row colors, group drawing, the
            // auto-filter and new-item rows, headers, footer, indicator, preview, grid lines and
            // the caption.
            GridOptionsViewAllowCellMergeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22644) != 0);
            GridOptionsViewAllowHtmlDrawGroupsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22648) != 0);
            GridOptionsViewAllowHtmlDrawHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22652) != 0);
            GridOptionsViewAnimationTypeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantTable.GetConstant(22656));
            GridOptionsViewAutoCalcPreviewLineCountSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22660) != 0);
            GridOptionsViewColumnAutoWidthSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22664) != 0);
            GridOptionsViewColumnHeaderAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22668));
            GridOptionsViewEnableAppearanceEvenRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22672) != 0);
            GridOptionsViewEnableAppearanceOddRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22676) != 0);
            GridOptionsViewGroupDrawModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantTable.GetConstant(22680));
            GridOptionsViewGroupFooterShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantTable.GetConstant(22684));
            GridOptionsViewHeaderFilterButtonShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(22688));
            GridOptionsViewNewItemRowPositionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantTable.GetConstant(22692));
            GridOptionsViewRowAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22696) != 0);
            GridOptionsViewShowAutoFilterRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22700) != 0);
            GridOptionsViewShowButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantTable.GetConstant(22704));
            GridOptionsViewShowBandsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22708) != 0);
            GridOptionsViewShowChildrenInGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22712) != 0);
            GridOptionsViewShowColumnHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22716) != 0);
            GridOptionsViewShowFilterPanelModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantTable.GetConstant(22720));
            GridOptionsViewShowFooterSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22724) != 0);
            GridOptionsViewShowGroupExpandCollapseButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22728) != 0);
            GridOptionsViewShowGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22732) != 0);
            GridOptionsViewShowHorizontalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22736));
            GridOptionsViewShowIndicatorSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22740) != 0);
            // The preview section is shown only if this table flag is true.
            // SearchView_CalcPreviewText supplies its text and applies only while preview is
            // shown.
            GridOptionsViewShowPreviewSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22744) != 0);
            GridOptionsViewShowVerticalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22748));
            GridOptionsViewAllowGlyphSkinningSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22752));
            GridOptionsViewShowViewCaptionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), ConstantTable.GetConstant(22756) != 0);
            GridOptionsViewWaitAnimationOptionsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(this.searchView), (global::DevExpress.XtraEditors.WaitAnimationOptions)ConstantTable.GetConstant(22760));

            // First column. It is appended to the view's Columns and gets a group index and group
            // interval, so the popup can group rows by this field. Columns are added in order one
            // to five, and the band code later picks columns by index in this add order.
            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column1Index = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), bandedGridColumn1);
            GridColumnGroupIndexSetter.Invoke(bandedGridColumn1, ConstantTable.GetConstant(22764));
            GridColumnGroupIntervalSetter.Invoke(bandedGridColumn1, (global::DevExpress.XtraGrid.ColumnGroupInterval)ConstantTable.GetConstant(22768));
            // Field name of the first column, read from resource chunk 62478.
            GridColumnFieldNameSetter.Invoke(bandedGridColumn1, ResourceStrings.DecodeChunk(62478));
            GridColumnVisibleSetter.Invoke(bandedGridColumn1, ConstantTable.GetConstant(22772) != 0);
            // Appends a sort entry for the first column. SortInfo order is sort priority, so this
            // column sorts first. The fourth column is appended after it, and the fifth column is
            // written into a given slot rather than appended.
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo1 = GridColumnSortInfoCollectionAdd.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(this.searchView), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn1, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(22776)));

            // Second column. It is an unbound column with its field name from chunk 65903, its own
            // per-column options, width limits, an unbound type and visibility. Its options are
            // set before FieldName and UnboundType, and it is never given a sort entry.
            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column2Index = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), bandedGridColumn2);
            OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22780) != 0);
            OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22784) != 0);
            OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22788));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22792) != 0);
            OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22796));
            OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22800) != 0);
            OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22804) != 0);
            OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22808) != 0);
            OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22812));
            OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22816) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22820));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22824));
            OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22828) != 0);
            OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22832) != 0);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22836) != 0);
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22840));
            GridColumnMinWidthSetter.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22844));
            // Second table-driven integer for this column, passed through
            // ColumnRowIndexOrMaxWidthSetter as it stands.
            ColumnRowIndexOrMaxWidthSetter.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22848));
            GridColumnFieldNameSetter.Invoke(bandedGridColumn2, ResourceStrings.DecodeChunk(65903));
            GridColumnUnboundTypeSetter.Invoke(bandedGridColumn2, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(22852));
            GridColumnVisibleSetter.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22856) != 0);
            // Sets one more column property through reflection. It looks up the property named by
            // chunk 65914 on the type from GridColumnTypeHandles, using binding flags from the
            // table, and writes a boxed table integer into it on this column. The value is boxed
            // as int, so the property must accept an int. The third column repeats this call with
            // its own flags and value.
            PropertyInfoSetValue.Invoke(TypeGetProperty.Invoke(TypeGetTypeFromHandle.Get(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (global::System.Reflection.BindingFlags)ConstantTable.GetConstant(22860)), bandedGridColumn2, (object)ConstantTable.GetConstant(22864));
            // Width is set last, after the minimum and the other limit, so the grid applies it
            // against limits that are already in place.
            GridColumnWidthSetter.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22868));

            // Third column. It uses the same option set as the second, but its field name, chunk
            // 65877, is the name SearchView_RowCellCustomDraw checks for. Cells of this column are
            // therefore the ones that can get a painted color swatch in place of text.
            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column3Index = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), bandedGridColumn3);
            OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22872) != 0);
            OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22876) != 0);
            OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22880));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22884) != 0);
            OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22888));
            OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22892) != 0);
            OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22896) != 0);
            OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22900) != 0);
            OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22904));
            OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22908) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22912));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22916));
            OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22920) != 0);
            OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22924) != 0);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22928) != 0);
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22932));
            GridColumnMinWidthSetter.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22936));
            ColumnRowIndexOrMaxWidthSetter.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22940));
            GridColumnFieldNameSetter.Invoke(bandedGridColumn3, ResourceStrings.DecodeChunk(65877));
            GridColumnUnboundTypeSetter.Invoke(bandedGridColumn3, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(22944));
            GridColumnVisibleSetter.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22948) != 0);
            PropertyInfoSetValue.Invoke(TypeGetProperty.Invoke(TypeGetTypeFromHandle.Get(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (global::System.Reflection.BindingFlags)ConstantTable.GetConstant(22952)), bandedGridColumn3, (object)ConstantTable.GetConstant(22956));
            GridColumnWidthSetter.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22960));

            // Fourth column. It is bound to the display field, the same chunk as DisplayMember and
            // the find filter column, and its cell text alignment, trimming, wrapping and font are
            // set through the cell appearance.
            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column4Index = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), bandedGridColumn4);
            TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(22964));
            TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(22968));
            TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.Trimming)ConstantTable.GetConstant(22972));
            TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.WordWrap)ConstantTable.GetConstant(22976));
            // The cell appearance's text options apply only when UseTextOptions is true, so this
            // table flag decides whether the four alignment and wrap settings above take effect at
            // all.
            AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4)), ConstantTable.GetConstant(22980) != 0);
            // Own font for the fourth column's cells. It can differ from the popup row font
            // because the cell appearance is set separately.
            AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn4), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22984), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22988), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22992), (byte)ConstantTable.GetConstant(22996)));
            OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23000) != 0);
            OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23004) != 0);
            OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23008));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23012) != 0);
            OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23016));
            OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23020) != 0);
            OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23024) != 0);
            OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23028) != 0);
            OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23032));
            OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23036) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23040));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23044));
            OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23048) != 0);
            OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23052) != 0);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23056) != 0);
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23060));
            GridColumnMinWidthSetter.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23064));
            ColumnRowIndexOrMaxWidthSetter.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23068));
            GridColumnFieldNameSetter.Invoke(bandedGridColumn4, ResourceStrings.DecodeChunk(62489));
            GridColumnVisibleSetter.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23072) != 0);
            // Second sort entry, appended after the first column's, so rows with equal values in
            // the first column are ordered by the display field.
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo2 = GridColumnSortInfoCollectionAdd.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(this.searchView), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn4, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(23076)));

            // Fifth column. Its cell text options, font and column options follow the same pattern
            // as the fourth. It also has a caption and an unbound expression, so its values are
            // computed from other fields and not read from the data source.
            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column5Index = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), bandedGridColumn5);
            TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(23080));
            TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(23084));
            TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.Trimming)ConstantTable.GetConstant(23088));
            TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.WordWrap)ConstantTable.GetConstant(23092));
            AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5)), ConstantTable.GetConstant(23096) != 0);
            AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(bandedGridColumn5), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(23100), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(23104), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(23108), (byte)ConstantTable.GetConstant(23112)));
            OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23116) != 0);
            OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23120) != 0);
            OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23124));
            OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23128) != 0);
            OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23132));
            OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23136) != 0);
            OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23140) != 0);
            OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23144) != 0);
            OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23148));
            OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23152) != 0);
            OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23156));
            OptionsColumnShowCaptionInHeaderSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23160));
            OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23164) != 0);
            OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23168) != 0);
            OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23172) != 0);
            OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23176));
            GridColumnMinWidthSetter.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23180));
            ColumnRowIndexOrMaxWidthSetter.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23184));
            GridColumnFieldNameSetter.Invoke(bandedGridColumn5, ResourceStrings.DecodeChunk(65931));
            // Header caption from resource chunk 62590. Only this column sets a caption; the
            // others show whatever the grid derives from their settings.
            GridColumnCaptionSetter.Invoke(bandedGridColumn5, ResourceStrings.DecodeChunk(62590));
            // The expression is assembled once by ConstantHolder70.Get from three parts. The
            // middle part comes from the application's ResourceManager through GetStringOrConcat,
            // and the outer parts come from resource chunks. Nothing in this class rebuilds it
            // later, so the text looked up here stays in the expression for the life of the
            // column.
            GridColumnUnboundExpressionSetter.Invoke(bandedGridColumn5, ConstantHolder70.Get(ResourceStrings.DecodeChunk(65962), GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(65979)), ResourceStrings.DecodeChunk(66038)));
            GridColumnUnboundTypeSetter.Invoke(bandedGridColumn5, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(23188));
            GridColumnVisibleSetter.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23192) != 0);
            // Writes the fifth column's sort entry into the SortInfo slot at the table index
            // instead of appending. Whatever entry held that slot is replaced, which changes the
            // sort priority set up by the two earlier adds.
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo3 = GridColumnSortInfoCollectionItemSetter.Invoke(AdvBandedGridViewSortInfoGetter.Invoke(this.searchView), ConstantTable.GetConstant(23196), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn5, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(23200)));

            // First band. It receives two of the view's columns, looked up by table index in the
            // Columns collection in the order they were added, and its band options are set before
            // the band is added to the view.
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            // GridColumnCollectionItemGetter indexes the view's Columns, so the table index must
            // lie within the five columns added above.
            BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(gridBand1), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), ConstantTable.GetConstant(23204)));
            BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(gridBand1), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), ConstantTable.GetConstant(23208)));
            OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand1), ConstantTable.GetConstant(23212) != 0);
            OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand1), ConstantTable.GetConstant(23216) != 0);
            OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand1), ConstantTable.GetConstant(23220) != 0);
            OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand1), ConstantTable.GetConstant(23224) != 0);
            OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand1), ConstantTable.GetConstant(23228) != 0);
            // The band is added to the view only after its columns and options are set, so it
            // arrives in the view fully configured.
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand addedBand1 = GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(this.searchView), gridBand1);

            // Second band. It is built the same way, with two more columns picked by table index
            // and its own option values.
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2 = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(gridBand2), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), ConstantTable.GetConstant(23232)));
            BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(gridBand2), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(this.searchView), ConstantTable.GetConstant(23236)));
            OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand2), ConstantTable.GetConstant(23240) != 0);
            OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand2), ConstantTable.GetConstant(23244) != 0);
            OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand2), ConstantTable.GetConstant(23248) != 0);
            OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand2), ConstantTable.GetConstant(23252) != 0);
            OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(gridBand2), ConstantTable.GetConstant(23256) != 0);
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand addedBand2 = GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(this.searchView), gridBand2);

            // Event wiring. Preview text and row height are fixed per row, custom draw paints
            // color swatches, and row-cell style plus mouse move and mouse leave give the row
            // under the pointer its hover colors.
            AdvBandedGridViewCalcPreviewTextSubscriber.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(this.SearchView_CalcPreviewText));
            AdvBandedGridViewCalcRowHeightSubscriber.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.SearchView_RowHeight));
            AdvBandedGridViewCustomDrawCellSubscriber.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.SearchView_RowCellCustomDraw));
            AdvBandedGridViewRowCellStyleSubscriber.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.SearchView_RowCellStyle));
            AdvBandedGridViewMouseMoveSubscriber.Invoke(this.searchView, new global::System.Windows.Forms.MouseEventHandler(this.SearchView_MouseMove));
            // The MouseLeave event is handled by SearchView_LostFocus, which clears the hover
            // state when the pointer leaves the popup.
            AdvBandedGridViewMouseLeaveSubscriber.Invoke(this.searchView, new global::System.EventHandler(this.SearchView_LostFocus));
            // Subscribes to the application-wide default look-and-feel, so a skin change anywhere
            // in the application reaches this instance's handler.
            UserLookAndFeelStyleChangedSubscriber.Invoke(UserLookAndFeelDefaultGetter.Get(), new global::System.EventHandler(this.LookAndFeel_StyleChanged));
            // Runs the style handler once right away with the default look-and-feel as sender. The
            // popup's colors then match the skin active at construction and don't wait for the
            // next StyleChanged event.
            this.LookAndFeel_StyleChanged(UserLookAndFeelDefaultGetter.Get(), global::System.EventArgs.Empty);
        }

        /// <summary>
        /// Each read builds a new list and a new UnboundFilterColumn, so callers never share list
        /// instances between reads. The child's caption comes from the application ResourceManager
        /// and its field name from chunk 62539. Its type is Guid, its editor is the shared
        /// searchLookUpEdit, and its clause class is cast from a table value.
        /// </summary>
        public override global::System.Collections.Generic.List<global::DevExpress.Data.IBoundProperty> Children
        {
            get
            {
                // Declared outside the try so the catch block can log it. It is still null if the
                // list factory or the column factory throws before it is assigned.
                global::DevExpress.XtraEditors.Filtering.UnboundFilterColumn filterColumn = null;
                try
                {
                    global::System.Collections.Generic.List<global::DevExpress.Data.IBoundProperty> collection = IBoundPropertyListFactory.Get();
                    filterColumn = UnboundFilterColumnFactory.Get(GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(66663)), ResourceStrings.DecodeChunk(62539), TypeGetTypeFromHandle.Get(GuidTypeHandles.GetTypeHandle()), this.searchLookUpEdit, (global::DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass)ConstantTable.GetConstant(22256));
                    // The returned list always holds exactly this one child.
                    IBoundPropertyListAdd.Invoke(collection, filterColumn);
                    return collection;
                }
                catch (global::System.Exception exception)
                {
                    // Passes this instance and the possibly partial child to the logger, and then
                    // the bare throw rethrows the original exception with its stack trace intact.
                    ErrorReporter.LogGetterError(exception, this, filterColumn);
                    throw;
                }
            }
        }

        /// <summary>
        /// Recolors the popup for the current skin. It acts only when the sender's active style
        /// equals the table value, and otherwise leaves colors unchanged. Row, empty-area and
        /// group-row backgrounds take the skin's Window system color, and the empty area's text
        /// takes WindowText. The row text color then comes through a fallback chain. The skin is
        /// read from the default look-and-feel, but the ribbon colors are read from the sender.
        /// </summary>
        private void LookAndFeel_StyleChanged(object sender, global::System.EventArgs e)
        {
            // All locals are declared and defaulted before the try so the catch block can log
            // whatever values were reached when a step failed.
            global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = null;
            global::System.Drawing.Color backColor = default(global::System.Drawing.Color), foreColor = default(global::System.Drawing.Color);
            global::DevExpress.Utils.AppearanceDefault captionAppearance = null;
            global::System.Drawing.Color captionColor = default(global::System.Drawing.Color), currentColor = default(global::System.Drawing.Color);
            try
            {
                // The sender is cast here and used both for the style check and for the ribbon
                // skin lookups below. The constructor's direct call passes the default
                // look-and-feel as sender.
                lookAndFeel = UserLookAndFeelTryCasts.TryCast(sender);
                if ((int)UserLookAndFeelActiveStyleGetter.Invoke(lookAndFeel) == ConstantTable.GetConstant(22260))
                {
                    // The common skin comes from the default look-and-feel's active look-and-feel,
                    // not from the sender. The system colors below therefore follow the
                    // application default even if another look-and-feel raised the event.
                    global::DevExpress.Skins.Skin skin = CommonSkinsGetSkin.Get(UserLookAndFeelActiveLookAndFeelGetter.Invoke(UserLookAndFeelDefaultGetter.Get()));
                    backColor = SkinGetSystemColor.Invoke(skin, SystemColorsWindowGetter.Get());
                    foreColor = SkinGetSystemColor.Invoke(skin, SystemColorsWindowTextGetter.Get());
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), backColor);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), backColor);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesGroupRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), backColor);
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), foreColor);
                    // A fresh AppearanceDefault is used as scratch space to hold the caption color
                    // while the fallbacks below replace it.
                    captionAppearance = AppearanceDefaultFactory.Get();
                    // First choice for the row text color is the ribbon's recent-content caption
                    // fore color. If the skin has no such color, the call returns Color.Empty, the
                    // default passed in.
                    AppearanceDefaultForeColorSetter.Invoke(captionAppearance, SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(RibbonSkinsGetSkin.Get(lookAndFeel)), global::DevExpress.Skins.RibbonSkins.SkinRecentContentCaptionForeColor, global::System.Drawing.Color.Empty));
                    currentColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    // A zero alpha covers both Color.Empty and a fully transparent skin color. In
                    // either case the ribbon tab header page element's fore color for the
                    // table-given object state is tried next.
                    if (ColorAGetter.Get(ref currentColor) == 0)
                    {
                        AppearanceDefaultForeColorSetter.Invoke(captionAppearance, SkinElementGetForeColor.Invoke(SkinItemGetter.Invoke(RibbonSkinsGetSkin.Get(lookAndFeel), global::DevExpress.Skins.RibbonSkins.SkinTabHeaderPage), (global::DevExpress.Utils.Drawing.ObjectState)ConstantTable.GetConstant(22264)));
                    }
                    // The color is read again because the block above may have replaced it.
                    currentColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    if (ColorAGetter.Get(ref currentColor) == 0)
                    {
                        // Last fallback. Color.FromArgb with an alpha and a base color keeps the
                        // base color's red, green and blue and replaces only the alpha. For
                        // example, if the color is still Color.Empty, the result is black with the
                        // table alpha.
                        AppearanceDefaultForeColorSetter.Invoke(captionAppearance, ColorFromArgb.Get(ConstantTable.GetConstant(22268), AppearanceDefaultForeColorGetter.Invoke(captionAppearance)));
                    }
                    captionColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    // Row text uses the resolved caption color. For the hovered row,
                    // SearchView_RowCellStyle overrides this per cell.
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(this.searchView)), captionColor);
                }
            }
            catch (global::System.Exception exception)
            {
                // Value-type colors are boxed for the logger, and the original exception is then
                // rethrown unchanged.
                ErrorReporter.LogRunError(exception, this, sender, e, lookAndFeel, (object)backColor, (object)foreColor, captionAppearance, (object)captionColor, (object)currentColor);
                throw;
            }
        }

        /// <summary>
        /// Tracks which popup row is under the pointer. The hit-test handle replaces the stored
        /// one, and the old and new rows are refreshed so SearchView_RowCellStyle repaints them.
        /// For example, moving from row handle 3 to 5 sets the stored handle to 5 and refreshes
        /// rows 3 and 5, so 3 loses its hover colors and 5 gains them. Moving within row 5 returns
        /// early.
        /// </summary>
        private void SearchView_MouseMove(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            int rowHandle = 0, previousRowHandle = 0;
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                // Hit-tests the view at the mouse coordinates from the event arguments and keeps
                // only the row handle of the hit.
                rowHandle = GridHitInfoRowHandleGetter.Invoke(ViewCalcHitInfo.Invoke(localSearchView, new global::System.Drawing.Point(MouseEventArgsXGetter.Invoke(e), MouseEventArgsYGetter.Invoke(e))));
                // Headers, empty space and other non-data hits all collapse to one table value, so
                // moving among them counts as no change and causes no refresh.
                if (!ColumnViewIsDataRow.Invoke(localSearchView, rowHandle))
                {
                    rowHandle = ConstantTable.GetConstant(22272);
                }
                // The early return avoids refreshing rows and setting the cursor on every mouse
                // move inside the same row.
                if (this.lastFocusedRowHandle == rowHandle)
                {
                    return;
                }
                // The old handle is saved before the field is overwritten, so both the row being
                // left and the row being entered can be refreshed.
                previousRowHandle = this.lastFocusedRowHandle;
                this.lastFocusedRowHandle = rowHandle;
                ColumnViewRefreshRow.Invoke(localSearchView, previousRowHandle);
                ColumnViewRefreshRow.Invoke(localSearchView, rowHandle);
                // The hand cursor appears only over data rows. Every other case falls through to
                // the default cursor.
                if (ColumnViewIsDataRow.Invoke(localSearchView, rowHandle))
                {
                    ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(localSearchView), CursorsHandGetter.Get());
                    return;
                }
                ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(localSearchView), CursorsDefaultGetter.Get());
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogMouseError(exception, this, sender, e, localSearchView, (object)rowHandle, (object)previousRowHandle);
                throw;
            }
        }

        /// <summary>
        /// Handles MouseLeave of the popup view. It refreshes the row that last had the hover
        /// colors, resets the stored handle to the table value and restores the default cursor, so
        /// no row keeps the hover colors after the pointer leaves.
        /// </summary>
        private void SearchView_LostFocus(object sender, global::System.EventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                // The refresh is skipped when the stored handle already equals the table value
                // checked here, so no row is refreshed when none was hovered.
                if (this.lastFocusedRowHandle != ConstantTable.GetConstant(22276))
                {
                    ColumnViewRefreshRow.Invoke(localSearchView, this.lastFocusedRowHandle);
                }
                this.lastFocusedRowHandle = ConstantTable.GetConstant(22280);
                ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(localSearchView), CursorsDefaultGetter.Get());
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogHandlerError(exception, this, sender, e, localSearchView);
                throw;
            }
        }

        /// <summary>
        /// Gives every row the same preview text from resource chunk 63413, whatever the row's
        /// data. The text is shown only when the view's preview option is on.
        /// </summary>
        private void SearchView_CalcPreviewText(object sender, global::DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventArgs e)
        {
            try
            {
                // Preview text is not derived from the row. Changing it here changes it for every
                // row.
                CalcPreviewTextEventArgsPreviewTextSetter.Invoke(e, ResourceStrings.DecodeChunk(63413));
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogWaitHandleError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Sets every row's height to one table value. The height does not depend on content, so
        /// the RowAutoHeight option set earlier does not vary it row by row.
        /// </summary>
        private void SearchView_RowHeight(object sender, global::DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            try
            {
                RowHeightEventArgsRowHeightSetter.Invoke(e, ConstantTable.GetConstant(22284));
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogWaitHandleError(exception, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Paints a color swatch in cells of the column whose field name matches chunk 65877, the
        /// third column's field name. The color comes from the row's field named by chunk 62498. A
        /// Color value is used as it is, and an int is read as a packed ARGB value. A swatch is
        /// painted only when the resulting alpha is nonzero; otherwise the grid draws the cell
        /// normally.
        /// </summary>
        private void SearchView_RowCellCustomDraw(object sender, global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            global::System.Drawing.Color color = default(global::System.Drawing.Color);
            global::System.Data.DataRow listRow = null;
            global::System.Drawing.Rectangle r = default(global::System.Drawing.Rectangle);
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                // InstanceHolder135.Get compares the drawn column's field name with the chunk, and
                // all other columns skip straight to default drawing.
                if (InstanceHolder135.Get(GridColumnFieldNameGetter.Invoke(RowCellCustomDrawEventArgsColumnGetter.Invoke(e)), ResourceStrings.DecodeChunk(65877)))
                {
                    // Starts from Color.Empty, whose alpha is zero, so a row whose field holds
                    // neither a Color nor an int paints nothing.
                    color = ColorEmptyGetter.Get();
                    // GetDataRow yields null when the row isn't backed by a DataRow, and then
                    // default drawing is kept.
                    listRow = ColumnViewGetDataRow.Invoke(localSearchView, RowCellCustomDrawEventArgsRowHandleGetter.Invoke(e));
                    if (listRow == null)
                    {
                        return;
                    }
                    // DataRow's string indexer throws if the row's table has no column with this
                    // name. The catch block then logs and rethrows.
                    if (ColorTryCasts.TryCast(DataRowItemGetter.Invoke(listRow, ResourceStrings.DecodeChunk(62498))) != null)
                    {
                        color = ColorUnboxes.Unbox(DataRowItemGetter.Invoke(listRow, ResourceStrings.DecodeChunk(62498)));
                    }
                    // An int stored in the field is read with Color.FromArgb(int), which takes
                    // alpha from the top eight bits. An int whose top byte is zero therefore has
                    // zero alpha and paints nothing, even if its color bits are set.
                    if (IntTryCasts.TryCast(DataRowItemGetter.Invoke(listRow, ResourceStrings.DecodeChunk(62498))) != null)
                    {
                        color = ColorFromArgb.Get(IntUnboxes.Unbox(DataRowItemGetter.Invoke(listRow, ResourceStrings.DecodeChunk(62498))));
                    }
                    // Zero alpha means no usable color, so the cell keeps its normal text drawing.
                    if (ColorAGetter.Get(ref color) != 0)
                    {
                        // Copies the cell bounds and adjusts the copy by two table values through
                        // RectangleInflate before filling, so the swatch can be inset from or
                        // extended past the cell edges.
                        r = RowCellCustomDrawEventArgsBoundsGetter.Invoke(e);
                        RectangleInflate.Get(ref r, ConstantTable.GetConstant(22288), ConstantTable.GetConstant(22292));
                        GraphicsCacheFillRectangle.Invoke(RowCellCustomDrawEventArgsCacheGetter.Invoke(e), color, r);
                        // Handled comes from a table flag. When it is true, the grid skips its own
                        // drawing of this cell and the swatch replaces the cell's text.
                        RowCellCustomDrawEventArgsHandledSetter.Invoke(e, ConstantTable.GetConstant(22296) != 0);
                    }
                }
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogDrawError(exception, this, sender, e, localSearchView, (object)color, listRow, (object)r);
                throw;
            }
        }

        /// <summary>
        /// Gives the hovered row its colors at style time. Only cells whose row handle equals
        /// lastFocusedRowHandle are changed. Their background comes from the default skin's color
        /// named by chunk 65129, and their text color is computed by ColorHelper from that
        /// background. Every other row keeps the colors set in LookAndFeel_StyleChanged.
        /// </summary>
        private void SearchView_RowCellStyle(object sender, global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Declared outside the try so the logger receives the skin when the failure came after
            // it was fetched.
            global::DevExpress.Skins.Skin skin = null;
            try
            {
                if (RowCellStyleEventArgsRowHandleGetter.Invoke(e) == this.lastFocusedRowHandle)
                {
                    skin = CommonSkinsGetSkin.Get(UserLookAndFeelDefaultGetter.Get());
                    AppearanceObjectBackColorSetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(e), SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    // The text color is computed from the background just set, so any change to
                    // the skin color above also changes the text color on the next style call.
                    AppearanceObjectForeColorSetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(e), ColorHelper.Get(AppearanceObjectBackColorGetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(e))));
                }
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogHandlerError(exception, this, sender, e, skin);
                throw;
            }
        }
    }
}
