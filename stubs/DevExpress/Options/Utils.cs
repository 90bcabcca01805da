// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default = 0,
        Near = 1,
        Center = 2,
        Far = 3
    }

    public enum VertAlignment
    {
        Default = 0,
        Top = 1,
        Center = 2,
        Bottom = 3
    }

    public enum FormatType
    {
        None = 0,
        Numeric = 1,
        DateTime = 2,
        Custom = 3
    }

    // How a value is turned into display text.
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; }
    }

    // The alignment of an element's text.
    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }
    }

    // Which of an appearance's settings are in use.
    public partial class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    // Images of one size, each with an optional key.
    public class ImageCollection
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public ImageCollection()
        {
            this.ImageSize = new Size(16, 16);
        }

        public Size ImageSize { get; set; }

        public IList<Image> Images
        {
            get { return this.images; }
        }

        public void AddImage(Image image, string key)
        {
            this.images.Add(image);
            this.keys.Add(key);
        }
    }
}
