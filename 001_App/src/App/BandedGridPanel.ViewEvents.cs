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
        private void OnPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs args)
        {
            int index;

            try
            {
                if (ChannelMapper.Invoke(args) == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    SingletonHolder110.Invoke(args, SingletonHolder037.Call(InstanceHolder702.Invoke(InstanceHolder045.Invoke(args))));
                }

                if (MenuItemCheck.Invoke(copyMenuItem))
                {
                    Holder004.Invoke(copyMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13744)));
                    index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), copyMenuItem);
                }

                if (ChannelInvoker.Invoke(InstanceHolder045.Invoke(args)))
                {
                    if (MenuItemCheck.Invoke(pasteMenuItem))
                    {
                        Holder004.Invoke(pasteMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13748)));
                        index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), pasteMenuItem);
                    }
                }

                if (MenuItemCheck.Invoke(deleteMenuItem))
                {
                    Holder004.Invoke(deleteMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13752)));
                    index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), deleteMenuItem);
                }

                if (MenuItemCheck.Invoke(clearSortItem))
                {
                    Holder004.Invoke(clearSortItem, (MenuItemCheck.Invoke(deleteMenuItem) ? ConstantTable.GetConstant(13760) : (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13756) ? 1 : 0)) != 0);
                    index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), clearSortItem);
                }

                if (MenuItemCheck.Invoke(exportMenuItem))
                {
                    Holder004.Invoke(exportMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13764)));
                    index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), exportMenuItem);
                }

                if (ChannelInvoker.Invoke(InstanceHolder045.Invoke(args)))
                {
                    if (MenuItemCheck.Invoke(refreshMenuItem))
                    {
                        Holder004.Invoke(refreshMenuItem, (MenuItemCheck.Invoke(exportMenuItem) ? ConstantTable.GetConstant(13772) : (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13768) ? 1 : 0)) != 0);
                        index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), refreshMenuItem);
                    }
                }

                if (MenuItemCheck.Invoke(bestFitItem))
                {
                    Holder004.Invoke(bestFitItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args))) > ConstantTable.GetConstant(13776)));
                    index = InstanceHolder0072.Invoke(ClockProvider.Invoke(MenuArgsAccessor.Invoke(args)), bestFitItem);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        private void OnUnboundTypeChanged(object sender, System.EventArgs args)
        {
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = null;

            try
            {
                view = AdvBandedGridViewTryCasts.TryCast(sender);

                if (UnboundTypeAccessor.Invoke(Holder042.Invoke(view)) == DevExpress.Data.UnboundColumnType.Bound)
                {
                    return;
                }

                InstanceHolder1010.Invoke(InstanceHolder162.Invoke(ViewColumnAccessor.Invoke(view)), ConstantTable.GetConstant(13780) != 0);
            }
            catch (Exception ex)
            {
                ErrorReporter.LogErrorWithView(ex, this, sender, args, view);
                throw;
            }
        }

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

                if (!InstanceHolder1344.Invoke(view, RequestGateway.Invoke(args)))
                {
                    ConstantHolder02.Invoke(args, ConstantTable.GetConstant(13784));
                    return;
                }

                row = ProfileInvoker.Invoke(view, RequestGateway.Invoke(args));

                caption = BuildRowCaption((row), (ConstantTable.GetConstant(13788) != 0), (ConstantTable.GetConstant(13792) != 0), (ConstantTable.GetConstant(13796) != 0));
                groupText = BuildGroupText((row), (ConstantTable.GetConstant(13800) != 0), (ConstantTable.GetConstant(13804) != 0), (ConstantTable.GetConstant(13808) != 0));

                if (Sentinel060.Call(caption))
                {
                    if (Sentinel060.Call(groupText))
                    {
                        ConstantHolder02.Invoke(args, ConstantTable.GetConstant(13812));
                        return;
                    }
                }

                separator = Sentinel060.Call(caption) || Sentinel060.Call(groupText) ? string.Empty : ResourceStrings.DecodeChunk(63372);

                text = ConstantHolder70.Call(caption, separator, groupText);

                viewInfo = GridViewInfoTryCasts.TryCast(InstanceHolder1005.Invoke(view));
                graphics = InstanceHolder1332.Invoke(gridControl);
                try
                {
                    stringInfo = InstanceHolder1182.Invoke(TextCalculatorProvider.Call(), graphics, InstanceHolder083.Invoke(PreviewAppearanceAccessor.Invoke(view)), text, (Holder1282.Invoke(gridControl)) - ((LedgerRegistry.Invoke(viewInfo))));
                    DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs heightArgs = args;
                    bounds = (BoundsAccessor.Invoke(stringInfo));
                    ConstantHolder02.Invoke(heightArgs, DefaultHolder109.Call(ref bounds));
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
                PreviewTextSetter.Invoke(args, ResourceStrings.DecodeChunk(63413));
            }
            catch (Exception ex)
            {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
    }
}
