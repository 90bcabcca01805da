// Stand-in for the DevExpress WinForms suite, written from this project's callers.
using System;

namespace DevExpress.LookAndFeel
{
    public class LookAndFeelProgressEventArgs : EventArgs
    {
        public LookAndFeelProgressEventArgs(int state) { State = state; }
        public int State { get; private set; }
    }
}
