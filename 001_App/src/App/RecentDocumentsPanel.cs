// The Open page's Recent tab shows the file list.
global using RecentDocumentsPanel = App.BandedGridPanel;
