using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace App
{
    // The Settings tab in its plainest working form: the file list on the right; on the left a navigation pane with
    // General (the picked file's detail pane), File management (the categories list and the tags pick list),
    // Filter (the tags legend and the filter editor over the file list's columns, tags through LookupFilterColumn)
    // and the filter status page whose caption says whether a filter is set.
    public sealed partial class FilterSettingsPage
    {
        protected override void OnFirstLoad()
        {
            DataSet data = host.Data;
            string caption(string key) => GetStringOrConcat.Invoke(SimpleSheetsApplication.ResourceManager, key);

            filterEditor = new BandedGridPanel(host);
            filterState = new GridEditorControl(host);
            pageSelector = new BandedGridControl(host);
            layoutManager = new PickListPanel(host);
            pageSelector.Dock = DockStyle.Top;
            pageSelector.Height = 220;

            filterControl = new FilterControl();
            filterControl.Dock = DockStyle.Fill;
            foreach (DataColumn column in data.Tables[ResourceStrings.DecodeChunk(62230)].Columns)
                filterControl.FilterColumns.Add(new DataColumnInfoFilterColumn(new DataColumnInfo(column.ColumnName, column.Caption, column.DataType), false));
            filterControl.FilterColumns.Add(new LookupFilterColumn(data.Tables[ResourceStrings.DecodeChunk(62404)],
                new DataColumnInfo(ResourceStrings.DecodeChunk(62404), caption("TagsCaption"), typeof(object)), true));

            GridControl legend = new GridControl();
            legend.Dock = DockStyle.Top;
            legend.Height = 140;
            gridView = new AdvBandedGridView();
            gridView.GridControl = legend;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.Columns.AddVisible(ResourceStrings.DecodeChunk(65877)).UnboundType = UnboundColumnType.Object;
            gridView.Columns.AddVisible(ResourceStrings.DecodeChunk(62489));
            gridView.MouseMove += OnGridMouseMove;
            gridView.MouseLeave += OnFocusedViewChanged;
            gridView.CalcPreviewText += OnCalcPreviewText;
            gridView.CalcRowHeight += OnRowHeight;
            gridView.CustomDrawCell += OnCellCustomDraw;
            gridView.RowCellStyle += OnRowCellStyle;
            legend.MainView = gridView;
            legend.DataSource = new BindingSource(data.Tables[ResourceStrings.DecodeChunk(62404)], string.Empty);

            generalPage = new NavigationPage();
            generalPage.Caption = caption("SettingsGeneralCaption");
            generalPage.Controls.Add(filterState);
            fileManagementPage = new NavigationPage();
            fileManagementPage.Caption = caption("SettingsFilesCaption");
            fileManagementPage.Controls.Add(layoutManager);
            fileManagementPage.Controls.Add(pageSelector);
            filterPage = new NavigationPage();
            filterPage.Caption = caption("FilterCaption");
            filterPage.Controls.Add(filterControl);
            filterPage.Controls.Add(legend);
            filterStatusItem = new NavigationPage();

            navigationFrame = new NavigationPane();
            navigationFrame.Dock = DockStyle.Left;
            navigationFrame.Pages.Add(generalPage);
            navigationFrame.Pages.Add(fileManagementPage);
            navigationFrame.Pages.Add(filterPage);
            navigationFrame.Pages.Add(filterStatusItem);
            navigationFrame.SelectedPage = generalPage;
            AppContext context = host.Context as AppContext;
            if (context != null && context.FileManagementSettings.NavigationPaneWidth > 0)
                navigationFrame.RegularSize = context.FileManagementSettings.NavigationPaneWidth;

            Controls.Add(filterEditor);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(navigationFrame);

            navigationFrame.SizeChanged += SaveFileManagementSettings;
            navigationFrame.StateChanged += OnNavigationStateChanged;
            navigationFrame.CustomButtonClick += OnNavigationButtonClick;
            navigationFrame.SelectedPageChanged += OnPageLoaded;
            filterControl.FilterChanged += OnFilterChanged;
            layoutManager.BeforeShowing += OnFilterEditorClosing;
            pageSelector.RowActionHandled += OnFilterEditorClosing;
            layoutManager.LayoutChanged += RefreshFilter;
            filterEditor.SelectionChanged += SyncFilterState;
            UserLookAndFeel.Default.StyleChanged += ApplySkinAppearance;
            ApplySkinAppearance(UserLookAndFeel.Default, EventArgs.Empty);
            OnFilterChanged(filterControl, new FilterChangedEventArgs(null));
            SyncFilterState(filterEditor, EventArgs.Empty);
        }
    }
}
