/*
 * Manages a tile bar's visibility in the panel's layout and builds text captions for data rows.
 * ApplyRowState toggles row keys into two dictionaries, activeTileFlags and hiddenKeys, depending
 * on the row's table name. The tile item reflects those dictionaries only when
 * RefreshTileVisibility is called. BuildGroupText collects the distinct parent rows reached
 * through a row's children, orders them, and joins the captions that BuildRowCaption makes from
 * image text and an optional blended color. On failure every method passes its locals to
 * ErrorReporter and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace App {
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Forces the tile item hidden whatever the dictionaries hold; a later
        /// RefreshTileVisibility call can show it again. If the tile bar has no layout item,
        /// nothing changes.
        /// </summary>
        public void HideTileItem() {
            LayoutControlItem tileItem = null;
            try {
                tileItem = this.layoutControl.GetItemByControl(this.tileBar);
                if (tileItem != null) {
                    tileItem.Visibility = LayoutVisibility.Never;
                    tileItem.TextVisible = false;
                }
            }
            catch (Exception ex) {
                // Reports the exception with the item found so far, which is null if the lookup
                // itself failed. The bare throw rethrows and keeps the original stack trace.
                ErrorReporter.Error(ex, this, tileItem);
                throw;
            }
        }

        public void RefreshTileVisibility() {
            LayoutControlItem tileItem = null;
            try {
                tileItem = this.layoutControl.GetItemByControl(this.tileBar);
                if (tileItem != null) {
                    // The item is hidden only when both dictionaries are empty. A single active
                    // key with no hidden keys makes it Always visible.
                    tileItem.Visibility =
                        !this.activeTileFlags.Any() &&
                        !this.hiddenKeys.Any() ?
                            LayoutVisibility.Never :
                            LayoutVisibility.Always;
                    tileItem.TextVisible = false;
                }
            }
            catch (Exception ex) {
                ErrorReporter.Error(ex, this, tileItem);
                throw;
            }
        }

        /// <summary>
        /// Null rows are ignored, and a row whose table matches neither decoded name changes
        /// nothing.
        /// </summary>
        public void ApplyRowState(DataRow dr) {
            object activeKey = null;
            object hiddenKey = null;
            try {
                if (dr == null) {
                    return;
                }

                if (dr.Table.TableName == ResourceStrings.DecodeChunk(62452)) {
                    // Toggles the key: the first call adds it and a second call with the same key
                    // removes it, so after an even number of calls the key is absent.
                    activeKey = dr[ResourceStrings.DecodeChunk(62473)];
                    if (this.activeTileFlags.ContainsKey(activeKey)) {
                        this.activeTileFlags.Remove(activeKey);
                    }
                    else {
                        this.activeTileFlags[activeKey] = true;
                    }
                }

                if (dr.Table.TableName == ResourceStrings.DecodeChunk(62404)) {
                    // Reads the same key column as the active branch and toggles it the same way;
                    // returning after the removal means the add below runs only for a new key.
                    hiddenKey = dr[ResourceStrings.DecodeChunk(62473)];
                    if (this.hiddenKeys.ContainsKey(hiddenKey)) {
                        this.hiddenKeys.Remove(hiddenKey);
                        return;
                    }
                    this.hiddenKeys[hiddenKey] = true;
                }
            }
            catch (Exception ex) {
                ErrorReporter.Error(
                    ex,
                    this,
                    dr,
                    activeKey,
                    hiddenKey);
                throw;
            }
        }

        /// <summary>
        /// Returns empty for a null row or a row without a table.
        /// </summary>
        private string BuildRowCaption(DataRow dr,
                                       bool isHover,
                                       bool showSmallImages,
                                       bool showColors) {
            string caption = string.Empty;
            string imageText = string.Empty;
            string colorText = string.Empty;
            DataRow drSplit = null;
            System.Drawing.Color color = default(System.Drawing.Color);

            try {
                if (dr == null ||
                    dr.Table == null ||
                    (dr.Table.TableName == ResourceStrings.DecodeChunk(62230) &&
                     dr.Table.TableName == ResourceStrings.DecodeChunk(62452))) {
                    return string.Empty;
                }

                caption = string.Empty;

                // Rows of this table have no caption of their own and use their parent row's
                // caption through the decoded relation. A missing parent recurses with null and so
                // yields empty.
                if (dr.Table.TableName == ResourceStrings.DecodeChunk(62230)) {
                    drSplit = dr.GetParentRow(ResourceStrings.DecodeChunk(62546));
                    return this.BuildRowCaption(
                        drSplit,
                        isHover,
                        showSmallImages,
                        showColors);
                }

                imageText = Convert.ToString(dr[ResourceStrings.DecodeChunk(62489)]);
                colorText = string.Empty;

                // The integer column is read as a full ARGB value. A value of 0 skips all
                // coloring, so colorText stays empty.
                if (showColors) {
                    color = System.Drawing.Color.FromArgb(
                        Convert.ToInt32(dr[ResourceStrings.DecodeChunk(62498)]));
                    if (color.ToArgb() != 0) {
                        // The color is blended against the grid's row background before
                        // formatting, so the R, G and B written into the text are blended values,
                        // not the stored ones.
                        color = ColorHelper.Blend(color, this.gridView.Appearance.Row.BackColor);

                        string backgroundFormat = ResourceStrings.DecodeChunk(67355);
                        object[] backgroundArgs = new object[4];
                        // colorText is still empty at this point, so this argument supplies an
                        // empty string.
                        backgroundArgs[0] = colorText;
                        backgroundArgs[1] = color.R;
                        backgroundArgs[2] = color.G;
                        backgroundArgs[3] = color.B;

                        colorText = string.Format(
                            backgroundFormat,
                            backgroundArgs);

                        // For non-hover captions the image text is wrapped twice: first with the
                        // blended color, then, after ColorHelper.Restore, with the same background
                        // format that colorText uses.
                        if (!isHover) {
                            string foregroundFormat = ResourceStrings.DecodeChunk(67416);
                            object[] foregroundArgs = new object[4];
                            foregroundArgs[0] = imageText;
                            foregroundArgs[1] = color.R;
                            foregroundArgs[2] = color.G;
                            foregroundArgs[3] = color.B;

                            imageText = string.Format(
                                foregroundFormat,
                                foregroundArgs);

                            color = ColorHelper.Restore(color);

                            string restoredFormat = ResourceStrings.DecodeChunk(67355);
                            object[] restoredArgs = new object[4];
                            restoredArgs[0] = imageText;
                            restoredArgs[1] = color.R;
                            restoredArgs[2] = color.G;
                            restoredArgs[3] = color.B;

                            imageText = string.Format(
                                restoredFormat,
                                restoredArgs);
                        }
                    }
                }

                // Hover with small images combines color text and image text. Hover without them
                // gives only color text, which is empty when showColors is false or the color is
                // 0. Non-hover gives only image text.
                if (isHover) {
                    if (showSmallImages) {
                        caption = string.Format(
                            ResourceStrings.DecodeChunk(63400),
                            colorText,
                            imageText);
                    }
                    else {
                        caption = colorText;
                    }
                }
                else {
                    caption = imageText;
                }
                return caption;
            }
            catch (Exception ex) {
                ErrorReporter.Error(
                    ex,
                    this,
                    dr,
                    isHover,
                    showSmallImages,
                    showColors,
                    caption,
                    imageText,
                    colorText,
                    drSplit,
                    color);
                throw;
            }
        }

        /// <summary>
        /// Returns empty for a null row, a row without a table, or a row of the table that
        /// BuildRowCaption redirects to its parent.
        /// </summary>
        private string BuildGroupText(DataRow dr,
                                      bool isHover,
                                      bool showSmallImages,
                                      bool showColors) {
            string caption = string.Empty;
            DataRow[] childRows = null;

            // Create a list to ensure that there are no dupes in the list.
            // -------------------------------------------------------------
            List<DataRow> parentRows = null;

            DataRow[] rows = null;
            int i = 0;
            DataRow parentRow = null;
            DataRow currentRow = null;
            string rowCaption = null;

            try {
                if (dr == null ||
                    dr.Table == null ||
                    dr.Table.TableName == ResourceStrings.DecodeChunk(62230)) {
                    return string.Empty;
                }

                caption = string.Empty;

                childRows = dr.GetChildRows(ResourceStrings.DecodeChunk(62522));
                if (childRows != null) {

                    parentRows = new List<DataRow>();

                    rows = childRows;
                    for (i = 0; i < rows.Length; i++) {
                        // Child rows with no parent through this relation are skipped.
                        parentRow = rows[i].GetParentRow(ResourceStrings.DecodeChunk(62573));

                        if (parentRow == null) {
                            continue;
                        }

                        if (!parentRows.Contains(parentRow)) {
                            parentRows.Add(parentRow);
                        }
                    }

                    // Sorting by the cached title delegate makes the output order independent of
                    // the order of the child rows.
                    foreach (DataRow row in parentRows.OrderBy<DataRow, object>(DelegateCache.Instance.GetRowTitleText)) {
                        currentRow = row;
                        rowCaption = this.BuildRowCaption(
                            currentRow,
                            isHover,
                            showSmallImages,
                            showColors);

                        if (!string.IsNullOrEmpty(rowCaption)) {
                            // The separator goes only between captions, and only when hovering or
                            // showing small images; otherwise captions are joined directly. For
                            // example, parents A and B with hover on give A, separator, B, while
                            // with hover and small images off they give AB. An empty caption adds
                            // neither text nor a separator.
                            caption += (isHover || showSmallImages) &&
                                !string.IsNullOrEmpty(caption) ?
                                ResourceStrings.DecodeChunk(63372) :
                                string.Empty;
                            caption += rowCaption;
                        }
                    }
                }
                return caption;
            }
            catch (Exception ex) {
                ErrorReporter.Error(
                    ex,
                    this,
                    dr,
                    isHover,
                    showSmallImages,
                    showColors,
                    caption,
                    childRows,
                    parentRows,
                    rows,
                    i,
                    parentRow,
                    currentRow,
                    rowCaption);
                throw;
            }
        }
    }
}
