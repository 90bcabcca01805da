/*
 * Keeps the panel's banded grid and tile bar coloured to match the current skin. ApplySkinColors
 * takes a look-and-feel object as its sender and reads back, item, selection and caption colours
 * from ribbon and common skin elements. When a colour is missing or fully transparent it falls
 * back to another source, then writes the colours into the grid view and tile bar appearances. The
 * other handlers refresh grid data, update items or invalidate the grid. Every handler except the
 * collection one ends by rebuilding tiles, and each logs a failure and rethrows it.
 */
namespace App {
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Recomputes skin-derived colours and rebuilds tiles. The locals are declared before the
        /// try so the catch block can report whatever values they had reached when the failure
        /// happened.
        /// </summary>
        private void ApplySkinColors(object sender, System.EventArgs args) {

            DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = null;
            System.Drawing.Color backColor = default(System.Drawing.Color);
            DevExpress.Utils.AppearanceDefault panelAppearance = null;
            DevExpress.Skins.SkinElement panelElement = null;
            DevExpress.Utils.AppearanceDefault itemAppearance = null;
            DevExpress.Skins.SkinElement itemElement = null;
            System.Drawing.Color itemForeColor = default(System.Drawing.Color);
            DevExpress.Skins.Skin skin = null;
            DevExpress.Utils.AppearanceDefault captionAppearance = null;
            System.Drawing.Color captionForeColor = default(System.Drawing.Color);
            System.Drawing.Color checkColor = default(System.Drawing.Color);
            try {
                lookAndFeel = UserLookAndFeelTryCasts.TryCast(sender);
                // Colours are recomputed only when the active style matches this constant-table
                // entry. For any other style the method skips straight to RebuildTiles, so the
                // appearances keep their previous colours.
                if ((int)UserLookAndFeelActiveStyleGetter.Invoke(lookAndFeel) == ConstantTable.GetConstant(13664)) {
                    // The starting background is the colour of the ribbon skin's
                    // application-button-container element.
                    backColor = SkinColorBackColorGetter.Invoke(SkinElementColorGetter.Invoke(SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinApplicationButtonContainerControl)));
                    // A system colour is only a reference, so it is resolved through the ribbon
                    // skin into a concrete colour before its alpha is tested.
                    if (ColorIsSystemColorGetter.Call(ref backColor)) {
                        backColor = SkinGetSystemColor.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel), backColor);
                    }
                    // An alpha of zero means the container colour is fully transparent. The
                    // background is then taken from the group-panel-without-border element, which
                    // is applied to a fresh AppearanceDefault.
                    if ((ColorAGetter.Call(ref backColor) == 0)) {
                        panelAppearance = AppearanceDefaultFactory.Call();
                        panelElement = SkinItemGetter.Invoke(CommonSkinsGetSkin.Call(lookAndFeel), DevExpress.Skins.CommonSkins.SkinGroupPanelNoBorder);
                        if ((panelElement != null)) {
                            DevExpress.Utils.AppearanceDefault panelDefault = SkinElementApply.Invoke(panelElement, panelAppearance, lookAndFeel);
                        }
                        DevExpress.Utils.AppearanceDefault mergedAppearance = AppearanceDefaultUnchanged.Call(lookAndFeel, panelAppearance, ControlFindForm.Call(this));
                        backColor = AppearanceDefaultBackColorGetter.Invoke(panelAppearance);
                    }
                    // One background colour is shared by the grid's rows, empty area and group
                    // rows, the tile bar itself and its normal tile items. This lets the grid and
                    // tiles blend into one surface.
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), backColor);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), backColor);
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesGroupRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), backColor);
                    ControlBackColorSetter.Invoke(tileBar, backColor);
                    AppearanceObjectBackColorSetter.Invoke(TileItemAppearancesNormalGetter.Invoke(TileControlAppearanceItemGetter.Invoke(tileBar)), backColor);
                    itemAppearance = AppearanceDefaultFactory.Call();
                    // The item text colour comes from the recent-item element. The
                    // popup-gallery-item-caption element is used when the skin lacks that element.
                    // If neither exists, itemAppearance keeps whatever fore colour a fresh
                    // AppearanceDefault has.
                    itemElement = SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinRecentItem);
                    if ((itemElement == null)) {
                        itemElement = SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinPopupGalleryItemCaption);
                    }
                    if ((itemElement != null)) {
                        DevExpress.Utils.AppearanceDefault itemDefault = SkinElementApply.Invoke(itemElement, itemAppearance, lookAndFeel);
                    }
                    itemForeColor = AppearanceDefaultForeColorGetter.Invoke(itemAppearance);
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesEmptyGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), itemForeColor);
                    AppearanceObjectForeColorSetter.Invoke(TileItemAppearancesNormalGetter.Invoke(TileControlAppearanceItemGetter.Invoke(tileBar)), itemForeColor);
                    skin = CommonSkinsGetSkin.Call(lookAndFeel);
                    // Focused and selected rows take their background from a named colour in the
                    // common skin's colour table.
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    AppearanceObjectBackColorSetter.Invoke(GridViewAppearancesSelectedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesSelectedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), ColorHelper.Adjust(AppearanceObjectBackColorGetter.Invoke(GridViewAppearancesSelectedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)))));
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), ColorHelper.Adjust(AppearanceObjectBackColorGetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)))));
                    // This replaces the focused-row fore colour set on the previous line. The new
                    // value mixes the focused background with one of two constant-table values,
                    // and ColorHelper.Check on that background chooses which one.
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), ColorHelper.Mix(AppearanceObjectBackColorGetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView))), ColorHelper.Check(AppearanceObjectBackColorGetter.Invoke(GridViewAppearancesFocusedRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)))) ? ConstantTable.GetConstantValue(13672) : ConstantTable.GetConstantValue(13668)));
                    captionAppearance = AppearanceDefaultFactory.Call();
                    // The caption colour starts as the ribbon's recent-content caption colour,
                    // with Color.Empty as the default when the skin does not define it.
                    // Color.Empty has an alpha of zero, so an undefined colour triggers the
                    // fallbacks below.
                    AppearanceDefaultForeColorSetter.Invoke(captionAppearance, SkinColorsGetColor.Invoke(SkinColorsGetter.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel)), DevExpress.Skins.RibbonSkins.SkinRecentContentCaptionForeColor, System.Drawing.Color.Empty));
                    // The colour is copied into a local because the alpha getter takes its
                    // argument by ref.
                    checkColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    if ((ColorAGetter.Call(ref checkColor) == 0)) {
                        // First fallback: the tab-header-page element's fore colour for the object
                        // state taken from the constant table.
                        AppearanceDefaultForeColorSetter.Invoke(captionAppearance, SkinElementGetForeColor.Invoke(SkinItemGetter.Invoke(RibbonSkinsGetSkin.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinTabHeaderPage), (DevExpress.Utils.Drawing.ObjectState)ConstantTable.GetConstant(13676)));
                    }
                    checkColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    if ((ColorAGetter.Call(ref checkColor) == 0)) {
                        // Second fallback: if the colour is still fully transparent, it is rebuilt
                        // with the same RGB and the alpha from the constant table, so the caption
                        // text becomes visible.
                        AppearanceDefaultForeColorSetter.Invoke(captionAppearance, ColorFromArgb.Call(ConstantTable.GetConstant(13680), AppearanceDefaultForeColorGetter.Invoke(captionAppearance)));
                    }
                    captionForeColor = AppearanceDefaultForeColorGetter.Invoke(captionAppearance);
                    // The caption colour becomes the text colour of the grid rows and of the tile
                    // bar's group text.
                    AppearanceObjectForeColorSetter.Invoke(GridViewAppearancesRowGetter.Invoke(AdvBandedGridViewAppearanceGetter.Invoke(gridView)), captionForeColor);
                    AppearanceObjectForeColorSetter.Invoke(TileControlAppearanceGroupTextGetter.Invoke(tileBar), captionForeColor);
                }
                // Tiles are rebuilt whether or not the colours were recomputed.
                RebuildTiles();
            }
            catch (System.Exception ex) {
                // The local state is packed into an array at constant-table indices and logged
                // with the exception. The throw then passes the original exception on to the
                // caller.
                object[] state = ObjectArrays.Create(ConstantTable.GetConstant(13684));
                state[ConstantTable.GetConstant(13688)] = this;
                state[ConstantTable.GetConstant(13692)] = sender;
                state[ConstantTable.GetConstant(13696)] = args;
                state[ConstantTable.GetConstant(13700)] = lookAndFeel;
                state[ConstantTable.GetConstant(13704)] = backColor;
                state[ConstantTable.GetConstant(13708)] = panelAppearance;
                state[ConstantTable.GetConstant(13712)] = panelElement;
                state[ConstantTable.GetConstant(13716)] = itemAppearance;
                state[ConstantTable.GetConstant(13720)] = itemElement;
                state[ConstantTable.GetConstant(13724)] = itemForeColor;
                state[ConstantTable.GetConstant(13728)] = skin;
                state[ConstantTable.GetConstant(13732)] = captionAppearance;
                state[ConstantTable.GetConstant(13736)] = captionForeColor;
                state[ConstantTable.GetConstant(13740)] = checkColor;
                ErrorReporter.LogErrorWithState(ex, state);
                throw;
            }
        }

        /// <summary>
        /// Reloads the grid's data and then rebuilds the tiles, so the tiles reflect the refreshed
        /// rows.
        /// </summary>
        private void InitializeView(object sender, System.EventArgs args) {
            try {
                BaseViewRefreshData.Invoke(gridView);
                RebuildTiles();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        /// <summary>
        /// Does the same work as InitializeView: it refreshes the grid data and then rebuilds the
        /// tiles.
        /// </summary>
        private void RefreshView(object sender, System.EventArgs args) {
            try {
                BaseViewRefreshData.Invoke(gridView);
                RebuildTiles();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        /// <summary>
        /// Any change to the observed collection, whatever its action, leads to UpdateItems. The
        /// grid is not refreshed and the tiles are not rebuilt here.
        /// </summary>
        private void HandleCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
            try {
                UpdateItems();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        /// <summary>
        /// The tiles are rebuilt first, then the grid is invalidated against ActiveLookAndFeel so
        /// it repaints with the new look.
        /// </summary>
        private void HandleLookAndFeelChanged(object sender, System.EventArgs args) {
            try {
                RebuildTiles();
                BaseViewInvalidate.Invoke(gridView, ActiveLookAndFeel);
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
    }
}
