// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Panels and splitters of the workbook tab, and the repository items of its ribbon and status bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public class PanelControl : Panel
    {
        private BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }

    // Two panels side by side (or one above the other) with a splitter between them.
    public class SplitContainerControl : SplitContainer
    {
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
    }

    public class SplitterControl : Splitter
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum SmallChangeUseMode
    {
        ArrowKeys,
        ArrowKeysAndMouse
    }

    // The settings of the zoom slider: range, middle (100%), steps.
    public class RepositoryItemZoomTrackBar : Component
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int Middle { get; set; } = 5;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int ScrollThumbStyle { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowUseMiddleValue { get; set; }
        public bool ShowValueToolTip { get; set; }
        public bool ShowLabels { get; set; }
        public bool AllowFocused { get; set; }
        public bool ReadOnly { get; set; }
        public SmallChangeUseMode SmallChangeUseMode { get; set; }
    }

    public class RepositoryItemFontEdit : Component
    {
    }

    public class RepositoryItemPopupGalleryEdit : Component
    {
    }
}

namespace DevExpress.Images
{
    // Images by path; the stand-in has no image library and gives a blank 16x16 or 32x32 image.
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            int size = path != null && path.IndexOf("32x32", StringComparison.OrdinalIgnoreCase) >= 0 ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}
