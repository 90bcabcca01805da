namespace App
{
    // The main window under the names the file list reaches it by.
    public partial class RowSource
    {
        public MainForm HostForm
        {
            get { return ShellForm; }
        }

        public MainForm ViewDocuments
        {
            get { return ShellForm; }
        }
    }
}
