using System;
using System.Windows.Forms;
namespace App {
    // A command key the main form is about to process; a handler may mark it handled or change the key.
    public sealed class ChangeEventArgs : EventArgs {
        public ChangeEventArgs(ref Message msg, Keys keyData) {
            this.Message = msg;
            this.KeyData = keyData;
        }
        public Message Message { get; private set; }
        public Keys KeyData { get; set; }
        public bool Handled { get; set; }
    }
}
