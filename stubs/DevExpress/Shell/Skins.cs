// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public enum SkinProductId
    {
        Common = 0,
        Ribbon = 1,
        Docking = 2,
        Editors = 3,
        Bars = 4,
        Grid = 5,
        Tab = 6,
        Metro = 7
    }

    public class SkinPaddingEdges
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    public class SkinColor
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class SkinElement
    {
        public SkinElement(string name)
        {
            Name = name;
            Color = new SkinColor { BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
            ContentMargins = new SkinPaddingEdges();
        }
        public string Name { get; private set; }
        public SkinColor Color { get; private set; }
        public SkinPaddingEdges ContentMargins { get; private set; }
    }

    // One fixed skin per product: elements are made on first use with the system colours.
    public class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public Skin() { Properties = new Dictionary<string, object>(); }
        public Dictionary<string, object> Properties { get; private set; }
        public SkinElement this[string name]
        {
            get
            {
                SkinElement element;
                if (!elements.TryGetValue(name, out element))
                    elements[name] = element = new SkinElement(name);
                return element;
            }
        }
    }

    public class SkinManager
    {
        private static readonly Dictionary<SkinProductId, Skin> skins = new Dictionary<SkinProductId, Skin>();

        internal static Skin GetSkin(SkinProductId product)
        {
            Skin skin;
            if (!skins.TryGetValue(product, out skin))
                skins[product] = skin = new Skin();
            return skin;
        }

        public static SkinElement GetSkinElement(SkinProductId product, UserLookAndFeel lookAndFeel, string name)
        {
            return GetSkin(product)[name];
        }
    }

    public class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return SkinManager.GetSkin(SkinProductId.Common); }
    }

    public class MetroUISkins
    {
        public const string SkinActionsBar = "ActionsBar";
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return SkinManager.GetSkin(SkinProductId.Metro); }
    }
}
