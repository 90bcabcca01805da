using DevExpress.XtraEditors;

namespace App
{
    public sealed partial class BandedGridPanel3
    {
        // The search box looks in the file's name and folder.
        private void OnQueryIsSearchColumn(object sender, QueryIsSearchColumnEventArgs e)
        {
            e.IsSearchColumn = e.FieldName == ResourceStrings.DecodeChunk(65044) || e.FieldName == ResourceStrings.DecodeChunk(65079);
        }
    }
}
