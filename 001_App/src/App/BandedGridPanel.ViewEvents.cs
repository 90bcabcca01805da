/*
 * Handles events from the banded grid view in this panel. It fills the grid's context menu with
 * the panel's own items, sets the read-only option of the focused column when that column is
 * unbound, sizes each data row to fit measured text, and supplies the preview text. Each handler
 * reads and writes DevExpress properties through delegate accessors. Each one catches any
 * exception, passes it to ErrorReporter with its context, and rethrows it. Row height comes from
 * text built by BuildRowCaption and BuildGroupText, measured with the view's preview appearance
 * against the grid control's width minus the preview indent.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils.Text;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace App
{
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs before the grid shows a context menu. Each visible item is appended in a fixed
        /// order. An item begins a new group when the menu already holds more items than a table
        /// constant, so items appended earlier in this same call count toward that total.
        /// </summary>
        private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs args)
        {
            int index;

            try
            {
                // For a column-header menu, Allow is set from a check on the column under the
                // cursor, so the hit column decides whether that menu appears.
                if (PopupMenuShowingEventArgsMenuTypeGetter.Invoke(args) == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    PopupMenuShowingEventArgsAllowSetter.Invoke(args, GridColumnIsNull.Call(GridHitInfoColumnGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(args))));
                }

                if (DXMenuItemVisibleGetter.Invoke(openMenuItem))
                {
                    DXMenuItemBeginGroupSetter.Invoke(openMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13744)));
                    index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), openMenuItem);
                }

                // The mail item is offered only when the click landed on a data row. The remove
                // item below uses the same test.
                if (GridHitInfoInDataRowGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(args)))
                {
                    if (DXMenuItemVisibleGetter.Invoke(mailMenuItem))
                    {
                        DXMenuItemBeginGroupSetter.Invoke(mailMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13748)));
                        index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), mailMenuItem);
                    }
                }

                if (DXMenuItemVisibleGetter.Invoke(refreshMenuItem))
                {
                    DXMenuItemBeginGroupSetter.Invoke(refreshMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13752)));
                    index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), refreshMenuItem);
                }

                if (DXMenuItemVisibleGetter.Invoke(redrawMenuItem))
                {
                    // When refresh is visible, redraw's group flag comes from a table constant.
                    // Otherwise it comes from the item-count test. The resulting int is then
                    // compared with zero to get the boolean.
                    DXMenuItemBeginGroupSetter.Invoke(redrawMenuItem, (DXMenuItemVisibleGetter.Invoke(refreshMenuItem) ? ConstantTable.GetConstant(13760) : (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13756) ? 1 : 0)) != 0);
                    index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), redrawMenuItem);
                }

                if (DXMenuItemVisibleGetter.Invoke(openInTabsMenuItem))
                {
                    DXMenuItemBeginGroupSetter.Invoke(openInTabsMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13764)));
                    index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), openInTabsMenuItem);
                }

                if (GridHitInfoInDataRowGetter.Invoke(PopupMenuShowingEventArgsHitInfoGetter.Invoke(args)))
                {
                    if (DXMenuItemVisibleGetter.Invoke(removeMenuItem))
                    {
                        // Mirrors the redraw rule. Whether openInTabs is visible picks between a
                        // constant and the item-count test.
                        DXMenuItemBeginGroupSetter.Invoke(removeMenuItem, (DXMenuItemVisibleGetter.Invoke(openInTabsMenuItem) ? ConstantTable.GetConstant(13772) : (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13768) ? 1 : 0)) != 0);
                        index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), removeMenuItem);
                    }
                }

                // Reload is appended last, so its group test counts every item added before it in
                // this call.
                if (DXMenuItemVisibleGetter.Invoke(reloadMenuItem))
                {
                    DXMenuItemBeginGroupSetter.Invoke(reloadMenuItem, (DXMenuItemCollectionCountGetter.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args))) > ConstantTable.GetConstant(13776)));
                    index = DXMenuItemCollectionAdd.Invoke(DXPopupMenuItemsGetter.Invoke(PopupMenuShowingEventArgsMenuGetter.Invoke(args)), reloadMenuItem);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                // A bare throw rethrows the original exception with its stack trace, so the grid
                // still sees the failure after it is logged.
                throw;
            }
        }

        /// <summary>
        /// The sender is treated as the view. The handler acts on that view's focused column, not
        /// on any column named by the event.
        /// </summary>
        private void OnUnboundTypeChanged(object sender, System.EventArgs args)
        {
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = null;

            try
            {
                view = AdvBandedGridViewTryCasts.TryCast(sender);

                // Bound columns are left unchanged. Only an unbound focused column gets its
                // ReadOnly option set, and the value comes from a table constant.
                if (GridColumnUnboundTypeGetter.Invoke(ColumnViewFocusedColumnGetter.Invoke(view)) == DevExpress.Data.UnboundColumnType.Bound)
                {
                    return;
                }

                ReadOnlySetter.Invoke(GridColumnOptionsColumnGetter.Invoke(ColumnViewFocusedColumnGetter.Invoke(view)), ConstantTable.GetConstant(13780) != 0);
            }
            catch (Exception ex)
            {
                // The view is logged as well and may still be null if the failure happened at the
                // cast.
                ErrorReporter.LogErrorWithView(ex, this, sender, args, view);
                throw;
            }
        }

        /// <summary>
        /// Sets the height of each row from the measured size of its combined caption and group
        /// text.
        /// </summary>
        private void OnRowHeightCalculating(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs args)
        {
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = null;
            System.Data.DataRow row = null;
            string caption = null;
            string groupText = null;
            string text = null;
            string separator;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = null;
            Graphics graphics = null;
            DevExpress.Utils.Text.StringInfo stringInfo = null;
            System.Drawing.Rectangle bounds = default;

            try
            {
                view = AdvBandedGridViewTryCasts.TryCast(sender);

                // Rows the view does not report as data rows get a fixed height from the table and
                // are not measured.
                if (!ColumnViewIsDataRow.Invoke(view, RowHeightEventArgsRowHandleGetter.Invoke(args)))
                {
                    RowHeightEventArgsRowHeightSetter.Invoke(args, ConstantTable.GetConstant(13784));
                    return;
                }

                row = ColumnViewGetDataRow.Invoke(view, RowHeightEventArgsRowHandleGetter.Invoke(args));

                // Both texts are built from the row's DataRow, and their boolean options come from
                // table constants.
                caption = BuildRowCaption((row), (ConstantTable.GetConstant(13788) != 0), (ConstantTable.GetConstant(13792) != 0), (ConstantTable.GetConstant(13796) != 0));
                groupText = BuildGroupText((row), (ConstantTable.GetConstant(13800) != 0), (ConstantTable.GetConstant(13804) != 0), (ConstantTable.GetConstant(13808) != 0));

                // A fixed height is used only when both parts are empty. If either part has text,
                // the row is measured.
                if (StringIsNullOrEmpty.Call(caption))
                {
                    if (StringIsNullOrEmpty.Call(groupText))
                    {
                        RowHeightEventArgsRowHeightSetter.Invoke(args, ConstantTable.GetConstant(13812));
                        return;
                    }
                }

                // The separator is empty unless both caption and group text are non-empty. With
                // caption "X" and empty group text, only "X" and the empty group text are passed
                // on with an empty separator.
                separator = StringIsNullOrEmpty.Call(caption) || StringIsNullOrEmpty.Call(groupText) ? string.Empty : ResourceStrings.DecodeChunk(63372);

                // Caption, separator and group text are passed to ConstantHolder70 in that order
                // to form the text to measure.
                text = ConstantHolder70.Call(caption, separator, groupText);

                viewInfo = GridViewInfoTryCasts.TryCast(GridViewGetViewInfo.Invoke(view));
                // A Graphics object is created from the grid control for each row calculation. The
                // finally block disposes it even if measuring throws.
                graphics = ControlCreateGraphics.Invoke(gridControl);
                try
                {
                    // Wrap width is the grid control's width minus the preview indent. For
                    // example, a width of 800 and an indent of 20 give 780, and the measured
                    // height at that width becomes the row height.
                    stringInfo = StringPainterCalculate.Invoke(StringPainterDefaultGetter.Call(), graphics, PreviewAppearanceGetter.Invoke(GridViewAppearancePreviewGetter.Invoke(view)), text, (ControlWidthGetter.Invoke(gridControl)) - ((GridViewInfoPreviewIndentGetter.Invoke(viewInfo))));
                    DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs heightArgs = args;
                    bounds = (StringInfoBoundsGetter.Invoke(stringInfo));
                    // The bounds are copied into a local because RectangleHeightGetter takes the
                    // rectangle by ref.
                    RowHeightEventArgsRowHeightSetter.Invoke(heightArgs, RectangleHeightGetter.Call(ref bounds));
                }
                finally
                {
                    if (graphics != null)
                    {
                        ComponentDisposer.Invoke(graphics);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every local is recorded in the state array, including those still null or
                // default when the exception occurred. The log therefore shows how far the
                // calculation got. The array size and slot positions come from the constant table.
                object[] state = ObjectArrays.Create(ConstantTable.GetConstant(13816));
                state[ConstantTable.GetConstant(13820)] = this;
                state[ConstantTable.GetConstant(13824)] = sender;
                state[ConstantTable.GetConstant(13828)] = args;
                state[ConstantTable.GetConstant(13832)] = view;
                state[ConstantTable.GetConstant(13836)] = row;
                state[ConstantTable.GetConstant(13840)] = caption;
                state[ConstantTable.GetConstant(13844)] = groupText;
                state[ConstantTable.GetConstant(13848)] = text;
                state[ConstantTable.GetConstant(13852)] = viewInfo;
                state[ConstantTable.GetConstant(13856)] = graphics;
                state[ConstantTable.GetConstant(13860)] = stringInfo;
                state[ConstantTable.GetConstant(13864)] = bounds;
                ErrorReporter.LogErrorWithState(ex, state);
                throw;
            }
        }

        private void OnCalcPreviewText(object sender, DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventArgs args)
        {
            try
            {
                // Every row receives the same decoded resource string as its preview text,
                // whatever the row's data.
                CalcPreviewTextEventArgsPreviewTextSetter.Invoke(args, ResourceStrings.DecodeChunk(63413));
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
    }
}
