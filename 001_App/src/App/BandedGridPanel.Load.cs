using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace App
{
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl
    {
        protected override void OnFirstLoad()
        {
            ControlTheming.Call(this);
            InstanceHolder1374.Call(this);
            try
            {
                activeTileFlags = new FlagMap<object, bool>();
                InstanceHolder20.Invoke(activeTileFlags, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(HandleCollectionChanged));
                hiddenKeys = new FlagMap<object, bool>();
                InstanceHolder20.Invoke(hiddenKeys, new System.Collections.Specialized.NotifyCollectionChangedEventHandler(HandleCollectionChanged));
                bindingSource = InternalHolder82.Call(ConstantHolder68.Invoke(InstanceHolder0882.Invoke(ResourceManagerAccessor.Data), ResourceStrings.DecodeChunk(62230)), string.Empty);

                toolTips = ToolTipControllerFactory.Call();
                InstanceHolder0692.Invoke(toolTips, ConstantTable.GetConstant(15060) != 0);
                SingletonHolder099.Invoke(toolTips, ConstantTable.GetConstant(15064) != 0);
                InstanceHolder342.Invoke(toolTips, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15068));
                ToolTipSetter.Invoke(toolTips, ConstantTable.GetConstant(15072) != 0);
                InstanceHolder542.Invoke(toolTips, ConstantTable.GetConstant(15076) != 0);
                InstanceHolder125.Invoke(toolTips, ConstantTable.GetConstant(15080));
                InstanceHolder0683.Invoke(toolTips, (DevExpress.Utils.ToolTipStyle)ConstantTable.GetConstant(15084));
                Holder142.Invoke(toolTips, (DevExpress.Utils.ToolTipType)ConstantTable.GetConstant(15088));
                AspenCarrier.Invoke(toolTips, ConstantTable.GetConstant(15092));
                SingletonHolder002.Invoke(toolTips, ConstantTable.GetConstant(15096));
                InstanceHolder81.Invoke(toolTips, ConstantTable.GetConstant(15100));
                ToolTipEventBinder.Invoke(toolTips, new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(HandleGridToolTip));

                gridControl = InstanceHolder0462.Call();
                Holder110.Invoke(gridControl, (DockStyle)ConstantTable.GetConstant(15104));
                Holder1142.Invoke(gridControl, ConstantTable.GetConstant(15108) != 0);
                SingletonHolder139.Invoke(gridControl, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15112));
                RequestReader.Invoke(gridControl, ConstantTable.GetConstant(15116) != 0);
                SingletonHolder096.Invoke(gridControl, toolTips);

                gridView = BandedViewFactory.Call();
                GulchVault.Invoke(gridView, gridControl);
                var appearance = AppearanceGetter.Invoke(gridView);
                UplandHolder.Invoke(SelfHolder69.Invoke(appearance), CreateFont(15120));
                InstanceHolder0254.Invoke(gridView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(15136));
                FocusRectStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantTable.GetConstant(15140));
                ScrollStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantTable.GetConstant(15144));
                Holder1182.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(15148));
                ScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(15152));
                ConstantHolder48.Invoke(gridView, ResourceStrings.DecodeChunk(65693));
                ColumnHiddenSetter.Invoke(gridView, ConstantTable.GetConstant(15156));
                var rowAppearance = InstanceHolder083.Invoke(appearance);
                UplandHolder.Invoke(rowAppearance, CreateFont(15160));
                InstanceHolder0723.Invoke(InstanceHolder19.Invoke(rowAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(15176));
                InstanceHolder0652.Invoke(InstanceHolder19.Invoke(rowAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(15180));

                var behavior = BehaviorOptionsGetter.Invoke(gridView);
                Sentinel071.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15184));
                BehaviorSetter1.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15188));
                BehaviorSetter2.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15192));
                Holder067.Invoke(behavior, ConstantTable.GetConstant(15196) != 0);
                SessionEmitter.Invoke(behavior, ConstantTable.GetConstant(15200) != 0);
                InstanceHolder0113.Invoke(behavior, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15204));
                BirdsongVault.Invoke(behavior, ConstantTable.GetConstant(15208) != 0);
                BehaviorSetter3.Invoke(behavior, ConstantTable.GetConstant(15212) != 0);
                BehaviorSetter4.Invoke(behavior, ConstantTable.GetConstant(15216) != 0);
                Holder0302.Invoke(behavior, ConstantTable.GetConstant(15220) != 0);
                InstanceHolder0094.Invoke(behavior, ConstantTable.GetConstant(15224) != 0);
                Holder0122.Invoke(behavior, (DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantTable.GetConstant(15228));
                WetlandVault.Invoke(behavior, (DevExpress.Utils.EditorShowMode)ConstantTable.GetConstant(15232));
                InstanceHolder084.Invoke(behavior, ConstantTable.GetConstant(15236) != 0);
                InstanceHolder065.Invoke(behavior, ConstantTable.GetConstant(15240) != 0);
                InstanceHolder0183.Invoke(behavior, ConstantTable.GetConstant(15244) != 0);
                SelfHolder57.Invoke(behavior, ConstantTable.GetConstant(15248) != 0);
                SingletonHolder092.Invoke(behavior, ConstantTable.GetConstant(15252) != 0);
                InstanceHolder0873.Invoke(behavior, ConstantTable.GetConstant(15256) != 0);
                RequestEmitter.Invoke(behavior, ConstantTable.GetConstant(15260) != 0);
                SingletonHolder078.Invoke(LedgerDispatcher.Invoke(gridView), (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15264));

                var customization = Sentinel125.Invoke(gridView);
                CustomizationSetter1.Invoke(customization, ConstantTable.GetConstant(15268) != 0);
                InstanceHolder292.Invoke(customization, ConstantTable.GetConstant(15272) != 0);
                InstanceHolder1163.Invoke(customization, ConstantTable.GetConstant(15276) != 0);
                InstanceHolder1323.Invoke(customization, ConstantTable.GetConstant(15280) != 0);
                Holder0082.Invoke(customization, ConstantTable.GetConstant(15284) != 0);
                AggregateEditingSetter.Invoke(customization, (DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantTable.GetConstant(15288));
                InstanceHolder1172.Invoke(customization, ConstantTable.GetConstant(15292) != 0);
                InstanceHolder0452.Invoke(customization, ConstantTable.GetConstant(15296) != 0);
                InstanceHolder0213.Invoke(customization, ConstantTable.GetConstant(15300) != 0);
                CustomizationSetter2.Invoke(customization, ConstantTable.GetConstant(15304) != 0);

                var find = Holder0702.Invoke(gridView);
                Holder071.Invoke(find, ConstantTable.GetConstant(15308) != 0);
                MetricFilter.Invoke(find, ConstantTable.GetConstant(15312) != 0);
                SelfHolder05.Invoke(find, ConstantTable.GetConstant(15316) != 0);
                ProfileAdapter.Invoke(find, (DevExpress.XtraEditors.FindMode)ConstantTable.GetConstant(15320));
                InstanceHolder26.Invoke(find, ConstantTable.GetConstant(15324) != 0);
                InstanceHolder872.Invoke(find, ConstantTable.GetConstant(15328) != 0);
                FindSetter1.Invoke(find, ConstantTable.GetConstant(15332) != 0);
                FindSetter2.Invoke(find, ConstantTable.GetConstant(15336) != 0);
                InstanceHolder10.Invoke(find, ConstantTable.GetConstant(15340) != 0);

                var optionsB = OptionsGetterB.Invoke(gridView);
                Sentinel012.Invoke(optionsB, ConstantTable.GetConstant(15344) != 0);
                InstanceHolder1202.Invoke(optionsB, ConstantTable.GetConstant(15348) != 0);
                ChannelSink.Invoke(optionsB, ConstantTable.GetConstant(15352) != 0);
                OptionSetterB4.Invoke(optionsB, ConstantTable.GetConstant(15356) != 0);
                InstanceHolder1262.Invoke(optionsB, ConstantTable.GetConstant(15360) != 0);
                InstanceHolder622.Invoke(optionsB, ConstantTable.GetConstant(15364) != 0);
                OptionSetterB7.Invoke(optionsB, ConstantTable.GetConstant(15368) != 0);

                var optionsC = SingletonHolder061.Invoke(gridView);
                InstanceHolder262.Invoke(optionsC, ConstantTable.GetConstant(15372) != 0);
                OptionSetterC2.Invoke(optionsC, ConstantTable.GetConstant(15376) != 0);
                SelfHolder80.Invoke(optionsC, ConstantTable.GetConstant(15380) != 0);
                ConstantHolder25.Invoke(optionsC, ConstantTable.GetConstant(15384) != 0);
                OptionSetterC5.Invoke(optionsC, ConstantTable.GetConstant(15388) != 0);
                SelfHolder53.Invoke(optionsC, ConstantTable.GetConstant(15392) != 0);
                SingletonHolder070.Invoke(optionsC, ConstantTable.GetConstant(15396) != 0);
                InstanceHolder27.Invoke(optionsC, ConstantTable.GetConstant(15400) != 0);

                var optionsD = OptionsGetterD.Invoke(gridView);
                SessionRegistry.Invoke(optionsD, ConstantTable.GetConstant(15404) != 0);
                OptionSetterD2.Invoke(optionsD, ConstantTable.GetConstant(15408) != 0);
                InstanceHolder0263.Invoke(optionsD, ConstantTable.GetConstant(15412) != 0);
                FernHolder.Invoke(optionsD, ConstantTable.GetConstant(15416) != 0);
                SelfHolder97.Invoke(optionsD, ConstantTable.GetConstant(15420) != 0);
                Holder095.Invoke(optionsD, ConstantTable.GetConstant(15424) != 0);

                var view = ConstantHolder34.Invoke(gridView);
                InstanceHolder1062.Invoke(view, ConstantTable.GetConstant(15428) != 0);
                SelfHolder34.Invoke(view, ConstantTable.GetConstant(15432) != 0);
                InstanceHolder0953.Invoke(view, ConstantTable.GetConstant(15436) != 0);
                InstanceHolder0114.Invoke(view, (DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantTable.GetConstant(15440));
                ConstantHolder71.Invoke(view, ConstantTable.GetConstant(15444) != 0);
                ViewOptionSetter6.Invoke(view, ConstantTable.GetConstant(15448) != 0);
                SingletonHolder088.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15452));
                InstanceHolder0742.Invoke(view, ConstantTable.GetConstant(15456) != 0);
                InstanceHolder0392.Invoke(view, ConstantTable.GetConstant(15460) != 0);
                GroupDrawModeSetter.Invoke(view, (DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantTable.GetConstant(15464));
                ChannelGateway.Invoke(view, (DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantTable.GetConstant(15468));
                ConstantHolder50.Invoke(view, (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(15472));
                InstanceHolder0573.Invoke(view, (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantTable.GetConstant(15476));
                SelfHolder01.Invoke(view, ConstantTable.GetConstant(15480) != 0);
                InstanceHolder080.Invoke(view, ConstantTable.GetConstant(15484) != 0);
                ConstantHolder24.Invoke(view, (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantTable.GetConstant(15488));
                Holder056.Invoke(view, ConstantTable.GetConstant(15492) != 0);
                InstanceHolder0482.Invoke(view, ConstantTable.GetConstant(15496) != 0);
                Holder0972.Invoke(view, ConstantTable.GetConstant(15500) != 0);
                Holder101.Invoke(view, (DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantTable.GetConstant(15504));
                InstanceHolder452.Invoke(view, ConstantTable.GetConstant(15508) != 0);
                InstanceHolder088.Invoke(view, ConstantTable.GetConstant(15512) != 0);
                Sentinel070.Invoke(view, ConstantTable.GetConstant(15516) != 0);
                InstanceHolder912.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15520));
                EmberHolder.Invoke(view, ConstantTable.GetConstant(15524) != 0);
                ViewOptionSetter25.Invoke(view, ConstantTable.GetConstant(15528) != 0);
                Sentinel074.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15532));
                InstanceHolder0484.Invoke(view, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(15536));
                Holder0542.Invoke(view, ConstantTable.GetConstant(15540) != 0);
                WaitAnimationSetter.Invoke(view, (DevExpress.XtraEditors.WaitAnimationOptions)ConstantTable.GetConstant(15544));

                BandedGridColumn column1 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column1);
                ApplyColumnOptions(column1, 15548);
                ColumnIntSetter1.Invoke(column1, ConstantTable.GetConstant(15612));
                ColumnIntSetter2.Invoke(column1, ConstantTable.GetConstant(15616));
                InstanceHolder1404.Invoke(column1, ResourceStrings.DecodeChunk(65877));
                UnboundTypeSetter.Invoke(column1, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15620));
                YarrowHolder.Invoke(column1, ConstantTable.GetConstant(15624) != 0);
                ChannelBuilder.Invoke(InstanceHolder1.Invoke(SharedHolder142.Call(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (System.Reflection.BindingFlags)ConstantTable.GetConstant(15628)), column1, (object)ConstantTable.GetConstant(15632));
                InstanceHolder1004.Invoke(column1, ConstantTable.GetConstant(15636));

                BandedGridColumn column2 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column2);
                ApplyColumnOptions(column2, 15640);
                ColumnIntSetter1.Invoke(column2, ConstantTable.GetConstant(15704));
                ColumnIntSetter2.Invoke(column2, ConstantTable.GetConstant(15708));
                InstanceHolder1004.Invoke(column2, ConstantTable.GetConstant(15712));
                InstanceHolder1404.Invoke(column2, ResourceStrings.DecodeChunk(65017));
                UnboundTypeSetter.Invoke(column2, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15716));
                YarrowHolder.Invoke(column2, ConstantTable.GetConstant(15720) != 0);
                DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit = Sentinel062.Call();
                Sentinel124.Invoke(pictureEdit, ResourceStrings.DecodeChunk(63413));
                Holder092.Invoke(column2, pictureEdit);

                BandedGridColumn column3 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column3);
                ApplyCellAppearance(column3, 15724);
                ApplyColumnOptions(column3, 15760);
                ColumnIntSetter1.Invoke(column3, ConstantTable.GetConstant(15824));
                ColumnIntSetter2.Invoke(column3, ConstantTable.GetConstant(15828));
                InstanceHolder1404.Invoke(column3, ResourceStrings.DecodeChunk(65044));
                UnboundTypeSetter.Invoke(column3, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15832));
                YarrowHolder.Invoke(column3, ConstantTable.GetConstant(15836) != 0);

                BandedGridColumn column4 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column4);
                ApplyCellAppearance(column4, 15840);
                ApplyColumnOptions(column4, 15876);
                ColumnIntSetter1.Invoke(column4, ConstantTable.GetConstant(15940));
                ColumnIntSetter2.Invoke(column4, ConstantTable.GetConstant(15944));
                InstanceHolder1404.Invoke(column4, ResourceStrings.DecodeChunk(65079));
                UnboundTypeSetter.Invoke(column4, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(15948));
                YarrowHolder.Invoke(column4, ConstantTable.GetConstant(15952) != 0);

                BandedGridColumn column5 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column5);
                ApplyCellAppearance(column5, 15956);
                ApplyColumnOptions(column5, 15992);
                ColumnIntSetter1.Invoke(column5, ConstantTable.GetConstant(16056));
                ColumnIntSetter2.Invoke(column5, ConstantTable.GetConstant(16060));
                InstanceHolder1004.Invoke(column5, ConstantTable.GetConstant(16064));
                InstanceHolder1404.Invoke(column5, ResourceStrings.DecodeChunk(62258));
                ProfileCache.Invoke(LagoonVault.Invoke(column5), (DevExpress.Utils.FormatType)ConstantTable.GetConstant(16068));
                FormatStringSetter.Invoke(LagoonVault.Invoke(column5), ResourceStrings.DecodeChunk(65724));
                YarrowHolder.Invoke(column5, ConstantTable.GetConstant(16072) != 0);
                Holder104.Invoke(column5, ConstantTable.GetConstant(16076));
                GroupIntervalSetter.Invoke(column5, (DevExpress.XtraGrid.ColumnGroupInterval)ConstantTable.GetConstant(16080));
                ColumnIntSetter3.Invoke(column5, ConstantTable.GetConstant(16084));
                InstanceHolder096.Invoke(column5, (DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(16088));

                BandedGridColumn column6 = BasilCarrier.Call();
                InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column6);
                ApplyCellAppearance(column6, 16092);
                ApplyColumnOptions(column6, 16128);
                ColumnIntSetter1.Invoke(column6, ConstantTable.GetConstant(16192));
                ColumnIntSetter2.Invoke(column6, ConstantTable.GetConstant(16196));
                InstanceHolder1004.Invoke(column6, ConstantTable.GetConstant(16200));
                InstanceHolder1404.Invoke(column6, ResourceStrings.DecodeChunk(65106));
                InstanceHolder0323.Invoke(column6, ResourceStrings.DecodeChunk(62509));
                UnboundTypeSetter.Invoke(column6, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(16204));
                YarrowHolder.Invoke(column6, ConstantTable.GetConstant(16208) != 0);
                DevExpress.XtraEditors.Repository.RepositoryItemRatingControl ratingEdit = RatingEditFactory.Call();
                InstanceHolder1124.Invoke(ratingEdit, (DevExpress.XtraEditors.RatingItemFillPrecision)ConstantTable.GetConstant(16212));
                InstanceHolder1010.Invoke(ratingEdit, ConstantTable.GetConstant(16216) != 0);
                InstanceHolder051.Invoke(ratingEdit, (DevExpress.XtraEditors.Controls.EditValueChangedFiringMode)ConstantTable.GetConstant(16220));
                SelfHolder03.Invoke(ratingEdit, new EventHandler(HandleDataRefresh));
                Holder092.Invoke(column6, ratingEdit);

                AddUnboundColumn(62489, 16224);
                AddUnboundColumn(66350, 16232);
                AddUnboundColumn(66213, 16240);
                AddUnboundColumn(66436, 16248);
                AddUnboundColumn(66512, 16256);

                GridBand band1 = InstanceHolder017.Call();
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band1), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16264)));
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band1), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16268)));
                ApplyBandOptions(band1, 16272);
                Holder1062.Invoke(Holder050.Invoke(gridView), band1);

                GridBand band2 = InstanceHolder017.Call();
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band2), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16292)));
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band2), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16296)));
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band2), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16300)));
                ColumnAlignmentApplier.Invoke(Holder003.Invoke(band2), InstanceHolder0243.Invoke(ColumnsGetter.Invoke(gridView), ConstantTable.GetConstant(16304)));
                ApplyBandOptions(band2, 16308);
                Holder1062.Invoke(Holder050.Invoke(gridView), band2);

                InstanceHolder842.Invoke(gridView, new EventHandler(OnUnboundTypeChanged));
                InstanceHolder073.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(OnCustomColumnData));
                Sentinel037.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(OnCalcPreviewText));
                InstanceHolder25.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(OnRowHeightCalculating));
                InstanceHolder018.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(OnRowObjectCustomDraw));
                SingletonHolder075.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnRowCellCustomDraw));
                TokenCodec.Invoke(gridView, new DevExpress.Data.SelectionChangedEventHandler(OnSelectionChanged));
                InstanceHolder1014.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(OnFocusedRowChanged));
                InstanceHolder0363.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(OnPopupMenuShowing));
                Sentinel065.Invoke(gridView, new MouseEventHandler(OnGridMouseDown));
                InstanceHolder001.Invoke(gridView, new MouseEventHandler(OnGridMouseMove));
                Holder131.Invoke(gridView, new EventHandler(OnOpenDocumentClick));

                DevExpress.XtraGrid.Repository.ViewRepositoryCollection viewCollection = InstanceHolder0724.Invoke(gridControl);
                DevExpress.XtraGrid.Views.Base.BaseView[] views = BaseViewArrays.Create(ConstantTable.GetConstant(16328));
                views[ConstantTable.GetConstant(16332)] = gridView;
                ViewRepositoryBinder.Invoke(viewCollection, views);
                SessionTracker.Invoke(gridControl, gridView);
                InstanceHolder302.Invoke(gridControl, new DragEventHandler(OnGridDragOver));
                ProfileCodec.Invoke(gridControl, new DragEventHandler(HandleGridDragDrop));
                DataSourceSetter.Invoke(gridControl, bindingSource);

                searchControl = InstanceHolder1403.Call();
                OxbowVault.Invoke(searchControl, gridControl);
                SearchOwnerSetter.Invoke(searchControl, layoutControl);
                ProgressFontOptions.Invoke(searchControl, CreateFont(16336));
                SelfHolder12.Invoke(searchControl, new DevExpress.XtraEditors.QueryIsSearchColumnEventHandler(OnQueryIsSearchColumn));

                tileBar = Sentinel086.Call();
                MyrtleCarrier.Invoke(tileBar, ConstantTable.GetConstant(16352) != 0);
                Holder127.Invoke(tileBar, ConstantTable.GetConstant(16356) != 0);
                Holder1142.Invoke(tileBar, ConstantTable.GetConstant(16360) != 0);
                InstanceHolder1362.Invoke(tileBar, ConstantTable.GetConstant(16364) != 0);
                Holder102.Invoke(tileBar, ConstantTable.GetConstant(16368) != 0);
                InstanceHolder071.Invoke(tileBar, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(16372));
                var groupAppearance = SingletonHolder044.Invoke(tileBar);
                InstanceHolder1215.Invoke(SelfHolder13.Invoke(groupAppearance), ConstantTable.GetConstant(16376) != 0);
                InstanceHolder0723.Invoke(InstanceHolder19.Invoke(groupAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16380));
                InstanceHolder0652.Invoke(InstanceHolder19.Invoke(groupAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16384));
                var itemAppearance = InstanceHolder1416.Invoke(TileAppearanceGetter.Invoke(tileBar));
                InstanceHolder1215.Invoke(SelfHolder13.Invoke(itemAppearance), ConstantTable.GetConstant(16388) != 0);
                InstanceHolder0723.Invoke(InstanceHolder19.Invoke(itemAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16392));
                InstanceHolder0652.Invoke(InstanceHolder19.Invoke(itemAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16396));
                var textAppearance = MetricHandler.Invoke(tileBar);
                InstanceHolder1215.Invoke(SelfHolder13.Invoke(textAppearance), ConstantTable.GetConstant(16400) != 0);
                InstanceHolder0723.Invoke(InstanceHolder19.Invoke(textAppearance), (DevExpress.Utils.Trimming)ConstantTable.GetConstant(16404));
                InstanceHolder0652.Invoke(InstanceHolder19.Invoke(textAppearance), (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(16408));
                LedgerBuilder.Invoke(tileBar, ConstantTable.GetConstant(16412) != 0);
                TileHorzAlignmentSetter.Invoke(tileBar, (DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(16416));
                TileCheckModeSetter.Invoke(tileBar, (DevExpress.XtraEditors.TileItemCheckMode)ConstantTable.GetConstant(16420));
                InstanceHolder1234.Invoke(tileBar, new System.Windows.Forms.Padding(ConstantTable.GetConstant(16424), ConstantTable.GetConstant(16428), ConstantTable.GetConstant(16432), ConstantTable.GetConstant(16436)));
                TileScrollModeSetter.Invoke(tileBar, (DevExpress.XtraEditors.TileControlScrollMode)ConstantTable.GetConstant(16440));
                TileVertAlignmentSetter.Invoke(tileBar, (DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(16444));
                TileIntSetter1.Invoke(tileBar, ConstantTable.GetConstant(16448));
                TileIntSetter2.Invoke(tileBar, ConstantTable.GetConstant(16452));

                DevExpress.XtraBars.Navigation.TileBarGroup tileGroup1 = TileBarGroupFactory.Call();
                InstanceHolder0563.Invoke(tileGroup1, GetResourceString(66864));
                ColeVault.Invoke(ConstantHolder08.Invoke(tileBar), tileGroup1);
                DevExpress.XtraBars.Navigation.TileBarGroup tileGroup2 = TileBarGroupFactory.Call();
                InstanceHolder0563.Invoke(tileGroup2, GetResourceString(67012));
                ColeVault.Invoke(ConstantHolder08.Invoke(tileBar), tileGroup2);
                TileItemClickBinder.Invoke(tileBar, new DevExpress.XtraEditors.TileItemClickEventHandler(HandleTileItemClick));
                InstanceHolder1305.Invoke(tileBar, new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileItemClick));
                InstanceHolder302.Invoke(tileBar, new DragEventHandler(OnDragOverRows));
                ProfileCodec.Invoke(tileBar, new DragEventHandler(OnDropRows));

                copyMenuItem = Holder105.Call();
                BeaconHolder.Invoke(copyMenuItem, GetResourceString(67497));
                MenuImageSetter.Invoke(copyMenuItem, GetResourceImage(67538));
                MenuLargeImageSetter.Invoke(copyMenuItem, GetResourceImage(67607));
                MenuClickBinder.Invoke(copyMenuItem, new EventHandler(RefreshDocuments));

                pasteMenuItem = Holder105.Call();
                BeaconHolder.Invoke(pasteMenuItem, GetResourceString(65187));
                MenuImageSetter.Invoke(pasteMenuItem, GetResourceImage(65244));
                MenuLargeImageSetter.Invoke(pasteMenuItem, GetResourceImage(65305));
                MenuClickBinder.Invoke(pasteMenuItem, new EventHandler(MailSelectedRows));

                deleteMenuItem = Holder105.Call();
                BeaconHolder.Invoke(deleteMenuItem, GetResourceString(67676));
                MenuImageSetter.Invoke(deleteMenuItem, GetResourceImage(67737));
                MenuLargeImageSetter.Invoke(deleteMenuItem, GetResourceImage(67806));
                MenuClickBinder.Invoke(deleteMenuItem, new EventHandler(OnGridRefresh));

                clearSortItem = Holder105.Call();
                BeaconHolder.Invoke(clearSortItem, GetResourceString(67875));
                MenuImageSetter.Invoke(clearSortItem, GetResourceImage(67936));
                MenuLargeImageSetter.Invoke(clearSortItem, GetResourceImage(68005));
                MenuClickBinder.Invoke(clearSortItem, new EventHandler(OnGridReload));

                exportMenuItem = Holder105.Call();
                BeaconHolder.Invoke(exportMenuItem, GetResourceString(68074));
                MenuImageSetter.Invoke(exportMenuItem, GetResourceImage(68113));
                MenuLargeImageSetter.Invoke(exportMenuItem, GetResourceImage(68186));
                MenuClickBinder.Invoke(exportMenuItem, new EventHandler(OpenDocuments));

                refreshMenuItem = Holder105.Call();
                BeaconHolder.Invoke(refreshMenuItem, GetResourceString(65366));
                MenuImageSetter.Invoke(refreshMenuItem, GetResourceImage(65411));
                MenuLargeImageSetter.Invoke(refreshMenuItem, GetResourceImage(65490));
                MenuClickBinder.Invoke(refreshMenuItem, new EventHandler(CopySelectedRows));

                bestFitItem = Holder105.Call();
                BeaconHolder.Invoke(bestFitItem, GetResourceString(65569));
                MenuImageSetter.Invoke(bestFitItem, GetResourceImage(65612));
                MenuLargeImageSetter.Invoke(bestFitItem, GetResourceImage(64678));
                MenuClickBinder.Invoke(bestFitItem, new EventHandler(ReloadData));

                buttonPanel = ButtonPanelFactory.Call();
                Holder110.Invoke(buttonPanel, (DockStyle)ConstantTable.GetConstant(16456));
                PanelFlagSetter.Invoke(buttonPanel, ConstantTable.GetConstant(16460) != 0);
                InstanceHolder57.Invoke(buttonPanel, ConstantTable.GetConstant(16464) != 0);
                InstanceHolder1405.Invoke(buttonPanel, ConstantTable.GetConstant(16468) != 0);
                InstanceHolder1126.Invoke(buttonPanel, (System.Drawing.ContentAlignment)ConstantTable.GetConstant(16472));
                InstanceHolder015.Invoke(buttonPanel, (System.Windows.Forms.Orientation)ConstantTable.GetConstant(16476));
                Holder0162.Invoke(buttonPanel, ConstantTable.GetConstant(16480) != 0);
                InstanceHolder83.Invoke(buttonPanel, ConstantTable.GetConstant(16484) != 0);
                var buttonAppearance = InstanceHolder1114.Invoke(buttonPanel);
                UplandHolder.Invoke(OutcropVault.Invoke(buttonAppearance), CreateFont(16488));
                var stateAppearance1 = InstanceHolder0792.Invoke(buttonAppearance);
                UplandHolder.Invoke(stateAppearance1, CreateFont(16504));
                var stateAppearance2 = PanelAppearanceGetter.Invoke(buttonAppearance);
                UplandHolder.Invoke(stateAppearance2, CreateFont(16520));
                InstanceHolder1246.Invoke(stateAppearance1, Holder039.Call(ConstantTable.GetConstant(16536), ConstantTable.GetConstant(16540), ConstantTable.GetConstant(16544)));
                Holder0692.Invoke(stateAppearance1, Holder039.Call(ConstantTable.GetConstant(16548), ConstantTable.GetConstant(16552), ConstantTable.GetConstant(16556)));
                Holder0622.Invoke(SelfHolder13.Invoke(stateAppearance1), ConstantTable.GetConstant(16560) != 0);
                Sentinel061.Invoke(SelfHolder13.Invoke(stateAppearance1), ConstantTable.GetConstant(16564) != 0);
                InstanceHolder1246.Invoke(stateAppearance2, Holder039.Call(ConstantTable.GetConstant(16568), ConstantTable.GetConstant(16572), ConstantTable.GetConstant(16576)));
                Holder0692.Invoke(stateAppearance2, Holder039.Call(ConstantTable.GetConstant(16580), ConstantTable.GetConstant(16584), ConstantTable.GetConstant(16588)));
                Holder0622.Invoke(SelfHolder13.Invoke(stateAppearance2), ConstantTable.GetConstant(16592) != 0);
                Sentinel061.Invoke(SelfHolder13.Invoke(stateAppearance2), ConstantTable.GetConstant(16596) != 0);

                refreshButton = ConstantHolder15.Call();
                Holder0632.Invoke(refreshButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16600));
                InstanceHolder492.Invoke(refreshButton, GetResourceString(67497));
                Holder138.Invoke(refreshButton, GetResourceImage(67607));
                PineHolder.Invoke(refreshButton, new EventHandler(RefreshDocuments));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), refreshButton);
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), ButtonCreator.Call());

                exportButton = ConstantHolder15.Call();
                Holder0632.Invoke(exportButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16604));
                InstanceHolder492.Invoke(exportButton, GetResourceString(65187));
                Holder138.Invoke(exportButton, GetResourceImage(65305));
                PineHolder.Invoke(exportButton, new EventHandler(MailSelectedRows));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), exportButton);
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), ButtonCreator.Call());

                printButton = ConstantHolder15.Call();
                Holder0632.Invoke(printButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16608));
                InstanceHolder492.Invoke(printButton, GetResourceString(67676));
                Holder138.Invoke(printButton, GetResourceImage(67806));
                PineHolder.Invoke(printButton, new EventHandler(OnGridRefresh));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), printButton);

                resetButton = ConstantHolder15.Call();
                Holder0632.Invoke(resetButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16612));
                InstanceHolder492.Invoke(resetButton, GetResourceString(67875));
                Holder138.Invoke(resetButton, GetResourceImage(68005));
                PineHolder.Invoke(resetButton, new EventHandler(OnGridReload));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), resetButton);
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), ButtonCreator.Call());

                clearButton = ConstantHolder15.Call();
                Holder0632.Invoke(clearButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16616));
                InstanceHolder492.Invoke(clearButton, GetResourceString(68074));
                Holder138.Invoke(clearButton, GetResourceImage(68186));
                PineHolder.Invoke(clearButton, new EventHandler(OpenDocuments));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), clearButton);

                closeButton = ConstantHolder15.Call();
                Holder0632.Invoke(closeButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16620));
                InstanceHolder492.Invoke(closeButton, GetResourceString(65366));
                Holder138.Invoke(closeButton, GetResourceImage(65490));
                PineHolder.Invoke(closeButton, new EventHandler(CopySelectedRows));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), closeButton);
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), ButtonCreator.Call());

                applyButton = ConstantHolder15.Call();
                Holder0632.Invoke(applyButton, (DevExpress.XtraBars.Docking2010.ButtonStyle)ConstantTable.GetConstant(16624));
                InstanceHolder492.Invoke(applyButton, GetResourceString(65569));
                Holder138.Invoke(applyButton, GetResourceImage(64678));
                PineHolder.Invoke(applyButton, new EventHandler(ReloadData));
                ItemVisibilityChecker.Invoke(SingletonHolder028.Invoke(buttonPanel), applyButton);

                layoutControl = Holder1242.Call();
                SelfHolder143.Invoke(layoutControl, ConstantTable.GetConstant(16628) != 0);
                InstanceHolder0063.Invoke(layoutControl, new System.Windows.Forms.Padding(ConstantTable.GetConstant(16632)));
                var root = InstanceHolder0714.Invoke(layoutControl);
                SingletonHolder003.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(16636)));
                PaddingSetter.Invoke(root, new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(16640)));
                Holder110.Invoke(layoutControl, (DockStyle)ConstantTable.GetConstant(16644));

                DevExpress.XtraLayout.LayoutControlItem tileBarItem = LayoutItemFactory.Invoke(layoutControl);
                SelfHolder87.Invoke(tileBarItem, tileBar);
                ConstantHolder16.Invoke(tileBarItem, ConstantTable.GetConstant(16648) != 0);
                SingletonHolder036.Invoke(tileBarItem, (DevExpress.XtraLayout.SizeConstraintsType)ConstantTable.GetConstant(16652));
                SingletonHolder005.Invoke(tileBarItem, new Size(ConstantTable.GetConstant(16656), ConstantTable.GetConstant(16660)));
                InstanceHolder0542.Invoke(tileBarItem, new Size(ConstantTable.GetConstant(16664), ConstantTable.GetConstant(16668)));
                LayoutVisibilitySetter.Invoke(tileBarItem, (DevExpress.XtraLayout.Utils.LayoutVisibility)ConstantTable.GetConstant(16672));

                DevExpress.XtraLayout.LayoutControlItem searchItem = LayoutItemFactory.Invoke(layoutControl);
                SelfHolder87.Invoke(searchItem, searchControl);
                ConstantHolder16.Invoke(searchItem, ConstantTable.GetConstant(16676) != 0);

                DevExpress.XtraLayout.LayoutControlItem gridItem = LayoutItemFactory.Invoke(layoutControl);
                SelfHolder87.Invoke(gridItem, gridControl);
                ConstantHolder16.Invoke(gridItem, ConstantTable.GetConstant(16680) != 0);

                DevExpress.XtraLayout.LayoutControlItem buttonPanelItem = LayoutItemFactory.Invoke(layoutControl);
                SelfHolder87.Invoke(buttonPanelItem, buttonPanel);
                ConstantHolder16.Invoke(buttonPanelItem, ConstantTable.GetConstant(16684) != 0);

                InstanceHolder762.Invoke(InstanceHolder662.Call(this), layoutControl);
            }
            finally
            {
                Sentinel056.Call(this);
            }

            InstanceHolder004.Invoke(OrderAdapter.Call(), new EventHandler(ApplySkinColors));
            ApplySkinColors(OrderAdapter.Call(), EventArgs.Empty);
            SelectionChanged = EventHandlerCaster.CastToEventHandler(InternalHolder139.Call(SelectionChanged, new EventHandler(HandleLookAndFeelChanged)));

            var viewTable = ConstantHolder68.Invoke(InstanceHolder0882.Invoke(ResourceManagerAccessor.Data), ResourceStrings.DecodeChunk(62452));
            Holder126.Invoke(viewTable, new DataRowChangeEventHandler(InitializeView));
            DuneHolder.Invoke(viewTable, new DataRowChangeEventHandler(InitializeView));
            LedgerEmitter.Invoke(viewTable, new DataTableClearEventHandler(InitializeView));

            var refreshTable = ConstantHolder68.Invoke(InstanceHolder0882.Invoke(ResourceManagerAccessor.Data), ResourceStrings.DecodeChunk(62404));
            Holder126.Invoke(refreshTable, new DataRowChangeEventHandler(RefreshView));
            DuneHolder.Invoke(refreshTable, new DataRowChangeEventHandler(RefreshView));
            LedgerEmitter.Invoke(refreshTable, new DataTableClearEventHandler(RefreshView));

            GridLoadedChecker.Invoke(gridControl);
            BindData();
            ApplyInitialState();
        }

        private BandedGridColumn AddUnboundColumn(int fieldNameKey, int key)
        {
            BandedGridColumn column = BasilCarrier.Call();
            InstanceHolder029.Invoke(ColumnsGetter.Invoke(gridView), column);
            InstanceHolder1404.Invoke(column, ResourceStrings.DecodeChunk(fieldNameKey));
            UnboundTypeSetter.Invoke(column, (DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(key));
            YarrowHolder.Invoke(column, ConstantTable.GetConstant(key + 4) != 0);
            return column;
        }

        private static void ApplyColumnOptions(BandedGridColumn column, int key)
        {
            var options = InstanceHolder010.Invoke(column);
            ColumnVisibilitySetter.Invoke(options, ConstantTable.GetConstant(key) != 0);
            ColumnOptionSetterB.Invoke(options, ConstantTable.GetConstant(key + 4) != 0);
            ChannelRegistry.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 8));
            InstanceHolder0142.Invoke(options, ConstantTable.GetConstant(key + 12) != 0);
            Sentinel039.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 16));
            QuartziteCarrier.Invoke(options, ConstantTable.GetConstant(key + 20) != 0);
            ColumnOptionSetterG.Invoke(options, ConstantTable.GetConstant(key + 24) != 0);
            RequestRegistry.Invoke(options, ConstantTable.GetConstant(key + 28) != 0);
            ColumnOptionSetterI.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 32));
            SessionDispatcher.Invoke(options, ConstantTable.GetConstant(key + 36) != 0);
            Sentinel003.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 40));
            ColumnOptionSetterL.Invoke(options, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 44));
            InstanceHolder972.Invoke(options, ConstantTable.GetConstant(key + 48) != 0);

            var filter = InstanceHolder1302.Invoke(column);
            FilterOptionSetter.Invoke(filter, ConstantTable.GetConstant(key + 52) != 0);
            Holder021.Invoke(filter, ConstantTable.GetConstant(key + 56) != 0);
            RequestCodec.Invoke(filter, (DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(key + 60));
        }

        private static void ApplyCellAppearance(BandedGridColumn column, int key)
        {
            var cellAppearance = GorgeVault.Invoke(column);
            var textOptions = InstanceHolder19.Invoke(cellAppearance);
            OrderRegistry.Invoke(textOptions, (DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(key));
            InstanceHolder1063.Invoke(textOptions, (DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(key + 4));
            InstanceHolder0723.Invoke(textOptions, (DevExpress.Utils.Trimming)ConstantTable.GetConstant(key + 8));
            InstanceHolder0652.Invoke(textOptions, (DevExpress.Utils.WordWrap)ConstantTable.GetConstant(key + 12));
            InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(cellAppearance), ConstantTable.GetConstant(key + 16) != 0);
            UplandHolder.Invoke(cellAppearance, CreateFont(key + 20));
        }

        private static void ApplyBandOptions(GridBand band, int key)
        {
            var options = InstanceHolder011.Invoke(band);
            Sentinel057.Invoke(options, ConstantTable.GetConstant(key) != 0);
            InstanceHolder752.Invoke(options, ConstantTable.GetConstant(key + 4) != 0);
            BandOptionSetter.Invoke(options, ConstantTable.GetConstant(key + 8) != 0);
            HummockVault.Invoke(options, ConstantTable.GetConstant(key + 12) != 0);
            SessionReader.Invoke(options, ConstantTable.GetConstant(key + 16) != 0);
        }

        private static Font CreateFont(int key)
        {
            return FontFactory.Call(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(key), (FontStyle)ConstantTable.GetConstant(key + 4), (GraphicsUnit)ConstantTable.GetConstant(key + 8), (byte)ConstantTable.GetConstant(key + 12));
        }

        private static string GetResourceString(int key)
        {
            return Sentinel127.Invoke(RowSource.ResourceManager, ResourceStrings.DecodeChunk(key));
        }

        private static Image GetResourceImage(int key)
        {
            return InstanceHolder0642.Invoke(Holder128.Call(), ResourceStrings.DecodeChunk(key));
        }
    }
}
