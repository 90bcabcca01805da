// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;

namespace DevExpress.LookAndFeel
{
    // The application's look and feel; StyleChanged tells the controls to repaint.
    public class UserLookAndFeel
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
