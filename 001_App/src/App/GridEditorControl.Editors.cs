namespace App {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Spreadsheet;

    public sealed partial class GridEditorControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// fillColor_SelectedValueChanged.
        /// </summary>
        private void OnColorPickChanged(object e, EventArgs ea)
        {
            if (this.CurrentRow == null ||
                this.isUpdating)
            {
                return;
            }

            this.isUpdating = true;

            try
            {
                UmbelCarrier.Invoke(
                    this.CurrentRow,
                    ResourceStrings.DecodeChunk(62498),
                    EditValueReader.Invoke(this.colorPickEdit));

                if (SingletonHolder050.Invoke(this.CurrentRow) != null)
                {
                    TableNotifier.Invoke(SingletonHolder050.Invoke(this.CurrentRow));
                }
            }
            finally
            {
                this.isUpdating = false;
            }
        }
        
        /// <summary>
        /// ratingControl1_EditValueChanged.
        /// </summary>
        private void OnRatingChanged(object s, EventArgs e)
        {
            if (this.CurrentRow == null ||
                this.isUpdating)
            {
                return;
            }

            this.isUpdating = true;

            try
            {
                UmbelCarrier.Invoke(
                    this.CurrentRow,
                    ResourceStrings.DecodeChunk(62509),
                    EditValueReader.Invoke(this.ratingControl));

                if (SingletonHolder050.Invoke(this.CurrentRow) != null)
                {
                    TableNotifier.Invoke(SingletonHolder050.Invoke(this.CurrentRow));
                }
            }
            finally
            {
                this.isUpdating = false;
            }
        }

        /// <summary>
        /// barTokenEditControlTokens_TokenEditValueChanged.
        /// </summary>
        private void OnTokensChanged(object s, EventArgs e)
        {
            if (this.CurrentRow == null ||
                this.isUpdating)
            {
                return;
            }

            var text = OrderFilter.Call(EditValueReader.Invoke(this.tokenEdit));
            var tags = DefaultHolder082.Call();

            var ieCurrentTokens = SingletonHolder073.Invoke(PatternMatches.Call(text, ResourceStrings.DecodeChunk(69164)));

            try
            {
                while (InstanceHolder0313.Invoke(ieCurrentTokens))
                {
                    var regexMatch = MatchCasts.Cast(InstanceHolder063.Invoke(ieCurrentTokens));
                    var idTable = System.Guid.Empty;

                    if (Holder0822.Call(InstanceHolder0212.Invoke(regexMatch), ref idTable))
                    {
                        if (InstanceHolder1354.Invoke(SingletonHolder143.Invoke(ConstantHolder68.Invoke(InstanceHolder0882.Invoke(this.dataContext.Source), ResourceStrings.DecodeChunk(62404))), idTable) != null)
                        {
                            if (!ListContains.Invoke(tags, idTable))
                            {
                                Sentinel082.Invoke(tags, idTable);
                            }
                        }
                    }
                }
            }
            finally
            {
                var disposable = DisposableTryCasts.TryCast(ieCurrentTokens);
                if (disposable != null)
                {
                    ComponentDisposer.Invoke(disposable);
                }
            }
            
            var drsCS = LanternHolder.Invoke(this.CurrentRow, ResourceStrings.DecodeChunk(62522));
            
            for (var i = ConstantTable.GetConstant(19688); i < drsCS.Length; i += ConstantTable.GetConstant(19700))
            {
                var drw = drsCS[i];
                
                if ((int)Holder1272.Invoke(drw) != ConstantTable.GetConstant(19692) &&
                    (int)Holder1272.Invoke(drw) != ConstantTable.GetConstant(19696))
                {
                    if (!ListContains.Invoke(tags, ConstantHolder69.Invoke(drw, ResourceStrings.DecodeChunk(62539))))
                    {
                        InstanceHolder1052.Invoke(drw);
                    }
                }
            }

            var ieCache = Sentinel008.Invoke(tags);
            try
            {
                while (InstanceHolder06.Call(ref ieCache))
                {
                    var item = new TagItem();
                    item.Tag = ListEnumeratorCurrent.Call(ref ieCache);

                    if (!System.Linq.Enumerable.Any<System.Data.DataRow>(
                            drsCS,
                            new System.Func<System.Data.DataRow, bool>(item.Matches)))
                    {
                        var drNew = DiamondCarrier.Invoke(ConstantHolder68.Invoke(InstanceHolder0882.Invoke(this.dataContext.Source), ResourceStrings.DecodeChunk(62522)));

                        UmbelCarrier.Invoke(drNew, ResourceStrings.DecodeChunk(62241), ConstantHolder69.Invoke(this.CurrentRow, ResourceStrings.DecodeChunk(62241)));
                        UmbelCarrier.Invoke(drNew, ResourceStrings.DecodeChunk(62539), item.Tag);

                        RowAdder.Invoke(SingletonHolder143.Invoke(SingletonHolder050.Invoke(drNew)), drNew);
                    }
                }
            }
            finally
            {
                ieCache.Dispose();
            }

            if (InstanceHolder1345.Invoke(this.dataContext.Source))
            {
                Holder0102.Invoke(this.dataContext.Source);
            }
        }
        
        private void RebuildTokenItems()
        {
            InstanceHolder0502.Invoke(InstanceHolder0702.Invoke(InstanceHolder55.Invoke(this.tokenEdit)));
            try
            {
                InstanceHolder71.Invoke(InstanceHolder0702.Invoke(InstanceHolder55.Invoke(this.tokenEdit)));

                var ieCache = ConstantHolder31.Invoke(
                    SingletonHolder143.Invoke(
                        ConstantHolder68.Invoke(
                            InstanceHolder0882.Invoke(this.dataContext.Source),
                            ResourceStrings.DecodeChunk(62404))));
                try
                {
                    while (InstanceHolder0313.Invoke(ieCache))
                    {
                        var dr = DataRowCasts.Cast(InstanceHolder063.Invoke(ieCache));

                        var caption = InstanceHolder97.Call();
                        SingletonHolder093.Invoke(caption, OrderFilter.Call(ConstantHolder69.Invoke(dr, ResourceStrings.DecodeChunk(62489))));

                        EmeraldCarrier.Invoke(caption, ConstantHolder69.Invoke(dr, ResourceStrings.DecodeChunk(62473)));

                        InstanceHolder0794.Invoke(InstanceHolder0702.Invoke(InstanceHolder55.Invoke(this.tokenEdit)), caption);

                        var ieSelected = ConstantHolder06.Invoke(MetricRouter.Invoke(this.tokenEdit));
                        try
                        {
                            while (InstanceHolder0313.Invoke(ieSelected))
                            {
                                var token = TokenEditTokenCasts.Cast(InstanceHolder063.Invoke(ieSelected));

                                if (Holder109.Invoke(InstanceHolder17.Invoke(token), InstanceHolder17.Invoke(caption)))
                                {
                                    SingletonHolder093.Invoke(token, Holder0792.Invoke(caption));
                                }
                            }
                        }
                        finally
                        {
                            var disposable = DisposableTryCasts.TryCast(ieSelected);
                            if (disposable != null)
                            {
                                ComponentDisposer.Invoke(disposable);
                            }
                        }
                    }
                }
                finally
                {
                    var disposable = DisposableTryCasts.TryCast(ieCache);
                    if (disposable != null)
                    {
                        ComponentDisposer.Invoke(disposable);
                    }
                }
            }
            finally
            {
                TokenUpdateEnder.Invoke(InstanceHolder0702.Invoke(InstanceHolder55.Invoke(this.tokenEdit)));
                InstanceHolder0413.Invoke(this.tokenEdit);
            }
        }
    }
}
