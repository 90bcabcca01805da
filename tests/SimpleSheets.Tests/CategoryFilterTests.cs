using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using DevExpress.XtraEditors;
using Xunit;

namespace SimpleSheets.Tests
{
    public class CategoryFilterTests
    {
        private static RowSource NewSource()
        {
            string home = Path.Combine(Path.GetTempPath(), "categories-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            return new RowSource();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        // J10: the detail pane shows the picked file's category, colour, rating and tags, and keeps what is changed.
        [Fact]
        public void TheDetailPaneShowsAndKeepsAFilesCategoryColourRatingAndTags()
        {
            RowSource source = NewSource();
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
                GridEditorControl pane = new GridEditorControl(source);
                form.Controls.Add(pane);
                form.Show();
                pane.ActiveFilter = file;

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
    }
}
