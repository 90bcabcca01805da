using System;
using System.Drawing;
using System.IO;
using System.Text;
using ClosedXML.Excel;
using Xunit;

namespace SimpleSheets.Tests
{
    // J17: the thumbnail handler joined as examples/ThumbnailHost joins it (IStream, Initialize, GetThumbnail).
    public class ThumbnailProviderTests
    {
        private static Bitmap Thumbnail(byte[] file, uint size)
        {
            IntPtr hbitmap = ThumbnailHost.Program.GetThumbnail(new MemoryStream(file), size, out _);
            return hbitmap == IntPtr.Zero ? null : Image.FromHbitmap(hbitmap);
        }

        private static void AssertThumbnail(byte[] file)
        {
            using (Bitmap bitmap = Thumbnail(file, 128))
            {
                Assert.Equal(128, Math.Max(bitmap.Width, bitmap.Height));
                int dark = 0;
                for (int x = 0; x < bitmap.Width; x++)
                    for (int y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f)
                            dark++;
                Assert.True(dark > 20, "the thumbnail is blank");
            }
        }

        [Fact]
        public void XlsxGivesThumbnail()
        {
            using (XLWorkbook book = new XLWorkbook())
            using (MemoryStream file = new MemoryStream())
            {
                IXLWorksheet sheet = book.AddWorksheet("Data");
                sheet.Cell(1, 1).Value = "Name";
                sheet.Cell(2, 2).Value = 42;
                book.SaveAs(file);
                AssertThumbnail(file.ToArray());
            }
        }

        [Fact]
        public void XlsGivesThumbnail()
        {
            AssertThumbnail(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(ThumbnailProviderTests).Assembly.Location), "Data", "tiny.xls")));
        }

        [Fact]
        public void CsvGivesThumbnail()
        {
            AssertThumbnail(Encoding.UTF8.GetBytes("Name,Score\nAda,42\n\"Bob, Jr\",7\n"));
        }

        [Fact]
        public void EmptyFileGivesNoBitmap()
        {
            Assert.Null(Thumbnail(new byte[0], 128));
        }
    }
}
