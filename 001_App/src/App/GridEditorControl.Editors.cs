/*
 * Event handlers of the grid editor copy values from the color picker, rating control and token
 * editor into the current data row, and a rebuild method refills the token editor's choices from a
 * table of the data set. The color and rating handlers share the isUpdating flag as a guard and
 * accept changes on the row's table right after writing. The token handler parses ids from the
 * editor's text, reconciles the current row's child rows with them by deleting and adding rows,
 * then accepts the data set's changes. The three handlers do nothing while CurrentRow is null.
 */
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
            // Skips when no row is bound or a write by one of these handlers is in progress, so a
            // change event raised during that write is not fed back into the row.
            if (this.CurrentRow == null ||
                this.isUpdating)
            {
                return;
            }

            // Set before the write and cleared in the finally block, so an exception from the
            // setter or AcceptChanges cannot leave the guard stuck and block every later edit.
            this.isUpdating = true;

            try
            {
                DataRowItemSetter.Invoke(
                    this.CurrentRow,
                    ResourceStrings.DecodeChunk(62498),
                    EditValueGetter.Invoke(this.colorPickEdit));

                // The row may belong to no table; AcceptChanges is only called when the table
                // getter returns one, committing the new value so the row is not left pending.
                if (DataRowTableGetter.Invoke(this.CurrentRow) != null)
                {
                    DataTableAcceptChanges.Invoke(DataRowTableGetter.Invoke(this.CurrentRow));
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

            // The flag is shared with the color handler, so a rating change arriving while the
            // color value is being written is ignored too, and the reverse.
            this.isUpdating = true;

            try
            {
                DataRowItemSetter.Invoke(
                    this.CurrentRow,
                    ResourceStrings.DecodeChunk(62509),
                    EditValueGetter.Invoke(this.ratingControl));

                // As in the color handler, the commit is skipped for a row that has no table.
                if (DataRowTableGetter.Invoke(this.CurrentRow) != null)
                {
                    DataTableAcceptChanges.Invoke(DataRowTableGetter.Invoke(this.CurrentRow));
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

            // The editor's whole value is read as one string and split by a regular expression;
            // each match is a candidate id.
            var text = ConvertToString.Call(EditValueGetter.Invoke(this.tokenEdit));
            // Holds the ids to keep, each at most once and only ids that have a row in the
            // looked-up table.
            var tags = GuidListFactory.Call();

            var ieCurrentTokens = MatchCollectionGetEnumerator.Invoke(RegexMatches.Call(text, ResourceStrings.DecodeChunk(69164)));

            try
            {
                while (InstanceHolder0313.Invoke(ieCurrentTokens))
                {
                    var regexMatch = MatchCasts.Cast(InstanceHolder063.Invoke(ieCurrentTokens));
                    var idTable = System.Guid.Empty;

                    // Matches that do not parse as a Guid are dropped without error.
                    if (GuidTryParse.Call(MatchValueGetter.Invoke(regexMatch), ref idTable))
                    {
                        // Find looks the id up by the table's primary key, and an id with no row
                        // there is ignored. Example: text holding id A twice and an id B with no
                        // row gives tags = [A].
                        if (DataRowCollectionFind.Invoke(DataTableRowsGetter.Invoke(DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(this.dataContext.Data), ResourceStrings.DecodeChunk(62404))), idTable) != null)
                        {
                            if (!GuidListContains.Invoke(tags, idTable))
                            {
                                GuidListAdd.Invoke(tags, idTable);
                            }
                        }
                    }
                }
            }
            finally
            {
                // The enumerator is disposed only when it implements IDisposable, as a foreach
                // loop would do.
                var disposable = DisposableTryCasts.TryCast(ieCurrentTokens);
                if (disposable != null)
                {
                    ComponentDisposer.Invoke(disposable);
                }
            }
            
            // Child rows are read once through a relation of the current row; this array serves
            // both the deletions below and the existence check when adding.
            var drsCS = DataRowGetChildRows.Invoke(this.CurrentRow, ResourceStrings.DecodeChunk(62522));
            
            for (var i = ConstantTable.GetConstant(19688); i < drsCS.Length; i += ConstantTable.GetConstant(19700))
            {
                var drw = drsCS[i];
                
                // Rows in either of the two excluded states are skipped, so only the other rows
                // are checked against tags.
                if ((int)DataRowRowStateGetter.Invoke(drw) != ConstantTable.GetConstant(19692) &&
                    (int)DataRowRowStateGetter.Invoke(drw) != ConstantTable.GetConstant(19696))
                {
                    if (!GuidListContains.Invoke(tags, DataRowItemGetter.Invoke(drw, ResourceStrings.DecodeChunk(62539))))
                    {
                        // A child whose id column is not among the parsed tags is deleted;
                        // deleting does not shrink the drsCS array, so the index loop stays valid.
                        DataRowDelete.Invoke(drw);
                    }
                }
            }

            var ieCache = GuidListGetEnumerator.Invoke(tags);
            try
            {
                // Passed by ref so each advance is kept in this local rather than lost in a copy.
                while (GuidListEnumeratorMoveNext.Call(ref ieCache))
                {
                    var item = new TagItem();
                    item.Tag = GuidListEnumeratorCurrentGetter.Call(ref ieCache);

                    // A new child row is only created when no existing child in drsCS matches this
                    // tag through TagItem.Matches, so tags already present are not duplicated.
                    if (!System.Linq.Enumerable.Any<System.Data.DataRow>(
                            drsCS,
                            new System.Func<System.Data.DataRow, bool>(item.Matches)))
                    {
                        var drNew = DataTableNewRow.Invoke(DataTableCollectionItemGetter.Invoke(DataSetTablesGetter.Invoke(this.dataContext.Data), ResourceStrings.DecodeChunk(62522)));

                        // The new row takes the value of one column from the current row and then
                        // the tag in its id column.
                        DataRowItemSetter.Invoke(drNew, ResourceStrings.DecodeChunk(62241), DataRowItemGetter.Invoke(this.CurrentRow, ResourceStrings.DecodeChunk(62241)));
                        DataRowItemSetter.Invoke(drNew, ResourceStrings.DecodeChunk(62539), item.Tag);

                        // The row is added to the same table it was created from.
                        DataRowCollectionAdd.Invoke(DataTableRowsGetter.Invoke(DataRowTableGetter.Invoke(drNew)), drNew);
                    }
                }
            }
            finally
            {
                ieCache.Dispose();
            }

            // Commits the deletions and additions together; skipped when nothing changed.
            if (DataSetHasChanges.Invoke(this.dataContext.Data))
            {
                DataSetAcceptChanges.Invoke(this.dataContext.Data);
            }
        }
        
        /// <summary>
        /// Refills the token editor's list from a table of the data set, one token per row, then
        /// updates the description of any already selected token whose value matches, so selections
        /// show the current text.
        /// </summary>
        private void RebuildTokenItems()
        {
            // BeginUpdate here and EndUpdate in the outer finally bracket the clear and all adds,
            // so the collection leaves update mode even if reading a row throws.
            TokenEditTokenCollectionBeginUpdate.Invoke(RepositoryItemTokenEditTokensGetter.Invoke(TokenEditPropertiesGetter.Invoke(this.tokenEdit)));
            try
            {
                TokenEditTokenCollectionClear.Invoke(RepositoryItemTokenEditTokensGetter.Invoke(TokenEditPropertiesGetter.Invoke(this.tokenEdit)));

                var ieCache = DataRowCollectionGetEnumerator.Invoke(
                    DataTableRowsGetter.Invoke(
                        DataTableCollectionItemGetter.Invoke(
                            DataSetTablesGetter.Invoke(this.dataContext.Data),
                            ResourceStrings.DecodeChunk(62404))));
                try
                {
                    while (InstanceHolder0313.Invoke(ieCache))
                    {
                        var dr = DataRowCasts.Cast(InstanceHolder063.Invoke(ieCache));

                        var caption = TokenEditTokenFactory.Call();
                        TokenEditTokenDescriptionSetter.Invoke(caption, ConvertToString.Call(DataRowItemGetter.Invoke(dr, ResourceStrings.DecodeChunk(62489))));

                        TokenEditTokenValueSetter.Invoke(caption, DataRowItemGetter.Invoke(dr, ResourceStrings.DecodeChunk(62473)));

                        TokenEditTokenCollectionAdd.Invoke(RepositoryItemTokenEditTokensGetter.Invoke(TokenEditPropertiesGetter.Invoke(this.tokenEdit)), caption);

                        // The selected tokens are scanned again for each row, so the work grows
                        // with rows times selected tokens; matching uses Equals on the token
                        // values.
                        var ieSelected = TokenEditTokenListGetEnumerator.Invoke(TokenEditSelectedItemsGetter.Invoke(this.tokenEdit));
                        try
                        {
                            while (InstanceHolder0313.Invoke(ieSelected))
                            {
                                var token = TokenEditTokenCasts.Cast(InstanceHolder063.Invoke(ieSelected));

                                if (ObjectEquals.Invoke(TokenEditTokenValueGetter.Invoke(token), TokenEditTokenValueGetter.Invoke(caption)))
                                {
                                    TokenEditTokenDescriptionSetter.Invoke(token, TokenEditTokenDescriptionGetter.Invoke(caption));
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
                // Refresh after EndUpdate repaints the editor with the rebuilt list.
                TokenEditTokenCollectionEndUpdate.Invoke(RepositoryItemTokenEditTokensGetter.Invoke(TokenEditPropertiesGetter.Invoke(this.tokenEdit)));
                ControlRefresh.Invoke(this.tokenEdit);
            }
        }
    }
}
