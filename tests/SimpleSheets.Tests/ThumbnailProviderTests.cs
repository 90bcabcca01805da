using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using Xunit;

namespace SimpleSheets.Tests
{
    // The thumbnail handler joined as examples/ThumbnailHost joins it (IStream, Initialize, GetThumbnail).
    public class ThumbnailProviderTests
    {
        // The thumbnail's pixels, row by row (null when there is none).
        private static int[] Thumbnail(byte[] file)
        {
            IntPtr hbitmap = ThumbnailHost.Program.GetThumbnail(new MemoryStream(file), 128, out _);
            if (hbitmap == IntPtr.Zero)
                return null;
            using (Bitmap bitmap = Image.FromHbitmap(hbitmap))
            {
                Assert.Equal(128, Math.Max(bitmap.Width, bitmap.Height));
                return Enumerable.Range(0, bitmap.Height).SelectMany(y => Enumerable.Range(0, bitmap.Width).Select(x => bitmap.GetPixel(x, y).ToArgb())).ToArray();
            }
        }

        // The first format the handler tries loads an xlsx; a csv loads after the others have failed: the same cells give
        // the same thumbnail, which shows them.
        [Fact]
        public void AnXlsxAndACsvOfTheSameCellsGiveTheSameThumbnail()
        {
            using (XLWorkbook book = new XLWorkbook())
            using (MemoryStream file = new MemoryStream())
            {
                IXLWorksheet sheet = book.AddWorksheet("Data");
                sheet.Cell(1, 1).Value = "Name";
                sheet.Cell(2, 2).Value = 42;
                book.SaveAs(file);
                int[] xlsx = Thumbnail(file.ToArray());
                Assert.True(xlsx.Count(pixel => Color.FromArgb(pixel).GetBrightness() < 0.5f) > 20, "the thumbnail is blank");
                Assert.Equal(xlsx, Thumbnail(Encoding.UTF8.GetBytes("Name\n,42\n")));
            }
        }

        // Text beyond ASCII gives a thumbnail, and the spaces in a cell are kept.
        [Fact]
        public void ACsvThumbnailShowsItsOwnText()
        {
            int[] spaced = Thumbnail(Encoding.UTF8.GetBytes("Name,Fruit\nZoë,\"Grapes, red\"\nΑλφα,中文\n"));
            Assert.NotNull(spaced);
            Assert.NotEqual(spaced, Thumbnail(Encoding.UTF8.GetBytes("Name,Fruit\nZoë,\"Grapes,red\"\nΑλφα,中文\n")));
        }

        [Fact]
        public void EmptyFileGivesNoBitmap()
        {
            Assert.Null(Thumbnail(new byte[0]));
        }
    }
}
