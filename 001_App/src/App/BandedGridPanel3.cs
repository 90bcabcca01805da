/*
 * Builds and drives a searchable banded grid over one table of the shell's data set, with a
 * context menu, hover highlighting, rich file tooltips and skin-aware colours. The constructor
 * only stores the shell; OnFirstLoad creates the binding source, tooltip controller, menu items,
 * grid, view, five columns in two bands, the search box and the layout, then wires every handler
 * below. The mouse handlers and OnRowCellStyle share hotRowHandle: the mouse handlers record which
 * row is under the pointer and refresh it, and the cell-style handler paints that row. A text
 * field read from each row is treated as a file path: unbound columns, tooltips, row clicks and
 * the mail action all derive their values from it.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
namespace App
{
    public sealed partial class BandedGridPanel3 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The owning application object. It is set once in the constructor and then supplies the
        /// data set, the document lookup, the main form, the document manager and recalculation to
        /// the handlers below.
        /// </summary>
        readonly SimpleSheetsApplication shell;
        /// <summary>
        /// Binding source over the shell's table, created in OnFirstLoad and given to Grid2 as its
        /// data source only after all columns and bands exist, so the view binds to a fully built
        /// column set.
        /// </summary>
        private BindingSource GridEditor;
        /// <summary>
        /// Layout control that stacks the search control above the grid; OnFirstLoad adds it to
        /// this control's Controls, so it holds everything this panel shows.
        /// </summary>
        private LayoutControl ButtonPanel2;
        /// <summary>
        /// The grid control. OnGetActiveObjectInfo compares the tooltip's selected control against
        /// this reference to decide whether to build a tooltip at all.
        /// </summary>
        private GridControl Grid2;
        /// <summary>
        /// The single view of Grid2. Every handler reads focus, hit info and rows from this field
        /// rather than from the sender, except the mouse and row-click handlers, which cast their
        /// sender.
        /// </summary>
        private AdvBandedGridView BandedView;
        private SearchControl GridItem;
        /// <summary>
        /// Tooltip controller attached to Grid2; its GetActiveObjectInfo event is the only place
        /// tooltip content is produced, in OnGetActiveObjectInfo.
        /// </summary>
        private ToolTipController toolTipController;
        /// <summary>
        /// The three menu items are created once in OnFirstLoad and re-added to the grid's popup
        /// menu each time OnPopupMenuShowing runs, so their captions, images and click handlers are
        /// set only once.
        /// </summary>
        private DXMenuItem mailMenuItem;
        private DXMenuItem removeMenuItem;
        private DXMenuItem recalculateMenuItem;
        /// <summary>
        /// Row handle of the row under the mouse pointer, or a sentinel from the constant table
        /// when no data row is hovered. OnViewMouseMove and OnViewMouseLeave write it;
        /// OnRowCellStyle reads it to decide which row gets the hover colours.
        /// </summary>
        private int hotRowHandle = ConstantTable.GetConstant(12092);

        #region Constructor
        /// <summary>
        /// Stores the shell and does no UI work; all controls are built later in OnFirstLoad, so
        /// the grid fields stay null until that override has run.
        /// </summary>
        public BandedGridPanel3(SimpleSheetsApplication e)
        : base()
        {
            // The argument goes through the guard call before it is stored, because every handler
            // below dereferences shell without a null check of its own.
            GuardArgumentNotNull.Call(e, ResourceStrings.DecodeChunk(61492));
            shell = e;
        }
        #endregion Constructor

        #region OnStyleController
        /// <summary>
        /// Recolours the view from the current skin. OnFirstLoad subscribes it to the default
        /// look-and-feel's StyleChanged and also calls it once directly so the first colours are
        /// applied without waiting for a change. Work happens only when the active style equals a
        /// constant from the table; otherwise the view keeps its previous colours.
        /// </summary>
        private void OnStyleChanged(object e, EventArgs k)
        {
            // All intermediate values are declared up front so the catch block can report each
            // one, including the ones still at their default when the failure happened.
            UserLookAndFeel l = default(UserLookAndFeel);
            Color m = default(Color);
            AppearanceDefault n = default(AppearanceDefault);
            SkinElement o = default(SkinElement);
            AppearanceDefault p = default(AppearanceDefault);
            SkinElement q = default(SkinElement);
            Color r = default(Color);
            AppearanceDefault s = default(AppearanceDefault);
            Color t = default(Color), u = default(Color);
            try
            {
                // The sender is expected to be a UserLookAndFeel; both the subscription and the
                // direct call in OnFirstLoad pass the default look-and-feel object.
                l = UserLookAndFeelTryCasts.TryCast(e);
                if ((int)UserLookAndFeelActiveStyleGetter.Invoke(l) == ConstantTable.GetConstant(10752))
                {
                    // The background starts as the back colour of the ribbon skin's
                    // application-button-container element.
                    m = SkinColorBackColorGetter.Invoke(SkinElementColorGetter.Invoke(SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(l), RibbonSkins.SkinApplicationButtonContainerControl)));
                    // An empty colour means the skin gives no direct value, so it is resolved
                    // through the skin's system colour lookup instead.
                    if (ColorIsEmptyGetter.Call(ref m))
                    { m = SkinGetSystemColor.Invoke(RibbonSkinsGetSkin.Call(l), m); }
                    // Alpha 0 means the colour would be fully transparent on the grid, so it is
                    // replaced by the back colour that the group-panel (no border) skin element
                    // applies to a fresh AppearanceDefault. The element may be missing, in which
                    // case the appearance is left as AppearanceDefaultUnchanged makes it for the
                    // containing form.
                    if (ColorAGetter.Call(ref m) == 0)
                    {
                        n = AppearanceDefaultFactory.Call();
                        o = SkinItemGetter.Invoke(CommonSkinsGetSkin.Call(l), CommonSkins.SkinGroupPanelNoBorder);
                        if (o != null)
                            SkinElementApply.Invoke(o, n, l);
                        AppearanceDefaultUnchanged.Call(l, n, ControlFindForm.Call(this));
                        m = AppearanceDefaultBackColorGetter.Invoke(n);
                    }
                    // The same background goes to normal rows, the empty area below the last row
                    // and group rows, so the grid reads as one surface with no visible seams
                    // between them.
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), m);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), m);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesGroupRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), m);
                    p = AppearanceDefaultFactory.Call();
                    // The foreground for the empty area comes from the ribbon's recent-item
                    // element; when a skin lacks it, the popup-gallery item-caption element is
                    // used, and when both are missing the fresh AppearanceDefault's fore colour is
                    // applied as is.
                    q = SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(l), RibbonSkins.SkinRecentItem);
                    if (q == null)
                    { q = SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(l), RibbonSkins.SkinPopupGalleryItemCaption); }
                    if (q != null)
                        SkinElementApply.Invoke(q, p, l);
                    r = AppearanceDefaultForeColorGetter.Invoke(p);
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), r);
                    s = AppearanceDefaultFactory.Call();
                    // Row text colour is chosen in up to three steps. First the skin colour for
                    // recent content captions, with Color.Empty as the default. If its alpha is 0,
                    // the tab-header-page element's fore colour for a state taken from the
                    // constant table is used.
                    AppearanceDefaultForeColorSetter.Invoke(s, SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(RibbonSkinsGetSkin.Call(l)), RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty));
                    u = AppearanceDefaultForeColorGetter.Invoke(s);
                    if (ColorAGetter.Call(ref u) == 0)
                        AppearanceDefaultForeColorSetter.Invoke(s, SkinElementGetForeColor.Invoke(SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(l), RibbonSkins.SkinTabHeaderPage), (ObjectState)ConstantTable.GetConstant(10756)));
                    u = AppearanceDefaultForeColorGetter.Invoke(s);
                    // If the colour is still transparent, Color.FromArgb keeps its red, green and
                    // blue and only replaces the alpha with a constant. For example a colour with
                    // alpha 0 and RGB 40, 40, 40 becomes the same grey with the constant's alpha.
                    if (ColorAGetter.Call(ref u) == 0)
                        AppearanceDefaultForeColorSetter.Invoke(s, ColorFromArgb.Call(ConstantTable.GetConstant(10760), AppearanceDefaultForeColorGetter.Invoke(s)));
                    t = AppearanceDefaultForeColorGetter.Invoke(s);
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), t);
                }
            }
            catch (Exception by)
            {
                // The catch blocks in this class collect the handler's arguments and locals, pass
                // them to the error reporter together with the exception, and then rethrow, so the
                // reporting adds context but never swallows the failure.
                object[] v = ObjectArrays.Create(ConstantTable.GetConstant(10764));
                v[ConstantTable.GetConstant(10768)] = this;
                v[ConstantTable.GetConstant(10772)] = e;
                v[ConstantTable.GetConstant(10776)] = k;
                v[ConstantTable.GetConstant(10780)] = l;
                v[ConstantTable.GetConstant(10784)] = m;
                v[ConstantTable.GetConstant(10788)] = n;
                v[ConstantTable.GetConstant(10792)] = o;
                v[ConstantTable.GetConstant(10796)] = p;
                v[ConstantTable.GetConstant(10800)] = q;
                v[ConstantTable.GetConstant(10804)] = r;
                v[ConstantTable.GetConstant(10808)] = s;
                v[ConstantTable.GetConstant(10812)] = t;
                v[ConstantTable.GetConstant(10816)] = u;
                ErrorReporter.ReportErrorLocals(by, v);
                throw;
            }
        }
        #endregion OnStyleController

        #region IOnRowAllow
        /// <summary>
        /// Subscribed to BeforeLeaveRow. It sets Allow from a constant on every call without
        /// looking at the row, so whether focus may leave a row is fixed by that table entry;
        /// ReloadKeepingFocus depends on this, because it moves focus away and back.
        /// </summary>
        private void OnRowAllow(object e, RowAllowEventArgs k)
        {
            try
            {
                RowAllowEventArgsAllowSetter.Invoke(k, ConstantTable.GetConstant(10820) != 0);
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }
        #endregion IOnRowAllow

        #region IOnStateChanged
        /// <summary>
        /// Subscribed to EndGrouping. Expanding all groups after every grouping change keeps every
        /// row visible, so hover, click and menu handlers that require a data row under the mouse
        /// can reach all rows.
        /// </summary>
        private void OnViewStateChanged(object e, EventArgs k)
        {
            try
            {
                GridViewExpandAllGroups.Invoke(BandedView);
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }
        #endregion IOnStateChanged

        #region IOnUnboundRefresh
        /// <summary>
        /// Subscribed to ShownEditor. When the focused column is unbound, its ReadOnly option is
        /// set from a constant as soon as an editor opens; bound columns are left untouched. Of the
        /// five columns built in OnFirstLoad, only the grouped column set no unbound type and so
        /// stays bound.
        /// </summary>
        private void OnFocusedViewChanged(object e, EventArgs k)
        {
            try
            {
                // The focused column is read twice, once for the test and once for the change, so
                // both refer to the column whose editor has just been shown.
                if (GridColumnUnboundTypeGetter.Invoke(ColumnViewFocusedColumnGetter.Invoke(BandedView)) != UnboundColumnType.Bound)
                {
                    ReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(ColumnViewFocusedColumnGetter.Invoke(BandedView)), ConstantTable.GetConstant(10824) != 0);
                }
            }
            catch (Exception p)
            {
                ErrorReporter.LogWaitHandleError(p, this, e, k);
                throw;
            }
        }
        #endregion IOnUnboundRefresh

        #region onOver
        /// <summary>
        /// Tracks which data row is under the pointer. A hit test at the mouse position yields a
        /// row handle; anything that is not a data row, such as a group row or empty space, is
        /// mapped to a sentinel so those areas are never highlighted.
        /// </summary>
        private void OnViewMouseMove(object e, MouseEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            int m = default(int), n = default(int);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                m = GridHitInfoRowHandleGetter.Invoke(ViewCalcHitInfo.Invoke(l, new System.Drawing.Point(MouseEventArgsXGetter.Invoke(k), MouseEventArgsYGetter.Invoke(k))));
                if (!ColumnViewIsDataRow.Invoke(l, m)) { m = ConstantTable.GetConstant(10828); }
                // Returning when the hovered row has not changed avoids refreshing rows on every
                // pixel of movement inside the same row.
                if (hotRowHandle == m) { return; }
                // Both the previous and the new row are refreshed so OnRowCellStyle repaints them:
                // the old row loses the hover colours and the new one gains them. For example,
                // moving from row 3 to row 5 leaves hotRowHandle at 5 and redraws rows 3 and 5.
                n = hotRowHandle;
                hotRowHandle = m;
                ColumnViewRefreshRow.Invoke(l, n);
                ColumnViewRefreshRow.Invoke(l, m);
                // The hand cursor is shown only over a data row, matching OnRowClick, which acts
                // only on data rows; every other area gets the default cursor.
                if (ColumnViewIsDataRow.Invoke(l, m))
                {
                    ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(l), CursorsHandGetter.Call());
                    return;
                }
                ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(l), CursorsDefaultGetter.Call());
            }
            catch (Exception aa)
            {
                ErrorReporter.ReportError7(aa, this, e, k, l, m, n);
                throw;
            }
        }
        #endregion onOver

        #region onLeave
        /// <summary>
        /// Clears the hover state when the pointer leaves the view, so no row stays highlighted and
        /// the cursor does not remain a hand outside the grid.
        /// </summary>
        private void OnViewMouseLeave(object e, EventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                // The old hot row is refreshed only when it is not the sentinel; the refresh
                // repaints it through OnRowCellStyle after hotRowHandle has been reset just below.
                if (hotRowHandle != ConstantTable.GetConstant(10832)) { ColumnViewRefreshRow.Invoke(l, hotRowHandle); }
                hotRowHandle = ConstantTable.GetConstant(10836);
                ControlCursorSetter.Invoke(BaseViewGridControlGetter.Invoke(l), CursorsDefaultGetter.Call());
            }
            catch (Exception p)
            {
                ErrorReporter.ReportError5(p, this, e, k, l);
                throw;
            }
        }

        #endregion onLeave

        #region IOnUnBoundColumData
        /// <summary>
        /// Supplies and stores values for the unbound columns. On reads it derives display values
        /// from the file path held in each row; on writes it stores the edited value back into a
        /// row field. It needs the DataRow itself, so it first maps the list-source index to a row
        /// handle.
        /// </summary>
        private void OnCustomUnboundColumnData(object e, CustomColumnDataEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            DataRow m = default(DataRow);
            string n = default(string);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                // Unbound data can be requested for rows that are not data rows; those, and rows
                // with no DataRow behind them, get no value and nothing is written.
                if (!ColumnViewIsDataRow.Invoke(l, ColumnViewGetRowHandle.Invoke(l, CustomColumnDataEventArgsListSourceRowIndexGetter.Invoke(k)))) { return; }
                m = ColumnViewGetDataRow.Invoke(l, ColumnViewGetRowHandle.Invoke(l, CustomColumnDataEventArgsListSourceRowIndexGetter.Invoke(k)));
                if (m == null) { return; }
                if (CustomColumnDataEventArgsIsGetDataGetter.Invoke(k))
                {
                    // The path is read once and shared by the three read branches. For a value
                    // such as report.xlsx, Path.GetExtension gives .xlsx and
                    // Path.GetFileNameWithoutExtension gives report.
                    n = ConvertToString.Call(DataRowItemGetter.Invoke(m, ResourceStrings.DecodeChunk(62241)));
                    // Each branch tests the requested column's field name separately. The first
                    // matches the picture column and supplies the formatted result for the file's
                    // extension, the second gives the bare file name for the next text column, and
                    // a column matching no branch gets no value.
                    if (InstanceHolder135.Call(GridColumnFieldNameGetter.Invoke(CustomColumnDataEventArgsColumnGetter.Invoke(k)), ResourceStrings.DecodeChunk(65017)))
                    { CustomColumnDataEventArgsValueSetter.Invoke(k, ShellFileInfo.Format(PathGetExtension.Call(n), (ShellFileInfo.FormatKind)ConstantTable.GetConstant(10840))); }
                    if (InstanceHolder135.Call(GridColumnFieldNameGetter.Invoke(CustomColumnDataEventArgsColumnGetter.Invoke(k)), ResourceStrings.DecodeChunk(65044)))
                    { CustomColumnDataEventArgsValueSetter.Invoke(k, PathGetFileNameWithoutExtension.Call(n)); }
                    if (InstanceHolder135.Call(GridColumnFieldNameGetter.Invoke(CustomColumnDataEventArgsColumnGetter.Invoke(k)), ResourceStrings.DecodeChunk(65079)))
                    {
                        // The third text column's value is the result of InletVault on the path,
                        // passed through Holder047 with two strings built from resources and a
                        // character, then trimmed at the end of the characters in an array from
                        // the constant table.
                        CustomColumnDataEventArgsValueSetter.Invoke(k, StringTrimEnd.Invoke(Holder047.Invoke(InletVault.Call(n), ResourceStrings.DecodeChunk(62875), ConstantHolder70.Call(ResourceStrings.DecodeChunk(63413), CharConvertFromUtf32.Call(ConstantTable.GetConstant(10844)), ResourceStrings.DecodeChunk(63413))), CharArrayFactory.CreateArray(ConstantTable.GetConstant(10848))));
                    }
                }
                // On writes only the rating column is handled: its edited value is converted with
                // ConversionsToBoolean and stored in the row field that the same column also names
                // as its unbound expression, so the stored flag and the displayed rating come from
                // one field.
                if (CustomColumnDataEventArgsIsSetDataGetter.Invoke(k))
                {
                    if (InstanceHolder135.Call(GridColumnFieldNameGetter.Invoke(CustomColumnDataEventArgsColumnGetter.Invoke(k)), ResourceStrings.DecodeChunk(65106)))
                    { DataRowItemSetter.Invoke(m, ResourceStrings.DecodeChunk(62509), (object)ConversionsToBoolean.Call(CustomColumnDataEventArgsValueGetter.Invoke(k))); }
                }
            }
            catch (Exception bo)
            {
                ErrorReporter.ReportError7(bo, this, e, k, l, m, n);
                throw;
            }
        }
        #endregion IOnUnBoundColumData

        #region IOnPopupMenuShow
        /// <summary>
        /// Extends the grid's popup menus. For column-header menus, Allow is set from the null test
        /// on the column under the mouse. For menus opened on a data row, that row is focused
        /// first, because the mail and remove items act on the focused row when they are clicked.
        /// </summary>
        private void OnPopupMenuShowing(object e, PopupMenuShowingEventArgs k)
        {
            try
            {
                if (PopupMenuShowingEventArgsMenuTypeGetter.Invoke(k) == GridMenuType.Column)
                { PopupMenuShowingEventArgsAllowSetter.Invoke(k, GridColumnIsNull.Call(GridHitInfoColumnGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(k)))); }
                if (GridHitInfoInDataRowGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(k)))
                {
                    ColumnViewFocusedRowHandleSetter.Invoke(BandedView, GridHitInfoRowHandleGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(k)));
                    // The mail item starts a new group only when the menu already has more items
                    // than a constant count, so no separator is drawn above it when it would be
                    // first.
                    DXMenuItemBeginGroupSetter.Invoke(mailMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(k))) > ConstantTable.GetConstant(10852)));
                    // The same item instances are added each time the menu is built; they are
                    // created once in OnFirstLoad with their click handlers already attached.
                    int ab = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(k)), mailMenuItem);
                    int ae = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(k)), removeMenuItem);
                }
                // The recalculate item is added on every menu that reaches this line, whatever was
                // under the mouse, and gets its group separator by the same count rule as the mail
                // item.
                DXMenuItemBeginGroupSetter.Invoke(recalculateMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(k))) > ConstantTable.GetConstant(10856)));
                int al = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(k)), recalculateMenuItem);
            }
            catch (Exception am)
            {
                ErrorReporter.LogWaitHandleError(am, this, e, k);
                throw;
            }
        }
        #endregion IOnPopupMenuShow

        #region IOnRowCellStyle
        /// <summary>
        /// Paints the hovered row. Only the row whose handle equals hotRowHandle is changed; every
        /// other row keeps the appearance set by OnStyleChanged and the view options.
        /// </summary>
        private void OnRowCellStyle(object e, RowCellStyleEventArgs k)
        {
            Skin l = default(Skin);
            try
            {
                if (RowCellStyleEventArgsRowHandleGetter.Invoke(k) == hotRowHandle)
                {
                    // The skin is taken from the default look-and-feel, so the hover colour
                    // follows the application-wide skin rather than any skin local to this
                    // control.
                    l = CommonSkinsGetSkin.Call(UserLookAndFeelDefaultGetter.Call());
                    AppearanceObjectBackColorSetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(k), SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(l), ResourceStrings.DecodeChunk(65129)));
                    // The back colour is set first because the fore colour is derived from it
                    // through ColorHelper.Adjust; swapping these two lines would derive the text
                    // colour from the unchanged back colour.
                    AppearanceObjectForeColorSetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(k), ColorHelper.Adjust(AppearanceObjectBackColorGetter.Invoke(RowCellStyleEventArgsAppearanceGetter.Invoke(k))));
                }
            }
            catch (Exception x)
            {
                ErrorReporter.ReportError5(x, this, e, k, l);
                throw;
            }
        }
        #endregion IOnRowCellStyle

        #region IOnRowClick
        /// <summary>
        /// Opens the document that belongs to the clicked row. Only clicks with the button named by
        /// a constant, on data rows, are handled; the row's path is looked up through the shell,
        /// and nothing happens when no document is found or when it is floating.
        /// </summary>
        private void OnRowClick(object e, RowClickEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            string m = default(string);
            DevExpress.XtraBars.Docking2010.Views.BaseDocument n = default(DevExpress.XtraBars.Docking2010.Views.BaseDocument);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                if ((int)MouseEventArgsButtonGetter.Invoke(k) != ConstantTable.GetConstant(10860)) { return; }
                if (!ColumnViewIsDataRow.Invoke(l, RowClickEventArgsRowHandleGetter.Invoke(k))) { return; }
                m = ConvertToString.Call(ColumnViewGetRowCellValue.Invoke(l, RowClickEventArgsRowHandleGetter.Invoke(k), ResourceStrings.DecodeChunk(62241)));
                // GetDocument receives the path and a flag from the constant table, and a null
                // result ends the handler.
                n = shell.GetDocument(m, ConstantTable.GetConstant(10864) != 0);
                if (n == null || BaseDocumentIsFloatingGetter.Invoke(n)) { return; }
                // The ribbon's application-button content is hidden before the document is
                // activated, so the activated document is not left behind that content.
                RibbonControlHideApplicationButtonContentControl.Invoke(FormRibbonGetter.Invoke(shell.ShellMainForm));
                // Activation goes through the document manager's view controller, which uses the
                // document returned by GetDocument.
                bool af = BaseViewControllerActivate.Invoke(BaseViewControllerGetter.Invoke(DocumentManagerViewGetter.Invoke(shell.DocumentManager)), n);
            }
            catch (Exception ag)
            {
                ErrorReporter.ReportError7(ag, this, e, k, l, m, n);
                throw;
            }
        }
        #endregion IOnRowClick

        #region onValueChanged
        /// <summary>
        /// Subscribed to the rating editor's EditValueChanged. ReloadKeepingFocus is queued with
        /// BeginInvoke rather than called directly, so it runs after the editor has finished
        /// raising its change, not in the middle of it.
        /// </summary>
        private void OnQueryValueChanged(object e, EventArgs k)
        {
            try
            {
                IAsyncResult l = ControlBeginInvoke.Call(this, new System.Action(ReloadKeepingFocus));
            }
            catch (Exception m)
            {
                ErrorReporter.LogWaitHandleError(m, this, e, k);
                throw;
            }
        }
        #endregion onValueChanged

        #region getToolTipInfo
        /// <summary>
        /// Builds the rich tooltip for the picture column. It runs only for Grid2, only over a data
        /// row and only when the pointer is on a column whose field name matches the picture
        /// column; elsewhere Info stays unset.
        /// </summary>
        private void OnGetActiveObjectInfo(object e, ToolTipControllerGetActiveObjectInfoEventArgs k)
        {
            BandedGridHitInfo l = default(BandedGridHitInfo);
            string m = default(string);
            SuperToolTipSetupArgs n = default(SuperToolTipSetupArgs);
            try
            {
                if ((object)ToolTipControllerGetActiveObjectInfoEventArgsSelectedControlGetter.Invoke(k) == (object)Grid2)
                {
                    // The hit test uses the mouse position the tooltip controller reports relative
                    // to the control, so it lines up with the grid's own coordinates.
                    l = ViewCalcHitInfo.Invoke(BandedView, ToolTipControllerGetActiveObjectInfoEventArgsControlMousePositionGetter.Invoke(k));
                    if (!ColumnViewIsDataRow.Invoke(BandedView, GridHitInfoRowHandleGetter.Invoke(l))) return;
                    // The path is read before the column is checked because it serves as the
                    // tooltip's object, as its title text, and as the source of both images.
                    m = ConvertToString.Call(ColumnViewGetRowCellValue.Invoke(BandedView, GridHitInfoRowHandleGetter.Invoke(l), ResourceStrings.DecodeChunk(62241)));
                    if (GridHitInfoColumnGetter.Invoke(l) != null)
                    {
                        if (InstanceHolder135.Call(GridColumnFieldNameGetter.Invoke(GridHitInfoColumnGetter.Invoke(l)), ResourceStrings.DecodeChunk(65017)))
                        {
                            ToolTipControllerGetActiveObjectInfoEventArgsInfoSetter.Invoke(k, ToolTipControlInfoFactory.Call());
                            // The path is set as the tooltip info's object, so each file has its
                            // own tooltip identity.
                            ToolTipControlInfoObjectSetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k), m);
                            ToolTipControlInfoImmediateToolTipSetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k), ConstantTable.GetConstant(10872) != 0);
                            ToolTipControlInfoHideHintOnMouseMoveSetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k), ConstantTable.GetConstant(10876) != 0);
                            ToolTipControlInfoToolTipTypeSetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k), (ToolTipType)ConstantTable.GetConstant(10880));
                            ToolTipControlInfoSuperTipSetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k), SuperToolTipFactory.Call());
                            // The super tooltip is described by setup arguments: HTML text and
                            // footer separator come from constants, the title shows the formatted
                            // result for the extension beside the path, and the contents show a
                            // thumbnail of the file at a width and height taken from the constant
                            // table.
                            n = SuperToolTipSetupArgsFactory.Call();
                            SuperToolTipSetupArgsAllowHtmlTextSetter.Invoke(n, (DefaultBoolean)ConstantTable.GetConstant(10884));
                            SuperToolTipSetupArgsShowFooterSeparatorSetter.Invoke(n, ConstantTable.GetConstant(10888) != 0);
                            ToolTipItemInfoImageSetter.Invoke(SuperToolTipSetupArgsTitleGetter.Invoke(n), ShellFileInfo.Format(PathGetExtension.Call(m), (ShellFileInfo.FormatKind)ConstantTable.GetConstant(10892)));
                            ToolTipItemInfoTextSetter.Invoke(SuperToolTipSetupArgsTitleGetter.Invoke(n), m);
                            ToolTipItemInfoImageSetter.Invoke(SuperToolTipSetupArgsContentsGetter.Invoke(n), ShellFileInfo.GetThumbnail(m, ConstantTable.GetConstant(10896), ConstantTable.GetConstant(10900), (ShellFileInfo.ColumnSpec)ConstantTable.GetConstant(10904)));
                            // Setup is applied to the super tooltip already attached to Info, and
                            // the maximum width is set afterwards.
                            SuperToolTipSetup.Invoke(ToolTipControlInfoSuperTipGetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k)), n);
                            SuperToolTipMaxWidthSetter.Invoke(ToolTipControlInfoSuperTipGetter.Invoke(ToolTipControllerGetActiveObjectInfoEventArgsInfoGetter.Invoke(k)), ConstantTable.GetConstant(10908));
                        }
                    }
                }

            }
            catch (Exception ay)
            {
                ErrorReporter.ReportError7(ay, this, e, k, l, m, n);
                throw;
            }



        }
        #endregion getToolTipInfo

        #region onMailAction
        /// <summary>
        /// Hands the focused row's file to the MAPI helper. It stops when the focused row is not a
        /// data row or when the path fails the InstanceHolder103 check, so only paths that pass
        /// that check reach the helper.
        /// </summary>
        private void OnSendMailClick(object e, EventArgs k)
        {
            string l = default(string);
            try
            {
                if (!ColumnViewIsDataRow.Invoke(BandedView, ColumnViewFocusedRowHandleGetter.Invoke(BandedView))) { return; }
                l = ConvertToString.Call(ColumnViewGetRowCellValue.Invoke(BandedView, ColumnViewFocusedRowHandleGetter.Invoke(BandedView), ResourceStrings.DecodeChunk(62241)));
                if (!InstanceHolder103.Call(l)) { return; }
                IntPtr v = System.IntPtr.Zero;
                // The file array is sized and indexed from the constant table, and the path is
                // placed at that index.
                string[] w = StringArrayFactory.CreateArray(ConstantTable.GetConstant(10912));
                w[ConstantTable.GetConstant(10916)] = l;
                // The helper is given a zero window handle, the file array, two empty strings and
                // a new, empty recipient collection.
                DevExpress.XtraPrinting.Native.MAPI aa = MAPIFactory.Call(v, w, string.Empty, string.Empty, RecipientCollectionFactory.Call());
            }
            catch (Exception ab)
            {
                ErrorReporter.ReportError5(ab, this, e, k, l);
                throw;
            }
        }
        #endregion onMailAction

        #region onRemoveAction

        /// <summary>
        /// Deletes the focused data row, then calls AcceptChanges on the shell's whole data set.
        /// That commits the deletion and every other pending change in any table of that data set,
        /// not only this grid's row.
        /// </summary>
        private void OnRemoveClick(object e, EventArgs k)
        {
            try
            {
                // Without a data row in focus, for example on a group row, nothing is deleted.
                if (!ColumnViewIsDataRow.Invoke(BandedView, ColumnViewFocusedRowHandleGetter.Invoke(BandedView))) { return; }
                ColumnViewDeleteRow.Invoke(BandedView, ColumnViewFocusedRowHandleGetter.Invoke(BandedView));
                DataSetAcceptChanges.Invoke(shell.Data);
            }
            catch (Exception r)
            {
                ErrorReporter.LogWaitHandleError(r, this, e, k);
                throw;
            }
        }

        #endregion onRemoveAction

        #region onRecalculateAction
        /// <summary>
        /// Recalculation is delegated entirely to the shell; the grid picks up any changed data
        /// through its binding source.
        /// </summary>
        private void OnRecalculateClick(object e, EventArgs k)
        {
            try
            {
                shell.Recalculate();
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }


        #endregion onRecalculateAction

        #region Setup
        /// <summary>
        /// Builds the entire panel on first load. The columns, editors and bands are locals so the
        /// catch block can report them. The order matters: binding source, tooltip controller and
        /// menu items come first, then the grid and view, the columns and bands, the event wiring,
        /// the data source, and finally the search control and layout.
        /// </summary>
        protected override void OnFirstLoad()
        {
            BandedGridColumn e = default(BandedGridColumn);
            RepositoryItemPictureEdit k = default(RepositoryItemPictureEdit);
            BandedGridColumn l = default(BandedGridColumn), m = default(BandedGridColumn), n = default(BandedGridColumn), o = default(BandedGridColumn);
            RepositoryItemRatingControl p = default(RepositoryItemRatingControl);
            GridBand q = default(GridBand), r = default(GridBand);
            try
            {
                // The control's handle is created before building, and layout is suspended so the
                // many property changes do not each trigger a layout pass; the finally block
                // resumes layout even when a step throws.
                ControlCreateControl.Call(this);
                ControlSuspendLayout.Call(this);
                try
                {
                    #region search and grid
                    // The binding source wraps one table of the shell's data set, looked up by a
                    // resource name, and is given a sort string; the grid reads rows in that order
                    // until grouping or sorting on the view takes over.
                    GridEditor = BindingSourceFactory.Call(DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(shell.Data), ResourceStrings.DecodeChunk(62230)), EmptyStrings.Value);
                    BindingSourceSortSetter.Invoke(GridEditor, ResourceStrings.DecodeChunk(65148));
                    // The tooltip controller's behaviour, delays and style are all set from
                    // constants, and OnGetActiveObjectInfo is attached before the controller is
                    // handed to Grid2.
                    toolTipController = ToolTipControllerFactory.Call();
                    ToolTipControllerAllowHtmlTextSetter.Invoke(toolTipController, ConstantTable.GetConstant(10920) != 0);
                    ToolTipControllerAutoPopDelayEnabledSetter.Invoke(toolTipController, ConstantTable.GetConstant(10924) != 0);
                    ToolTipControllerCloseOnClickSetter.Invoke(toolTipController, (DefaultBoolean)ConstantTable.GetConstant(10928));
                    ToolTipControllerKeepWhileHoveredSetter.Invoke(toolTipController, ConstantTable.GetConstant(10932) != 0);
                    ToolTipControllerRoundedSetter.Invoke(toolTipController, ConstantTable.GetConstant(10936) != 0);
                    ToolTipControllerRoundRadiusSetter.Invoke(toolTipController, ConstantTable.GetConstant(10940));
                    ToolTipControllerToolTipStyleSetter.Invoke(toolTipController, (ToolTipStyle)ConstantTable.GetConstant(10944));
                    ToolTipControllerToolTipTypeSetter.Invoke(toolTipController, (ToolTipType)ConstantTable.GetConstant(10948));
                    ToolTipControllerInitialDelaySetter.Invoke(toolTipController, ConstantTable.GetConstant(10952));
                    ToolTipControllerAutoPopDelaySetter.Invoke(toolTipController, ConstantTable.GetConstant(10956));
                    ToolTipControllerReshowDelaySetter.Invoke(toolTipController, ConstantTable.GetConstant(10960));
                    ToolTipControllerGetActiveObjectInfoSubscriber.Invoke(toolTipController, OnGetActiveObjectInfo);
                    // Each menu item gets a caption from the application's resource manager, two
                    // images from the image resources and its click handler; OnPopupMenuShowing
                    // later decides where each item appears.
                    mailMenuItem = DXMenuItemFactory.Call();
                    DXMenuItemCaptionSetter.Invoke(mailMenuItem, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(65187)));
                    DXMenuItemImageSetter.Invoke(mailMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(65244)));
                    DXMenuItemImageOptionsImageSetter.Invoke(mailMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(65305)));
                    DXMenuItemClickSubscriber.Invoke(mailMenuItem, OnSendMailClick);
                    removeMenuItem = DXMenuItemFactory.Call();
                    DXMenuItemBeginGroupSetter.Invoke(removeMenuItem, ConstantTable.GetConstant(10964) != 0);
                    DXMenuItemCaptionSetter.Invoke(removeMenuItem, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(65366)));
                    DXMenuItemImageSetter.Invoke(removeMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(65411)));
                    DXMenuItemImageOptionsImageSetter.Invoke(removeMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(65490)));
                    DXMenuItemClickSubscriber.Invoke(removeMenuItem, OnRemoveClick);
                    recalculateMenuItem = DXMenuItemFactory.Call();
                    DXMenuItemBeginGroupSetter.Invoke(recalculateMenuItem, ConstantTable.GetConstant(10968) != 0);
                    DXMenuItemCaptionSetter.Invoke(recalculateMenuItem, GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, ResourceStrings.DecodeChunk(65569)));
                    DXMenuItemImageSetter.Invoke(recalculateMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(65612)));
                    DXMenuItemImageOptionsImageSetter.Invoke(recalculateMenuItem, ResourceManagerGetImage.Invoke(SimpleSheetsApplicationImageResourcesGetter.Call(), ResourceStrings.DecodeChunk(64678)));
                    DXMenuItemClickSubscriber.Invoke(recalculateMenuItem, OnRecalculateClick);
                    // The grid is created and docked, its embedded navigator and detail settings
                    // come from constants, and the tooltip controller is attached.
                    Grid2 = GridControlFactory.Call();
                    ControlDockSetter.Invoke(Grid2, (DockStyle)ConstantTable.GetConstant(10972));
                    ToolbarCustomizeItemOrAllowDropSetter.Invoke(Grid2, ConstantTable.GetConstant(10976) != 0);
                    GridControlUseEmbeddedNavigatorSetter.Invoke(Grid2, (DefaultBoolean)ConstantTable.GetConstant(10980));
                    GridControlShowOnlyPredefinedDetailsSetter.Invoke(Grid2, ConstantTable.GetConstant(10984) != 0);
                    GridControlToolTipControllerSetter.Invoke(Grid2, toolTipController);
                    // Binding the new view to Grid2 here lets the options below apply to a view
                    // that already knows its grid.
                    BandedView = AdvBandedGridViewFactory.Call();
                    BaseViewGridControlSetter.Invoke(BandedView, Grid2);
                    #endregion search and grid

                    #region bandview
                    // The row font is set on the view-wide Row appearance; several columns
                    // override it with their own cell font below.
                    AppearanceObjectFontSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(BandedView)), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(10988), (FontStyle)ConstantTable.GetConstant(10992), (GraphicsUnit)ConstantTable.GetConstant(10996), (byte)ConstantTable.GetConstant(11000)));
                    AdvBandedGridViewBorderStyleSetter.Invoke(BandedView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(11004));
                    AdvBandedGridViewFocusRectStyleSetter.Invoke(BandedView, (DrawFocusRectStyle)ConstantTable.GetConstant(11008));
                    AdvBandedGridViewScrollStyleSetter.Invoke(BandedView, (ScrollStyleFlags)ConstantTable.GetConstant(11012));
                    AdvBandedGridViewHorzScrollVisibilitySetter.Invoke(BandedView, (ScrollVisibility)ConstantTable.GetConstant(11016));
                    VertScrollVisibilitySetter.Invoke(BandedView, (ScrollVisibility)ConstantTable.GetConstant(11020));
                    AdvBandedGridViewNameSetter.Invoke(BandedView, ResourceStrings.DecodeChunk(65693));
                    AdvBandedGridViewLevelIndentSetter.Invoke(BandedView, ConstantTable.GetConstant(11024));
                    // Behaviour options fix adding, deleting, grouping, editing and focus handling
                    // from constants, which is where the editing mode and whether the grid is
                    // editable are decided.
                    GridOptionsBehaviorAllowAddRowsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11028));
                    GridOptionsBehaviorAllowDeleteRowsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11032));
                    GridOptionsBehaviorAllowFixedGroupsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11036));
                    GridOptionsBehaviorAllowIncrementalSearchSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11040) != 0);
                    GridOptionsBehaviorAllowPartialGroupsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11044) != 0);
                    GridOptionsBehaviorAllowPixelScrollingSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11048));
                    GridOptionsBehaviorAllowPartialRedrawOnScrollingSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11052) != 0);
                    GridOptionsBehaviorAutoExpandAllGroupsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11056) != 0);
                    GridOptionsBehaviorAutoPopulateColumnsSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11060) != 0);
                    GridOptionsBehaviorAutoSelectAllInEditorSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11064) != 0);
                    GridOptionsBehaviorAutoUpdateTotalSummarySetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11068) != 0);
                    GridOptionsBehaviorEditingModeSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (GridEditingMode)ConstantTable.GetConstant(11072));
                    GridOptionsBehaviorEditorShowModeSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), (EditorShowMode)ConstantTable.GetConstant(11076));
                    GridOptionsBehaviorCacheValuesOnRowUpdatingSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11080) != 0);
                    GridOptionsBehaviorCopyToClipboardWithColumnHeadersSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11084) != 0);
                    GridOptionsBehaviorEditableSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11088) != 0);
                    GridOptionsBehaviorFocusLeaveOnTabSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11092) != 0);
                    GridOptionsBehaviorImmediateUpdateRowPositionSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11096) != 0);
                    GridOptionsBehaviorKeepFocusedRowOnUpdateSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11100) != 0);
                    GridOptionsBehaviorKeepGroupExpandedOnSortingSetter.Invoke(GridViewOptionsBehaviorGetter.Invoke(BandedView), ConstantTable.GetConstant(11104) != 0);
                    // Clipboard and filter options come next; these only set how much filtering
                    // the built-in UI offers.
                    GridOptionsClipboardAllowCopySetter.Invoke(AdvBandedGridViewOptionsClipboardGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11108));
                    GridOptionsFilterAllowColumnMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11112) != 0);
                    GridOptionsFilterAllowFilterEditorSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11116) != 0);
                    GridOptionsFilterAllowFilterIncrementalSearchSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11120) != 0);
                    GridOptionsFilterAllowMRUFilterListSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11124) != 0);
                    GridOptionsFilterAllowMultiSelectInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11128) != 0);
                    GridOptionsFilterFilterEditorAggregateEditingSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), (FilterControlAllowAggregateEditing)ConstantTable.GetConstant(11132));
                    GridOptionsFilterFilterEditorUseMenuForOperandsAndOperatorsSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11136) != 0);
                    GridOptionsFilterShowAllTableValuesInCheckedFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11140) != 0);
                    GridOptionsFilterShowAllTableValuesInFilterPopupSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11144) != 0);
                    GridOptionsFilterUseNewCustomFilterDialogSetter.Invoke(AdvBandedGridViewOptionsFilterGetter.Invoke(BandedView), ConstantTable.GetConstant(11148) != 0);
                    // Find-panel options configure the grid's own find panel, separate from the
                    // search control created later.
                    ColumnViewOptionsFindAllowFindPanelSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11152) != 0);
                    ColumnViewOptionsFindAlwaysVisibleSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11156) != 0);
                    ColumnViewOptionsFindClearFindOnCloseSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11160) != 0);
                    ColumnViewOptionsFindFindModeSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), (FindMode)ConstantTable.GetConstant(11164));
                    ColumnViewOptionsFindHighlightFindResultsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11168) != 0);
                    ColumnViewOptionsFindShowClearButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11172) != 0);
                    ColumnViewOptionsFindShowCloseButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11176) != 0);
                    ColumnViewOptionsFindShowFindButtonSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11180) != 0);
                    ColumnViewOptionsFindShowSearchNavButtonsSetter.Invoke(AdvBandedGridViewOptionsFindGetter.Invoke(BandedView), ConstantTable.GetConstant(11184) != 0);
                    // Menu options choose which built-in header, footer and group-panel menus
                    // exist; OnPopupMenuShowing then adjusts whichever menu is shown.
                    GridOptionsMenuEnableColumnMenuSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11188) != 0);
                    GridOptionsMenuEnableFooterMenuSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11192) != 0);
                    GridOptionsMenuEnableGroupPanelMenuSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11196) != 0);
                    GridOptionsMenuShowAddNewSummaryItemSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11200) != 0);
                    GridOptionsMenuShowAutoFilterRowItemSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11204) != 0);
                    GridOptionsMenuShowDateTimeGroupIntervalItemsSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11208) != 0);
                    GridOptionsMenuShowSplitItemSetter.Invoke(GridViewOptionsMenuGetter.Invoke(BandedView), ConstantTable.GetConstant(11212) != 0);
                    // Customisation options fix whether users may move, resize or regroup bands
                    // and columns.
                    GridOptionsCustomizationAllowBandMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11216) != 0);
                    GridOptionsCustomizationAllowBandResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11220) != 0);
                    GridOptionsCustomizationAllowChangeBandParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11224) != 0);
                    GridOptionsCustomizationAllowChangeColumnParentSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11228) != 0);
                    GridOptionsCustomizationAllowColumnMovingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11232) != 0);
                    GridOptionsCustomizationAllowColumnResizingSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11236) != 0);
                    GridOptionsCustomizationAllowFilterSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11240) != 0);
                    GridOptionsCustomizationAllowGroupSetter.Invoke(AdvBandedGridViewOptionsCustomizationGetter.Invoke(BandedView), ConstantTable.GetConstant(11244) != 0);
                    // Selection options decide which built-in focus and hot-track appearances
                    // apply; the custom hover colouring comes from OnRowCellStyle rather than from
                    // these options.
                    GridOptionsSelectionEnableAppearanceFocusedCellSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11248) != 0);
                    GridOptionsSelectionEnableAppearanceFocusedRowSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11252) != 0);
                    GridOptionsSelectionEnableAppearanceHideSelectionSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11256) != 0);
                    GridOptionsSelectionEnableAppearanceHotTrackedRowSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11260) != 0);
                    GridOptionsSelectionInvertSelectionSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11264) != 0);
                    GridOptionsSelectionMultiSelectSetter.Invoke(OptionsSelectionGetter.Invoke(BandedView), ConstantTable.GetConstant(11268) != 0);
                    // View options set lines, headers, footers, bands, the group panel and the
                    // auto filter row, all from constants.
                    GridOptionsViewAllowCellMergeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11272) != 0);
                    GridOptionsViewAllowHtmlDrawGroupsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11276) != 0);
                    GridOptionsViewAllowHtmlDrawHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11280) != 0);
                    GridOptionsViewAnimationTypeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (GridAnimationType)ConstantTable.GetConstant(11284));
                    GridOptionsViewAutoCalcPreviewLineCountSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11288) != 0);
                    GridOptionsViewColumnAutoWidthSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11292) != 0);
                    GridOptionsViewColumnHeaderAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11296));
                    GridOptionsViewEnableAppearanceEvenRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11300) != 0);
                    GridOptionsViewEnableAppearanceOddRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11304) != 0);
                    GridOptionsViewGroupDrawModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (GroupDrawMode)ConstantTable.GetConstant(11308));
                    GridOptionsViewGroupFooterShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (GroupFooterShowMode)ConstantTable.GetConstant(11312));
                    GridOptionsViewHeaderFilterButtonShowModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(11316));
                    GridOptionsViewNewItemRowPositionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (NewItemRowPosition)ConstantTable.GetConstant(11320));
                    GridOptionsViewRowAutoHeightSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11324) != 0);
                    GridOptionsViewShowAutoFilterRowSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11328) != 0);
                    GridOptionsViewShowButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (ShowButtonModeEnum)ConstantTable.GetConstant(11332));
                    GridOptionsViewShowBandsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11336) != 0);
                    GridOptionsViewShowChildrenInGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11340) != 0);
                    GridOptionsViewShowColumnHeadersSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11344) != 0);
                    GridOptionsViewShowFilterPanelModeSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (ShowFilterPanelMode)ConstantTable.GetConstant(11348));
                    GridOptionsViewShowFooterSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11352) != 0);
                    GridOptionsViewShowGroupExpandCollapseButtonsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11356) != 0);
                    GridOptionsViewShowGroupPanelSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11360) != 0);
                    GridOptionsViewShowHorizontalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11364));
                    GridOptionsViewShowIndicatorSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11368) != 0);
                    GridOptionsViewShowPreviewSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11372) != 0);
                    GridOptionsViewShowVerticalLinesSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11376));
                    GridOptionsViewAllowGlyphSkinningSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11380));
                    GridOptionsViewShowViewCaptionSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), ConstantTable.GetConstant(11384) != 0);
                    GridOptionsViewWaitAnimationOptionsSetter.Invoke(AdvBandedGridViewOptionsViewGetter.Invoke(BandedView), (WaitAnimationOptions)ConstantTable.GetConstant(11388));
                    #endregion bandview

                    #region onBandview
                    // Five columns are added in a fixed order: picture, two text columns, a
                    // grouped column and a rating column. The band code below picks columns by
                    // index in this collection, so changing the creation order changes which
                    // columns end up in which band.
                    e = BandedGridColumnFactory.Call();
                    int fs = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), e);
                    OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11392) != 0);
                    OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11396) != 0);
                    OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11400));
                    OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11404) != 0);
                    OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11408));
                    OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11412) != 0);
                    OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11416) != 0);
                    OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11420) != 0);
                    AllowMoveOrSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11424));
                    OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11428) != 0);
                    OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11432));
                    OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11436));
                    OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(e), ConstantTable.GetConstant(11440) != 0);
                    OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(e), ConstantTable.GetConstant(11444) != 0);
                    OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(e), ConstantTable.GetConstant(11448) != 0);
                    OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11452));
                    // Column position, row index and width come from constants; the field name is
                    // the one OnCustomUnboundColumnData and OnGetActiveObjectInfo compare against
                    // to recognise this column.
                    BandedGridColumnColVIndexSetter.Invoke(e, ConstantTable.GetConstant(11456));
                    ColumnRowIndexOrMaxWidthSetter.Invoke(e, ConstantTable.GetConstant(11460));
                    GridColumnWidthSetter.Invoke(e, ConstantTable.GetConstant(11464));
                    GridColumnFieldNameSetter.Invoke(e, ResourceStrings.DecodeChunk(65017));
                    GridColumnUnboundTypeSetter.Invoke(e, (UnboundColumnType)ConstantTable.GetConstant(11468));
                    GridColumnVisibleSetter.Invoke(e, ConstantTable.GetConstant(11472) != 0);
                    // The picture editor's null text is set from a resource string, which is what
                    // the cell shows when no value is supplied.
                    k = RepositoryItemPictureEditFactory.Call();
                    NullTextSetter.Invoke(k, ResourceStrings.DecodeChunk(63413));
                    GridColumnColumnEditSetter.Invoke(e, k);
                    // The second column shows the file name without extension from
                    // OnCustomUnboundColumnData; its cell text options and font are set per
                    // column.
                    l = BandedGridColumnFactory.Call();
                    int gq = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), l);
                    TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l)), (HorzAlignment)ConstantTable.GetConstant(11476));
                    TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l)), (VertAlignment)ConstantTable.GetConstant(11480));
                    TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l)), (Trimming)ConstantTable.GetConstant(11484));
                    TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l)), (WordWrap)ConstantTable.GetConstant(11488));
                    AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l)), ConstantTable.GetConstant(11492) != 0);
                    AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(l), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11496), (FontStyle)ConstantTable.GetConstant(11500), (GraphicsUnit)ConstantTable.GetConstant(11504), (byte)ConstantTable.GetConstant(11508)));
                    OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11512) != 0);
                    OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11516) != 0);
                    OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11520));
                    OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11524) != 0);
                    OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11528));
                    OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11532) != 0);
                    OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11536) != 0);
                    OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11540) != 0);
                    AllowMoveOrSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11544));
                    OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11548) != 0);
                    OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11552));
                    OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11556));
                    OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(l), ConstantTable.GetConstant(11560) != 0);
                    OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(l), ConstantTable.GetConstant(11564) != 0);
                    OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(l), ConstantTable.GetConstant(11568) != 0);
                    OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11572));
                    BandedGridColumnColVIndexSetter.Invoke(l, ConstantTable.GetConstant(11576));
                    ColumnRowIndexOrMaxWidthSetter.Invoke(l, ConstantTable.GetConstant(11580));
                    GridColumnFieldNameSetter.Invoke(l, ResourceStrings.DecodeChunk(65044));
                    GridColumnUnboundTypeSetter.Invoke(l, (UnboundColumnType)ConstantTable.GetConstant(11584));
                    GridColumnVisibleSetter.Invoke(l, ConstantTable.GetConstant(11588) != 0);
                    // The third column shows the value OnCustomUnboundColumnData builds from
                    // InletVault and the trimming step; its layout mirrors the second column's.
                    m = BandedGridColumnFactory.Call();
                    int hz = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), m);
                    TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m)), (HorzAlignment)ConstantTable.GetConstant(11592));
                    TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m)), (VertAlignment)ConstantTable.GetConstant(11596));
                    TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m)), (Trimming)ConstantTable.GetConstant(11600));
                    TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m)), (WordWrap)ConstantTable.GetConstant(11604));
                    AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m)), ConstantTable.GetConstant(11608) != 0);
                    AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(m), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11612), (FontStyle)ConstantTable.GetConstant(11616), (GraphicsUnit)ConstantTable.GetConstant(11620), (byte)ConstantTable.GetConstant(11624)));
                    OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11628) != 0);
                    OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11632) != 0);
                    OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11636));
                    OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11640) != 0);
                    OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11644));
                    OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11648) != 0);
                    OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11652) != 0);
                    OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11656) != 0);
                    AllowMoveOrSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11660));
                    OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11664) != 0);
                    OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11668));
                    OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11672));
                    OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(m), ConstantTable.GetConstant(11676) != 0);
                    OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(m), ConstantTable.GetConstant(11680) != 0);
                    OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(m), ConstantTable.GetConstant(11684) != 0);
                    OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11688));
                    BandedGridColumnColVIndexSetter.Invoke(m, ConstantTable.GetConstant(11692));
                    ColumnRowIndexOrMaxWidthSetter.Invoke(m, ConstantTable.GetConstant(11696));
                    GridColumnFieldNameSetter.Invoke(m, ResourceStrings.DecodeChunk(65079));
                    GridColumnUnboundTypeSetter.Invoke(m, (UnboundColumnType)ConstantTable.GetConstant(11700));
                    GridColumnVisibleSetter.Invoke(m, ConstantTable.GetConstant(11704) != 0);
                    // The fourth column is the only one with no unbound type set, so it is bound
                    // to a field of the table; it is also the grouping and sort column, and its
                    // group index, group interval, sort index and order come from constants.
                    n = BandedGridColumnFactory.Call();
                    int ji = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), n);
                    TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n)), (HorzAlignment)ConstantTable.GetConstant(11708));
                    TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n)), (VertAlignment)ConstantTable.GetConstant(11712));
                    TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n)), (Trimming)ConstantTable.GetConstant(11716));
                    TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n)), (WordWrap)ConstantTable.GetConstant(11720));
                    AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n)), ConstantTable.GetConstant(11724) != 0);
                    AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(n), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11728), (FontStyle)ConstantTable.GetConstant(11732), (GraphicsUnit)ConstantTable.GetConstant(11736), (byte)ConstantTable.GetConstant(11740)));
                    OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11744) != 0);
                    OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11748) != 0);
                    OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11752));
                    OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11756) != 0);
                    OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11760));
                    OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11764) != 0);
                    OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11768) != 0);
                    OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11772) != 0);
                    AllowMoveOrSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11776));
                    OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11780) != 0);
                    OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11784));
                    OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11788));
                    OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(n), ConstantTable.GetConstant(11792) != 0);
                    OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(n), ConstantTable.GetConstant(11796) != 0);
                    OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(n), ConstantTable.GetConstant(11800) != 0);
                    OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11804));
                    GridColumnGroupIndexSetter.Invoke(n, ConstantTable.GetConstant(11808));
                    GridColumnGroupIntervalSetter.Invoke(n, (ColumnGroupInterval)ConstantTable.GetConstant(11812));
                    GridColumnSortIndexSetter.Invoke(n, ConstantTable.GetConstant(11816));
                    GridColumnSortOrderSetter.Invoke(n, (ColumnSortOrder)ConstantTable.GetConstant(11820));
                    BandedGridColumnColVIndexSetter.Invoke(n, ConstantTable.GetConstant(11824));
                    ColumnRowIndexOrMaxWidthSetter.Invoke(n, ConstantTable.GetConstant(11828));
                    GridColumnWidthSetter.Invoke(n, ConstantTable.GetConstant(11832));
                    GridColumnFieldNameSetter.Invoke(n, ResourceStrings.DecodeChunk(62258));
                    // A display format type and format string are set here, so the cell text is
                    // formatted from the field's value.
                    FormatInfoFormatTypeSetter.Invoke(GridColumnDisplayFormatGetter.Invoke(n), (FormatType)ConstantTable.GetConstant(11836));
                    FormatInfoFormatStringSetter.Invoke(GridColumnDisplayFormatGetter.Invoke(n), ResourceStrings.DecodeChunk(65724));
                    GridColumnVisibleSetter.Invoke(n, ConstantTable.GetConstant(11840) != 0);
                    // The fifth column is unbound with an unbound expression naming a row field;
                    // OnCustomUnboundColumnData writes edits back to that same field.
                    o = BandedGridColumnFactory.Call();
                    int ku = GridColumnCollectionAdd.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), o);
                    TextOptionsHAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o)), (HorzAlignment)ConstantTable.GetConstant(11844));
                    TextOptionsVAlignmentSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o)), (VertAlignment)ConstantTable.GetConstant(11848));
                    TextOptionsTrimmingSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o)), (Trimming)ConstantTable.GetConstant(11852));
                    TextOptionsWordWrapSetter.Invoke(AppearanceObjectTextOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o)), (WordWrap)ConstantTable.GetConstant(11856));
                    AppearanceOptionsUseTextOptionsSetter.Invoke(AppearanceObjectOptionsGetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o)), ConstantTable.GetConstant(11860) != 0);
                    AppearanceObjectFontSetter.Invoke(GridColumnAppearanceCellGetter.Invoke(o), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11864), (FontStyle)ConstantTable.GetConstant(11868), (GraphicsUnit)ConstantTable.GetConstant(11872), (byte)ConstantTable.GetConstant(11876)));
                    OptionsColumnAllowEditSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11880) != 0);
                    OptionsColumnAllowFocusSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11884) != 0);
                    OptionsColumnAllowGroupSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11888));
                    OptionsColumnAllowIncrementalSearchSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11892) != 0);
                    OptionsColumnAllowSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11896));
                    OptionsColumnAllowMoveSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11900) != 0);
                    OptionsColumnAllowShowHideSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11904) != 0);
                    OptionsColumnAllowSizeSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11908) != 0);
                    AllowMoveOrSortSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11912));
                    OptionsColumnFixedWidthSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11916) != 0);
                    OptionsColumnAllowHtmlDrawSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11920));
                    OptionsColumnAllowMergeCellsSetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11924));
                    OptionsColumnReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(o), ConstantTable.GetConstant(11928) != 0);
                    OptionsColumnFilterAllowFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(o), ConstantTable.GetConstant(11932) != 0);
                    OptionsColumnFilterAllowAutoFilterSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(o), ConstantTable.GetConstant(11936) != 0);
                    OptionsColumnFilterAllowInHeaderSearchSetter.Invoke(GridColumnOptionsFilterGetter.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11940));
                    BandedGridColumnColVIndexSetter.Invoke(o, ConstantTable.GetConstant(11944));
                    ColumnRowIndexOrMaxWidthSetter.Invoke(o, ConstantTable.GetConstant(11948));
                    GridColumnWidthSetter.Invoke(o, ConstantTable.GetConstant(11952));
                    GridColumnFieldNameSetter.Invoke(o, ResourceStrings.DecodeChunk(65106));
                    GridColumnUnboundExpressionSetter.Invoke(o, ResourceStrings.DecodeChunk(62509));
                    GridColumnUnboundTypeSetter.Invoke(o, (UnboundColumnType)ConstantTable.GetConstant(11956));
                    GridColumnVisibleSetter.Invoke(o, ConstantTable.GetConstant(11960) != 0);
                    // The rating editor's fill precision, read-only flag and firing mode for
                    // EditValueChanged come from constants, and its EditValueChanged handler
                    // queues ReloadKeepingFocus.
                    p = RepositoryItemRatingControlFactory.Call();
                    RepositoryItemRatingControlFillPrecisionSetter.Invoke(p, (RatingItemFillPrecision)ConstantTable.GetConstant(11964));
                    ReadOnlySetter.Invoke(p, ConstantTable.GetConstant(11968) != 0);
                    RepositoryItemRatingControlEditValueChangedFiringModeSetter.Invoke(p, (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)ConstantTable.GetConstant(11972));
                    RepositoryItemRatingControlEditValueChangedSubscriber.Invoke(p, OnQueryValueChanged);
                    GridColumnColumnEditSetter.Invoke(o, p);
                    // The first band takes one column and the second takes four, each chosen by an
                    // index from the constant table into the collection built above. Band options
                    // are set before each band is added to the view.
                    q = GridBandFactory.Call();
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(q), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), ConstantTable.GetConstant(11976)));
                    OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(q), ConstantTable.GetConstant(11980) != 0);
                    OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(q), ConstantTable.GetConstant(11984) != 0);
                    OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(q), ConstantTable.GetConstant(11988) != 0);
                    OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(q), ConstantTable.GetConstant(11992) != 0);
                    OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(q), ConstantTable.GetConstant(11996) != 0);
                    GridBand mo = GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(BandedView), q);
                    r = GridBandFactory.Call();
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(r), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), ConstantTable.GetConstant(12000)));
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(r), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), ConstantTable.GetConstant(12004)));
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(r), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), ConstantTable.GetConstant(12008)));
                    BandedGridColumnCollectionAdd.Invoke(GridBandColumnsGetter.Invoke(r), GridColumnCollectionItemGetter.Invoke(AdvBandedGridViewColumnsGetter.Invoke(BandedView), ConstantTable.GetConstant(12012)));
                    OptionsBandAllowHotTrackSetter.Invoke(GridBandOptionsBandGetter.Invoke(r), ConstantTable.GetConstant(12016) != 0);
                    OptionsBandAllowMoveSetter.Invoke(GridBandOptionsBandGetter.Invoke(r), ConstantTable.GetConstant(12020) != 0);
                    OptionsBandAllowPressSetter.Invoke(GridBandOptionsBandGetter.Invoke(r), ConstantTable.GetConstant(12024) != 0);
                    OptionsBandAllowSizeSetter.Invoke(GridBandOptionsBandGetter.Invoke(r), ConstantTable.GetConstant(12028) != 0);
                    OptionsBandShowCaptionSetter.Invoke(GridBandOptionsBandGetter.Invoke(r), ConstantTable.GetConstant(12032) != 0);
                    GridBand ni = GridBandCollectionAdd.Invoke(AdvBandedGridViewBandsGetter.Invoke(BandedView), r);
                    // The grid event handlers are attached only after all columns exist, so none
                    // of them runs against a partly built view.
                    GridViewRowClickSubscriber.Invoke(BandedView, OnRowClick);
                    GridViewBeforeLeaveRowSubscriber.Invoke(BandedView, OnRowAllow);
                    AdvBandedGridViewMouseMoveSubscriber.Invoke(BandedView, OnViewMouseMove);
                    BaseViewMouseLeaveSubscriber.Invoke(BandedView, OnViewMouseLeave);
                    AdvBandedGridViewRowCellStyleSubscriber.Invoke(BandedView, OnRowCellStyle);
                    GridViewEndGroupingSubscriber.Invoke(BandedView, OnViewStateChanged);
                    ColumnViewShownEditorSubscriber.Invoke(BandedView, OnFocusedViewChanged);
                    ColumnViewCustomUnboundColumnDataSubscriber.Invoke(BandedView, OnCustomUnboundColumnData);
                    GridViewPopupMenuShowingSubscriber.Invoke(BandedView, OnPopupMenuShowing);
                    // The view is registered in the grid's view repository, made the main view,
                    // and only then given the binding source, so binding happens once against the
                    // finished column set.
                    ViewRepositoryCollection nj = GridControlViewCollectionGetter.Invoke(Grid2);
                    BaseView[] nk = BaseViewArrays.Create(ConstantTable.GetConstant(12036));
                    nk[ConstantTable.GetConstant(12040)] = BandedView;
                    ViewRepositoryCollectionAddRange.Invoke(nj, nk);
                    GridControlMainViewSetter.Invoke(Grid2, BandedView);
                    GridControlDataSourceSetter.Invoke(Grid2, GridEditor);
                    // The search control is pointed at Grid2 as its client and asks
                    // OnQueryIsSearchColumn which columns to search.
                    GridItem = SearchControlFactory.Call();
                    SearchControlClientSetter.Invoke(GridItem, Grid2);
                    ControlParentSetter.Invoke(GridItem, ButtonPanel2);
                    ControlFontSetter.Invoke(GridItem, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(12044), (FontStyle)ConstantTable.GetConstant(12048), (GraphicsUnit)ConstantTable.GetConstant(12052), (byte)ConstantTable.GetConstant(12056)));
                    SearchControlQueryIsSearchColumnSubscriber.Invoke(GridItem, OnQueryIsSearchColumn);
                    // The layout control gets padding and spacing from constants and is docked;
                    // the search item is added before the grid item, so the search box sits above
                    // the grid, and both items have their captions hidden.
                    ButtonPanel2 = LayoutControlFactory.Call();
                    LayoutControlAllowCustomizationMenuSetter.Invoke(ButtonPanel2, ConstantTable.GetConstant(12060) != 0);
                    ControlPaddingSetter.Invoke(ButtonPanel2, new System.Windows.Forms.Padding(ConstantTable.GetConstant(12064)));
                    BaseLayoutItemPaddingSetter.Invoke(LayoutControlRootGetter.Invoke(ButtonPanel2), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(12068)));
                    BaseLayoutItemSpacingSetter.Invoke(LayoutControlRootGetter.Invoke(ButtonPanel2), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(12072)));
                    ControlDockSetter.Invoke(ButtonPanel2, (DockStyle)ConstantTable.GetConstant(12076));
                    LayoutControlItem nv = LayoutControlAddItem.Invoke(ButtonPanel2);
                    LayoutControlItemControlSetter.Invoke(nv, GridItem);
                    BaseLayoutItemTextVisibleSetter.Invoke(nv, ConstantTable.GetConstant(12080) != 0);
                    LayoutControlItem nw = LayoutControlAddItem.Invoke(ButtonPanel2);
                    LayoutControlItemControlSetter.Invoke(nw, Grid2);
                    BaseLayoutItemTextVisibleSetter.Invoke(nw, ConstantTable.GetConstant(12084) != 0);
                    ControlCollectionAdd.Invoke(ControlControlsGetter.Call(this), ButtonPanel2);
                    #endregion onBandview
                }
                finally
                {
                    // Layout resumes here whether or not the build succeeded, so the control is
                    // never left with layout suspended.
                    ControlResumeLayout.Call(this);
                }
                // Subscribing after layout resumes and then calling OnStyleChanged once applies
                // the skin colours immediately; that call needs BandedView, so it must stay after
                // the view is created.
                UserLookAndFeelStyleChangedSubscriber.Invoke(UserLookAndFeelDefaultGetter.Call(), OnStyleChanged);
                OnStyleChanged(UserLookAndFeelDefaultGetter.Call(), System.EventArgs.Empty);
                bool oa = GridLoadedChecker.Invoke(Grid2);
            }
            catch (Exception ob)
            {
                ErrorReporter.ReportError11(ob, this, e, k, l, m, n, o, p, q, r);
                throw;
            }
        }
        #endregion Setup

        #region Reload
        /// <summary>
        /// Commits the active editor's value, updates the current row and then re-applies focus
        /// without visible flicker. It runs through BeginInvoke from the rating editor's change
        /// event, so the edit has finished by the time it posts and updates.
        /// </summary>
        private void ReloadKeepingFocus()
        {
            int e = default(int);
            try
            {
                bool k = ColumnViewPostEditor.Invoke(BandedView);
                ColumnViewUpdateCurrentRow.Invoke(BandedView);
                // The focused handle is saved first so it can be restored after the temporary
                // focus change.
                e = ColumnViewFocusedRowHandleGetter.Invoke(BandedView);
                // BeginUpdate suppresses repainting during the two focus assignments; EndUpdate
                // runs in the finally block so the view is not left locked if an assignment
                // throws.
                ColumnViewBeginUpdate.Invoke(BandedView);
                try
                {
                    #region show
                    // Focus moves to a handle from the constant table and then back to the saved
                    // one, so the view processes a real focus change. For example, row 7 focuses
                    // the constant handle and then row 7 again. Leaving the row raises
                    // BeforeLeaveRow, so OnRowAllow decides whether these moves take effect.
                    ColumnViewFocusedRowHandleSetter.Invoke(BandedView, ConstantTable.GetConstant(12088));
                    ColumnViewFocusedRowHandleSetter.Invoke(BandedView, e);
                    #endregion show
                }
                finally
                {
                    ColumnViewEndUpdate.Invoke(BandedView);
                }
            }
            catch (Exception m)
            {
                // Only the saved row handle is reported with the exception, since it is this
                // method's one local that matters for diagnosis.
                ErrorReporter.ReportError3(m, this, (object)e);
                throw;
            }
        }
        #endregion Reload
    }
}
