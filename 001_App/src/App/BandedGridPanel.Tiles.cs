/*
 * Rebuilds the tile bar from the keys held in activeTileFlags and hiddenKeys. Each key is first
 * checked against its data table, and missing or repeated keys are dropped; tile state is saved if
 * anything was dropped. Checked and pinned tiles are then cleared from their groups, and each
 * surviving row gets a new or reused TileBarItem. Its header is shortened until it fits, and its
 * colour and checked state are set. All of this runs inside BeginUpdate/EndUpdate, and
 * RefreshTileVisibility runs last even if a step throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;

namespace App
{
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private void RebuildTiles()
        {
            // Every change below happens in one update batch, and the outer finally always closes
            // it with EndUpdate.
            tileBar.BeginUpdate();
            try
            {
                // Gathers the rows of both collections in order. Contains keeps a row from being
                // added twice, so each row yields at most one tile in the build loop.
                List<DataRow> olddata = new List<DataRow>();
                // A copy is iterated because the loop removes entries from activeTileFlags itself.
                List<object> selected = activeTileFlags.ToList<object>();
                // The starting flag comes from a constant; it decides whether SaveTileState runs
                // if no key gets dropped.
                bool needRefresh = ConstantTable.GetConstant(14520) != 0;
                // The handler is detached so the removals below do not raise
                // HandleCollectionChanged. The finally reattaches it even if Find throws.
                activeTileFlags.CollectionChanged -= HandleCollectionChanged;
                try
                {
                    foreach (object sheet in selected)
                    {
                        // Rows.Find looks the key up by the table's primary key and returns null
                        // when no row matches.
                        DataRow row = dataSource.Data.Tables[ResourceStrings.DecodeChunk(62452)].Rows.Find(sheet);
                        if (null != row && !olddata.Contains(row))
                        {
                            olddata.Add(row);
                            continue;
                        }
                        // A key with no row, or whose row was already collected, is removed from
                        // the live collection. For example, the keys [5, 5, 9] with no row for 9
                        // leave just [5].
                        activeTileFlags.Remove(sheet);
                        // Each removal sets the flag from another constant, so the saved tile
                        // state can follow the pruned collection.
                        needRefresh = ConstantTable.GetConstant(14524) != 0;
                    }
                }
                finally
                {
                    activeTileFlags.CollectionChanged += HandleCollectionChanged;
                }

                // Runs the same pruning for hiddenKeys, using the second table. Rows found here
                // are appended after the active rows.
                selected = hiddenKeys.ToList<object>();
                hiddenKeys.CollectionChanged -= HandleCollectionChanged;
                try
                {
                    foreach (object sheet in selected)
                    {
                        DataRow row = dataSource.Data.Tables[ResourceStrings.DecodeChunk(62404)].Rows.Find(sheet);
                        if (null != row && !olddata.Contains(row))
                        {
                            olddata.Add(row);
                            continue;
                        }
                        hiddenKeys.Remove(sheet);
                        needRefresh = ConstantTable.GetConstant(14528) != 0;
                    }
                }
                finally
                {
                    hiddenKeys.CollectionChanged += HandleCollectionChanged;
                }

                // Saves the pruned collections only when the flag was set, by the initial constant
                // or by a removal.
                if (needRefresh) SaveTileState();

                // ToList takes a snapshot of the tiles that IsTileChecked accepts, so removing
                // them does not change the sequence being enumerated.
                foreach (TileItem checkedTile in tileBar.Groups[ConstantTable.GetConstant(14532)].Items.OfType<TileItem>().Where(IsTileChecked).ToList())
                {
                    tileBar.Groups[ConstantTable.GetConstant(14536)].Items.Remove(checkedTile);
                }

                foreach (TileItem pinnedTile in tileBar.Groups[ConstantTable.GetConstant(14540)].Items.OfType<TileItem>().Where(IsTilePinned).ToList())
                {
                    tileBar.Groups[ConstantTable.GetConstant(14544)].Items.Remove(pinnedTile);
                }

                // Tiles of the remaining rows are either found by MatchesRow or created, so
                // repeated rebuilds reuse existing TileBarItems instead of duplicating them.
                foreach (DataRow dataRow in olddata)
                {
                    RowTileFilter filter = new RowTileFilter();
                    filter.row = dataRow;
                    // The row's table name picks the group, and the same test picks the icon and
                    // the collection that sets the checked state.
                    TileGroup group = string.Equals(filter.row.Table.TableName, ResourceStrings.DecodeChunk(62452))
                        ? tileBar.Groups[ConstantTable.GetConstant(14552)]
                        : tileBar.Groups[ConstantTable.GetConstant(14548)];

                    // The stored integer is read as ARGB. A value whose top byte is zero, such as
                    // 0x00FF0000, has alpha 0 and takes the fallback below.
                    Color backColor = Color.FromArgb(Convert.ToInt32(filter.row[ResourceStrings.DecodeChunk(62498)]));
                    Color backColor2;
                    if (backColor.A == 0)
                    {
                        backColor2 = tileBar.AppearanceItem.Normal.BackColor;
                        // Keeps the tile bar's normal RGB and divides its alpha by a constant with
                        // integer division. With a divisor d, alpha 255 becomes 255 / d.
                        backColor = Color.FromArgb(backColor2.A / ConstantTable.GetConstant(14556), tileBar.AppearanceItem.Normal.BackColor);
                    }

                    string header = Convert.ToString(filter.row[ResourceStrings.DecodeChunk(62489)]);
                    // A match that is not a TileBarItem becomes null through the as cast, and a
                    // new tile is built.
                    TileBarItem tile = group.Items.Cast<ITileItem>().FirstOrDefault(filter.MatchesRow) as TileBarItem;

                    if (null == tile)
                    {
                        // A new tile gets three elements in a fixed order, and the later steps
                        // reach them by constant index.
                        tile = new TileBarItem();

                        TileViewItemElement spot = new TileViewItemElement();
                        spot.TextAlignment = (TileItemContentAlignment)ConstantTable.GetConstant(14560);
                        spot.MaxWidth = ConstantTable.GetConstant(14564);
                        spot.StretchHorizontal = ConstantTable.GetConstant(14568) != 0;
                        tile.Elements.Add(spot);

                        TileViewItemElement dot = new TileViewItemElement();
                        dot.Appearance.Normal.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(14572), (FontStyle)ConstantTable.GetConstant(14576), (GraphicsUnit)ConstantTable.GetConstant(14580), (byte)ConstantTable.GetConstant(14584));
                        dot.Appearance.Normal.Options.UseFont = ConstantTable.GetConstant(14588) != 0;
                        dot.TextAlignment = (TileItemContentAlignment)ConstantTable.GetConstant(14592);
                        dot.StretchHorizontal = ConstantTable.GetConstant(14596) != 0;
                        tile.Elements.Add(dot);

                        TileViewItemElement icon = new TileViewItemElement();
                        icon.ImageAlignment = (TileItemContentAlignment)ConstantTable.GetConstant(14600);
                        // The icon resource depends on the source table. When the lookup returns
                        // null, the icon element simply has no image.
                        Image img = (Image)Properties.Resources.ResourceManager.GetObject(
                            string.Equals(filter.row.Table.TableName, ResourceStrings.DecodeChunk(62452))
                                ? ResourceStrings.DecodeChunk(67270)
                                : ResourceStrings.DecodeChunk(67061));
                        if (img != null)
                        {
                            // The image is cloned before SetOpacity, so the opacity change is
                            // applied to the clone.
                            img = ShellFileInfo.CloneImage(img);
                            img = ShellFileInfo.SetOpacity(img, ConstantTable.GetSingle(14604));
                        }
                        icon.Image = img;
                        tile.Elements.Add(icon);

                        tile.ItemSize = (TileBarItemSize)ConstantTable.GetConstant(14608);
                        // The Tag holds the row's key column value.
                        tile.Tag = filter.row[ResourceStrings.DecodeChunk(62473)];
                        group.Items.Add(tile);
                    }

                    try
                    {
                        // The measuring code below sits inside a catch-all, so a failure there
                        // leaves the full header text on the tile and the remaining steps still
                        // run.
                        TileHitContext context = new TileHitContext();
                        tile.Elements[ConstantTable.GetConstant(14612)].Text = header;
                        // Recalculates the layout so the view info exists for the tile that was
                        // just set up or added.
                        tile.Control.ViewInfo.CalcViewInfo(tile.Control.ViewInfo.Bounds);
                        TileItemViewInfo itemInfo = null;
                        context.targetTile = tile;
                        foreach (TileGroupViewInfo groupInfo in tile.Control.ViewInfo.Groups)
                        {
                            // The predicate is created only once and reused for every group
                            // searched.
                            if (context.tilePredicate == null)
                            {
                                context.tilePredicate = context.MatchesTile;
                            }
                            // Takes the first view item in this group that context.MatchesTile
                            // accepts, and the search stops at the first group that has one.
                            itemInfo = groupInfo.Items.OfType<TileItemViewInfo>().FirstOrDefault(context.tilePredicate);
                            if (itemInfo != null)
                            {
                                break;
                            }
                        }

                        if (itemInfo != null && itemInfo.Elements.Count > ConstantTable.GetConstant(14616))
                        {
                            TileItemElementViewInfo textInfo = itemInfo.Elements[ConstantTable.GetConstant(14620)];
                            // The height of one default line of text is the unit used to count
                            // wrapped lines.
                            Size lineSize = textInfo.PaintAppearance.CalcDefaultTextSize();
                            float lineHeight = lineSize.Height;
                            int width;
                            // Uses the element's MaxWidth when it is above the threshold, and
                            // otherwise the width of the item's content bounds.
                            if (textInfo.MaxWidth > ConstantTable.GetConstant(14624))
                            {
                                width = textInfo.MaxWidth;
                            }
                            else
                            {
                                Rectangle bounds = textInfo.ItemInfo.ContentBounds;
                                width = bounds.Width;
                            }

                            bool disposeGraphics = ConstantTable.GetConstant(14628) != 0;
                            // With no graphics context, one is added for measuring. The flag then
                            // records whether ReleaseGraphics must run in the finally.
                            if (textInfo.ControlInfo.GInfo.Graphics == null)
                            {
                                textInfo.ControlInfo.GInfo.AddGraphics(null);
                                disposeGraphics = ConstantTable.GetConstant(14632) != 0;
                            }
                            try
                            {
                                while (true)
                                {
                                    SizeF textSize = textInfo.PaintAppearance.CalcTextSize(textInfo.ControlInfo.GInfo.Graphics, tile.Elements[ConstantTable.GetConstant(14636)].Text, width);
                                    // Turns the measured height into a line count. For example, a
                                    // height of 45 with a line height of 15 gives 3 lines.
                                    double lines = Math.Round(textSize.Height / lineHeight);
                                    // The loop ends once the header is no longer than a minimum
                                    // length, or once it fits within the allowed number of lines.
                                    if (header.Length <= ConstantTable.GetConstant(14640))
                                    {
                                        break;
                                    }
                                    if (!(lines > ConstantTable.GetDouble(14644)))
                                    {
                                        break;
                                    }
                                    // Trims the header by a constant number of characters, then
                                    // shows it with a constant character appended. The next pass
                                    // measures that new text.
                                    header = header.Substring(ConstantTable.GetConstant(14652), header.Length - ConstantTable.GetConstant(14656));
                                    tile.Elements[ConstantTable.GetConstant(14660)].Text = header + Convert.ToChar(ConstantTable.GetConstant(14664));
                                }
                            }
                            finally
                            {
                                if (disposeGraphics)
                                {
                                    textInfo.ControlInfo.GInfo.ReleaseGraphics();
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    // A tile from the first table is checked when its key is in activeTileFlags,
                    // and any other tile when its key is in hiddenKeys.
                    tile.Checked = string.Equals(filter.row.Table.TableName, ResourceStrings.DecodeChunk(62452))
                        ? activeTileFlags.Contains(filter.row[ResourceStrings.DecodeChunk(62473)])
                        : hiddenKeys.Contains(filter.row[ResourceStrings.DecodeChunk(62473)]);
                    tile.Elements[ConstantTable.GetConstant(14668)].Appearance.Normal.ForeColor = backColor;
                    AppearanceOptions options = tile.Elements[ConstantTable.GetConstant(14672)].Appearance.Normal.Options;
                    backColor2 = tile.Elements[ConstantTable.GetConstant(14676)].Appearance.Normal.ForeColor;
                    // The element's colour is used only when its alpha is above a threshold, so a
                    // fully transparent colour falls back to the default appearance.
                    options.UseForeColor = backColor2.A > ConstantTable.GetConstant(14680);
                }
            }
            finally
            {
                tileBar.EndUpdate();
                // Runs after EndUpdate, whether the rebuild succeeded or threw.
                RefreshTileVisibility();
            }
        }
    }
}
