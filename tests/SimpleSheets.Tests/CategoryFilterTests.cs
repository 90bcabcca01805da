using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Xunit;

namespace SimpleSheets.Tests
{
    public class CategoryFilterTests
    {
        private static SimpleSheetsApplication NewApplication()
        {
            string home = Path.Combine(Path.GetTempPath(), "categories-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new SimpleSheetsApplication();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string method)
        {
            owner.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T found in All<T>(child))
                    yield return found;
            }
        }

        // Answers the modal dialogs as they open, in order: each answer types the name (if any) into the dialog's
        // second text box, then clicks the button with the given text.
        private static Timer Answer(params string[] answers)
        {
            Queue<string> queue = new Queue<string>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog == null || queue.Count == 0 || !All<Button>(dialog).Any(b => b.CanSelect))
                    return;
                answered.Add(dialog);
                string[] answer = queue.Dequeue().Split('|');
                if (answer.Length > 1)
                    All<TextEdit>(dialog).ElementAt(1).Text = answer[1];
                All<Button>(dialog).First(b => b.Text == answer[0]).PerformClick();
            };
            timer.Start();
            return timer;
        }

        private static DataRow AddCategory(SimpleSheetsApplication source, params string[] answers)
        {
            DataTable categories = source.Data.Tables["Categories"];
            DataRow row = categories.NewRow();
            row["ID"] = Guid.NewGuid();
            using (Form owner = new Form())
            using (Answer(answers))
            {
                owner.Show();
                return EntryEditor.ShowEditor(owner, row) ? row : null;
            }
        }

        // The detail pane shows the picked file's category, colour, rating and tags, and keeps what is changed.
        [Fact]
        public void TheDetailPaneShowsAndKeepsAFilesCategoryColourRatingAndTags()
        {
            SimpleSheetsApplication source = NewApplication();
            string path = Path.GetTempFileName();
            source.RecordFile(path);
            DataTable files = source.Data.Tables["Files"];
            DataRow category = source.Data.Tables["Categories"].Rows.Add(Guid.NewGuid(), "Budget", "Work", Color.Red.ToArgb());
            DataRow tag = source.Data.Tables["Tags"].Rows.Add(Guid.NewGuid(), "Draft", "D", 0);
            DataRow file = files.Rows[0];
            file["Selected"] = category["ID"];
            file["Rating"] = 3;

            using (Form form = new Form())
            {
                // The Settings page's detail pane shows the file list's focused file from its first show.
                GridEditorControl pane = Field<GridEditorControl>(ShowSettings(source, form), "filterState");

                Assert.Equal(category["ID"], Field<SearchLookUpEdit>(pane, "searchLookUpEdit").EditValue);
                Assert.Equal(3m, Field<RatingControl>(pane, "ratingControl").EditValue);
                Assert.Equal(Path.GetFileName(path), Field<TextEdit>(pane, "firstTextEdit").Text);

                Field<ColorPickEdit>(pane, "colorPickEdit").Color = Color.Blue;
                Field<RatingControl>(pane, "ratingControl").Rating = 5;
                Field<TokenEdit>(pane, "tokenEdit").EditValue = tag["ID"].ToString();

                Assert.Equal(Color.Blue.ToArgb(), file["Color"]);
                Assert.Equal(5, Convert.ToInt32(file["Rating"]));
                Assert.Equal(tag["ID"], file.GetChildRows("Layout").Single()["Tag"]);
            }
        }
    
        // "add new" in the category look-up opens the category flyout; OK adds the category, Cancel adds nothing.
        [Fact]
        public void AddNewOpensTheCategoryFlyoutAndOnlyOkAddsTheCategory()
        {
            SimpleSheetsApplication source = NewApplication();
            source.RecordFile(Path.GetTempFileName());
            DataRow file = source.Data.Tables["Files"].Rows[0];
            using (Form form = new Form())
            {
                GridEditorControl pane = new GridEditorControl(source);
                form.Controls.Add(pane);
                form.Show();
                pane.ActiveFilter = file;
                SearchLookUpEdit lookUp = Field<SearchLookUpEdit>(pane, "searchLookUpEdit");
                using (Answer("Cancel|Ignored"))
                {
                    lookUp.SelectedIndex = lookUp.Items.Count - 1;
                }
                Assert.Empty(source.Data.Tables["Categories"].Rows);
                using (Answer("OK|Invoices"))
                {
                    lookUp.SelectedIndex = lookUp.Items.Count - 1;
                }
                DataRow category = source.Data.Tables["Categories"].Rows.Cast<DataRow>().Single();
                Assert.Equal("Invoices", category["Name"]);
                Assert.Equal(category["ID"], file["Selected"]);
            }
        }

        // A name that already exists asks Yes / No / Cancel: Yes moves the old category's files to the new one and
        // drops the old one, No keeps the old one and its files beside the new one, Cancel changes nothing and adds
        // nothing. The other category editor reads only the rows still in the table once one was deleted.
        [Fact]
        public void ADuplicateCategoryNameAsksAndDoesWhatTheAnswerSays()
        {
            SimpleSheetsApplication source = NewApplication();
            source.RecordFile(Path.GetTempFileName());
            DataTable categories = source.Data.Tables["Categories"];
            DataRow old = categories.Rows.Add(Guid.NewGuid(), "Budget", "Work", 0);
            DataRow file = source.Data.Tables["Files"].Rows[0];
            file["Selected"] = old["ID"];

            Assert.Null(AddCategory(source, "OK|Budget", "Cancel"));
            Assert.Equal(DataRowState.Added, old.RowState);

            DataRow added = AddCategory(source, "OK|Budget", "Yes");
            Assert.NotNull(added);
            Assert.Equal(DataRowState.Detached, old.RowState);
            Assert.Equal(added["ID"], file["Selected"]);

            categories.Rows.Add(added);
            object id = added["ID"];
            Assert.NotNull(AddCategory(source, "OK|Budget", "No"));
            Assert.Equal(DataRowState.Added, added.RowState);
            Assert.Equal(id, file["Selected"]);

            DataTable sheets = new DataTable();
            sheets.Columns.Add("SheetName");
            sheets.Columns.Add("FieldName");
            sheets.Columns.Add("Color", typeof(int));
            DataRow kept = sheets.Rows.Add("Work", "Budget", 0);
            sheets.Rows.Add("Home", "Travel", 0).AcceptChanges();
            sheets.Rows[1].Delete();
            using (Form owner = new Form())
            using (Answer("Cancel"))
            {
                owner.Show();
                Assert.False(RowEditorControl.ShowRowEditor(owner, kept));
            }
        }

        private static FilterSettingsPage ShowSettings(SimpleSheetsApplication source, Form form)
        {
            FilterSettingsPage page = new FilterSettingsPage(source);
            form.Size = new Size(1200, 800);
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return page;
        }

        // The navigation pane collapses, expands and keeps its width, and a page built after it was left collapsed
        // expands to a usable width; a filter on the tag column narrows the file list and the status page says a filter
        // is set; a filter that matches nothing empties the list.
        [Fact]
        public void TheSettingsTabsPaneAndFilterEditorWork()
        {
            SimpleSheetsApplication source = NewApplication();
            string first = Path.GetTempFileName(), second = Path.GetTempFileName();
            source.RecordFile(first);
            source.RecordFile(second);
            DataRow tag = source.Data.Tables["Tags"].Rows.Add(Guid.NewGuid(), "Draft", "D", 0);
            source.Data.Tables["Layout"].Rows.Add(second, tag["ID"]);
            using (Form form = new Form())
            {
                FilterSettingsPage page = ShowSettings(source, form);
                NavigationPane pane = Field<NavigationPane>(page, "navigationFrame");
                pane.Width = 420;
                pane.State = NavigationPaneState.Collapsed;
                pane.State = NavigationPaneState.Expanded;
                Assert.Equal(420, pane.Width);
                Assert.Equal(420, ((App.AppContext)source.Context).FileManagementSettings.NavigationPaneWidth);
                source.Context.Save();
                App.AppContext reloaded = new App.AppContext();
                reloaded.FilePath = source.Context.FilePath;
                reloaded.Load();
                Assert.Equal(420, reloaded.FileManagementSettings.NavigationPaneWidth);
                pane.State = NavigationPaneState.Collapsed;
                using (Form restarted = new Form())
                {
                    NavigationPane restored = Field<NavigationPane>(ShowSettings(source, restarted), "navigationFrame");
                    restored.State = NavigationPaneState.Collapsed;
                    restored.State = NavigationPaneState.Expanded;
                    Assert.Equal(new NavigationPane().RegularSize, restored.Width);
                }

                FilterControl filter = Field<FilterControl>(page, "filterControl");
                BandedGridPanel files = Field<BandedGridPanel>(page, "filterEditor");
                var view = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)All<DevExpress.XtraGrid.GridControl>(files).First().MainView;
                Assert.Equal(2, view.DataRowCount);
                view.FocusedRowHandle = view.FocusedRowHandle == 0 ? 1 : 0;
                Assert.Same(view.GetDataRow(view.FocusedRowHandle), Field<GridEditorControl>(page, "filterState").ActiveFilter);
                FilterControl.ConditionRow condition = filter.AddCondition();
                condition.Column = filter.FilterColumns.SelectMany(c => c.Children.OfType<DevExpress.XtraEditors.Filtering.FilterColumn>()).Single();
                condition.Value = tag["ID"];
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(second, view.GetDataRow(view.GetVisibleRowHandle(0))["Source"]);
                Assert.Equal("Filter set", Field<NavigationPage>(page, "filterStatusItem").Caption);

                condition.Operator = DevExpress.Data.Filtering.BinaryOperatorType.NotEqual;
                Assert.Equal(first, view.GetDataRow(view.GetVisibleRowHandle(0))["Source"]);
                FilterControl.ConditionRow nothing = filter.AddCondition();
                nothing.Column = condition.Column;
                nothing.Value = tag["ID"];
                Assert.Equal(0, view.DataRowCount);
            }
        }

        // The pick list sorts, filters and sums up; Copy / Paste / Clear of the categories list act on the
        // selected rows.
        [Fact]
        public void ThePickListSortsFiltersSumsAndTheCategoriesListCopiesPastesClears()
        {
            SimpleSheetsApplication source = NewApplication();
            DataTable tags = source.Data.Tables["Tags"];
            tags.Rows.Add(Guid.NewGuid(), "Beta", "B", 0);
            tags.Rows.Add(Guid.NewGuid(), "Alpha", "A", 0);
            DataTable categories = source.Data.Tables["Categories"];
            categories.Rows.Add(Guid.NewGuid(), "Budget", "Work", 0);
            using (Form form = new Form())
            {
                FilterSettingsPage page = ShowSettings(source, form);
                Field<NavigationPane>(page, "navigationFrame").SelectedPage = Field<NavigationPage>(page, "fileManagementPage");
                Application.DoEvents();
                PickListPanel pickList = Field<PickListPanel>(page, "layoutManager");
                var view = Field<DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView>(pickList, "bandedView");
                Call(pickList, "OnSortClick");
                Assert.Equal("Alpha", view.GetDataRow(view.GetVisibleRowHandle(0))["Name"]);
                Call(pickList, "OnSortClick");
                Assert.Equal("Beta", view.GetDataRow(view.GetVisibleRowHandle(0))["Name"]);
                view.FocusedRowHandle = view.GetVisibleRowHandle(0);
                Call(pickList, "OnFilterClick");
                Assert.Equal(1, view.DataRowCount);
                Call(pickList, "OnFilterClick");
                Assert.Equal(2, view.DataRowCount);
                view.SelectRow(view.GetVisibleRowHandle(1));
                Call(pickList, "OnSummaryClick");
                Assert.Equal("2 items, 1 selected", pickList.Summary);

                // A click on a tag hands it to the file list, which hides or shows the files linked to it.
                object tagId = view.GetDataRow(view.FocusedRowHandle)["ID"];
                Call(pickList, "HandleViewEvent");
                object hidden = Field<object>(Field<BandedGridPanel>(page, "filterEditor"), "hiddenKeys");
                Assert.True((bool)hidden.GetType().GetMethod("ContainsKey").Invoke(hidden, new[] { tagId }));

                BandedGridControl list = Field<BandedGridControl>(page, "pageSelector");
                var listView = Field<DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView>(list, "bandedGridView");
                listView.SelectRow(listView.GetVisibleRowHandle(0));
                list.CopyRows(list, EventArgs.Empty);
                list.PasteRows(list, EventArgs.Empty);
                Assert.Equal(2, categories.Rows.Count);
                // A data row's menu, which the grid hands without a menu, gets Copy / Paste / Clear.
                var rowMenu = new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(DevExpress.XtraGrid.Views.Grid.GridMenuType.Row, null, Enumerable.Range(0, 400).Select(y => listView.CalcHitInfo(40, y)).First(hit => hit.InDataRow), Point.Empty);
                list.GetType().GetMethod("OnPopupMenuShowing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { listView, rowMenu });
                Assert.Equal(3, rowMenu.Menu.Items.Count);
                Assert.Equal(new[] { "Budget", "Budget" }, categories.Rows.Cast<DataRow>().Select(r => r["Name"]));
                listView.SelectRow(listView.GetVisibleRowHandle(1));
                list.ClearRows(list, EventArgs.Empty);
                Assert.Empty(categories.Select());
            }
        }
}
}
