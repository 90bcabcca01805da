using System;
using System.ComponentModel;

namespace App
{
    // A document about to open or close: the item, and whether to stop.
    public class ItemEventArgs : CancelEventArgs
    {
        public ItemEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }

    // Progress of opening a document.
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int position, int maximum)
        {
            Position = position;
            Maximum = maximum;
        }

        public int Position { get; private set; }
        public int Maximum { get; private set; }
    }
}
