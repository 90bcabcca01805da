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
        protected override void OnFirstLoad() {
            LayoutControlGroup mainGroup = null;
            System.Windows.Forms.BindingSource bindingSource = null;
            RepositoryItemTextEdit textEditItem = null;
            BandedGridColumn firstColumn = null, secondColumn = null, thirdColumn = null, fourthColumn = null, fifthColumn = null;
            GridBand firstBand = null, secondBand = null;
            try {
                ControlTheming.Run(this);
                InstanceHolder1374.Run(this);
                try {
                    layoutControl = Holder1242.Run();
                    InstanceHolder762.Invoke(InstanceHolder662.Run(this), layoutControl);
                    SelfHolder143.Invoke(layoutControl, ConstantFlag(19792));
                    InstanceHolder0063.Invoke(layoutControl, new System.Windows.Forms.Padding(ConstantValue(19796)));
                    Holder110.Invoke(layoutControl, (System.Windows.Forms.DockStyle)ConstantValue(19800));
                    SingletonHolder003.Invoke(InstanceHolder0714.Invoke(layoutControl), new DevExpress.XtraLayout.Utils.Padding(ConstantValue(19804)));
                    ControlVisibilitySetter.Invoke(layoutControl, ConstantFlag(19808));

                    mainGroup = Sentinel043.Invoke(layoutControl);
                    UplandHolder.Invoke(SelfHolder62.Invoke(mainGroup), CreateLayoutFont(19812));
                    UplandHolder.Invoke(ItemAccessor.Invoke(mainGroup), CreateLayoutFont(19828));
                    InstanceHolder0473.Invoke(mainGroup, GetLocalizedText(69309));
                    InstanceHolder104.Invoke(mainGroup, InstanceHolder0642.Invoke(Holder128.Run(), ResourceStrings.DecodeChunk(69402)));
                    SingletonHolder003.Invoke(mainGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(19844), ConstantValue(19848), ConstantValue(19852), ConstantValue(19856)));
                    InstanceHolder1210.Invoke(InstanceHolder1412.Invoke(mainGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(19860));

                    bindingSource = InternalHolder82.Run(GetDataTable(62452), string.Empty);
                    searchLookUpEdit = InstanceHolder0164.Run();
                    DefaultBoolSetter.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ConstantDefaultBoolean(19864));
                    InstanceHolder1432.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ConstantDefaultBoolean(19868));
                    SingletonHolder057.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ConstantFlag(19872));
                    SessionWriter.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ConstantFlag(19876));
                    Sentinel078.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ConstantFlag(19880));
                    Sentinel032.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), (DevExpress.XtraEditors.Repository.GridLookUpViewType)ConstantValue(19884));
                    SelfHolder43.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ResourceStrings.DecodeChunk(62473));
                    NutmegHolder.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), ResourceStrings.DecodeChunk(62489));
                    ConstantHolder60.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), bindingSource);
                    Sentinel124.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), string.Empty);
                    StyleControllerSetter.Invoke(searchLookUpEdit, layoutControl);
                    ProgressFontOptions.Invoke(searchLookUpEdit, CreateLayoutFont(19888));
                    UplandHolder.Invoke(DropDownAppearanceAccessor.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit)), CreateLayoutFont(19904));
                    InstanceHolder64.Invoke(searchLookUpEdit, new EventHandler(LoadData));
                    InstanceHolder08.Invoke(searchLookUpEdit, new DevExpress.XtraEditors.Controls.AddNewValueEventHandler(OnAddNewValue));

                    textEditItem = TextEditItemFactory.Run();
                    DefaultBoolSetter.Invoke(textEditItem, ConstantDefaultBoolean(19920));
                    InstanceHolder1422.Invoke(textEditItem, ConstantFlag(19924));
                    RepositoryItemAdder.Invoke(RepositoryItemsAccessor.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit)), textEditItem);

                    gridView = BandedViewFactory.Run();
                    InstanceHolder1353.Invoke(InstanceHolder1253.Invoke(searchLookUpEdit), gridView);
                    UplandHolder.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(gridView)), CreateLayoutFont(19928));
                    InstanceHolder0254.Invoke(gridView, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantValue(19944));
                    FocusRectStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantValue(19948));
                    ScrollStyleSetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantValue(19952));
                    Holder1182.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantValue(19956));
                    ScrollVisibilitySetter.Invoke(gridView, (DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantValue(19960));
                    ConstantHolder48.Invoke(gridView, ResourceStrings.DecodeChunk(65693));
                    ColumnHiddenSetter.Invoke(gridView, ConstantValue(19964));

                    Sentinel071.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantDefaultBoolean(19968));
                    BehaviorOptionSetter1.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantDefaultBoolean(19972));
                    BehaviorOptionSetter2.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantDefaultBoolean(19976));
                    Holder067.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(19980));
                    SessionEmitter.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(19984));
                    InstanceHolder0113.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantDefaultBoolean(19988));
                    BirdsongVault.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(19992));
                    BehaviorOptionSetter3.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(19996));
                    BehaviorOptionSetter4.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20000));
                    Holder0302.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20004));
                    InstanceHolder0094.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20008));
                    Holder0122.Invoke(BehaviorOptionsAccessor.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantValue(20012));
                    WetlandVault.Invoke(BehaviorOptionsAccessor.Invoke(gridView), (DevExpress.Utils.EditorShowMode)ConstantValue(20016));
                    InstanceHolder084.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20020));
                    InstanceHolder065.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20024));
                    InstanceHolder0183.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20028));
                    SelfHolder57.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20032));
                    SingletonHolder092.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20036));
                    InstanceHolder0873.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20040));
                    RequestEmitter.Invoke(BehaviorOptionsAccessor.Invoke(gridView), ConstantFlag(20044));
                    SingletonHolder078.Invoke(LedgerDispatcher.Invoke(gridView), ConstantDefaultBoolean(20048));

                    FilterOptionSetter1.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20052));
                    InstanceHolder292.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20056));
                    InstanceHolder1163.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20060));
                    InstanceHolder1323.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20064));
                    Holder0082.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20068));
                    AggregateEditingSetter.Invoke(Sentinel125.Invoke(gridView), (DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantValue(20072));
                    InstanceHolder1172.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20076));
                    InstanceHolder0452.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20080));
                    InstanceHolder0213.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20084));
                    FilterOptionSetter2.Invoke(Sentinel125.Invoke(gridView), ConstantFlag(20088));

                    Holder071.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20092));
                    MetricFilter.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20096));
                    SelfHolder05.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20100));
                    ProfileAdapter.Invoke(Holder0702.Invoke(gridView), (DevExpress.XtraEditors.FindMode)ConstantValue(20104));
                    SelfHolder38.Invoke(Holder0702.Invoke(gridView), ResourceStrings.DecodeChunk(62489));
                    InstanceHolder26.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20108));
                    InstanceHolder872.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20112));
                    FindOptionSetter1.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20116));
                    FindOptionSetter2.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20120));
                    InstanceHolder10.Invoke(Holder0702.Invoke(gridView), ConstantFlag(20124));

                    Sentinel012.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20128));
                    InstanceHolder1202.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20132));
                    ChannelSink.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20136));
                    OptionsFlagSetter1.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20140));
                    InstanceHolder1262.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20144));
                    InstanceHolder622.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20148));
                    OptionsFlagSetter2.Invoke(OptionsGroupAccessor1.Invoke(gridView), ConstantFlag(20152));

                    InstanceHolder262.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20156));
                    OptionsFlagSetter3.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20160));
                    SelfHolder80.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20164));
                    ConstantHolder25.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20168));
                    OptionsFlagSetter4.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20172));
                    SelfHolder53.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20176));
                    SingletonHolder070.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20180));
                    InstanceHolder27.Invoke(SingletonHolder061.Invoke(gridView), ConstantFlag(20184));

                    SessionRegistry.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20188));
                    OptionsFlagSetter5.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20192));
                    InstanceHolder0263.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20196));
                    FernHolder.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20200));
                    SelfHolder97.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20204));
                    Holder095.Invoke(OptionsGroupAccessor2.Invoke(gridView), ConstantFlag(20208));

                    InstanceHolder1062.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20212));
                    SelfHolder34.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20216));
                    InstanceHolder0953.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20220));
                    InstanceHolder0114.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantValue(20224));
                    ConstantHolder71.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20228));
                    ViewFlagSetter1.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20232));
                    SingletonHolder088.Invoke(ConstantHolder34.Invoke(gridView), ConstantDefaultBoolean(20236));
                    InstanceHolder0742.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20240));
                    InstanceHolder0392.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20244));
                    GroupDrawModeSetter.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantValue(20248));
                    ChannelGateway.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantValue(20252));
                    ConstantHolder50.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantValue(20256));
                    InstanceHolder0573.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantValue(20260));
                    SelfHolder01.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20264));
                    InstanceHolder080.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20268));
                    ConstantHolder24.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantValue(20272));
                    Holder056.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20276));
                    InstanceHolder0482.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20280));
                    Holder0972.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20284));
                    Holder101.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantValue(20288));
                    InstanceHolder452.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20292));
                    InstanceHolder088.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20296));
                    Sentinel070.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20300));
                    InstanceHolder912.Invoke(ConstantHolder34.Invoke(gridView), ConstantDefaultBoolean(20304));
                    EmberHolder.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20308));
                    ViewFlagSetter2.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20312));
                    Sentinel074.Invoke(ConstantHolder34.Invoke(gridView), ConstantDefaultBoolean(20316));
                    InstanceHolder0484.Invoke(ConstantHolder34.Invoke(gridView), ConstantDefaultBoolean(20320));
                    Holder0542.Invoke(ConstantHolder34.Invoke(gridView), ConstantFlag(20324));
                    WaitAnimationSetter.Invoke(ConstantHolder34.Invoke(gridView), (DevExpress.XtraEditors.WaitAnimationOptions)ConstantValue(20328));

                    firstColumn = BasilCarrier.Run();
                    InstanceHolder029.Invoke(ColumnsAccessor.Invoke(gridView), firstColumn);
                    Holder104.Invoke(firstColumn, ConstantValue(20332));
                    GroupIntervalSetter.Invoke(firstColumn, (DevExpress.XtraGrid.ColumnGroupInterval)ConstantValue(20336));
                    InstanceHolder1404.Invoke(firstColumn, ResourceStrings.DecodeChunk(62478));
                    YarrowHolder.Invoke(firstColumn, ConstantFlag(20340));
                    SortInfoAdder.Invoke(SelfHolder100.Invoke(gridView), Sentinel120.Run(firstColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20344)));

                    secondColumn = BasilCarrier.Run();
                    InstanceHolder029.Invoke(ColumnsAccessor.Invoke(gridView), secondColumn);
                    ConfigureColumnOptions(secondColumn, 20348);
                    InstanceHolder1404.Invoke(secondColumn, ResourceStrings.DecodeChunk(65903));
                    UnboundTypeSetter.Invoke(secondColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20420));
                    YarrowHolder.Invoke(secondColumn, ConstantFlag(20424));
                    ChannelBuilder.Invoke(InstanceHolder1.Invoke(SharedHolder142.Run(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (BindingFlags)ConstantValue(20428)), secondColumn, (object)ConstantValue(20432));
                    InstanceHolder1004.Invoke(secondColumn, ConstantValue(20436));

                    thirdColumn = BasilCarrier.Run();
                    InstanceHolder029.Invoke(ColumnsAccessor.Invoke(gridView), thirdColumn);
                    ConfigureColumnOptions(thirdColumn, 20440);
                    InstanceHolder1404.Invoke(thirdColumn, ResourceStrings.DecodeChunk(65877));
                    UnboundTypeSetter.Invoke(thirdColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20512));
                    YarrowHolder.Invoke(thirdColumn, ConstantFlag(20516));
                    ChannelBuilder.Invoke(InstanceHolder1.Invoke(SharedHolder142.Run(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (BindingFlags)ConstantValue(20520)), thirdColumn, (object)ConstantValue(20524));
                    InstanceHolder1004.Invoke(thirdColumn, ConstantValue(20528));

                    fourthColumn = BasilCarrier.Run();
                    InstanceHolder029.Invoke(ColumnsAccessor.Invoke(gridView), fourthColumn);
                    ApplyColumnAppearance(fourthColumn, 20532);
                    ConfigureColumnOptions(fourthColumn, 20568);
                    InstanceHolder1404.Invoke(fourthColumn, ResourceStrings.DecodeChunk(62489));
                    YarrowHolder.Invoke(fourthColumn, ConstantFlag(20640));
                    SortInfoAdder.Invoke(SelfHolder100.Invoke(gridView), Sentinel120.Run(fourthColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20644)));

                    fifthColumn = BasilCarrier.Run();
                    InstanceHolder029.Invoke(ColumnsAccessor.Invoke(gridView), fifthColumn);
                    ApplyColumnAppearance(fifthColumn, 20648);
                    ConfigureColumnOptions(fifthColumn, 20684);
                    InstanceHolder1404.Invoke(fifthColumn, ResourceStrings.DecodeChunk(65931));
                    ColumnStringSetter.Invoke(fifthColumn, ResourceStrings.DecodeChunk(62590));
                    InstanceHolder0323.Invoke(fifthColumn, ConstantHolder70.Run(ResourceStrings.DecodeChunk(65962), GetLocalizedText(65979), ResourceStrings.DecodeChunk(66038)));
                    UnboundTypeSetter.Invoke(fifthColumn, (DevExpress.Data.UnboundColumnType)ConstantValue(20756));
                    YarrowHolder.Invoke(fifthColumn, ConstantFlag(20760));
                    Sentinel075.Invoke(SelfHolder100.Invoke(gridView), ConstantValue(20764), Sentinel120.Run(fifthColumn, (DevExpress.Data.ColumnSortOrder)ConstantValue(20768)));

                    firstBand = InstanceHolder017.Run();
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(firstBand), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(gridView), ConstantValue(20772)));
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(firstBand), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(gridView), ConstantValue(20776)));
                    Sentinel057.Invoke(InstanceHolder011.Invoke(firstBand), ConstantFlag(20780));
                    InstanceHolder752.Invoke(InstanceHolder011.Invoke(firstBand), ConstantFlag(20784));
                    BandOptionSetter.Invoke(InstanceHolder011.Invoke(firstBand), ConstantFlag(20788));
                    HummockVault.Invoke(InstanceHolder011.Invoke(firstBand), ConstantFlag(20792));
                    SessionReader.Invoke(InstanceHolder011.Invoke(firstBand), ConstantFlag(20796));
                    Holder1062.Invoke(Holder050.Invoke(gridView), firstBand);

                    secondBand = InstanceHolder017.Run();
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(secondBand), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(gridView), ConstantValue(20800)));
                    ColumnAlignmentApplier.Invoke(Holder003.Invoke(secondBand), InstanceHolder0243.Invoke(ColumnsAccessor.Invoke(gridView), ConstantValue(20804)));
                    Sentinel057.Invoke(InstanceHolder011.Invoke(secondBand), ConstantFlag(20808));
                    InstanceHolder752.Invoke(InstanceHolder011.Invoke(secondBand), ConstantFlag(20812));
                    BandOptionSetter.Invoke(InstanceHolder011.Invoke(secondBand), ConstantFlag(20816));
                    HummockVault.Invoke(InstanceHolder011.Invoke(secondBand), ConstantFlag(20820));
                    SessionReader.Invoke(InstanceHolder011.Invoke(secondBand), ConstantFlag(20824));
                    Holder1062.Invoke(Holder050.Invoke(gridView), secondBand);

                    Sentinel037.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(OnCalcPreviewText));
                    InstanceHolder25.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(OnRowHeightCalc));
                    SingletonHolder075.Invoke(gridView, new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(OnRowCellCustomDraw));
                    InstanceHolder0553.Invoke(gridView, new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(OnRowCellStyle));
                    InstanceHolder001.Invoke(gridView, new System.Windows.Forms.MouseEventHandler(OnGridMouseMove));
                    MouseLeaveAdder.Invoke(gridView, new EventHandler(OnGridMouseLeave));
                    AddLayoutItem(mainGroup, searchLookUpEdit, 20828, 66087, 69501);

                    colorPickEdit = ColorPickEditFactory.Run();
                    ColorOptionSetter1.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantDefaultBoolean(20832));
                    SelfHolder58.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20836));
                    ColorOptionSetter2.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantDefaultBoolean(20840));
                    DefaultBoolSetter.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantDefaultBoolean(20844));
                    InstanceHolder009.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20848));
                    InstanceHolder1432.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantDefaultBoolean(20852));
                    InstanceHolder1343.Invoke(InstanceHolder0534.Invoke(colorPickEdit), Sentinel112.Run());
                    Sentinel077.Invoke(InstanceHolder0534.Invoke(colorPickEdit), (DevExpress.Utils.HorzAlignment)ConstantValue(20856));
                    InstanceHolder822.Invoke(InstanceHolder0534.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.ColorText)ConstantValue(20860));
                    ConstantHolder63.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20864));
                    SelfHolder85.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20868));
                    Holder043.Invoke(InstanceHolder0534.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.ShowDropDown)ConstantValue(20872));
                    ColorOptionSetter3.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20876));
                    ColorOptionSetter4.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20880));
                    SingletonHolder032.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20884));
                    ColorOptionSetter5.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20888));
                    InstanceHolder069.Invoke(InstanceHolder0534.Invoke(colorPickEdit), ConstantFlag(20892));
                    TextEditStyleSetter.Invoke(InstanceHolder0534.Invoke(colorPickEdit), (DevExpress.XtraEditors.Controls.TextEditStyles)ConstantValue(20896));
                    ShoalVault.Invoke(ColorDialogOptionsAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), ConstantFlag(20900));
                    Sentinel030.Invoke(ColorDialogOptionsAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), (DevExpress.XtraEditors.ShowArrows)ConstantValue(20904));
                    InstanceHolder0894.Invoke(ColorDialogOptionsAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), ConstantFlag(20908));
                    Sentinel116.Invoke(ColorDialogOptionsAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), ConstantFlag(20912));
                    ShowTabsSetter.Invoke(ColorDialogOptionsAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), (DevExpress.XtraEditors.ShowTabs)ConstantValue(20916));
                    UplandHolder.Invoke(DropDownAppearanceAccessor.Invoke(InstanceHolder0534.Invoke(colorPickEdit)), CreateLayoutFont(20920));
                    ProgressFontOptions.Invoke(colorPickEdit, CreateLayoutFont(20936));
                    InstanceHolder64.Invoke(colorPickEdit, new EventHandler(OnColorPickChanged));
                    AddLayoutItem(mainGroup, colorPickEdit, 20952, 69574, 69635);

                    ratingControl = InstanceHolder0372.Run();
                    DefaultBoolSetter.Invoke(RatingPropertiesAccessor.Invoke(ratingControl), ConstantDefaultBoolean(20956));
                    InstanceHolder1124.Invoke(RatingPropertiesAccessor.Invoke(ratingControl), (DevExpress.XtraEditors.RatingItemFillPrecision)ConstantValue(20960));
                    RatingPaddingSetter.Invoke(RatingPropertiesAccessor.Invoke(ratingControl), new System.Windows.Forms.Padding(ConstantValue(20964), ConstantValue(20968), ConstantValue(20972), ConstantValue(20976)));
                    StyleControllerSetter.Invoke(ratingControl, layoutControl);
                    InstanceHolder64.Invoke(ratingControl, new EventHandler(OnRatingChanged));
                    AddLayoutItem(mainGroup, ratingControl, 20980, 66521, 69718);

                    tokenEdit = InstanceHolder1295.Run();
                    DefaultBoolSetter.Invoke(InstanceHolder55.Invoke(tokenEdit), ConstantDefaultBoolean(20984));
                    InstanceHolder0842.Invoke(InstanceHolder55.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditAutoHeightMode)ConstantValue(20988));
                    Holder1052.Invoke(InstanceHolder55.Invoke(tokenEdit), ConstantDefaultBoolean(20992));
                    TokenEditModeSetter.Invoke(InstanceHolder55.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditMode)ConstantValue(20996));
                    SelfHolder127.Invoke(InstanceHolder55.Invoke(tokenEdit), (char)ConstantValue(21000));
                    System.Collections.Specialized.StringCollection separators = SingletonHolder098.Invoke(InstanceHolder55.Invoke(tokenEdit));
                    string[] separatorValues = StringArrayFactory.CreateArray(ConstantValue(21004));
                    separatorValues[ConstantValue(21008)] = ResourceStrings.DecodeChunk(69306);
                    InstanceHolder78.Invoke(separators, separatorValues);
                    YewHolder.Invoke(InstanceHolder55.Invoke(tokenEdit), ConstantFlag(21012));
                    TokenPopulateModeSetter.Invoke(InstanceHolder55.Invoke(tokenEdit), (DevExpress.XtraEditors.TokenEditTokenPopupateMode)ConstantValue(21016));
                    StyleControllerSetter.Invoke(tokenEdit, layoutControl);
                    ProgressFontOptions.Invoke(tokenEdit, CreateLayoutFont(21020));
                    InstanceHolder64.Invoke(tokenEdit, new EventHandler(OnTokensChanged));
                    RebuildTokenItems();
                    AddLayoutItem(mainGroup, tokenEdit, 21036, 66663, 69791);

                    LayoutControlGroup textGroup = Sentinel043.Invoke(layoutControl);
                    UplandHolder.Invoke(SelfHolder62.Invoke(textGroup), CreateLayoutFont(21040));
                    UplandHolder.Invoke(ItemAccessor.Invoke(textGroup), CreateLayoutFont(21056));
                    InstanceHolder0473.Invoke(textGroup, GetLocalizedText(69864));
                    InstanceHolder104.Invoke(textGroup, InstanceHolder0642.Invoke(Holder128.Run(), ResourceStrings.DecodeChunk(69959)));
                    SingletonHolder003.Invoke(textGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(21072), ConstantValue(21076), ConstantValue(21080), ConstantValue(21084)));
                    InstanceHolder1210.Invoke(InstanceHolder1412.Invoke(textGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(21088));

                    firstTextEdit = Holder031.Run();
                    InstanceHolder1010.Invoke(InstanceHolder0404.Invoke(firstTextEdit), ConstantFlag(21092));
                    InstanceHolder1432.Invoke(InstanceHolder0404.Invoke(firstTextEdit), ConstantDefaultBoolean(21096));
                    StyleControllerSetter.Invoke(firstTextEdit, layoutControl);
                    ProgressFontOptions.Invoke(firstTextEdit, CreateLayoutFont(21100));
                    AddLayoutItem(textGroup, firstTextEdit, 21116, 66222, 70026);

                    secondTextEdit = Holder031.Run();
                    InstanceHolder1010.Invoke(InstanceHolder0404.Invoke(secondTextEdit), ConstantFlag(21120));
                    StyleControllerSetter.Invoke(secondTextEdit, layoutControl);
                    ProgressFontOptions.Invoke(secondTextEdit, CreateLayoutFont(21124));
                    AddLayoutItem(textGroup, secondTextEdit, 21140, 66369, 67538);

                    thirdTextEdit = Holder031.Run();
                    InstanceHolder1010.Invoke(InstanceHolder0404.Invoke(thirdTextEdit), ConstantFlag(21144));
                    StyleControllerSetter.Invoke(thirdTextEdit, layoutControl);
                    ProgressFontOptions.Invoke(thirdTextEdit, CreateLayoutFont(21148));
                    AddLayoutItem(textGroup, thirdTextEdit, 21164, 66154, 69501);

                    fourthTextEdit = Holder031.Run();
                    InstanceHolder1010.Invoke(InstanceHolder0404.Invoke(fourthTextEdit), ConstantFlag(21168));
                    StyleControllerSetter.Invoke(fourthTextEdit, layoutControl);
                    ProgressFontOptions.Invoke(fourthTextEdit, CreateLayoutFont(21172));
                    AddLayoutItem(textGroup, fourthTextEdit, 21188, 66453, 70125);

                    fifthTextEdit = Holder031.Run();
                    ProfileCache.Invoke(InstanceHolder35.Invoke(InstanceHolder0404.Invoke(fifthTextEdit)), (DevExpress.Utils.FormatType)ConstantValue(21192));
                    FormatStringSetter.Invoke(InstanceHolder35.Invoke(InstanceHolder0404.Invoke(fifthTextEdit)), ResourceStrings.DecodeChunk(65724));
                    ProfileCache.Invoke(DaleVault.Invoke(InstanceHolder0404.Invoke(fifthTextEdit)), (DevExpress.Utils.FormatType)ConstantValue(21196));
                    FormatStringSetter.Invoke(DaleVault.Invoke(InstanceHolder0404.Invoke(fifthTextEdit)), ResourceStrings.DecodeChunk(65724));
                    InstanceHolder1010.Invoke(InstanceHolder0404.Invoke(fifthTextEdit), ConstantFlag(21200));
                    StyleControllerSetter.Invoke(fifthTextEdit, layoutControl);
                    ProgressFontOptions.Invoke(fifthTextEdit, CreateLayoutFont(21204));
                    AddLayoutItem(textGroup, fifthTextEdit, 21220, 66584, 70198);

                    LayoutControlGroup pictureGroup = Sentinel043.Invoke(layoutControl);
                    UplandHolder.Invoke(SelfHolder62.Invoke(pictureGroup), CreateLayoutFont(21224));
                    UplandHolder.Invoke(ItemAccessor.Invoke(pictureGroup), CreateLayoutFont(21240));
                    InstanceHolder0473.Invoke(pictureGroup, GetLocalizedText(70273));
                    InstanceHolder104.Invoke(pictureGroup, InstanceHolder0642.Invoke(Holder128.Run(), ResourceStrings.DecodeChunk(67538)));
                    SingletonHolder003.Invoke(pictureGroup, new DevExpress.XtraLayout.Utils.Padding(ConstantValue(21256), ConstantValue(21260), ConstantValue(21264), ConstantValue(21268)));
                    ConstantHolder16.Invoke(pictureGroup, ConstantFlag(21272));
                    InstanceHolder1210.Invoke(InstanceHolder1412.Invoke(pictureGroup), (DevExpress.XtraLayout.TextAlignModeGroup)ConstantValue(21276));

                    pictureEdit = PictureEditFactory.Run();
                    InstanceHolder1246.Invoke(InstanceHolder0992.Invoke(Sentinel051.Invoke(pictureEdit)), Sentinel112.Run());
                    Holder013.Invoke(pictureEdit, (DevExpress.XtraEditors.Controls.BorderStyles)ConstantValue(21280));
                    Holder085.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21284));
                    SelfHolder58.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21288));
                    DefaultBoolSetter.Invoke(Sentinel051.Invoke(pictureEdit), ConstantDefaultBoolean(21292));
                    OrderDispatcher.Invoke(Sentinel051.Invoke(pictureEdit), ConstantDefaultBoolean(21296));
                    PictureVisibleSetter.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21300));
                    Holder0322.Invoke(Sentinel051.Invoke(pictureEdit), ConstantDefaultBoolean(21304));
                    InstanceHolder1422.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21308));
                    PictureOptionSetter.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21312));
                    InstanceHolder0623.Invoke(Sentinel051.Invoke(pictureEdit), (DevExpress.XtraEditors.Repository.ExportMode)ConstantValue(21316));
                    Sentinel124.Invoke(Sentinel051.Invoke(pictureEdit), ResourceStrings.DecodeChunk(63413));
                    Sentinel042.Invoke(Sentinel051.Invoke(pictureEdit), (System.Drawing.ContentAlignment)ConstantValue(21320));
                    InterpolationModeSetter.Invoke(Sentinel051.Invoke(pictureEdit), (System.Drawing.Drawing2D.InterpolationMode)ConstantValue(21324));
                    InstanceHolder134.Invoke(Sentinel051.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.PictureStoreMode)ConstantValue(21328));
                    Holder0182.Invoke(Sentinel051.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.CameraMenuItemVisibility)ConstantValue(21332));
                    AlderVault.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21336));
                    InstanceHolder0474.Invoke(Sentinel051.Invoke(pictureEdit), ConstantDefaultBoolean(21340));
                    InstanceHolder1383.Invoke(Sentinel051.Invoke(pictureEdit), (DevExpress.XtraEditors.Controls.PictureSizeMode)ConstantValue(21344));
                    ZoomingModeSetter.Invoke(Sentinel051.Invoke(pictureEdit), (DevExpress.XtraEditors.Repository.ZoomingOperationMode)ConstantValue(21348));
                    InstanceHolder1010.Invoke(Sentinel051.Invoke(pictureEdit), ConstantFlag(21352));
                    LayoutControlItem pictureItem = InstanceHolder1174.Invoke(pictureGroup);
                    SelfHolder87.Invoke(pictureItem, pictureEdit);
                    ConstantHolder16.Invoke(pictureItem, ConstantFlag(21356));
                } finally {
                    Sentinel056.Run(this);
                }
                InstanceHolder004.Invoke(OrderAdapter.Run(), new EventHandler(ApplySkinColors));
                ApplySkinColors(OrderAdapter.Run(), EventArgs.Empty);
                Holder126.Invoke(GetDataTable(62230), new DataRowChangeEventHandler(OnRowChanged));
                DuneHolder.Invoke(GetDataTable(62230), new DataRowChangeEventHandler(OnRowDeleted));
                LedgerEmitter.Invoke(GetDataTable(62230), new DataTableClearEventHandler(OnTableCleared));
                InstanceHolder143.Invoke(GetDataTable(62404), new DataTableNewRowEventHandler(OnRefreshRequested));
                Holder126.Invoke(GetDataTable(62404), new DataRowChangeEventHandler(OnRefreshRequested));
                DuneHolder.Invoke(GetDataTable(62404), new DataRowChangeEventHandler(OnRefreshRequested));
                LedgerEmitter.Invoke(GetDataTable(62404), new DataTableClearEventHandler(OnRefreshRequested));
            } catch (Exception ex) {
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
                ErrorReporter.Report(ex, state);
                throw;
            }
        }

        private static bool ConstantFlag(int key) {
            return ConstantTable.GetConstant(key) != 0;
        }

        private static int ConstantValue(int key) {
            return ConstantTable.GetConstant(key);
        }

        private static DefaultBoolean ConstantDefaultBoolean(int key) {
            return (DefaultBoolean)ConstantTable.GetConstant(key);
        }

        private static Font CreateLayoutFont(int key) {
            return FontFactory.Run(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(key), (FontStyle)ConstantValue(key + 4), (GraphicsUnit)ConstantValue(key + 8), (byte)ConstantValue(key + 12));
        }

        private static string GetLocalizedText(int key) {
            return Sentinel127.Invoke(RowSource.ResourceManager, ResourceStrings.DecodeChunk(key));
        }

        private DataTable GetDataTable(int nameKey) {
            return ConstantHolder68.Invoke(InstanceHolder0882.Invoke(dataContext.DataSet), ResourceStrings.DecodeChunk(nameKey));
        }

        private static void AddLayoutItem(LayoutControlGroup group, System.Windows.Forms.Control control, int flagKey, int textKey, int imageKey) {
            LayoutControlItem item = InstanceHolder1174.Invoke(group);
            SelfHolder87.Invoke(item, control);
            ConstantHolder16.Invoke(item, ConstantFlag(flagKey));
            InstanceHolder0473.Invoke(item, GetLocalizedText(textKey));
            SingletonHolder023.Invoke(item, InstanceHolder0642.Invoke(Holder128.Run(), ResourceStrings.DecodeChunk(imageKey)));
        }

        private static void ApplyColumnAppearance(BandedGridColumn column, int key) {
            OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(column)), (DevExpress.Utils.HorzAlignment)ConstantValue(key));
            InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(column)), (DevExpress.Utils.VertAlignment)ConstantValue(key + 4));
            InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(column)), (DevExpress.Utils.Trimming)ConstantValue(key + 8));
            InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(column)), (DevExpress.Utils.WordWrap)ConstantValue(key + 12));
            InstanceHolder1215.Invoke(Holder1042.Invoke(GorgeVault.Invoke(column)), ConstantFlag(key + 16));
            UplandHolder.Invoke(GorgeVault.Invoke(column), CreateLayoutFont(key + 20));
        }

        private static void ConfigureColumnOptions(BandedGridColumn column, int key) {
            ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key));
            ColumnOptionSetter1.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 4));
            ChannelRegistry.Invoke(InstanceHolder010.Invoke(column), ConstantDefaultBoolean(key + 8));
            InstanceHolder0142.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 12));
            Sentinel039.Invoke(InstanceHolder010.Invoke(column), ConstantDefaultBoolean(key + 16));
            QuartziteCarrier.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 20));
            ColumnOptionSetter2.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 24));
            RequestRegistry.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 28));
            ColumnOptionSetter3.Invoke(InstanceHolder010.Invoke(column), ConstantDefaultBoolean(key + 32));
            SessionDispatcher.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 36));
            Sentinel003.Invoke(InstanceHolder010.Invoke(column), ConstantDefaultBoolean(key + 40));
            ColumnOptionSetter4.Invoke(InstanceHolder010.Invoke(column), ConstantDefaultBoolean(key + 44));
            InstanceHolder972.Invoke(InstanceHolder010.Invoke(column), ConstantFlag(key + 48));
            ColumnFilterSetter.Invoke(InstanceHolder1302.Invoke(column), ConstantFlag(key + 52));
            Holder021.Invoke(InstanceHolder1302.Invoke(column), ConstantFlag(key + 56));
            RequestCodec.Invoke(InstanceHolder1302.Invoke(column), ConstantDefaultBoolean(key + 60));
            ColumnValueSetter1.Invoke(column, ConstantValue(key + 64));
            ColumnValueSetter2.Invoke(column, ConstantValue(key + 68));
        }
    }
}
