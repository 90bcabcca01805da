/*
 * Shows a preferences panel that edits a private clone of the shell's settings. The constructor
 * builds a layout with a touch-mode toggle, a language combo with flag images, a ribbon-style
 * combo and a skin gallery popup, plus an autosave toggle and interval editor when the shell
 * allows autosave. Each editor's change event writes into the clone, and the shell's live settings
 * stay untouched. RefreshFromModel re-clones the shell settings and pushes them into the editors
 * and the global look-and-feel. GetLocalizedPair assigns the clone back to the shell and applies
 * touch mode. A StyleChanged subscription on the default look-and-feel mirrors skin changes into
 * the clone.
 */
namespace App {
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Helpers;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    public sealed class PreferencesPanel : DevExpress.XtraEditors.XtraUserControl {
        readonly ApplicationShell shell;
        /// <summary>
        /// Working copy that every handler edits. It is not readonly because RefreshFromModel
        /// replaces it with a fresh clone, which drops any uncommitted edits.
        /// </summary>
        AppContext settings;
        readonly LayoutControl layoutControl;
        readonly ImageComboBoxEdit languageEdit;
        readonly ToggleSwitch touchModeToggle;
        readonly ImageComboBoxEdit ribbonStyleEdit;
        readonly PopupContainerEdit skinEdit;
        /// <summary>
        /// Stays null unless shell.IsAutoSaveAvailable was true at construction, so code that
        /// touches it outside the constructor must check for null.
        /// </summary>
        readonly ToggleSwitch autoSaveToggle;
        /// <summary>
        /// Created only together with autoSaveToggle, under the same condition, so it is null
        /// exactly when that field is.
        /// </summary>
        readonly TimeSpanEdit autoSaveIntervalEdit;

        public PreferencesPanel(ApplicationShell shell) {
            Guard.ArgumentNotNull(shell, ResourceStrings.DecodeChunk(61492));
            this.shell = shell;
            // The panel works on a clone, so editor changes stay invisible to shell.Settings until
            // GetLocalizedPair calls Assign with this copy.
            this.settings = shell.Settings.Clone() as AppContext;
            // The try/finally blocks pair each SuspendLayout with ResumeLayout, so layout resumes
            // even if building a control throws.
            this.SuspendLayout();
            try {
                layoutControl = new LayoutControl();
                layoutControl.AllowCustomization = ConstantTable.GetConstant(23352) != 0;
                layoutControl.Margin = new System.Windows.Forms.Padding(ConstantTable.GetConstant(23356));
                layoutControl.Dock = (DockStyle)ConstantTable.GetConstant(23360);
                layoutControl.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(23364), ConstantTable.GetConstant(23368), ConstantTable.GetConstant(23372), ConstantTable.GetConstant(23376));
                // OnLayoutUpdate resizes the whole panel to fit the layout root each time the
                // layout recalculates.
                layoutControl.LayoutUpdate += new EventHandler(OnLayoutUpdate);
                this.Controls.Add(layoutControl);
                layoutControl.SuspendLayout();
                try {
                    LayoutControlGroup group = layoutControl.AddGroup();
                    group.GroupBordersVisible = ConstantTable.GetConstant(23380) != 0;
                    group.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(23384);
                    group.Spacing = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(23388));
                    group.Padding = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(23392), ConstantTable.GetConstant(23396), ConstantTable.GetConstant(23400), ConstantTable.GetConstant(23404));
                    group.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(23408);

                    touchModeToggle = new ToggleSwitch();
                    touchModeToggle.Properties.AllowFocused = ConstantTable.GetConstant(23412) != 0;
                    touchModeToggle.Properties.ShowText = ConstantTable.GetConstant(23416) != 0;
                    touchModeToggle.AutoSizeInLayoutControl = ConstantTable.GetConstant(23420) != 0;
                    // The handler copies IsOn into Settings.TouchUI; RefreshFromModel sets IsOn,
                    // which raises this event again with the same value.
                    touchModeToggle.Toggled += new EventHandler(OnTouchModeToggled);
                    LayoutControlItem touchModeItem = group.AddItem();
                    touchModeItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23424), (FontStyle)ConstantTable.GetConstant(23428), (GraphicsUnit)ConstantTable.GetConstant(23432), (byte)ConstantTable.GetConstant(23436));
                    touchModeItem.AppearanceItemCaption.TextOptions.HAlignment = (HorzAlignment)ConstantTable.GetConstant(23440);
                    touchModeItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71239));
                    touchModeItem.TextAlignMode = (TextAlignModeItem)ConstantTable.GetConstant(23444);
                    touchModeItem.ControlAlignment = (ContentAlignment)ConstantTable.GetConstant(23448);
                    touchModeItem.Control = touchModeToggle;

                    // Flag images are collected here and tied to combo items by index. imageIndex
                    // tracks the position the next added image will take.
                    ImageCollection flagImages = new ImageCollection();
                    flagImages.ImageSize = new Size(ConstantTable.GetConstant(23452), ConstantTable.GetConstant(23456));
                    languageEdit = new ImageComboBoxEdit();
                    languageEdit.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23460), (FontStyle)ConstantTable.GetConstant(23464), (GraphicsUnit)ConstantTable.GetConstant(23468), (byte)ConstantTable.GetConstant(23472));
                    languageEdit.MinimumSize = new Size(ConstantTable.GetConstant(23476), ConstantTable.GetConstant(23480));
                    languageEdit.Properties.SmallImages = flagImages;
                    languageEdit.Properties.AppearanceDropDown.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23484), (FontStyle)ConstantTable.GetConstant(23488), (GraphicsUnit)ConstantTable.GetConstant(23492), (byte)ConstantTable.GetConstant(23496));
                    int imageIndex = ConstantTable.GetConstant(23500);
                    foreach (KeyValuePair<CultureInfo, string> language in ApplicationShell.Languages) {
                        ImageComboBoxItem languageItem = new ImageComboBoxItem();
                        languageItem.Value = language.Key;
                        languageItem.Description = language.Value;
                        CultureInfo specificCulture;
                        // RegionInfo needs a specific culture, and a neutral culture (language
                        // only) has no region, so one is derived here.
                        if (!language.Key.IsNeutralCulture) {
                            specificCulture = language.Key;
                        } else {
                            // If the neutral language matches the current UI language, the current
                            // culture's name is used so the flag follows the user's own region,
                            // e.g. neutral "en" under current "en-GB" gives region GB. Otherwise
                            // CreateSpecificCulture picks the default specific culture for that
                            // language.
                            specificCulture = CultureInfo.CreateSpecificCulture(string.Equals(language.Key.TwoLetterISOLanguageName, CultureInfo.CurrentCulture.TwoLetterISOLanguageName) ? CultureInfo.CurrentCulture.Name : language.Key.Name);
                        }
                        RegionInfo region = new RegionInfo(specificCulture.LCID);
                        // Flags are looked up by the lowercase two-letter region code first, e.g.
                        // "gb". If nothing is found, the three-letter code such as "gbr" is tried
                        // next.
                        Image flag = ApplicationShell.Images.GetObject(region.TwoLetterISORegionName.ToLowerInvariant()) as Image;
                        if (flag == null) {
                            flag = ApplicationShell.Images.GetObject(region.ThreeLetterISORegionName.ToLowerInvariant()) as Image;
                        }
                        // A language with no flag image still gets a combo item, but it keeps its
                        // default ImageIndex and the counter does not advance.
                        if (flag != null) {
                            flagImages.AddImage(flag, language.Key.Name);
                            languageItem.ImageIndex = imageIndex;
                            // The counter advances only after an image is added, so it stays in
                            // step with the images actually stored in flagImages.
                            imageIndex += ConstantTable.GetConstant(23504);
                        }
                        languageEdit.Properties.Items.Add(languageItem);
                    }
                    // The handler stores the chosen CultureInfo's Name in Settings.UICulture.
                    languageEdit.SelectedIndexChanged += new EventHandler(OnLanguageChanged);
                    LayoutControlItem languageLayoutItem = group.AddItem();
                    languageLayoutItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23508), (FontStyle)ConstantTable.GetConstant(23512), (GraphicsUnit)ConstantTable.GetConstant(23516), (byte)ConstantTable.GetConstant(23520));
                    languageLayoutItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71292));
                    languageLayoutItem.TextLocation = (Locations)ConstantTable.GetConstant(23524);
                    languageLayoutItem.Control = languageEdit;

                    ribbonStyleEdit = new ImageComboBoxEdit();
                    ribbonStyleEdit.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23528), (FontStyle)ConstantTable.GetConstant(23532), (GraphicsUnit)ConstantTable.GetConstant(23536), (byte)ConstantTable.GetConstant(23540));
                    ribbonStyleEdit.MinimumSize = new Size(ConstantTable.GetConstant(23544), ConstantTable.GetConstant(23548));
                    ribbonStyleEdit.Properties.AppearanceDropDown.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23552), (FontStyle)ConstantTable.GetConstant(23556), (GraphicsUnit)ConstantTable.GetConstant(23560), (byte)ConstantTable.GetConstant(23564));
                    // Three fixed items hold boxed RibbonControlStyle values. OnRibbonStyleChanged
                    // stores the value's ToString, and IsCurrentRibbonStyle matches items by
                    // Convert.ToString, so the setting round-trips by enum name.
                    ImageComboBoxItem firstStyleItem = new ImageComboBoxItem();
                    firstStyleItem.Value = (object)(RibbonControlStyle)ConstantTable.GetConstant(23568);
                    firstStyleItem.Description = ResourceStrings.DecodeChunk(71349);
                    ribbonStyleEdit.Properties.Items.Add(firstStyleItem);
                    ImageComboBoxItem secondStyleItem = new ImageComboBoxItem();
                    secondStyleItem.Value = (object)(RibbonControlStyle)ConstantTable.GetConstant(23572);
                    secondStyleItem.Description = ResourceStrings.DecodeChunk(71378);
                    ribbonStyleEdit.Properties.Items.Add(secondStyleItem);
                    ImageComboBoxItem thirdStyleItem = new ImageComboBoxItem();
                    thirdStyleItem.Value = (object)(RibbonControlStyle)ConstantTable.GetConstant(23576);
                    thirdStyleItem.Description = ResourceStrings.DecodeChunk(71399);
                    ribbonStyleEdit.Properties.Items.Add(thirdStyleItem);
                    ribbonStyleEdit.SelectedIndexChanged += new EventHandler(OnRibbonStyleChanged);
                    LayoutControlItem ribbonStyleItem = group.AddItem();
                    ribbonStyleItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23580), (FontStyle)ConstantTable.GetConstant(23584), (GraphicsUnit)ConstantTable.GetConstant(23588), (byte)ConstantTable.GetConstant(23592));
                    ribbonStyleItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71432));
                    ribbonStyleItem.TextLocation = (Locations)ConstantTable.GetConstant(23596);
                    ribbonStyleItem.Control = ribbonStyleEdit;

                    skinEdit = new PopupContainerEdit();
                    // An extra editor button is inserted into the skin edit; clicking it opens the
                    // skin colors dialog. Its visibility depends on the current skin name here and
                    // is updated again in OnLookAndFeelStyleChanged.
                    EditorButton skinColorsButton = new EditorButton();
                    skinEdit.Properties.Buttons.Insert(ConstantTable.GetConstant(23600), skinColorsButton);
                    skinColorsButton.Visible = UserLookAndFeel.Default.SkinName != ResourceStrings.DecodeChunk(1);
                    skinColorsButton.Click += new EventHandler(OnSkinColorsButtonClick);
                    skinEdit.Properties.AllowFocused = ConstantTable.GetConstant(23604) != 0;
                    skinEdit.Properties.ShowPopupCloseButton = ConstantTable.GetConstant(23608) != 0;
                    skinEdit.Properties.ActionButtonIndex = ConstantTable.GetConstant(23612);
                    skinEdit.Properties.AppearanceDropDown.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23616), (FontStyle)ConstantTable.GetConstant(23620), (GraphicsUnit)ConstantTable.GetConstant(23624), (byte)ConstantTable.GetConstant(23628));
                    skinEdit.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23632), (FontStyle)ConstantTable.GetConstant(23636), (GraphicsUnit)ConstantTable.GetConstant(23640), (byte)ConstantTable.GetConstant(23644));
                    GalleryControl skinGallery = new GalleryControl();
                    skinGallery.Dock = (DockStyle)ConstantTable.GetConstant(23648);
                    // SkinHelper fills the gallery with the available skins. The panel handles no
                    // gallery clicks itself; it learns of a new skin only through the StyleChanged
                    // subscription below.
                    SkinHelper.InitSkinGallery(skinGallery);
                    for (int groupIndex = ConstantTable.GetConstant(23652); groupIndex < skinGallery.Gallery.Groups.Count; groupIndex += ConstantTable.GetConstant(23664)) {
                        GalleryItemGroup galleryGroup = skinGallery.Gallery.Groups[groupIndex];
                        if (galleryGroup != null) {
                            for (int itemIndex = ConstantTable.GetConstant(23656); itemIndex < galleryGroup.Items.Count; itemIndex += ConstantTable.GetConstant(23660)) {
                                GalleryItem galleryItem = galleryGroup.Items[itemIndex];
                                if (galleryItem != null) {
                                    // The same Replace pair is applied to skinEdit.Text in
                                    // OnLookAndFeelStyleChanged and RefreshFromModel, so gallery
                                    // captions and the editor text show skin names the same way.
                                    galleryItem.Caption = galleryItem.Caption.Replace(ResourceStrings.DecodeChunk(71017), ResourceStrings.DecodeChunk(71038));
                                    // The hint repeats the rewritten caption.
                                    galleryItem.Hint = galleryItem.Caption;
                                }
                            }
                        }
                    }
                    PopupContainerControl skinPopup = new PopupContainerControl();
                    skinPopup.Controls.Add(skinGallery);
                    skinPopup.Size = new Size(ConstantTable.GetConstant(23668), ConstantTable.GetConstant(23672));
                    skinEdit.Properties.PopupControl = skinPopup;
                    // The subscription is on the static default look-and-feel, so the handler can
                    // run for style changes made anywhere in the application, not just from this
                    // panel.
                    UserLookAndFeel.Default.StyleChanged += new EventHandler(OnLookAndFeelStyleChanged);
                    LayoutControlItem skinItem = group.AddItem();
                    skinItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23676), (FontStyle)ConstantTable.GetConstant(23680), (GraphicsUnit)ConstantTable.GetConstant(23684), (byte)ConstantTable.GetConstant(23688));
                    skinItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71493));
                    skinItem.TextLocation = (Locations)ConstantTable.GetConstant(23692);
                    skinItem.Control = skinEdit;

                    // Without autosave support, the nested group and both autosave fields are
                    // never created and stay null.
                    if (shell.IsAutoSaveAvailable) {
                        LayoutControlGroup autoSaveGroup = group.AddGroup();
                        autoSaveGroup.GroupBordersVisible = ConstantTable.GetConstant(23696) != 0;
                        autoSaveGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(23700);
                        autoSaveGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(23704));
                        autoSaveGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(ConstantTable.GetConstant(23708), ConstantTable.GetConstant(23712), ConstantTable.GetConstant(23716), ConstantTable.GetConstant(23720));
                        autoSaveGroup.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(23724);

                        autoSaveToggle = new ToggleSwitch();
                        autoSaveToggle.Properties.AllowFocused = ConstantTable.GetConstant(23728) != 0;
                        autoSaveToggle.Properties.ShowText = ConstantTable.GetConstant(23732) != 0;
                        // Pinning the maximum to the initial size keeps the layout from stretching
                        // the toggle.
                        autoSaveToggle.MaximumSize = autoSaveToggle.Size;
                        autoSaveToggle.Toggled += new EventHandler(OnAutoSaveToggled);
                        LayoutControlItem autoSaveItem = autoSaveGroup.AddItem();
                        autoSaveItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23736), (FontStyle)ConstantTable.GetConstant(23740), (GraphicsUnit)ConstantTable.GetConstant(23744), (byte)ConstantTable.GetConstant(23748));
                        autoSaveItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71564));
                        autoSaveItem.TextLocation = (Locations)ConstantTable.GetConstant(23752);
                        autoSaveItem.ControlAlignment = (ContentAlignment)ConstantTable.GetConstant(23756);
                        autoSaveItem.AllowHtmlStringInCaption = ConstantTable.GetConstant(23760) != 0;
                        autoSaveItem.Control = autoSaveToggle;

                        autoSaveIntervalEdit = new TimeSpanEdit();
                        autoSaveIntervalEdit.Properties.AllowEditDays = ConstantTable.GetConstant(23764) != 0;
                        autoSaveIntervalEdit.Properties.AllowEditHours = ConstantTable.GetConstant(23768) != 0;
                        autoSaveIntervalEdit.Properties.AllowEditMinutes = ConstantTable.GetConstant(23772) != 0;
                        autoSaveIntervalEdit.Properties.AllowEditSeconds = ConstantTable.GetConstant(23776) != 0;
                        autoSaveIntervalEdit.Properties.TextEditStyle = (TextEditStyles)ConstantTable.GetConstant(23780);
                        autoSaveIntervalEdit.Properties.TimeEditStyle = (TimeEditStyle)ConstantTable.GetConstant(23784);
                        autoSaveIntervalEdit.Properties.MaxDays = ConstantTable.GetConstant(23788);
                        autoSaveIntervalEdit.Properties.MaxHours = ConstantTable.GetConstant(23792);
                        autoSaveIntervalEdit.Properties.MaxMinutes = ConstantTable.GetConstant(23796);
                        autoSaveIntervalEdit.Properties.MaxSeconds = ConstantTable.GetConstant(23800);
                        // Two localized unit strings feed both the display format and the edit
                        // mask. The display format uses them as they are; the mask uses them only
                        // after the escaping below.
                        string firstUnit = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString((DevExpress.XtraEditors.Controls.StringId)ConstantTable.GetConstant(23804));
                        string secondUnit = DevExpress.XtraEditors.Controls.Localizer.Active.GetLocalizedString((DevExpress.XtraEditors.Controls.StringId)ConstantTable.GetConstant(23808));
                        autoSaveIntervalEdit.Properties.DisplayFormat.FormatType = (FormatType)ConstantTable.GetConstant(23812);
                        autoSaveIntervalEdit.Properties.DisplayFormat.FormatString = string.Concat(ResourceStrings.DecodeChunk(71625), firstUnit, ResourceStrings.DecodeChunk(71638), secondUnit);
                        using (StringWriter writer = new StringWriter()) {
                            // GenerateCodeFromExpression with a CodePrimitiveExpression writes the
                            // unit as a quoted, escaped string literal in the provider's language.
                            // That literal text replaces the plain unit before it goes into the
                            // mask.
                            using (CodeDomProvider provider = CodeDomProvider.CreateProvider(ResourceStrings.DecodeChunk(71655))) {
                                provider.GenerateCodeFromExpression(new CodePrimitiveExpression(firstUnit), writer, CodeOptionsHolder.Options);
                                firstUnit = writer.ToString();
                            }
                        }
                        using (StringWriter writer = new StringWriter()) {
                            using (CodeDomProvider provider = CodeDomProvider.CreateProvider(ResourceStrings.DecodeChunk(71655))) {
                                provider.GenerateCodeFromExpression(new CodePrimitiveExpression(secondUnit), writer, CodeOptionsHolder.Options);
                                secondUnit = writer.ToString();
                            }
                        }
                        // The mask is built from the escaped literal forms of both units, while
                        // the display format above uses them unescaped.
                        autoSaveIntervalEdit.Properties.Mask.EditMask = string.Concat(ResourceStrings.DecodeChunk(71668), firstUnit, ResourceStrings.DecodeChunk(71673), secondUnit);
                        autoSaveIntervalEdit.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetFloat(23816), (FontStyle)ConstantTable.GetConstant(23820), (GraphicsUnit)ConstantTable.GetConstant(23824), (byte)ConstantTable.GetConstant(23828));
                        // Pins the minimum to the initial size so the layout cannot shrink the
                        // interval editor.
                        autoSaveIntervalEdit.MinimumSize = autoSaveIntervalEdit.Size;
                        // Starts in step with the toggle; OnAutoSaveToggled keeps it in step
                        // afterwards.
                        autoSaveIntervalEdit.Enabled = autoSaveToggle.IsOn;
                        autoSaveIntervalEdit.EditValueChanged += new EventHandler(OnAutoSaveIntervalChanged);
                        // The interval item is placed next to the autosave item, on the side
                        // chosen by the InsertType from the table.
                        LayoutControlItem intervalItem = autoSaveGroup.AddItem(autoSaveItem, (InsertType)ConstantTable.GetConstant(23832));
                        intervalItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetFloat(23836), (FontStyle)ConstantTable.GetConstant(23840), (GraphicsUnit)ConstantTable.GetConstant(23844), (byte)ConstantTable.GetConstant(23848));
                        intervalItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71682));
                        intervalItem.TextAlignMode = (TextAlignModeItem)ConstantTable.GetConstant(23852);
                        intervalItem.Control = autoSaveIntervalEdit;
                        intervalItem.AllowHtmlStringInCaption = ConstantTable.GetConstant(23856) != 0;
                        intervalItem.TextLocation = (Locations)ConstantTable.GetConstant(23860);
                        intervalItem.ControlAlignment = (ContentAlignment)ConstantTable.GetConstant(23864);
                    }
                } finally {
                    layoutControl.ResumeLayout();
                }
            } finally {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Returns the working clone, not shell.Settings, so callers see uncommitted edits.
        /// </summary>
        public AppContext Settings {
            get { return settings; }
        }

        void OnLookAndFeelStyleChanged(object sender, EventArgs e) {
            // Style changes that arrive before the panel has a window handle are ignored, so
            // nothing is mirrored into the clone until the handle exists.
            if (!this.IsHandleCreated)
                return;
            // Copies a new skin name into the clone and shows it with the same caption replacement
            // the gallery uses.
            if (UserLookAndFeel.Default.SkinName != Settings.ApplicationTheme.Name) {
                Settings.ApplicationTheme.Name = UserLookAndFeel.Default.SkinName;
                skinEdit.Text = UserLookAndFeel.Default.SkinName.Replace(ResourceStrings.DecodeChunk(71017), ResourceStrings.DecodeChunk(71038));
            }
            // For skins outside these three names, the colors button's visibility is set and the
            // current mask colors are copied into the clone. For the three listed skins, the
            // button is set again and both mask colors are cleared to Color.Empty.
            if (UserLookAndFeel.Default.SkinName != ResourceStrings.DecodeChunk(1)
                && UserLookAndFeel.Default.SkinName != ResourceStrings.DecodeChunk(63429)
                && UserLookAndFeel.Default.SkinName != ResourceStrings.DecodeChunk(63452)) {
                skinEdit.Properties.Buttons[ConstantTable.GetConstant(23312)].Visible = ConstantTable.GetConstant(23316) != 0;
                Settings.ApplicationTheme.SkinMaskColor = UserLookAndFeel.Default.SkinMaskColor;
                Settings.ApplicationTheme.SkinMaskColor2 = UserLookAndFeel.Default.SkinMaskColor2;
                return;
            }
            skinEdit.Properties.Buttons[ConstantTable.GetConstant(23320)].Visible = ConstantTable.GetConstant(23324) != 0;
            Settings.ApplicationTheme.SkinMaskColor = Color.Empty;
            Settings.ApplicationTheme.SkinMaskColor2 = Color.Empty;
        }

        /// <summary>
        /// Commits the edited clone to the shell and returns a pair of strings chosen by whether
        /// the UI language changed.
        /// </summary>
        public Tuple<string, string> GetLocalizedPair() {
            // This comparison must run before Assign. Afterwards the shell's UICulture equals the
            // clone's, so it would always report no change.
            bool languageChanged = shell.Settings.UICulture != Settings.UICulture;
            int touchMode;
            if (!Settings.TouchUI)
                touchMode = ConstantTable.GetConstant(23328);
            else
                touchMode = ConstantTable.GetConstant(23332);
            // Touch mode is applied globally through WindowsFormsSettings, picking one of two
            // table modes from Settings.TouchUI.
            WindowsFormsSettings.TouchUIMode = (TouchUIMode)touchMode;
            shell.Settings.Assign(Settings);
            // UpdateStyleSettings runs after Assign, so the global look-and-feel refreshes against
            // the newly committed settings.
            UserLookAndFeel.Default.UpdateStyleSettings();
            if (!languageChanged)
                return StringPairHolder.Pair;
            return Tuple.Create(ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71053)), ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71148)));
        }

        public void RefreshFromModel() {
            // Replacing the clone first discards uncommitted edits. Any handler triggered by the
            // steps below, including a StyleChanged raised by SetSkinStyle, then writes into the
            // new clone.
            settings = shell.Settings.Clone() as AppContext;
            if (UserLookAndFeel.Default.SkinName != Settings.ApplicationTheme.Name) {
                UserLookAndFeel.Default.SetSkinStyle(Settings.ApplicationTheme.Name);
            }
            // Mask colors are pushed only when the skin is not the one named by this string, and
            // only when either color differs from the clone's.
            if (UserLookAndFeel.Default.SkinName != ResourceStrings.DecodeChunk(1)) {
                if (UserLookAndFeel.Default.SkinMaskColor != Settings.ApplicationTheme.SkinMaskColor || UserLookAndFeel.Default.SkinMaskColor2 != Settings.ApplicationTheme.SkinMaskColor2) {
                    UserLookAndFeel.Default.SetSkinMaskColors(Settings.ApplicationTheme.SkinMaskColor, Settings.ApplicationTheme.SkinMaskColor2);
                }
            }
            // Setting editor values here raises their change handlers, which write the same values
            // back into the fresh clone.
            touchModeToggle.IsOn = Settings.TouchUI;
            ImageComboBoxItem languageItem = languageEdit.Properties.Items.GetItem(Settings.UICultureInfo);
            // If the stored culture has no matching item, the combo falls back to an index from
            // the table.
            if (languageItem != null)
                languageEdit.SelectedIndex = languageEdit.Properties.Items.IndexOf(languageItem);
            else
                languageEdit.SelectedIndex = ConstantTable.GetConstant(23336);
            // Finds the ribbon item whose value name equals the stored RibbonStyle string; if none
            // matches, a table index is used instead.
            ImageComboBoxItem styleItem = ((IEnumerable<ImageComboBoxItem>)ribbonStyleEdit.Properties.Items).FirstOrDefault(IsCurrentRibbonStyle);
            if (styleItem != null)
                ribbonStyleEdit.SelectedIndex = ribbonStyleEdit.Properties.Items.IndexOf(styleItem);
            else
                ribbonStyleEdit.SelectedIndex = ConstantTable.GetConstant(23340);
            skinEdit.Text = Settings.ApplicationTheme.Name.Replace(ResourceStrings.DecodeChunk(71017), ResourceStrings.DecodeChunk(71038));
            // The autosave editors are null when autosave was unavailable at construction, hence
            // the checks.
            if (autoSaveToggle != null)
                autoSaveToggle.IsOn = Settings.UseAutosave;
            if (autoSaveIntervalEdit != null)
                autoSaveIntervalEdit.TimeSpan = TimeSpan.FromMinutes(Settings.AutosaveInterval);
            UserLookAndFeel.Default.UpdateStyleSettings();
        }

        /// <summary>
        /// Sizes the panel to fit the layout root. The bounds are first opened up so the new Size
        /// is not clamped by limits left from the previous update.
        /// </summary>
        void OnLayoutUpdate(object sender, EventArgs e) {
            MinimumSize = Size.Empty;
            MaximumSize = new Size(ConstantTable.GetConstant(23344), ConstantTable.GetConstant(23348));
            Size rootSize = layoutControl.Root.MinSize;
            Size paddingSize = Padding.Size;
            // Width and height are the root's minimum plus the panel padding, e.g. root 300x200
            // with 10 on each side gives 320x220.
            int width = rootSize.Width + paddingSize.Width;
            int height = rootSize.Height + paddingSize.Height;
            Size = new Size(width, height);
            // Pins both minimum and maximum to the computed size, which fixes the panel at that
            // size until the next layout update.
            MinimumSize = SizeFromClientSize(ClientSize);
            MaximumSize = Size;
        }

        void OnTouchModeToggled(object sender, EventArgs e) {
            Settings.TouchUI = touchModeToggle.IsOn;
        }

        void OnLanguageChanged(object sender, EventArgs e) {
            // Stores the culture's Name string; RefreshFromModel reads it back through
            // Settings.UICultureInfo to find the matching item.
            Settings.UICulture = (languageEdit.Properties.Items[languageEdit.SelectedIndex].Value as CultureInfo).Name;
        }

        void OnRibbonStyleChanged(object sender, EventArgs e) {
            // Stores the enum value's name, which IsCurrentRibbonStyle later compares by string.
            Settings.ApplicationTheme.RibbonStyle = ribbonStyleEdit.Properties.Items[ribbonStyleEdit.SelectedIndex].Value.ToString();
        }

        void OnSkinColorsButtonClick(object sender, EventArgs e) {
            // Shows the shared SkinColorsForm instance modally, with this panel as owner.
            SkinColorsForm.Instance.ShowDialog(this);
        }

        void OnAutoSaveToggled(object sender, EventArgs e) {
            // The interval editor is enabled only while autosave is on, and the clone's flag is
            // updated together with it.
            autoSaveIntervalEdit.Enabled = autoSaveToggle.IsOn;
            Settings.UseAutosave = autoSaveToggle.IsOn;
        }

        void OnAutoSaveIntervalChanged(object sender, EventArgs e) {
            AppContext current = Settings;
            TimeSpan interval = autoSaveIntervalEdit.TimeSpan;
            // TotalMinutes keeps fractions, so 1 minute 30 seconds is stored as 1.5.
            current.AutosaveInterval = interval.TotalMinutes;
        }

        /// <summary>
        /// Predicate for RefreshFromModel's FirstOrDefault; it compares the item value's string
        /// form with the stored RibbonStyle using an ordinal string comparison.
        /// </summary>
        bool IsCurrentRibbonStyle(ImageComboBoxItem item) {
            return string.Equals(Convert.ToString(item.Value), Settings.ApplicationTheme.RibbonStyle);
        }
    }
}
