namespace App {
    public sealed partial class BandedGridPanel : DevExpress.XtraEditors.XtraUserControl {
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
                if ((int)InstanceHolder027.Invoke(lookAndFeel) == ConstantTable.GetConstant(13664)) {
                    backColor = XenonHolder.Invoke(ElementColorAccessor.Invoke(Holder054.Invoke(InstanceHolder1235.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinApplicationButtonContainerControl)));
                    if (ColorCheck.Call(ref backColor)) {
                        backColor = InstanceHolder1112.Invoke(InstanceHolder1235.Call(lookAndFeel), backColor);
                    }
                    if ((Holder0042.Call(ref backColor) == 0)) {
                        panelAppearance = SingletonHolder047.Call();
                        panelElement = Holder054.Invoke(Holder030.Call(lookAndFeel), DevExpress.Skins.CommonSkins.SkinGroupPanelNoBorder);
                        if ((panelElement != null)) {
                            DevExpress.Utils.AppearanceDefault panelDefault = IrisHolder.Invoke(panelElement, panelAppearance, lookAndFeel);
                        }
                        DevExpress.Utils.AppearanceDefault mergedAppearance = Holder088.Call(lookAndFeel, panelAppearance, InstanceSharedHolder137.Call(this));
                        backColor = Holder041.Invoke(panelAppearance);
                    }
                    InstanceHolder1246.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(gridView)), backColor);
                    InstanceHolder1246.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(gridView)), backColor);
                    InstanceHolder1246.Invoke(InstanceHolder0133.Invoke(ViewAppearanceAccessor.Invoke(gridView)), backColor);
                    ProfileRegistry.Invoke(tileBar, backColor);
                    InstanceHolder1246.Invoke(InstanceHolder1416.Invoke(TileBarAppearanceAccessor.Invoke(tileBar)), backColor);
                    itemAppearance = SingletonHolder047.Call();
                    itemElement = Holder054.Invoke(InstanceHolder1235.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinRecentItem);
                    if ((itemElement == null)) {
                        itemElement = Holder054.Invoke(InstanceHolder1235.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinPopupGalleryItemCaption);
                    }
                    if ((itemElement != null)) {
                        DevExpress.Utils.AppearanceDefault itemDefault = IrisHolder.Invoke(itemElement, itemAppearance, lookAndFeel);
                    }
                    itemForeColor = InstanceHolder1325.Invoke(itemAppearance);
                    Holder0692.Invoke(SelfHolder124.Invoke(ViewAppearanceAccessor.Invoke(gridView)), itemForeColor);
                    Holder0692.Invoke(InstanceHolder1416.Invoke(TileBarAppearanceAccessor.Invoke(tileBar)), itemForeColor);
                    skin = Holder030.Call(lookAndFeel);
                    InstanceHolder1246.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView)), Sentinel033.Invoke(SkinColorAccessor.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    InstanceHolder1246.Invoke(InstanceHolder1293.Invoke(ViewAppearanceAccessor.Invoke(gridView)), Sentinel033.Invoke(SkinColorAccessor.Invoke(skin), ResourceStrings.DecodeChunk(65129)));
                    Holder0692.Invoke(InstanceHolder1293.Invoke(ViewAppearanceAccessor.Invoke(gridView)), ColorTools.Adjust(Holder1202.Invoke(InstanceHolder1293.Invoke(ViewAppearanceAccessor.Invoke(gridView)))));
                    Holder0692.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView)), ColorTools.Adjust(Holder1202.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView)))));
                    Holder0692.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView)), ColorTools.Mix(SelfHolder71.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView))), ColorTools.Check(SelfHolder71.Invoke(InstanceHolder0232.Invoke(ViewAppearanceAccessor.Invoke(gridView)))) ? ConstantTable.GetConstantValue(13672) : ConstantTable.GetConstantValue(13668)));
                    captionAppearance = SingletonHolder047.Call();
                    MetricReader.Invoke(captionAppearance, InstanceHolder80.Invoke(SkinColorAccessor.Invoke(InstanceHolder1235.Call(lookAndFeel)), DevExpress.Skins.RibbonSkins.SkinRecentContentCaptionForeColor, System.Drawing.Color.Empty));
                    checkColor = InstanceHolder1325.Invoke(captionAppearance);
                    if ((Holder0042.Call(ref checkColor) == 0)) {
                        MetricReader.Invoke(captionAppearance, Holder0342.Invoke(Holder054.Invoke(InstanceHolder1235.Call(lookAndFeel), DevExpress.Skins.RibbonSkins.SkinTabHeaderPage), (DevExpress.Utils.Drawing.ObjectState)ConstantTable.GetConstant(13676)));
                    }
                    checkColor = InstanceHolder1325.Invoke(captionAppearance);
                    if ((Holder0042.Call(ref checkColor) == 0)) {
                        MetricReader.Invoke(captionAppearance, ColorShift.Call(ConstantTable.GetConstant(13680), InstanceHolder1325.Invoke(captionAppearance)));
                    }
                    captionForeColor = InstanceHolder1325.Invoke(captionAppearance);
                    Holder0692.Invoke(SelfHolder69.Invoke(ViewAppearanceAccessor.Invoke(gridView)), captionForeColor);
                    Holder0692.Invoke(SingletonHolder044.Invoke(tileBar), captionForeColor);
                }
                RebuildTiles();
            }
            catch (System.Exception ex) {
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

        private void InitializeView(object sender, System.EventArgs args) {
            try {
                Holder120.Invoke(gridView);
                RebuildTiles();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        private void RefreshView(object sender, System.EventArgs args) {
            try {
                Holder120.Invoke(gridView);
                RebuildTiles();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        private void HandleCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
            try {
                UpdateItems();
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }

        private void HandleLookAndFeelChanged(object sender, System.EventArgs args) {
            try {
                RebuildTiles();
                InstanceHolder1232.Invoke(gridView, ActiveLookAndFeel);
            }
            catch (System.Exception ex) {
                ErrorReporter.LogWaitHandleError(ex, this, sender, args);
                throw;
            }
        }
    }
}
