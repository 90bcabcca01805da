// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    // Plain look and feel: a skin name and two mask colours, nothing is painted from them.
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        private string skinName = "Office 2019 Colorful";

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public UserLookAndFeel ActiveLookAndFeel { get { return this; } }
        public string SkinName { get { return skinName; } }
        public Color SkinMaskColor { get; private set; }
        public Color SkinMaskColor2 { get; private set; }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string name)
        {
            skinName = name;
            UpdateStyleSettings();
        }

        public void SetSkinMaskColors(Color maskColor, Color maskColor2)
        {
            SkinMaskColor = maskColor;
            SkinMaskColor2 = maskColor2;
            UpdateStyleSettings();
        }

        public void ResetSkinMaskColors()
        {
            SetSkinMaskColors(Color.Empty, Color.Empty);
        }

        public void UpdateStyleSettings()
        {
            EventHandler handler = StyleChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public class LookAndFeelProgressEventArgs : EventArgs
    {
        public LookAndFeelProgressEventArgs(int state) { State = state; }
        public int State { get; private set; }
    }
}
