// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    // The application's look and feel; StyleChanged tells the controls to repaint.
    public partial class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public event EventHandler StyleChanged;

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return this; }
        }

        private string skinName = "Office 2019 Colorful";

        public string SkinName
        {
            get { return this.skinName; }
        }

        public Color SkinMaskColor { get; private set; }

        public Color SkinMaskColor2 { get; private set; }

        public void SetSkinStyle(string name)
        {
            this.skinName = name;
            this.OnStyleChanged();
        }

        public void SetSkinMaskColors(Color maskColor, Color maskColor2)
        {
            this.SkinMaskColor = maskColor;
            this.SkinMaskColor2 = maskColor2;
            this.OnStyleChanged();
        }

        public void ResetSkinMaskColors()
        {
            this.SetSkinMaskColors(Color.Empty, Color.Empty);
        }

        public void UpdateStyleSettings()
        {
            this.OnStyleChanged();
        }

        protected virtual void OnStyleChanged()
        {
            EventHandler handler = this.StyleChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
