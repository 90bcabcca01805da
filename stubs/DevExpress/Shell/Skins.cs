// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Collections.Generic;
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

    // One plain skin per product.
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

        public static void EnableFormSkins()
        {
        }

        public static SkinElement GetSkinElement(SkinProductId product, UserLookAndFeel lookAndFeel, string name)
        {
            return GetSkin(product)[name];
        }
    }

    public partial class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) { return SkinManager.GetSkin(SkinProductId.Common); }
    }
}
