// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.Utils.Text
{
    public partial class StringPainter
    {
        // The text laid out in the appearance's font within the width; Bounds holds its size.
        public StringInfo Calculate(Graphics graphics, AppearanceObject appearance, string text, int maxWidth)
        {
            Font font = appearance.Font ?? SystemFonts.DefaultFont;
            SizeF size = graphics.MeasureString(text ?? string.Empty, font, System.Math.Max(1, maxWidth));
            return new StringInfo { Text = text, Bounds = new Rectangle(0, 0, (int)System.Math.Ceiling(size.Width), (int)System.Math.Ceiling(size.Height)) };
        }
    }
}

namespace DevExpress.Utils.Menu
{
    public partial class DXMenuItemCollection
    {
    }
}
