// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    // The plain skin: every element has the system's control colours.
    public partial class Skin
    {
        private readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public Dictionary<string, object> Properties
        {
            get { return this.properties; }
        }

        public SkinElement this[string name]
        {
            get
            {
                SkinElement element;
                if (!this.elements.TryGetValue(name, out element))
                {
                    element = new SkinElement(name);
                    this.elements.Add(name, element);
                }
                return element;
            }
        }
    }

    public partial class SkinElement
    {
        private readonly SkinColor color = new SkinColor();
        private readonly SkinPaddingEdges contentMargins = new SkinPaddingEdges();

        public SkinPaddingEdges ContentMargins
        {
            get { return this.contentMargins; }
        }

        public SkinElement(string name)
        {
            this.ElementName = name;
        }

        public string ElementName { get; private set; }

        public SkinColor Color
        {
            get { return this.color; }
        }
    }

    public class SkinColor
    {
        public SkinColor()
        {
            this.BackColor = SystemColors.Control;
            this.ForeColor = SystemColors.ControlText;
        }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }
    }

    public static class MetroUISkins
    {
        public const string SkinActionsBar = "ActionsBar";

        private static readonly Skin skin = new Skin();

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return skin;
        }
    }
}
