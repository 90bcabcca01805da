using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using LayoutPadding = DevExpress.XtraLayout.Utils.Padding;

namespace App {
    public sealed class AboutPanel : XtraUserControl {
        private readonly ApplicationShell shell;
        private readonly LayoutControl layoutControl;

        public AboutPanel(ApplicationShell shell) {
            if (shell == null)
                throw new ArgumentNullException(ResourceStrings.DecodeChunk(61492));
            this.shell = shell;
            SuspendLayout();
            try {
                layoutControl = new LayoutControl();
                layoutControl.AllowCustomizationMenu = ConstantTable.GetConstant(23876) != 0;
                layoutControl.Margin = new Padding(ConstantTable.GetConstant(23880));
                layoutControl.Dock = (DockStyle)ConstantTable.GetConstant(23884);
                layoutControl.Root.Spacing = new LayoutPadding(ConstantTable.GetConstant(23888), ConstantTable.GetConstant(23892), ConstantTable.GetConstant(23896), ConstantTable.GetConstant(23900));
                Controls.Add(layoutControl);
                layoutControl.Updated += new EventHandler(OnLayoutUpdated);
                layoutControl.BeginUpdate();
                try {
                    LayoutControlGroup contentGroup = new LayoutControlGroup();
                    contentGroup.GroupBordersVisible = ConstantTable.GetConstant(23904) != 0;
                    contentGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(23908);
                    contentGroup.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(23912);
                    contentGroup.Spacing = new LayoutPadding(ConstantTable.GetConstant(23916));
                    contentGroup.Padding = new LayoutPadding(ConstantTable.GetConstant(23920), ConstantTable.GetConstant(23924), ConstantTable.GetConstant(23928), ConstantTable.GetConstant(23932));
                    layoutControl.AddItem(contentGroup);

                    LayoutControlGroup headerGroup = new LayoutControlGroup();
                    headerGroup.GroupBordersVisible = ConstantTable.GetConstant(23936) != 0;
                    headerGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(23940);
                    headerGroup.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(23944);
                    headerGroup.Spacing = new LayoutPadding(ConstantTable.GetConstant(23948));
                    headerGroup.Padding = new LayoutPadding(ConstantTable.GetConstant(23952));
                    contentGroup.AddItem(headerGroup);

                    if (shell.Icon != null) {
                        PictureEdit logoPicture = new PictureEdit();
                        logoPicture.Properties.AllowFocused = ConstantTable.GetConstant(23956) != 0;
                        logoPicture.Properties.AllowHtmlDraw = (DefaultBoolean)ConstantTable.GetConstant(23960);
                        logoPicture.Properties.AllowScrollOnMouseWheel = (DefaultBoolean)ConstantTable.GetConstant(23964);
                        logoPicture.Properties.AllowScrollViaMouseDrag = ConstantTable.GetConstant(23968) != 0;
                        logoPicture.Properties.AllowZoomOnMouseWheel = (DefaultBoolean)ConstantTable.GetConstant(23972);
                        logoPicture.Properties.BorderStyle = (BorderStyles)ConstantTable.GetConstant(23976);
                        logoPicture.Properties.ImageAlignment = (ContentAlignment)ConstantTable.GetConstant(23980);
                        logoPicture.Properties.InterpolationMode = (InterpolationMode)ConstantTable.GetConstant(23984);
                        logoPicture.Properties.PictureStoreMode = (PictureStoreMode)ConstantTable.GetConstant(23988);
                        logoPicture.Properties.ReadOnly = ConstantTable.GetConstant(23992) != 0;
                        logoPicture.Properties.ShowCameraMenuItem = (CameraMenuItemVisibility)ConstantTable.GetConstant(23996);
                        logoPicture.Properties.ShowMenu = ConstantTable.GetConstant(24000) != 0;
                        logoPicture.Properties.ShowScrollBars = ConstantTable.GetConstant(24004) != 0;
                        logoPicture.Properties.ShowZoomSubMenu = (DefaultBoolean)ConstantTable.GetConstant(24008);
                        logoPicture.Properties.SizeMode = (PictureSizeMode)ConstantTable.GetConstant(24012);
                        logoPicture.BackColor = Color.Transparent;
                        logoPicture.Image = new Icon(shell.Icon, ConstantTable.GetConstant(24016), ConstantTable.GetConstant(24020)).ToBitmap();
                        logoPicture.MinimumSize = logoPicture.CalcBestSize();
                        LayoutControlItem logoItem = new LayoutControlItem();
                        logoItem.Control = logoPicture;
                        logoItem.TextVisible = ConstantTable.GetConstant(24024) != 0;
                        logoItem.AllowHotTrack = ConstantTable.GetConstant(24028) != 0;
                        logoItem.ControlAlignment = (ContentAlignment)ConstantTable.GetConstant(24032);
                        headerGroup.AddItem(logoItem);
                    }

                    LabelControl titleLabel = new LabelControl();
                    titleLabel.Appearance.Font = new Font(ResourceStrings.DecodeChunk(63497), ConstantTable.GetSingle(24036), (FontStyle)ConstantTable.GetConstant(24040), (GraphicsUnit)ConstantTable.GetConstant(24044), (byte)ConstantTable.GetConstant(24048));
                    titleLabel.AutoSizeMode = (LabelAutoSizeMode)ConstantTable.GetConstant(24052);
                    titleLabel.Text = string.Format(ResourceStrings.DecodeChunk(71753), shell.ProductName);
                    LayoutControlItem titleItem = new LayoutControlItem();
                    titleItem.Control = titleLabel;
                    titleItem.TextVisible = ConstantTable.GetConstant(24056) != 0;
                    titleItem.AllowHotTrack = ConstantTable.GetConstant(24060) != 0;
                    titleItem.ControlAlignment = (ContentAlignment)ConstantTable.GetConstant(24064);
                    headerGroup.AddItem(titleItem);

                    LayoutControlGroup detailsGroup = new LayoutControlGroup();
                    detailsGroup.GroupBordersVisible = ConstantTable.GetConstant(24068) != 0;
                    detailsGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(24072);
                    detailsGroup.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(24076);
                    detailsGroup.Spacing = new LayoutPadding(ConstantTable.GetConstant(24080));
                    detailsGroup.Padding = new LayoutPadding(ConstantTable.GetConstant(24084));
                    contentGroup.AddItem(detailsGroup, headerGroup, (DevExpress.XtraLayout.Utils.InsertType)ConstantTable.GetConstant(24088));

                    LabelControl versionLabel = new LabelControl();
                    versionLabel.Appearance.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24092), (FontStyle)ConstantTable.GetConstant(24096), (GraphicsUnit)ConstantTable.GetConstant(24100), (byte)ConstantTable.GetConstant(24104));
                    versionLabel.AutoSizeMode = (LabelAutoSizeMode)ConstantTable.GetConstant(24108);
                    versionLabel.Text = shell.VersionText;
                    LayoutControlItem versionItem = new LayoutControlItem();
                    versionItem.Control = versionLabel;
                    versionItem.TextVisible = ConstantTable.GetConstant(24112) != 0;
                    detailsGroup.AddItem(versionItem);

                    LabelControl copyrightLabel = new LabelControl();
                    copyrightLabel.Appearance.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24116), (FontStyle)ConstantTable.GetConstant(24120), (GraphicsUnit)ConstantTable.GetConstant(24124), (byte)ConstantTable.GetConstant(24128));
                    copyrightLabel.AutoSizeMode = (LabelAutoSizeMode)ConstantTable.GetConstant(24132);
                    copyrightLabel.Text = shell.Copyright;
                    LayoutControlItem copyrightItem = new LayoutControlItem();
                    copyrightItem.Control = copyrightLabel;
                    copyrightItem.TextVisible = ConstantTable.GetConstant(24136) != 0;
                    detailsGroup.AddItem(copyrightItem);

                    if (!string.IsNullOrEmpty(shell.WebsiteUrl) || !string.IsNullOrEmpty(shell.SupportAddress)) {
                        LayoutControlGroup linksGroup = new LayoutControlGroup();
                        linksGroup.GroupBordersVisible = ConstantTable.GetConstant(24140) != 0;
                        linksGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(24144);
                        linksGroup.OptionsItemText.TextAlignMode = (TextAlignModeGroup)ConstantTable.GetConstant(24148);
                        linksGroup.Spacing = new LayoutPadding(ConstantTable.GetConstant(24152));
                        linksGroup.Padding = new LayoutPadding(ConstantTable.GetConstant(24156), ConstantTable.GetConstant(24160), ConstantTable.GetConstant(24164), ConstantTable.GetConstant(24168));
                        layoutControl.AddItem(linksGroup);

                        if (!string.IsNullOrEmpty(shell.WebsiteUrl)) {
                            HyperLinkEdit websiteLink = new HyperLinkEdit();
                            websiteLink.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24172), (FontStyle)ConstantTable.GetConstant(24176), (GraphicsUnit)ConstantTable.GetConstant(24180), (byte)ConstantTable.GetConstant(24184));
                            websiteLink.Properties.AllowFocused = ConstantTable.GetConstant(24188) != 0;
                            websiteLink.Properties.AllowHtmlDraw = (DefaultBoolean)ConstantTable.GetConstant(24192);
                            websiteLink.Properties.BorderStyle = (BorderStyles)ConstantTable.GetConstant(24196);
                            websiteLink.Properties.HideSelection = ConstantTable.GetConstant(24200) != 0;
                            websiteLink.Properties.ReadOnly = ConstantTable.GetConstant(24204) != 0;
                            websiteLink.Properties.SingleClick = ConstantTable.GetConstant(24208) != 0;
                            websiteLink.Properties.UseParentBackground = ConstantTable.GetConstant(24212) != 0;
                            websiteLink.Properties.UseReadOnlyAppearance = ConstantTable.GetConstant(24216) != 0;
                            websiteLink.Properties.Appearance.BackColor = Color.Transparent;
                            websiteLink.EditValue = shell.WebsiteUrl;
                            websiteLink.MinimumSize = websiteLink.CalcBestSize();
                            LayoutControlItem websiteItem = linksGroup.AddItem();
                            websiteItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24220), (FontStyle)ConstantTable.GetConstant(24224), (GraphicsUnit)ConstantTable.GetConstant(24228), (byte)ConstantTable.GetConstant(24232));
                            websiteItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71762));
                            websiteItem.TextLocation = (Locations)ConstantTable.GetConstant(24236);
                            websiteItem.Control = websiteLink;
                        }
                        if (!string.IsNullOrEmpty(shell.SupportAddress)) {
                            HyperLinkEdit supportLink = new HyperLinkEdit();
                            supportLink.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24240), (FontStyle)ConstantTable.GetConstant(24244), (GraphicsUnit)ConstantTable.GetConstant(24248), (byte)ConstantTable.GetConstant(24252));
                            supportLink.Properties.AllowFocused = ConstantTable.GetConstant(24256) != 0;
                            supportLink.Properties.AllowHtmlDraw = (DefaultBoolean)ConstantTable.GetConstant(24260);
                            supportLink.Properties.BorderStyle = (BorderStyles)ConstantTable.GetConstant(24264);
                            supportLink.Properties.HideSelection = ConstantTable.GetConstant(24268) != 0;
                            supportLink.Properties.ReadOnly = ConstantTable.GetConstant(24272) != 0;
                            supportLink.Properties.SingleClick = ConstantTable.GetConstant(24276) != 0;
                            supportLink.Properties.UseParentBackground = ConstantTable.GetConstant(24280) != 0;
                            supportLink.Properties.UseReadOnlyAppearance = ConstantTable.GetConstant(24284) != 0;
                            supportLink.Properties.Appearance.BackColor = Color.Transparent;
                            supportLink.EditValue = shell.SupportAddress;
                            supportLink.MinimumSize = supportLink.CalcBestSize();
                            LayoutControlItem supportItem = linksGroup.AddItem();
                            supportItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24288), (FontStyle)ConstantTable.GetConstant(24292), (GraphicsUnit)ConstantTable.GetConstant(24296), (byte)ConstantTable.GetConstant(24300));
                            supportItem.Text = ApplicationShell.ResourceManager.GetString(ResourceStrings.DecodeChunk(71831));
                            supportItem.TextLocation = (Locations)ConstantTable.GetConstant(24304);
                            supportItem.Control = supportLink;
                        }
                    }

                    if (shell.ExtraInfo != null) {
                        LayoutControlGroup extraGroup = ApplicationShell.BuildLayoutGroup(shell.ExtraInfo);
                        if (extraGroup != null) {
                            extraGroup.GroupBordersVisible = ConstantTable.GetConstant(24308) != 0;
                            extraGroup.EnableIndentsWithoutBorders = (DefaultBoolean)ConstantTable.GetConstant(24312);
                            extraGroup.Spacing = new LayoutPadding(ConstantTable.GetConstant(24316));
                            extraGroup.Padding = new LayoutPadding(ConstantTable.GetConstant(24320), ConstantTable.GetConstant(24324), ConstantTable.GetConstant(24328), ConstantTable.GetConstant(24332));
                            layoutControl.AddItem(extraGroup);
                        }
                    }

                    string publisher = shell.Publisher;
                    if (string.IsNullOrEmpty(publisher) && !string.IsNullOrEmpty(shell.WebsiteUrl))
                        publisher = shell.WebsiteUrl;
                    if (!string.IsNullOrEmpty(publisher) || !string.IsNullOrEmpty(shell.LicenseInfo)) {
                        SimpleLabelItem creditsItem = new SimpleLabelItem();
                        creditsItem.Padding = new LayoutPadding(ConstantTable.GetConstant(24336), ConstantTable.GetConstant(24340), ConstantTable.GetConstant(24344), ConstantTable.GetConstant(24348));
                        creditsItem.AllowHtmlStringInCaption = ConstantTable.GetConstant(24352) != 0;
                        creditsItem.AppearanceItemCaption.TextOptions.HAlignment = (HorzAlignment)ConstantTable.GetConstant(24356);
                        creditsItem.AppearanceItemCaption.TextOptions.VAlignment = (VertAlignment)ConstantTable.GetConstant(24360);
                        creditsItem.AppearanceItemCaption.Options.UseTextOptions = ConstantTable.GetConstant(24364) != 0;
                        creditsItem.AllowHotTrack = ConstantTable.GetConstant(24368) != 0;
                        string publisherText = !string.IsNullOrEmpty(publisher) ? string.Format(ResourceStrings.DecodeChunk(71908), publisher) : string.Empty;
                        string separator = !string.IsNullOrEmpty(publisher) && !string.IsNullOrEmpty(shell.LicenseInfo) ? ResourceStrings.DecodeChunk(71947) : string.Empty;
                        string licenseText = !string.IsNullOrEmpty(shell.LicenseInfo) ? string.Format(ResourceStrings.DecodeChunk(71986), shell.LicenseInfo) : string.Empty;
                        creditsItem.Text = string.Concat(publisherText, separator, licenseText);
                        creditsItem.AppearanceItemCaption.Font = new Font(ResourceStrings.DecodeChunk(63840), ConstantTable.GetSingle(24372), (FontStyle)ConstantTable.GetConstant(24376), (GraphicsUnit)ConstantTable.GetConstant(24380), (byte)ConstantTable.GetConstant(24384));
                        layoutControl.AddItem(creditsItem);
                    }
                } finally {
                    layoutControl.EndUpdate();
                }
            } finally {
                ResumeLayout();
            }
        }

        private void OnLayoutUpdated(object sender, EventArgs e) {
            LayoutControl control = sender as LayoutControl;
            MinimumSize = Size.Empty;
            MaximumSize = new Size(ConstantTable.GetConstant(23868), ConstantTable.GetConstant(23872));
            int width = control.Root.Size.Width + Padding.Size.Width;
            int height = control.Root.Size.Height + Padding.Size.Height;
            Size = new Size(width, height);
            MinimumSize = GetPreferredSize(ClientSize);
            MaximumSize = Size;
        }
    }
}
