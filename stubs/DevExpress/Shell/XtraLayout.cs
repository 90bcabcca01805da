// Stand-in for the DevExpress WinForms suite, written from this project's callers.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        UseParentOptions = 0,
        AlignLocal = 1,
        AlignWithChildren = 2,
        AutoSize = 3,
        CustomSize = 4
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public partial class LayoutControlGroup
    {
        private readonly OptionsItemText optionsItemText = new OptionsItemText();

        public OptionsItemText OptionsItemText { get { return optionsItemText; } }

        // The stand-in lays a group's groups out in the group itself: their items follow its own rows.
        public LayoutControlGroup AddGroup()
        {
            return this;
        }
    }
}
