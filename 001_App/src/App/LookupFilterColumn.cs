namespace App
{
    public sealed class LookupFilterColumn : global::DevExpress.XtraEditors.Filtering.DataColumnInfoFilterColumn
    {
        private readonly global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit searchLookUpEdit;
        private readonly global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView searchView;
        private int lastFocusedRowHandle;

        public LookupFilterColumn(object dataSource, global::DevExpress.Data.DataColumnInfo column, bool isUnbound)
            : base(column, isUnbound)
        {
            this.lastFocusedRowHandle = ConstantTable.GetConstant(22300);
            global::System.Windows.Forms.BindingSource bindingSource = new global::System.Windows.Forms.BindingSource(dataSource, string.Empty);
            this.searchLookUpEdit = new global::DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            DefaultBoolSetter.Invoke(this.searchLookUpEdit, (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22304));
            InstanceHolder1432.Invoke(this.searchLookUpEdit, (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22308));
            SingletonHolder057.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22312) != 0);
            SessionWriter.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22316) != 0);
            Sentinel078.Invoke(this.searchLookUpEdit, ConstantTable.GetConstant(22320) != 0);
            Sentinel032.Invoke(this.searchLookUpEdit, (global::DevExpress.XtraEditors.Repository.GridLookUpViewType)ConstantTable.GetConstant(22324));
            ConstantHolder60.Invoke(this.searchLookUpEdit, bindingSource);
            SelfHolder43.Invoke(this.searchLookUpEdit, ResourceStrings.DecodeChunk(62473));
            NutmegHolder.Invoke(this.searchLookUpEdit, ResourceStrings.DecodeChunk(62489));
            Sentinel124.Invoke(this.searchLookUpEdit, string.Empty);
            UplandHolder.Invoke(InstanceHolder0992.Invoke(this.searchLookUpEdit), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22328), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22332), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22336), (byte)ConstantTable.GetConstant(22340)));
            UplandHolder.Invoke(EditDropDownAppearanceAccessor.Invoke(this.searchLookUpEdit), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22344), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22348), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22352), (byte)ConstantTable.GetConstant(22356)));
            this.searchView = new global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            InstanceHolder1353.Invoke(this.searchLookUpEdit, this.searchView);
            UplandHolder.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22360), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22364), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22368), (byte)ConstantTable.GetConstant(22372)));
            InstanceHolder0254.Invoke(this.searchView, (global::DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.GetConstant(22376));
            FocusRectStyleSetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)ConstantTable.GetConstant(22380));
            ScrollStyleSetter.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags)ConstantTable.GetConstant(22384));
            Holder1182.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(22388));
            SingletonHolder0222.Invoke(this.searchView, (global::DevExpress.XtraGrid.Views.Base.ScrollVisibility)ConstantTable.GetConstant(22392));
            ConstantHolder48.Invoke(this.searchView, ResourceStrings.DecodeChunk(65693));
            ColumnHiddenSetter.Invoke(this.searchView, ConstantTable.GetConstant(22396));

            Sentinel071.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22400));
            BehaviorOptionSetter01.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22404));
            SingletonHolder1082.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22408));
            Holder067.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22412) != 0);
            SessionEmitter.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22416) != 0);
            InstanceHolder0113.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22420));
            BirdsongVault.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22424) != 0);
            BehaviorOptionSetter02.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22428) != 0);
            BehaviorOptionSetter03.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22432) != 0);
            Holder0302.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22436) != 0);
            InstanceHolder0094.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22440) != 0);
            Holder0122.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GridEditingMode)ConstantTable.GetConstant(22444));
            WetlandVault.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), (global::DevExpress.Utils.EditorShowMode)ConstantTable.GetConstant(22448));
            InstanceHolder084.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22452) != 0);
            InstanceHolder065.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22456) != 0);
            InstanceHolder0183.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22460) != 0);
            SelfHolder57.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22464) != 0);
            SingletonHolder092.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22468) != 0);
            InstanceHolder0873.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22472) != 0);
            RequestEmitter.Invoke(BehaviorOptionsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22476) != 0);
            SingletonHolder078.Invoke(LedgerDispatcher.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22480));

            FilterOptionSetter01.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22484) != 0);
            InstanceHolder292.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22488) != 0);
            InstanceHolder1163.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22492) != 0);
            InstanceHolder1323.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22496) != 0);
            Holder0082.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22500) != 0);
            SingletonHolder0262.Invoke(Sentinel125.Invoke(this.searchView), (global::DevExpress.XtraEditors.FilterControlAllowAggregateEditing)ConstantTable.GetConstant(22504));
            InstanceHolder1172.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22508) != 0);
            InstanceHolder0452.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22512) != 0);
            InstanceHolder0213.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22516) != 0);
            FilterOptionSetter02.Invoke(Sentinel125.Invoke(this.searchView), ConstantTable.GetConstant(22520) != 0);

            Holder071.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22524) != 0);
            MetricFilter.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22528) != 0);
            SelfHolder05.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22532) != 0);
            ProfileAdapter.Invoke(Holder0702.Invoke(this.searchView), (global::DevExpress.XtraEditors.FindMode)ConstantTable.GetConstant(22536));
            SelfHolder38.Invoke(Holder0702.Invoke(this.searchView), ResourceStrings.DecodeChunk(62489));
            InstanceHolder26.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22540) != 0);
            InstanceHolder872.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22544) != 0);
            FindOptionSetter01.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22548) != 0);
            SingletonHolder0902.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22552) != 0);
            InstanceHolder10.Invoke(Holder0702.Invoke(this.searchView), ConstantTable.GetConstant(22556) != 0);

            Sentinel012.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22560) != 0);
            InstanceHolder1202.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22564) != 0);
            ChannelSink.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22568) != 0);
            OptionsGroupSetter01.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22572) != 0);
            InstanceHolder1262.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22576) != 0);
            InstanceHolder622.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22580) != 0);
            OptionsGroupSetter02.Invoke(OptionsGroupAccessor.Invoke(this.searchView), ConstantTable.GetConstant(22584) != 0);

            InstanceHolder262.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22588) != 0);
            SingletonHolder1112.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22592) != 0);
            SelfHolder80.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22596) != 0);
            ConstantHolder25.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22600) != 0);
            SingletonHolder1102.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22604) != 0);
            SelfHolder53.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22608) != 0);
            SingletonHolder070.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22612) != 0);
            InstanceHolder27.Invoke(SingletonHolder061.Invoke(this.searchView), ConstantTable.GetConstant(22616) != 0);

            SessionRegistry.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22620) != 0);
            SelectionOptionSetter01.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22624) != 0);
            InstanceHolder0263.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22628) != 0);
            FernHolder.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22632) != 0);
            SelfHolder97.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22636) != 0);
            Holder095.Invoke(SingletonHolder0272.Invoke(this.searchView), ConstantTable.GetConstant(22640) != 0);

            InstanceHolder1062.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22644) != 0);
            SelfHolder34.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22648) != 0);
            InstanceHolder0953.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22652) != 0);
            InstanceHolder0114.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.GridAnimationType)ConstantTable.GetConstant(22656));
            ConstantHolder71.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22660) != 0);
            SingletonHolder0572.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22664) != 0);
            SingletonHolder088.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22668));
            InstanceHolder0742.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22672) != 0);
            InstanceHolder0392.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22676) != 0);
            SingletonHolder1192.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GroupDrawMode)ConstantTable.GetConstant(22680));
            ChannelGateway.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode)ConstantTable.GetConstant(22684));
            ConstantHolder50.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraEditors.Controls.FilterButtonShowMode)ConstantTable.GetConstant(22688));
            InstanceHolder0573.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)ConstantTable.GetConstant(22692));
            SelfHolder01.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22696) != 0);
            InstanceHolder080.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22700) != 0);
            ConstantHolder24.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum)ConstantTable.GetConstant(22704));
            Holder056.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22708) != 0);
            InstanceHolder0482.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22712) != 0);
            Holder0972.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22716) != 0);
            Holder101.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode)ConstantTable.GetConstant(22720));
            InstanceHolder452.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22724) != 0);
            InstanceHolder088.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22728) != 0);
            Sentinel070.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22732) != 0);
            InstanceHolder912.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22736));
            EmberHolder.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22740) != 0);
            ViewOptionSetter01.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22744) != 0);
            Sentinel074.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22748));
            InstanceHolder0484.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22752));
            Holder0542.Invoke(ConstantHolder34.Invoke(this.searchView), ConstantTable.GetConstant(22756) != 0);
            WaitAnimationSetter.Invoke(ConstantHolder34.Invoke(this.searchView), (global::DevExpress.XtraEditors.WaitAnimationOptions)ConstantTable.GetConstant(22760));

            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column1Index = InstanceHolder029.Invoke(ViewColumnsAccessor.Invoke(this.searchView), bandedGridColumn1);
            Holder104.Invoke(bandedGridColumn1, ConstantTable.GetConstant(22764));
            GroupIntervalSetter.Invoke(bandedGridColumn1, (global::DevExpress.XtraGrid.ColumnGroupInterval)ConstantTable.GetConstant(22768));
            InstanceHolder1404.Invoke(bandedGridColumn1, ResourceStrings.DecodeChunk(62478));
            YarrowHolder.Invoke(bandedGridColumn1, ConstantTable.GetConstant(22772) != 0);
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo1 = SortInfoAdder.Invoke(SelfHolder100.Invoke(this.searchView), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn1, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(22776)));

            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column2Index = InstanceHolder029.Invoke(ViewColumnsAccessor.Invoke(this.searchView), bandedGridColumn2);
            ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22780) != 0);
            ColumnOptionSetter01.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22784) != 0);
            ChannelRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22788));
            InstanceHolder0142.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22792) != 0);
            Sentinel039.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22796));
            QuartziteCarrier.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22800) != 0);
            SingletonHolder0582.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22804) != 0);
            RequestRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22808) != 0);
            ColumnOptionSetter02.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22812));
            SessionDispatcher.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22816) != 0);
            Sentinel003.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22820));
            ColumnOptionSetter03.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22824));
            InstanceHolder972.Invoke(InstanceHolder010.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22828) != 0);
            ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22832) != 0);
            Holder021.Invoke(InstanceHolder1302.Invoke(bandedGridColumn2), ConstantTable.GetConstant(22836) != 0);
            RequestCodec.Invoke(InstanceHolder1302.Invoke(bandedGridColumn2), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22840));
            ColumnNumberSetter.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22844));
            SingletonHolder0872.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22848));
            InstanceHolder1404.Invoke(bandedGridColumn2, ResourceStrings.DecodeChunk(65903));
            UnboundTypeSetter.Invoke(bandedGridColumn2, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(22852));
            YarrowHolder.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22856) != 0);
            ChannelBuilder.Invoke(InstanceHolder1.Invoke(SharedHolder142.Get(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (global::System.Reflection.BindingFlags)ConstantTable.GetConstant(22860)), bandedGridColumn2, (object)ConstantTable.GetConstant(22864));
            InstanceHolder1004.Invoke(bandedGridColumn2, ConstantTable.GetConstant(22868));

            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column3Index = InstanceHolder029.Invoke(ViewColumnsAccessor.Invoke(this.searchView), bandedGridColumn3);
            ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22872) != 0);
            ColumnOptionSetter01.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22876) != 0);
            ChannelRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22880));
            InstanceHolder0142.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22884) != 0);
            Sentinel039.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22888));
            QuartziteCarrier.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22892) != 0);
            SingletonHolder0582.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22896) != 0);
            RequestRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22900) != 0);
            ColumnOptionSetter02.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22904));
            SessionDispatcher.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22908) != 0);
            Sentinel003.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22912));
            ColumnOptionSetter03.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22916));
            InstanceHolder972.Invoke(InstanceHolder010.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22920) != 0);
            ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22924) != 0);
            Holder021.Invoke(InstanceHolder1302.Invoke(bandedGridColumn3), ConstantTable.GetConstant(22928) != 0);
            RequestCodec.Invoke(InstanceHolder1302.Invoke(bandedGridColumn3), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(22932));
            ColumnNumberSetter.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22936));
            SingletonHolder0872.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22940));
            InstanceHolder1404.Invoke(bandedGridColumn3, ResourceStrings.DecodeChunk(65877));
            UnboundTypeSetter.Invoke(bandedGridColumn3, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(22944));
            YarrowHolder.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22948) != 0);
            ChannelBuilder.Invoke(InstanceHolder1.Invoke(SharedHolder142.Get(GridColumnTypeHandles.GetTypeHandle()), ResourceStrings.DecodeChunk(65914), (global::System.Reflection.BindingFlags)ConstantTable.GetConstant(22952)), bandedGridColumn3, (object)ConstantTable.GetConstant(22956));
            InstanceHolder1004.Invoke(bandedGridColumn3, ConstantTable.GetConstant(22960));

            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column4Index = InstanceHolder029.Invoke(ViewColumnsAccessor.Invoke(this.searchView), bandedGridColumn4);
            OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(22964));
            InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(22968));
            InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.Trimming)ConstantTable.GetConstant(22972));
            InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn4)), (global::DevExpress.Utils.WordWrap)ConstantTable.GetConstant(22976));
            InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(bandedGridColumn4)), ConstantTable.GetConstant(22980) != 0);
            UplandHolder.Invoke(GorgeVault.Invoke(bandedGridColumn4), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(22984), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(22988), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(22992), (byte)ConstantTable.GetConstant(22996)));
            ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23000) != 0);
            ColumnOptionSetter01.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23004) != 0);
            ChannelRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23008));
            InstanceHolder0142.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23012) != 0);
            Sentinel039.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23016));
            QuartziteCarrier.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23020) != 0);
            SingletonHolder0582.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23024) != 0);
            RequestRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23028) != 0);
            ColumnOptionSetter02.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23032));
            SessionDispatcher.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23036) != 0);
            Sentinel003.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23040));
            ColumnOptionSetter03.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23044));
            InstanceHolder972.Invoke(InstanceHolder010.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23048) != 0);
            ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23052) != 0);
            Holder021.Invoke(InstanceHolder1302.Invoke(bandedGridColumn4), ConstantTable.GetConstant(23056) != 0);
            RequestCodec.Invoke(InstanceHolder1302.Invoke(bandedGridColumn4), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23060));
            ColumnNumberSetter.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23064));
            SingletonHolder0872.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23068));
            InstanceHolder1404.Invoke(bandedGridColumn4, ResourceStrings.DecodeChunk(62489));
            YarrowHolder.Invoke(bandedGridColumn4, ConstantTable.GetConstant(23072) != 0);
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo2 = SortInfoAdder.Invoke(SelfHolder100.Invoke(this.searchView), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn4, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(23076)));

            global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5 = new global::DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            int column5Index = InstanceHolder029.Invoke(ViewColumnsAccessor.Invoke(this.searchView), bandedGridColumn5);
            OrderRegistry.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.HorzAlignment)ConstantTable.GetConstant(23080));
            InstanceHolder1063.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.VertAlignment)ConstantTable.GetConstant(23084));
            InstanceHolder0723.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.Trimming)ConstantTable.GetConstant(23088));
            InstanceHolder0652.Invoke(InstanceHolder19.Invoke(GorgeVault.Invoke(bandedGridColumn5)), (global::DevExpress.Utils.WordWrap)ConstantTable.GetConstant(23092));
            InstanceHolder1215.Invoke(InstanceHolder1042.Invoke(GorgeVault.Invoke(bandedGridColumn5)), ConstantTable.GetConstant(23096) != 0);
            UplandHolder.Invoke(GorgeVault.Invoke(bandedGridColumn5), new global::System.Drawing.Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(23100), (global::System.Drawing.FontStyle)ConstantTable.GetConstant(23104), (global::System.Drawing.GraphicsUnit)ConstantTable.GetConstant(23108), (byte)ConstantTable.GetConstant(23112)));
            ColumnVisibilitySetter.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23116) != 0);
            ColumnOptionSetter01.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23120) != 0);
            ChannelRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23124));
            InstanceHolder0142.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23128) != 0);
            Sentinel039.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23132));
            QuartziteCarrier.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23136) != 0);
            SingletonHolder0582.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23140) != 0);
            RequestRegistry.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23144) != 0);
            ColumnOptionSetter02.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23148));
            SessionDispatcher.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23152) != 0);
            Sentinel003.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23156));
            ColumnOptionSetter03.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23160));
            InstanceHolder972.Invoke(InstanceHolder010.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23164) != 0);
            ColumnFilterOptionSetter.Invoke(InstanceHolder1302.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23168) != 0);
            Holder021.Invoke(InstanceHolder1302.Invoke(bandedGridColumn5), ConstantTable.GetConstant(23172) != 0);
            RequestCodec.Invoke(InstanceHolder1302.Invoke(bandedGridColumn5), (global::DevExpress.Utils.DefaultBoolean)ConstantTable.GetConstant(23176));
            ColumnNumberSetter.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23180));
            SingletonHolder0872.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23184));
            InstanceHolder1404.Invoke(bandedGridColumn5, ResourceStrings.DecodeChunk(65931));
            ColumnTextSetter.Invoke(bandedGridColumn5, ResourceStrings.DecodeChunk(62590));
            InstanceHolder0323.Invoke(bandedGridColumn5, ConstantHolder70.Get(ResourceStrings.DecodeChunk(65962), Sentinel127.Invoke(RowSource.Value, ResourceStrings.DecodeChunk(65979)), ResourceStrings.DecodeChunk(66038)));
            UnboundTypeSetter.Invoke(bandedGridColumn5, (global::DevExpress.Data.UnboundColumnType)ConstantTable.GetConstant(23188));
            YarrowHolder.Invoke(bandedGridColumn5, ConstantTable.GetConstant(23192) != 0);
            global::DevExpress.XtraGrid.Columns.GridColumnSortInfo columnSortInfo3 = Sentinel075.Invoke(SelfHolder100.Invoke(this.searchView), ConstantTable.GetConstant(23196), new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(bandedGridColumn5, (global::DevExpress.Data.ColumnSortOrder)ConstantTable.GetConstant(23200)));

            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1 = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ColumnAlignmentApplier.Invoke(Holder003.Invoke(gridBand1), InstanceHolder0243.Invoke(ViewColumnsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(23204)));
            ColumnAlignmentApplier.Invoke(Holder003.Invoke(gridBand1), InstanceHolder0243.Invoke(ViewColumnsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(23208)));
            Sentinel057.Invoke(InstanceHolder011.Invoke(gridBand1), ConstantTable.GetConstant(23212) != 0);
            InstanceHolder752.Invoke(InstanceHolder011.Invoke(gridBand1), ConstantTable.GetConstant(23216) != 0);
            BandOptionSetter.Invoke(InstanceHolder011.Invoke(gridBand1), ConstantTable.GetConstant(23220) != 0);
            HummockVault.Invoke(InstanceHolder011.Invoke(gridBand1), ConstantTable.GetConstant(23224) != 0);
            SessionReader.Invoke(InstanceHolder011.Invoke(gridBand1), ConstantTable.GetConstant(23228) != 0);
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand addedBand1 = Holder1062.Invoke(Holder050.Invoke(this.searchView), gridBand1);

            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2 = new global::DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ColumnAlignmentApplier.Invoke(Holder003.Invoke(gridBand2), InstanceHolder0243.Invoke(ViewColumnsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(23232)));
            ColumnAlignmentApplier.Invoke(Holder003.Invoke(gridBand2), InstanceHolder0243.Invoke(ViewColumnsAccessor.Invoke(this.searchView), ConstantTable.GetConstant(23236)));
            Sentinel057.Invoke(InstanceHolder011.Invoke(gridBand2), ConstantTable.GetConstant(23240) != 0);
            InstanceHolder752.Invoke(InstanceHolder011.Invoke(gridBand2), ConstantTable.GetConstant(23244) != 0);
            BandOptionSetter.Invoke(InstanceHolder011.Invoke(gridBand2), ConstantTable.GetConstant(23248) != 0);
            HummockVault.Invoke(InstanceHolder011.Invoke(gridBand2), ConstantTable.GetConstant(23252) != 0);
            SessionReader.Invoke(InstanceHolder011.Invoke(gridBand2), ConstantTable.GetConstant(23256) != 0);
            global::DevExpress.XtraGrid.Views.BandedGrid.GridBand addedBand2 = Holder1062.Invoke(Holder050.Invoke(this.searchView), gridBand2);

            Sentinel037.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventHandler(this.SearchView_CalcPreviewText));
            InstanceHolder25.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.SearchView_RowHeight));
            SingletonHolder075.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.SearchView_RowCellCustomDraw));
            InstanceHolder0553.Invoke(this.searchView, new global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.SearchView_RowCellStyle));
            InstanceHolder001.Invoke(this.searchView, new global::System.Windows.Forms.MouseEventHandler(this.SearchView_MouseMove));
            ViewEventSubscriber.Invoke(this.searchView, new global::System.EventHandler(this.SearchView_LostFocus));
            InstanceHolder004.Invoke(OrderAdapter.Get(), new global::System.EventHandler(this.LookAndFeel_StyleChanged));
            this.LookAndFeel_StyleChanged(OrderAdapter.Get(), global::System.EventArgs.Empty);
        }

        public override global::System.Collections.Generic.List<global::DevExpress.Data.IBoundProperty> Children
        {
            get
            {
                global::DevExpress.XtraEditors.Filtering.UnboundFilterColumn filterColumn = null;
                try
                {
                    global::System.Collections.Generic.List<global::DevExpress.Data.IBoundProperty> collection = DefaultHolder062.Get();
                    filterColumn = InstanceHolder0644.Get(Sentinel127.Invoke(RowSource.Value, ResourceStrings.DecodeChunk(66663)), ResourceStrings.DecodeChunk(62539), SharedHolder142.Get(GuidTypeHandles.GetTypeHandle()), this.searchLookUpEdit, (global::DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass)ConstantTable.GetConstant(22256));
                    SingletonHolder0732.Invoke(collection, filterColumn);
                    return collection;
                }
                catch (global::System.Exception exception)
                {
                    ErrorReporter.LogGetterError(exception, this, filterColumn);
                    throw;
                }
            }
        }

        private void LookAndFeel_StyleChanged(object sender, global::System.EventArgs e)
        {
            global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = null;
            global::System.Drawing.Color backColor = default(global::System.Drawing.Color), foreColor = default(global::System.Drawing.Color);
            global::DevExpress.Utils.AppearanceDefault captionAppearance = null;
            global::System.Drawing.Color captionColor = default(global::System.Drawing.Color), currentColor = default(global::System.Drawing.Color);
            try
            {
                lookAndFeel = UserLookAndFeelTryCasts.TryCast(sender);
                if ((int)InstanceHolder027.Invoke(lookAndFeel) == ConstantTable.GetConstant(22260))
                {
                    global::DevExpress.Skins.Skin skin = Holder030.Get(ActiveLookAndFeelAccessor.Invoke(OrderAdapter.Get()));
                    backColor = InstanceHolder1112.Invoke(skin, InstanceHolder124.Get());
                    foreColor = InstanceHolder1112.Invoke(skin, InternalHolder74.Get());
                    InstanceHolder1246.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), backColor);
                    InstanceHolder1246.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), backColor);
                    InstanceHolder1246.Invoke(InstanceHolder0133.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), backColor);
                    Holder0692.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), foreColor);
                    captionAppearance = SingletonHolder047.Get();
                    MetricReader.Invoke(captionAppearance, InstanceHolder80.Invoke(SkinPropertiesAccessor.Invoke(InstanceHolder1235.Get(lookAndFeel)), global::DevExpress.Skins.RibbonSkins.SkinRecentContentCaptionForeColor, global::System.Drawing.Color.Empty));
                    currentColor = InstanceHolder1325.Invoke(captionAppearance);
                    if (Holder0042.Get(ref currentColor) == 0)
                    {
                        MetricReader.Invoke(captionAppearance, Holder0342.Invoke(Holder054.Invoke(InstanceHolder1235.Get(lookAndFeel), global::DevExpress.Skins.RibbonSkins.SkinTabHeaderPage), (global::DevExpress.Utils.Drawing.ObjectState)ConstantTable.GetConstant(22264)));
                    }
                    currentColor = InstanceHolder1325.Invoke(captionAppearance);
                    if (Holder0042.Get(ref currentColor) == 0)
                    {
                        MetricReader.Invoke(captionAppearance, ColorBlender.Get(ConstantTable.GetConstant(22268), InstanceHolder1325.Invoke(captionAppearance)));
                    }
                    captionColor = InstanceHolder1325.Invoke(captionAppearance);
                    Holder0692.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(this.searchView)), captionColor);
                }
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogRunError(exception, this, sender, e, lookAndFeel, (object)backColor, (object)foreColor, captionAppearance, (object)captionColor, (object)currentColor);
                throw;
            }
        }

        private void SearchView_MouseMove(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            int rowHandle = 0, previousRowHandle = 0;
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                rowHandle = Holder0982.Invoke(SelfHolder108.Invoke(localSearchView, new global::System.Drawing.Point(MouseXAccessor.Invoke(e), InstanceHolder86.Invoke(e))));
                if (!InstanceHolder1344.Invoke(localSearchView, rowHandle))
                {
                    rowHandle = ConstantTable.GetConstant(22272);
                }
                if (this.lastFocusedRowHandle == rowHandle)
                {
                    return;
                }
                previousRowHandle = this.lastFocusedRowHandle;
                this.lastFocusedRowHandle = rowHandle;
                RowRefresher.Invoke(localSearchView, previousRowHandle);
                RowRefresher.Invoke(localSearchView, rowHandle);
                if (InstanceHolder1344.Invoke(localSearchView, rowHandle))
                {
                    InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(localSearchView), Sentinel049.Get());
                    return;
                }
                InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(localSearchView), InstanceHolder1113.Get());
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogMouseError(exception, this, sender, e, localSearchView, (object)rowHandle, (object)previousRowHandle);
                throw;
            }
        }

        private void SearchView_LostFocus(object sender, global::System.EventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                if (this.lastFocusedRowHandle != ConstantTable.GetConstant(22276))
                {
                    RowRefresher.Invoke(localSearchView, this.lastFocusedRowHandle);
                }
                this.lastFocusedRowHandle = ConstantTable.GetConstant(22280);
                InstanceHolder0253.Invoke(InstanceHolder0543.Invoke(localSearchView), InstanceHolder1113.Get());
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogHandlerError(exception, this, sender, e, localSearchView);
                throw;
            }
        }

        private void SearchView_CalcPreviewText(object sender, global::DevExpress.XtraGrid.Views.Grid.CalcPreviewTextEventArgs e)
        {
            try
            {
                PreviewTextSetter.Invoke(e, ResourceStrings.DecodeChunk(63413));
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogWaitHandleError(exception, this, sender, e);
                throw;
            }
        }

        private void SearchView_RowHeight(object sender, global::DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            try
            {
                ConstantHolder02.Invoke(e, ConstantTable.GetConstant(22284));
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogWaitHandleError(exception, this, sender, e);
                throw;
            }
        }

        private void SearchView_RowCellCustomDraw(object sender, global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            global::DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView localSearchView = null;
            global::System.Drawing.Color color = default(global::System.Drawing.Color);
            global::System.Data.DataRow listRow = null;
            global::System.Drawing.Rectangle r = default(global::System.Drawing.Rectangle);
            try
            {
                localSearchView = AdvBandedGridViewTryCasts.TryCast(sender);
                if (InstanceHolder135.Get(MesaVault.Invoke(Holder130.Invoke(e)), ResourceStrings.DecodeChunk(65877)))
                {
                    color = Sentinel112.Get();
                    listRow = ProfileInvoker.Invoke(localSearchView, ConstantHolder66.Invoke(e));
                    if (listRow == null)
                    {
                        return;
                    }
                    if (ColorTryCasts.TryCast(ConstantHolder69.Invoke(listRow, ResourceStrings.DecodeChunk(62498))) != null)
                    {
                        color = ColorUnboxes.Unbox(ConstantHolder69.Invoke(listRow, ResourceStrings.DecodeChunk(62498)));
                    }
                    if (IntTryCasts.TryCast(ConstantHolder69.Invoke(listRow, ResourceStrings.DecodeChunk(62498))) != null)
                    {
                        color = Holder1082.Get(IntUnboxes.Unbox(ConstantHolder69.Invoke(listRow, ResourceStrings.DecodeChunk(62498))));
                    }
                    if (Holder0042.Get(ref color) != 0)
                    {
                        r = SelfHolder90.Invoke(e);
                        DefaultHolder078.Get(ref r, ConstantTable.GetConstant(22288), ConstantTable.GetConstant(22292));
                        InstanceHolder026.Invoke(InstanceHolder2.Invoke(e), color, r);
                        InstanceHolder1352.Invoke(e, ConstantTable.GetConstant(22296) != 0);
                    }
                }
            }
            catch (global::System.Exception exception)
            {
                ErrorReporter.LogDrawError(exception, this, sender, e, localSearchView, (object)color, listRow, (object)r);
                throw;
            }
        }

        private void SearchView_RowCellStyle(object sender, global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            global::DevExpress.Skins.Skin skin = null;
            try
            {
                if (InstanceHolder1065.Invoke(e) == this.lastFocusedRowHandle)
                {
                    skin = Holder030.Get(OrderAdapter.Get());
                    InstanceHolder1246.Invoke(LedgerHandler.Invoke(e), Sentinel033.Invoke(SkinPropertiesAccessor.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    Holder0692.Invoke(LedgerHandler.Invoke(e), ContrastColors.Get(Holder1202.Invoke(LedgerHandler.Invoke(e))));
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
