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
        readonly RowSource ResourceManagerAccessor;
        private BindingSource GridEditor;
        private LayoutControl ButtonPanel2;
        private GridControl Grid2;
        private AdvBandedGridView BandedView;
        private SearchControl GridItem;
        private ToolTipController toolTipController;
        private DXMenuItem mailMenuItem;
        private DXMenuItem MiddleButton;
        private DXMenuItem recalculateMenuItem;
        private int hotRowHandle = ConstantTable.GetConstant(12092);

        #region Contructor
        public BandedGridPanel3(RowSource e)
        : base()
        {
            InstanceHolder1423.Call(e, ResourceStrings.DecodeChunk(61492));
            ResourceManagerAccessor = e;
        }
        #endregion Contructor

        #region OnStyleController
        private void OnStyleChanged(object e, EventArgs k)
        {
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
                l = UserLookAndFeelTryCasts.TryCast(e);
                if ((int)InstanceHolder027.Invoke(l) == ConstantTable.GetConstant(10752))
                {
                    m = XenonHolder.Invoke(SingletonHolder144.Invoke(Holder054.Invoke(InstanceHolder1235.Call(l), RibbonSkins.SkinApplicationButtonContainerControl)));
                    if (ColorEmptyCheck.Call(ref m))
                    { m = InstanceHolder1112.Invoke(InstanceHolder1235.Call(l), m); }
                    if (Holder0042.Call(ref m) == 0)
                    {
                        n = SingletonHolder047.Call();
                        o = Holder054.Invoke(Holder030.Call(l), CommonSkins.SkinGroupPanelNoBorder);
                        if (o != null)
                            IrisHolder.Invoke(o, n, l);
                        Holder088.Call(l, n, InstanceSharedHolder137.Call(this));
                        m = Holder041.Invoke(n);
                    }
                    InstanceHolder1246.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), m);
                    InstanceHolder1246.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), m);
                    InstanceHolder1246.Invoke(InstanceHolder0133.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), m);
                    p = SingletonHolder047.Call();
                    q = Holder054.Invoke(InstanceHolder1235.Call(l), RibbonSkins.SkinRecentItem);
                    if (q == null)
                    { q = Holder054.Invoke(InstanceHolder1235.Call(l), RibbonSkins.SkinPopupGalleryItemCaption); }
                    if (q != null)
                        IrisHolder.Invoke(q, p, l);
                    r = InstanceHolder1325.Invoke(p);
                    Holder0692.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), r);
                    s = SingletonHolder047.Call();
                    MetricReader.Invoke(s, InstanceHolder80.Invoke(SkinColorsAccessor.Invoke(InstanceHolder1235.Call(l)), RibbonSkins.SkinRecentContentCaptionForeColor, Color.Empty));
                    u = InstanceHolder1325.Invoke(s);
                    if (Holder0042.Call(ref u) == 0)
                        MetricReader.Invoke(s, Holder0342.Invoke(Holder054.Invoke(InstanceHolder1235.Call(l), RibbonSkins.SkinTabHeaderPage), (ObjectState)ConstantTable.GetConstant(10756)));
                    u = InstanceHolder1325.Invoke(s);
                    if (Holder0042.Call(ref u) == 0)
                        MetricReader.Invoke(s, StateColorProvider.Call(ConstantTable.GetConstant(10760), InstanceHolder1325.Invoke(s)));
                    t = InstanceHolder1325.Invoke(s);
                    Holder0692.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), t);
                }
            }
            catch (Exception by)
            {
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
        private void OnRowAllow(object e, RowAllowEventArgs k)
        {
            try
            {
                Holder075.Invoke(k, ConstantTable.GetConstant(10820) != 0);
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }
        #endregion IOnRowAllow

        #region IOnStateChanged
        private void OnViewStateChanged(object e, EventArgs k)
        {
            try
            {
                InstanceHolder022.Invoke(BandedView);
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }
        #endregion IOnStateChanged

        #region IOnUnboundRefresh
        private void OnFocusedViewChanged(object e, EventArgs k)
        {
            try
            {
                if (UnboundTypeReader.Invoke(Holder042.Invoke(BandedView)) != UnboundColumnType.Bound)
                {
                    InstanceHolder1010.Invoke(InstanceHolder162.Invoke(SingletonHolder0862.Invoke(BandedView)), ConstantTable.GetConstant(10824) != 0);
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
        private void OnViewMouseMove(object e, MouseEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            int m = default(int), n = default(int);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                m = Holder0982.Invoke(SelfHolder108.Invoke(l, new System.Drawing.Point(MouseXReader.Invoke(k), InstanceHolder86.Invoke(k))));
                if (!InstanceHolder1344.Invoke(l, m)) { m = ConstantTable.GetConstant(10828); }
                if (hotRowHandle == m) { return; }
                n = hotRowHandle;
                hotRowHandle = m;
                RowCellRefresher.Invoke(l, n);
                RowCellRefresher.Invoke(l, m);
                if (InstanceHolder1344.Invoke(l, m))
                {
                    InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(l), Sentinel049.Call());
                    return;
                }
                InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(l), InstanceHolder1113.Call());
            }
            catch (Exception aa)
            {
                ErrorReporter.ReportError7(aa, this, e, k, l, m, n);
                throw;
            }
        }
        #endregion onOver

        #region onLeave
        private void OnViewMouseLeave(object e, EventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                if (hotRowHandle != ConstantTable.GetConstant(10832)) { RowCellRefresher.Invoke(l, hotRowHandle); }
                hotRowHandle = ConstantTable.GetConstant(10836);
                InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(l), InstanceHolder1113.Call());
            }
            catch (Exception p)
            {
                ErrorReporter.ReportError5(p, this, e, k, l);
                throw;
            }
        }

        #endregion onLeave

        #region IOnUnBoundColumData
        private void OnCustomUnboundColumnData(object e, CustomColumnDataEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            DataRow m = default(DataRow);
            string n = default(string);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                if (!InstanceHolder1344.Invoke(l, Holder0492.Invoke(l, RequestInvoker.Invoke(k)))) { return; }
                m = ProfileInvoker.Invoke(l, Holder0492.Invoke(l, RequestInvoker.Invoke(k)));
                if (m == null) { return; }
                if (InstanceHolder272.Invoke(k))
                {
                    n = OrderFilter.Call(ConstantHolder69.Invoke(m, ResourceStrings.DecodeChunk(62241)));
                    if (InstanceHolder135.Call(MesaVault.Invoke(Holder046.Invoke(k)), ResourceStrings.DecodeChunk(65017)))
                    { SingletonHolder106.Invoke(k, TableRowSource.Format(ChannelDispatcher.Call(n), (TableRowSource.FormatKind)ConstantTable.GetConstant(10840))); }
                    if (InstanceHolder135.Call(MesaVault.Invoke(Holder046.Invoke(k)), ResourceStrings.DecodeChunk(65044)))
                    { SingletonHolder106.Invoke(k, InternalHolder21.Call(n)); }
                    if (InstanceHolder135.Call(MesaVault.Invoke(Holder046.Invoke(k)), ResourceStrings.DecodeChunk(65079)))
                    {
                        SingletonHolder106.Invoke(k, InstanceHolder1142.Invoke(Holder047.Invoke(InletVault.Call(n), ResourceStrings.DecodeChunk(62875), ConstantHolder70.Call(ResourceStrings.DecodeChunk(63413), SingletonHolder0502.Call(ConstantTable.GetConstant(10844)), ResourceStrings.DecodeChunk(63413))), CharArrayFactory.CreateArray(ConstantTable.GetConstant(10848))));
                    }
                }
                if (SetDataFlagReader.Invoke(k))
                {
                    if (InstanceHolder135.Call(MesaVault.Invoke(Holder046.Invoke(k)), ResourceStrings.DecodeChunk(65106)))
                    { UmbelCarrier.Invoke(m, ResourceStrings.DecodeChunk(62509), (object)InstanceHolder0704.Call(InstanceHolder98.Invoke(k))); }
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
        private void OnPopupMenuShowing(object e, PopupMenuShowingEventArgs k)
        {
            try
            {
                if (ChannelMapper.Invoke(k) == GridMenuType.Column)
                { SingletonHolder110.Invoke(k, SingletonHolder037.Call(InstanceHolder702.Invoke(InstanceHolder045.Invoke(k)))); }
                if (ChannelInvoker.Invoke(InstanceHolder045.Invoke(k)))
                {
                    FocusedRowSetter.Invoke(BandedView, Holder0982.Invoke(InstanceHolder045.Invoke(k)));
                    Holder004.Invoke(mailMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(PopupMenuAccessor.Invoke(k))) > ConstantTable.GetConstant(10852)));
                    int ab = InstanceHolder0072.Invoke(ClockProvider.Invoke(PopupMenuAccessor.Invoke(k)), mailMenuItem);
                    int ae = InstanceHolder0072.Invoke(ClockProvider.Invoke(PopupMenuAccessor.Invoke(k)), MiddleButton);
                }
                Holder004.Invoke(recalculateMenuItem, (InstanceHolder0684.Invoke(ClockProvider.Invoke(PopupMenuAccessor.Invoke(k))) > ConstantTable.GetConstant(10856)));
                int al = InstanceHolder0072.Invoke(ClockProvider.Invoke(PopupMenuAccessor.Invoke(k)), recalculateMenuItem);
            }
            catch (Exception am)
            {
                ErrorReporter.LogWaitHandleError(am, this, e, k);
                throw;
            }
        }
        #endregion IOnPopupMenuShow

        #region IOnRowCellStyle
        private void OnRowCellStyle(object e, RowCellStyleEventArgs k)
        {
            Skin l = default(Skin);
            try
            {
                if (InstanceHolder1065.Invoke(k) == hotRowHandle)
                {
                    l = Holder030.Call(OrderAdapter.Call());
                    InstanceHolder1246.Invoke(LedgerHandler.Invoke(k), Sentinel033.Invoke(SkinColorsAccessor.Invoke(l), ResourceStrings.DecodeChunk(65129)));
                    Holder0692.Invoke(LedgerHandler.Invoke(k), ColorAdjuster.Adjust(Holder1202.Invoke(LedgerHandler.Invoke(k))));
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
        private void OnRowClick(object e, RowClickEventArgs k)
        {
            AdvBandedGridView l = default(AdvBandedGridView);
            string m = default(string);
            DevExpress.XtraBars.Docking2010.Views.BaseDocument n = default(DevExpress.XtraBars.Docking2010.Views.BaseDocument);
            try
            {
                l = AdvBandedGridViewTryCasts.TryCast(e);
                if ((int)Holder037.Invoke(k) != ConstantTable.GetConstant(10860)) { return; }
                if (!InstanceHolder1344.Invoke(l, ClickedRowHandleReader.Invoke(k))) { return; }
                m = OrderFilter.Call(SingletonHolder040.Invoke(l, ClickedRowHandleReader.Invoke(k), ResourceStrings.DecodeChunk(62241)));
                n = ResourceManagerAccessor.GetDocument(m, ConstantTable.GetConstant(10864) != 0);
                if (n == null || InstanceHolder019.Invoke(n)) { return; }
                InstanceHolder0612.Invoke(InstanceHolder089.Invoke(ResourceManagerAccessor.Owner));
                bool af = InstanceHolder1102.Invoke(Holder0022.Invoke(InstanceHolder04.Invoke(ResourceManagerAccessor.DocumentManager)), n);
            }
            catch (Exception ag)
            {
                ErrorReporter.ReportError7(ag, this, e, k, l, m, n);
                throw;
            }
        }
        #endregion IOnRowClick

        #region onValueChanged
        private void OnQueryValueChanged(object e, EventArgs k)
        {
            try
            {
                IAsyncResult l = SingletonHolder0742.Call(this, new System.Action(ReloadKeepingFocus));
            }
            catch (Exception m)
            {
                ErrorReporter.LogWaitHandleError(m, this, e, k);
                throw;
            }
        }
        #endregion onValueChanged

        #region getToolTipInfo
        private void OnGetActiveObjectInfo(object e, ToolTipControllerGetActiveObjectInfoEventArgs k)
        {
            BandedGridHitInfo l = default(BandedGridHitInfo);
            string m = default(string);
            SuperToolTipSetupArgs n = default(SuperToolTipSetupArgs);
            try
            {
                if ((object)Holder0782.Invoke(k) == (object)Grid2)
                {
                    l = SelfHolder108.Invoke(BandedView, ToolTipPointReader.Invoke(k));
                    if (!InstanceHolder1344.Invoke(BandedView, Holder0982.Invoke(l))) return;
                    m = OrderFilter.Call(SingletonHolder040.Invoke(BandedView, Holder0982.Invoke(l), ResourceStrings.DecodeChunk(62241)));
                    if (InstanceHolder0564.Invoke(l) != null)
                    {
                        if (InstanceHolder135.Call(MesaVault.Invoke(InstanceHolder0564.Invoke(l)), ResourceStrings.DecodeChunk(65017)))
                        {
                            ToolTipInfoSetter.Invoke(k, ToolTipInfoFactory.Call());
                            InstanceHolder39.Invoke(InstanceHolder049.Invoke(k), m);
                            Sentinel045.Invoke(InstanceHolder049.Invoke(k), ConstantTable.GetConstant(10872) != 0);
                            OrderCache.Invoke(InstanceHolder049.Invoke(k), ConstantTable.GetConstant(10876) != 0);
                            Holder107.Invoke(InstanceHolder049.Invoke(k), (ToolTipType)ConstantTable.GetConstant(10880));
                            SingletonHolder034.Invoke(InstanceHolder049.Invoke(k), VistaVault.Call());
                            n = InstanceHolder1110.Call();
                            Holder124.Invoke(n, (DefaultBoolean)ConstantTable.GetConstant(10884));
                            InstanceHolder482.Invoke(n, ConstantTable.GetConstant(10888) != 0);
                            Holder086.Invoke(MoorVault.Invoke(n), TableRowSource.Format(ChannelDispatcher.Call(m), (TableRowSource.FormatKind)ConstantTable.GetConstant(10892)));
                            Holder0472.Invoke(MoorVault.Invoke(n), m);
                            Holder086.Invoke(InstanceHolder0274.Invoke(n), TableRowSource.FormatPart(m, ConstantTable.GetConstant(10896), ConstantTable.GetConstant(10900), (TableRowSource.ColumnSpec)ConstantTable.GetConstant(10904)));
                            InstanceHolder1415.Invoke(Holder0762.Invoke(InstanceHolder049.Invoke(k)), n);
                            SingletonHolder1162.Invoke(Holder0762.Invoke(InstanceHolder049.Invoke(k)), ConstantTable.GetConstant(10908));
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
        private void OnSendMailClick(object e, EventArgs k)
        {
            string l = default(string);
            try
            {
                if (!InstanceHolder1344.Invoke(BandedView, Sentinel100.Invoke(BandedView))) { return; }
                l = OrderFilter.Call(SingletonHolder040.Invoke(BandedView, Sentinel100.Invoke(BandedView), ResourceStrings.DecodeChunk(62241)));
                if (!InstanceHolder103.Call(l)) { return; }
                IntPtr v = System.IntPtr.Zero;
                string[] w = StringArrayFactory.CreateArray(ConstantTable.GetConstant(10912));
                w[ConstantTable.GetConstant(10916)] = l;
                DevExpress.XtraPrinting.Native.MAPI aa = Sentinel052.Call(v, w, string.Empty, string.Empty, MailRecipientsFactory.Call());
            }
            catch (Exception ab)
            {
                ErrorReporter.ReportError5(ab, this, e, k, l);
                throw;
            }
        }
        #endregion onMailAction

        #region onMiddleAction

        private void OnMiddleButtonClick(object e, EventArgs k)
        {
            try
            {
                if (!InstanceHolder1344.Invoke(BandedView, Sentinel100.Invoke(BandedView))) { return; }
                FocusedRowCommand.Invoke(BandedView, Sentinel100.Invoke(BandedView));
                Holder0102.Invoke(ResourceManagerAccessor.Data);
            }
            catch (Exception r)
            {
                ErrorReporter.LogWaitHandleError(r, this, e, k);
                throw;
            }
        }

        #endregion onMiddleAction

        #region onRecalculateAction
        private void OnRecalculateClick(object e, EventArgs k)
        {
            try
            {
                ResourceManagerAccessor.Recalculate();
            }
            catch (Exception l)
            {
                ErrorReporter.LogWaitHandleError(l, this, e, k);
                throw;
            }
        }


        #endregion onRecalculateAction

        #region Setup
        protected override void OnFirstLoad()
        {
            BandedGridColumn e = default(BandedGridColumn);
            RepositoryItemPictureEdit k = default(RepositoryItemPictureEdit);
            BandedGridColumn l = default(BandedGridColumn), m = default(BandedGridColumn), n = default(BandedGridColumn), o = default(BandedGridColumn);
            RepositoryItemRatingControl p = default(RepositoryItemRatingControl);
            GridBand q = default(GridBand), r = default(GridBand);
            try
            {
                ControlTheming.Call(this);
                InstanceHolder1374.Call(this);
                try
                {
                    #region search and grid
                    GridEditor = InternalHolder82.Call(ConstantHolder68.Invoke(InstanceHolder0882.Invoke(ResourceManagerAccessor.Data), ResourceStrings.DecodeChunk(62230)), EmptyStrings.Value);
                    SelfHolder133.Invoke(GridEditor, ResourceStrings.DecodeChunk(65148));
                    toolTipController = ToolTipControllerFactory.Call();
                    InstanceHolder0692.Invoke(toolTipController, ConstantTable.GetConstant(10920) != 0);
                    SingletonHolder099.Invoke(toolTipController, ConstantTable.GetConstant(10924) != 0);
                    InstanceHolder342.Invoke(toolTipController, (DefaultBoolean)ConstantTable.GetConstant(10928));
                    ToolTipFlagSetter.Invoke(toolTipController, ConstantTable.GetConstant(10932) != 0);
                    InstanceHolder542.Invoke(toolTipController, ConstantTable.GetConstant(10936) != 0);
                    InstanceHolder125.Invoke(toolTipController, ConstantTable.GetConstant(10940));
                    InstanceHolder0683.Invoke(toolTipController, (ToolTipStyle)ConstantTable.GetConstant(10944));
                    Holder142.Invoke(toolTipController, (ToolTipType)ConstantTable.GetConstant(10948));
                    AspenCarrier.Invoke(toolTipController, ConstantTable.GetConstant(10952));
                    SingletonHolder002.Invoke(toolTipController, ConstantTable.GetConstant(10956));
                    InstanceHolder81.Invoke(toolTipController, ConstantTable.GetConstant(10960));
                    SingletonHolder0592.Invoke(toolTipController, OnGetActiveObjectInfo);
                    mailMenuItem = Holder105.Call();
                    BeaconHolder.Invoke(mailMenuItem, Sentinel127.Invoke(RowSource.ImageCollection, ResourceStrings.DecodeChunk(65187)));
                    MenuCaptionSetter.Invoke(mailMenuItem, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(65244)));
                    MenuTagSetter.Invoke(mailMenuItem, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(65305)));
                    MenuClickBinder.Invoke(mailMenuItem, OnSendMailClick);
                    MiddleButton = Holder105.Call();
                    Holder004.Invoke(MiddleButton, ConstantTable.GetConstant(10964) != 0);
                    BeaconHolder.Invoke(MiddleButton, Sentinel127.Invoke(RowSource.ImageCollection, ResourceStrings.DecodeChunk(65366)));
                    MenuCaptionSetter.Invoke(MiddleButton, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(65411)));
                    MenuTagSetter.Invoke(MiddleButton, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(65490)));
                    MenuClickBinder.Invoke(MiddleButton, OnMiddleButtonClick);
                    recalculateMenuItem = Holder105.Call();
                    Holder004.Invoke(recalculateMenuItem, ConstantTable.GetConstant(10968) != 0);
                    BeaconHolder.Invoke(recalculateMenuItem, Sentinel127.Invoke(RowSource.ImageCollection, ResourceStrings.DecodeChunk(65569)));
                    MenuCaptionSetter.Invoke(recalculateMenuItem, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(65612)));
                    MenuTagSetter.Invoke(recalculateMenuItem, InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(64678)));
                    MenuClickBinder.Invoke(recalculateMenuItem, OnRecalculateClick);
                    Grid2 = InstanceHolder0462.Call();
                    Holder110.Invoke(Grid2, (DockStyle)ConstantTable.GetConstant(10972));
                    Holder1142.Invoke(Grid2, ConstantTable.GetConstant(10976) != 0);
                    SingletonHolder139.Invoke(Grid2, (DefaultBoolean)ConstantTable.GetConstant(10980));
                    RequestReader.Invoke(Grid2, ConstantTable.GetConstant(10984) != 0);
                    SingletonHolder096.Invoke(Grid2, toolTipController);
                    BandedView = BandedViewFactory.Call();
                    GulchVault.Invoke(BandedView, Grid2);
                    #endregion search and grid

                    #region bandview
                    UplandHolder.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(BandedView)), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(10988), (FontStyle)ConstantTable.GetConstant(10992), (GraphicsUnit)ConstantTable.GetConstant(10996), (byte)ConstantTable.GetConstant(11000)));
                    InstanceHolder0254.Invoke(BandedView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(11004));
                    FocusRectStyleSetter.Invoke(BandedView, (DrawFocusRectStyle)ConstantTable.GetConstant(11008));
                    ScrollStyleSetter.Invoke(BandedView, (ScrollStyleFlags)ConstantTable.GetConstant(11012));
                    Holder1182.Invoke(BandedView, (ScrollVisibility)ConstantTable.GetConstant(11016));
                    SingletonHolder0222.Invoke(BandedView, (ScrollVisibility)ConstantTable.GetConstant(11020));
                    ConstantHolder48.Invoke(BandedView, ResourceStrings.DecodeChunk(65693));
                    ColumnHiddenSetter.Invoke(BandedView, ConstantTable.GetConstant(11024));
                    Sentinel071.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11028));
                    BehaviorOptionSetterA.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11032));
                    SingletonHolder1082.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11036));
                    Holder067.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11040) != 0);
                    SessionEmitter.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11044) != 0);
                    InstanceHolder0113.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11048));
                    BirdsongVault.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11052) != 0);
                    BehaviorOptionSetterB.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11056) != 0);
                    BehaviorOptionSetterC.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11060) != 0);
                    Holder0302.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11064) != 0);
                    InstanceHolder0094.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11068) != 0);
                    Holder0122.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (GridEditingMode)ConstantTable.GetConstant(11072));
                    WetlandVault.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), (EditorShowMode)ConstantTable.GetConstant(11076));
                    InstanceHolder084.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11080) != 0);
                    InstanceHolder065.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11084) != 0);
                    InstanceHolder0183.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11088) != 0);
                    SelfHolder57.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11092) != 0);
                    SingletonHolder092.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11096) != 0);
                    InstanceHolder0873.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11100) != 0);
                    RequestEmitter.Invoke(OptionsBehaviorAccessor.Invoke(BandedView), ConstantTable.GetConstant(11104) != 0);
                    SingletonHolder078.Invoke(LedgerDispatcher.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11108));
                    CustomizationOptionSetterA.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11112) != 0);
                    InstanceHolder292.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11116) != 0);
                    InstanceHolder1163.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11120) != 0);
                    InstanceHolder1323.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11124) != 0);
                    Holder0082.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11128) != 0);
                    SingletonHolder0262.Invoke(Sentinel125.Invoke(BandedView), (FilterControlAllowAggregateEditing)ConstantTable.GetConstant(11132));
                    InstanceHolder1172.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11136) != 0);
                    InstanceHolder0452.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11140) != 0);
                    InstanceHolder0213.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11144) != 0);
                    CustomizationOptionSetterB.Invoke(Sentinel125.Invoke(BandedView), ConstantTable.GetConstant(11148) != 0);
                    Holder071.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11152) != 0);
                    MetricFilter.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11156) != 0);
                    SelfHolder05.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11160) != 0);
                    ProfileAdapter.Invoke(Holder0702.Invoke(BandedView), (FindMode)ConstantTable.GetConstant(11164));
                    InstanceHolder26.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11168) != 0);
                    InstanceHolder872.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11172) != 0);
                    FindOptionSetter.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11176) != 0);
                    SingletonHolder0902.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11180) != 0);
                    InstanceHolder10.Invoke(Holder0702.Invoke(BandedView), ConstantTable.GetConstant(11184) != 0);
                    Sentinel012.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11188) != 0);
                    InstanceHolder1202.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11192) != 0);
                    ChannelSink.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11196) != 0);
                    HintOptionSetterA.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11200) != 0);
                    InstanceHolder1262.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11204) != 0);
                    InstanceHolder622.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11208) != 0);
                    HintOptionSetterB.Invoke(OptionsHintAccessor.Invoke(BandedView), ConstantTable.GetConstant(11212) != 0);
                    InstanceHolder262.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11216) != 0);
                    SingletonHolder1112.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11220) != 0);
                    SelfHolder80.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11224) != 0);
                    ConstantHolder25.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11228) != 0);
                    SingletonHolder1102.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11232) != 0);
                    SelfHolder53.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11236) != 0);
                    SingletonHolder070.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11240) != 0);
                    InstanceHolder27.Invoke(SingletonHolder061.Invoke(BandedView), ConstantTable.GetConstant(11244) != 0);
                    SessionRegistry.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11248) != 0);
                    SelectionOptionSetter.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11252) != 0);
                    InstanceHolder0263.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11256) != 0);
                    FernHolder.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11260) != 0);
                    SelfHolder97.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11264) != 0);
                    Holder095.Invoke(SingletonHolder0272.Invoke(BandedView), ConstantTable.GetConstant(11268) != 0);
                    InstanceHolder1062.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11272) != 0);
                    SelfHolder34.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11276) != 0);
                    InstanceHolder0953.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11280) != 0);
                    InstanceHolder0114.Invoke(ConstantHolder34.Invoke(BandedView), (GridAnimationType)ConstantTable.GetConstant(11284));
                    ConstantHolder71.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11288) != 0);
                    SingletonHolder0572.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11292) != 0);
                    SingletonHolder088.Invoke(ConstantHolder34.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11296));
                    InstanceHolder0742.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11300) != 0);
                    InstanceHolder0392.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11304) != 0);
                    SingletonHolder1192.Invoke(ConstantHolder34.Invoke(BandedView), (GroupDrawMode)ConstantTable.GetConstant(11308));
                    ChannelGateway.Invoke(ConstantHolder34.Invoke(BandedView), (GroupFooterShowMode)ConstantTable.GetConstant(11312));
                    ConstantHolder50.Invoke(ConstantHolder34.Invoke(BandedView), (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(11316));
                    InstanceHolder0573.Invoke(ConstantHolder34.Invoke(BandedView), (NewItemRowPosition)ConstantTable.GetConstant(11320));
                    SelfHolder01.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11324) != 0);
                    InstanceHolder080.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11328) != 0);
                    ConstantHolder24.Invoke(ConstantHolder34.Invoke(BandedView), (ShowButtonModeEnum)ConstantTable.GetConstant(11332));
                    Holder056.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11336) != 0);
                    InstanceHolder0482.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11340) != 0);
                    Holder0972.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11344) != 0);
                    Holder101.Invoke(ConstantHolder34.Invoke(BandedView), (ShowFilterPanelMode)ConstantTable.GetConstant(11348));
                    InstanceHolder452.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11352) != 0);
                    InstanceHolder088.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11356) != 0);
                    Sentinel070.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11360) != 0);
                    InstanceHolder912.Invoke(ConstantHolder34.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11364));
                    EmberHolder.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11368) != 0);
                    ViewOptionSetterA.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11372) != 0);
                    Sentinel074.Invoke(ConstantHolder34.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11376));
                    InstanceHolder0484.Invoke(ConstantHolder34.Invoke(BandedView), (DefaultBoolean)ConstantTable.GetConstant(11380));
                    Holder0542.Invoke(ConstantHolder34.Invoke(BandedView), ConstantTable.GetConstant(11384) != 0);
                    WaitAnimationSetter.Invoke(ConstantHolder34.Invoke(BandedView), (WaitAnimationOptions)ConstantTable.GetConstant(11388));
                    #endregion bandview

                    #region onBandview
                    e = BasilCarrier.Call();
                    int fs = InstanceHolder029.Invoke(ColumnsAccessor.Invoke(BandedView), e);
                    ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11392) != 0);
                    ColumnOptionSetterA.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11396) != 0);
                    ChannelRegistry.Invoke(InstanceHolder010.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11400));
                    InstanceHolder0142.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11404) != 0);
                    Sentinel039.Invoke(InstanceHolder010.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11408));
                    QuartziteCarrier.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11412) != 0);
                    SingletonHolder0582.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11416) != 0);
                    RequestRegistry.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11420) != 0);
                    ColumnOptionSetterB.Invoke(InstanceHolder010.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11424));
                    SessionDispatcher.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11428) != 0);
                    Sentinel003.Invoke(InstanceHolder010.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11432));
                    ColumnOptionSetterC.Invoke(InstanceHolder010.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11436));
                    InstanceHolder972.Invoke(InstanceHolder010.Invoke(e), ConstantTable.GetConstant(11440) != 0);
                    ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(e), ConstantTable.GetConstant(11444) != 0);
                    Holder021.Invoke(InstanceHolder1302.Invoke(e), ConstantTable.GetConstant(11448) != 0);
                    RequestCodec.Invoke(InstanceHolder1302.Invoke(e), (DefaultBoolean)ConstantTable.GetConstant(11452));
                    ColumnIndexSetterA.Invoke(e, ConstantTable.GetConstant(11456));
                    SingletonHolder0872.Invoke(e, ConstantTable.GetConstant(11460));
                    InstanceHolder1004.Invoke(e, ConstantTable.GetConstant(11464));
                    InstanceHolder1404.Invoke(e, ResourceStrings.DecodeChunk(65017));
                    ColumnUnboundTypeSetter.Invoke(e, (UnboundColumnType)ConstantTable.GetConstant(11468));
                    YarrowHolder.Invoke(e, ConstantTable.GetConstant(11472) != 0);
                    k = Sentinel062.Call();
                    Sentinel124.Invoke(k, ResourceStrings.DecodeChunk(63413));
                    Holder092.Invoke(e, k);
                    l = BasilCarrier.Call();
                    int gq = InstanceHolder029.Invoke(ColumnsAccessor.Invoke(BandedView), l);
                    OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(l)), (HorzAlignment)ConstantTable.GetConstant(11476));
                    InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(l)), (VertAlignment)ConstantTable.GetConstant(11480));
                    InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(l)), (Trimming)ConstantTable.GetConstant(11484));
                    InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(l)), (WordWrap)ConstantTable.GetConstant(11488));
                    InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(l)), ConstantTable.GetConstant(11492) != 0);
                    UplandHolder.Invoke(GorgeVault.Invoke(l), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11496), (FontStyle)ConstantTable.GetConstant(11500), (GraphicsUnit)ConstantTable.GetConstant(11504), (byte)ConstantTable.GetConstant(11508)));
                    ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11512) != 0);
                    ColumnOptionSetterA.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11516) != 0);
                    ChannelRegistry.Invoke(InstanceHolder010.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11520));
                    InstanceHolder0142.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11524) != 0);
                    Sentinel039.Invoke(InstanceHolder010.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11528));
                    QuartziteCarrier.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11532) != 0);
                    SingletonHolder0582.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11536) != 0);
                    RequestRegistry.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11540) != 0);
                    ColumnOptionSetterB.Invoke(InstanceHolder010.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11544));
                    SessionDispatcher.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11548) != 0);
                    Sentinel003.Invoke(InstanceHolder010.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11552));
                    ColumnOptionSetterC.Invoke(InstanceHolder010.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11556));
                    InstanceHolder972.Invoke(InstanceHolder010.Invoke(l), ConstantTable.GetConstant(11560) != 0);
                    ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(l), ConstantTable.GetConstant(11564) != 0);
                    Holder021.Invoke(InstanceHolder1302.Invoke(l), ConstantTable.GetConstant(11568) != 0);
                    RequestCodec.Invoke(InstanceHolder1302.Invoke(l), (DefaultBoolean)ConstantTable.GetConstant(11572));
                    ColumnIndexSetterA.Invoke(l, ConstantTable.GetConstant(11576));
                    SingletonHolder0872.Invoke(l, ConstantTable.GetConstant(11580));
                    InstanceHolder1404.Invoke(l, ResourceStrings.DecodeChunk(65044));
                    ColumnUnboundTypeSetter.Invoke(l, (UnboundColumnType)ConstantTable.GetConstant(11584));
                    YarrowHolder.Invoke(l, ConstantTable.GetConstant(11588) != 0);
                    m = BasilCarrier.Call();
                    int hz = InstanceHolder029.Invoke(ColumnsAccessor.Invoke(BandedView), m);
                    OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(m)), (HorzAlignment)ConstantTable.GetConstant(11592));
                    InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(m)), (VertAlignment)ConstantTable.GetConstant(11596));
                    InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(m)), (Trimming)ConstantTable.GetConstant(11600));
                    InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(m)), (WordWrap)ConstantTable.GetConstant(11604));
                    InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(m)), ConstantTable.GetConstant(11608) != 0);
                    UplandHolder.Invoke(GorgeVault.Invoke(m), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11612), (FontStyle)ConstantTable.GetConstant(11616), (GraphicsUnit)ConstantTable.GetConstant(11620), (byte)ConstantTable.GetConstant(11624)));
                    ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11628) != 0);
                    ColumnOptionSetterA.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11632) != 0);
                    ChannelRegistry.Invoke(InstanceHolder010.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11636));
                    InstanceHolder0142.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11640) != 0);
                    Sentinel039.Invoke(InstanceHolder010.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11644));
                    QuartziteCarrier.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11648) != 0);
                    SingletonHolder0582.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11652) != 0);
                    RequestRegistry.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11656) != 0);
                    ColumnOptionSetterB.Invoke(InstanceHolder010.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11660));
                    SessionDispatcher.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11664) != 0);
                    Sentinel003.Invoke(InstanceHolder010.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11668));
                    ColumnOptionSetterC.Invoke(InstanceHolder010.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11672));
                    InstanceHolder972.Invoke(InstanceHolder010.Invoke(m), ConstantTable.GetConstant(11676) != 0);
                    ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(m), ConstantTable.GetConstant(11680) != 0);
                    Holder021.Invoke(InstanceHolder1302.Invoke(m), ConstantTable.GetConstant(11684) != 0);
                    RequestCodec.Invoke(InstanceHolder1302.Invoke(m), (DefaultBoolean)ConstantTable.GetConstant(11688));
                    ColumnIndexSetterA.Invoke(m, ConstantTable.GetConstant(11692));
                    SingletonHolder0872.Invoke(m, ConstantTable.GetConstant(11696));
                    InstanceHolder1404.Invoke(m, ResourceStrings.DecodeChunk(65079));
                    ColumnUnboundTypeSetter.Invoke(m, (UnboundColumnType)ConstantTable.GetConstant(11700));
                    YarrowHolder.Invoke(m, ConstantTable.GetConstant(11704) != 0);
                    n = BasilCarrier.Call();
                    int ji = InstanceHolder029.Invoke(ColumnsAccessor.Invoke(BandedView), n);
                    OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(n)), (HorzAlignment)ConstantTable.GetConstant(11708));
                    InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(n)), (VertAlignment)ConstantTable.GetConstant(11712));
                    InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(n)), (Trimming)ConstantTable.GetConstant(11716));
                    InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(n)), (WordWrap)ConstantTable.GetConstant(11720));
                    InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(n)), ConstantTable.GetConstant(11724) != 0);
                    UplandHolder.Invoke(GorgeVault.Invoke(n), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11728), (FontStyle)ConstantTable.GetConstant(11732), (GraphicsUnit)ConstantTable.GetConstant(11736), (byte)ConstantTable.GetConstant(11740)));
                    ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11744) != 0);
                    ColumnOptionSetterA.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11748) != 0);
                    ChannelRegistry.Invoke(InstanceHolder010.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11752));
                    InstanceHolder0142.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11756) != 0);
                    Sentinel039.Invoke(InstanceHolder010.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11760));
                    QuartziteCarrier.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11764) != 0);
                    SingletonHolder0582.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11768) != 0);
                    RequestRegistry.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11772) != 0);
                    ColumnOptionSetterB.Invoke(InstanceHolder010.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11776));
                    SessionDispatcher.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11780) != 0);
                    Sentinel003.Invoke(InstanceHolder010.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11784));
                    ColumnOptionSetterC.Invoke(InstanceHolder010.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11788));
                    InstanceHolder972.Invoke(InstanceHolder010.Invoke(n), ConstantTable.GetConstant(11792) != 0);
                    ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(n), ConstantTable.GetConstant(11796) != 0);
                    Holder021.Invoke(InstanceHolder1302.Invoke(n), ConstantTable.GetConstant(11800) != 0);
                    RequestCodec.Invoke(InstanceHolder1302.Invoke(n), (DefaultBoolean)ConstantTable.GetConstant(11804));
                    Holder104.Invoke(n, ConstantTable.GetConstant(11808));
                    GroupIntervalSetter.Invoke(n, (ColumnGroupInterval)ConstantTable.GetConstant(11812));
                    ColumnIndexSetterB.Invoke(n, ConstantTable.GetConstant(11816));
                    InstanceHolder096.Invoke(n, (ColumnSortOrder)ConstantTable.GetConstant(11820));
                    ColumnIndexSetterA.Invoke(n, ConstantTable.GetConstant(11824));
                    SingletonHolder0872.Invoke(n, ConstantTable.GetConstant(11828));
                    InstanceHolder1004.Invoke(n, ConstantTable.GetConstant(11832));
                    InstanceHolder1404.Invoke(n, ResourceStrings.DecodeChunk(62258));
                    ProfileCache.Invoke(LagoonVault.Invoke(n), (FormatType)ConstantTable.GetConstant(11836));
                    FormatStringSetter.Invoke(LagoonVault.Invoke(n), ResourceStrings.DecodeChunk(65724));
                    YarrowHolder.Invoke(n, ConstantTable.GetConstant(11840) != 0);
                    o = BasilCarrier.Call();
                    int ku = InstanceHolder029.Invoke(ColumnsAccessor.Invoke(BandedView), o);
                    OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(o)), (HorzAlignment)ConstantTable.GetConstant(11844));
                    InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(o)), (VertAlignment)ConstantTable.GetConstant(11848));
                    InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(o)), (Trimming)ConstantTable.GetConstant(11852));
                    InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(o)), (WordWrap)ConstantTable.GetConstant(11856));
                    InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(o)), ConstantTable.GetConstant(11860) != 0);
                    UplandHolder.Invoke(GorgeVault.Invoke(o), FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(11864), (FontStyle)ConstantTable.GetConstant(11868), (GraphicsUnit)ConstantTable.GetConstant(11872), (byte)ConstantTable.GetConstant(11876)));
                    ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11880) != 0);
                    ColumnOptionSetterA.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11884) != 0);
                    ChannelRegistry.Invoke(InstanceHolder010.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11888));
                    InstanceHolder0142.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11892) != 0);
                    Sentinel039.Invoke(InstanceHolder010.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11896));
                    QuartziteCarrier.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11900) != 0);
                    SingletonHolder0582.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11904) != 0);
                    RequestRegistry.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11908) != 0);
                    ColumnOptionSetterB.Invoke(InstanceHolder010.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11912));
                    SessionDispatcher.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11916) != 0);
                    Sentinel003.Invoke(InstanceHolder010.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11920));
                    ColumnOptionSetterC.Invoke(InstanceHolder010.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11924));
                    InstanceHolder972.Invoke(InstanceHolder010.Invoke(o), ConstantTable.GetConstant(11928) != 0);
                    ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(o), ConstantTable.GetConstant(11932) != 0);
                    Holder021.Invoke(InstanceHolder1302.Invoke(o), ConstantTable.GetConstant(11936) != 0);
                    RequestCodec.Invoke(InstanceHolder1302.Invoke(o), (DefaultBoolean)ConstantTable.GetConstant(11940));
                    ColumnIndexSetterA.Invoke(o, ConstantTable.GetConstant(11944));
                    SingletonHolder0872.Invoke(o, ConstantTable.GetConstant(11948));
                    InstanceHolder1004.Invoke(o, ConstantTable.GetConstant(11952));
                    InstanceHolder1404.Invoke(o, ResourceStrings.DecodeChunk(65106));
                    InstanceHolder0323.Invoke(o, ResourceStrings.DecodeChunk(62509));
                    ColumnUnboundTypeSetter.Invoke(o, (UnboundColumnType)ConstantTable.GetConstant(11956));
                    YarrowHolder.Invoke(o, ConstantTable.GetConstant(11960) != 0);
                    p = RatingEditorFactory.Call();
                    InstanceHolder1124.Invoke(p, (RatingItemFillPrecision)ConstantTable.GetConstant(11964));
                    InstanceHolder1010.Invoke(p, ConstantTable.GetConstant(11968) != 0);
                    InstanceHolder051.Invoke(p, (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)ConstantTable.GetConstant(11972));
                    SelfHolder03.Invoke(p, OnQueryValueChanged);
                    Holder092.Invoke(o, p);
                    q = InstanceHolder017.Call();
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(q), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(BandedView), ConstantTable.GetConstant(11976)));
                    Sentinel057.Invoke(InstanceHolder011.Invoke(q), ConstantTable.GetConstant(11980) != 0);
                    InstanceHolder752.Invoke(InstanceHolder011.Invoke(q), ConstantTable.GetConstant(11984) != 0);
                    BandOptionSetter.Invoke(InstanceHolder011.Invoke(q), ConstantTable.GetConstant(11988) != 0);
                    HummockVault.Invoke(InstanceHolder011.Invoke(q), ConstantTable.GetConstant(11992) != 0);
                    SessionReader.Invoke(InstanceHolder011.Invoke(q), ConstantTable.GetConstant(11996) != 0);
                    GridBand mo = Holder1062.Invoke(Holder050.Invoke(BandedView), q);
                    r = InstanceHolder017.Call();
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(r), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(BandedView), ConstantTable.GetConstant(12000)));
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(r), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(BandedView), ConstantTable.GetConstant(12004)));
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(r), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(BandedView), ConstantTable.GetConstant(12008)));
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(r), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(BandedView), ConstantTable.GetConstant(12012)));
                    Sentinel057.Invoke(InstanceHolder011.Invoke(r), ConstantTable.GetConstant(12016) != 0);
                    InstanceHolder752.Invoke(InstanceHolder011.Invoke(r), ConstantTable.GetConstant(12020) != 0);
                    BandOptionSetter.Invoke(InstanceHolder011.Invoke(r), ConstantTable.GetConstant(12024) != 0);
                    HummockVault.Invoke(InstanceHolder011.Invoke(r), ConstantTable.GetConstant(12028) != 0);
                    SessionReader.Invoke(InstanceHolder011.Invoke(r), ConstantTable.GetConstant(12032) != 0);
                    GridBand ni = Holder1062.Invoke(Holder050.Invoke(BandedView), r);
                    Holder118.Invoke(BandedView, OnRowClick);
                    SingletonHolder089.Invoke(BandedView, OnRowAllow);
                    InstanceHolder001.Invoke(BandedView, OnViewMouseMove);
                    MouseLeaveBinder.Invoke(BandedView, OnViewMouseLeave);
                    InstanceHolder0553.Invoke(BandedView, OnRowCellStyle);
                    SingletonHolder0722.Invoke(BandedView, OnViewStateChanged);
                    InstanceHolder842.Invoke(BandedView, OnFocusedViewChanged);
                    InstanceHolder073.Invoke(BandedView, OnCustomUnboundColumnData);
                    InstanceHolder0363.Invoke(BandedView, OnPopupMenuShowing);
                    ViewRepositoryCollection nj = InstanceHolder0724.Invoke(Grid2);
                    BaseView[] nk = BaseViewArrays.Create(ConstantTable.GetConstant(12036));
                    nk[ConstantTable.GetConstant(12040)] = BandedView;
                    ViewRepositoryBinder.Invoke(nj, nk);
                    SessionTracker.Invoke(Grid2, BandedView);
                    DataSourceSetter.Invoke(Grid2, GridEditor);
                    GridItem = InstanceHolder1403.Call();
                    OxbowVault.Invoke(GridItem, Grid2);
                    ParentSetter.Invoke(GridItem, ButtonPanel2);
                    ProgressFontOptions.Invoke(GridItem, FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(12044), (FontStyle)ConstantTable.GetConstant(12048), (GraphicsUnit)ConstantTable.GetConstant(12052), (byte)ConstantTable.GetConstant(12056)));
                    SelfHolder12.Invoke(GridItem, OnQueryIsSearchColumn);
                    ButtonPanel2 = Holder1242.Call();
                    SelfHolder143.Invoke(ButtonPanel2, ConstantTable.GetConstant(12060) != 0);
                    InstanceHolder0063.Invoke(ButtonPanel2, new System.Windows.Forms.Padding(ConstantTable.GetConstant(12064)));
                    SingletonHolder003.Invoke(InstanceHolder0714.Invoke(ButtonPanel2), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(12068)));
                    PaddingSetter.Invoke(InstanceHolder0714.Invoke(ButtonPanel2), new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(12072)));
                    Holder110.Invoke(ButtonPanel2, (DockStyle)ConstantTable.GetConstant(12076));
                    LayoutControlItem nv = LayoutItemFactory.Invoke(ButtonPanel2);
                    SelfHolder87.Invoke(nv, GridItem);
                    ConstantHolder16.Invoke(nv, ConstantTable.GetConstant(12080) != 0);
                    LayoutControlItem nw = LayoutItemFactory.Invoke(ButtonPanel2);
                    SelfHolder87.Invoke(nw, Grid2);
                    ConstantHolder16.Invoke(nw, ConstantTable.GetConstant(12084) != 0);
                    InstanceHolder762.Invoke(InstanceHolder662.Call(this), ButtonPanel2);
                    #endregion onBandview
                }
                finally
                {
                    Sentinel056.Call(this);
                }
                InstanceHolder004.Invoke(OrderAdapter.Call(), OnStyleChanged);
                OnStyleChanged(OrderAdapter.Call(), System.EventArgs.Empty);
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
        private void ReloadKeepingFocus()
        {
            int e = default(int);
            try
            {
                bool k = SelfHolder17.Invoke(BandedView);
                SingletonHolder0892.Invoke(BandedView);
                e = Sentinel100.Invoke(BandedView);
                InstanceHolder1334.Invoke(BandedView);
                try
                {
                    #region show
                    FocusedRowSetter.Invoke(BandedView, ConstantTable.GetConstant(12088));
                    FocusedRowSetter.Invoke(BandedView, e);
                    #endregion show
                }
                finally
                {
                    LindenHolder.Invoke(BandedView);
                }
            }
            catch (Exception m)
            {
                ErrorReporter.ReportError3(m, this, (object)e);
                throw;
            }
        }
        #endregion Reload
    }
}
