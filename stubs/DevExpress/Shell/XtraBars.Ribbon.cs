// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonMdiMergeStyle
    {
        Default = 0,
        OnlyWhenMaximized = 1,
        Always = 2,
        Never = 3
    }

    public enum ShowPageHeadersMode
    {
        Default = 0,
        Show = 1,
        ShowOnMultiplePages = 2,
        Hide = 3
    }

    // The application button of a ribbon: what it drops down and whether it shows.
    public class RibbonApplicationButtonOptions
    {
        public object DropDownControl { get; set; }
        public bool AllowDropDown { get; set; }
        public bool Visible { get; set; }
    }

    // The options a document's ribbon gets before it is merged into the main window's ribbon (kept, not drawn).
    public partial class RibbonControl
    {
        private readonly RibbonApplicationButtonOptions optionsApplicationButton = new RibbonApplicationButtonOptions();

        public RibbonApplicationButtonOptions OptionsApplicationButton { get { return optionsApplicationButton; } }
        public bool AllowMinimizeRibbon { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public bool AllowKeyTips { get; set; }
        public bool ShowItemCaptionsInQAT { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool AllowTrimPageText { get; set; }
        public bool ShowPageHeadersInFormCaption { get; set; }
        public bool ShowSearchItem { get; set; }
        public bool ShowFullScreenButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public DefaultBoolean ShowMoreCommandsButton { get; set; }
        public bool DrawGroupCaptions { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowItemCaptionsInPageHeader { get; set; }
        public bool AllowMdiChildButtons { get; set; }
        public bool ShowTouchUISelectorInQAT { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool AllowCustomization { get; set; }
    }

    public abstract partial class BackstageViewItem
    {
        public bool BeginGroup { get; set; }
        public ItemHorizontalAlignment CaptionHorizontalAlignment { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ItemHorizontalAlignment
    {
        Default = 0,
        Left = 1,
        Center = 2,
        Right = 3
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString
    {
        None = 0,
        Exit = 1
    }

    // English texts of the bars' own strings.
    public class BarLocalizer
    {
        private static readonly BarLocalizer active = new BarLocalizer();

        public static BarLocalizer Active { get { return active; } }

        public virtual string GetLocalizedString(BarString id)
        {
            return id == BarString.None ? string.Empty : id.ToString();
        }
    }
}
