using DevExpress.XtraBars.Docking2010;

namespace App
{
    public sealed partial class BandedGridPanel
    {
        // The button-panel range its scroll checks read: the panel, the middle index and the separators around it.
        private sealed partial class SeparatorBounds
        {
            public BandedGridPanel Owner;

            public int MaxIndex;

            public WindowsUISeparator FirstSeparator;

            public WindowsUISeparator SecondSeparator;
        }
    }
}
