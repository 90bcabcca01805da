// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum ActiveLookAndFeelStyle
    {
        Flat = 0,
        UltraFlat = 1,
        Style3D = 2,
        Office2003 = 3,
        WindowsXP = 4,
        Skin = 5
    }

    public partial class UserLookAndFeel
    {
        // The stand-in always paints with its (plain) skin.
        public ActiveLookAndFeelStyle ActiveStyle
        {
            get { return ActiveLookAndFeelStyle.Skin; }
        }
    }
}

namespace DevExpress.Skins
{
    // A skin's named colours; a name the skin does not set is read as the system colour of that name.
    public class SkinColors
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Color this[string name]
        {
            get { return this.GetColor(name); }
            set { this.colors[name] = value; }
        }

        public Color GetColor(string name)
        {
            return this.GetColor(name, Color.Empty);
        }

        public Color GetColor(string name, Color defaultColor)
        {
            Color color;
            if (this.colors.TryGetValue(name, out color))
            {
                return color;
            }
            Color known = Color.FromName(name);
            return known.IsKnownColor ? known : defaultColor;
        }
    }

    public partial class Skin
    {
        private readonly SkinColors colors = new SkinColors();

        public SkinColors Colors
        {
            get { return this.colors; }
        }

        // The skin's version of a system colour (the plain skin keeps the system's).
        public Color GetSystemColor(Color color)
        {
            return color;
        }
    }

    public partial class SkinElement
    {
        public Color GetForeColor(ObjectState state)
        {
            return this.Color.ForeColor;
        }

        public void Apply(AppearanceDefault appearance, UserLookAndFeel lookAndFeel)
        {
            appearance.BackColor = this.Color.BackColor;
            appearance.ForeColor = this.Color.ForeColor;
        }
    }

    public partial class CommonSkins
    {
        public const string SkinGroupPanelNoBorder = "GroupPanelNoBorder";
    }

    public static class RibbonSkins
    {
        public const string SkinRecentContentCaptionForeColor = "RecentContentCaptionForeColor";
        public const string SkinTabHeaderPage = "TabHeaderPage";
        public const string SkinApplicationButtonContainerControl = "ApplicationButtonContainerControl";
        public const string SkinRecentItem = "RecentItem";
        public const string SkinPopupGalleryItemCaption = "PopupGalleryItemCaption";

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return SkinManager.GetSkin(SkinProductId.Ribbon);
        }
    }
}
