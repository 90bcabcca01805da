// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The PDF processor: reads a document with PdfPig; CreateBitmap is a plain renderer that draws the page's letters at
// their positions on a white bitmap (letter by letter, as its font's widths differ from the document's).
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        private PdfDocument document;

        // Reads the document from the stream's current position.
        public void LoadDocument(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            document = PdfDocument.Open(copy.ToArray());
        }

        // The page (numbered from 1) scaled so that its longer edge is largestEdge pixels.
        public Bitmap CreateBitmap(int pageNumber, int largestEdge)
        {
            Page page = document.GetPage(pageNumber);
            double scale = largestEdge / Math.Max(page.Width, page.Height);
            Bitmap bitmap = new Bitmap(Math.Max(1, (int)Math.Round(page.Width * scale)), Math.Max(1, (int)Math.Round(page.Height * scale)));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                foreach (Word word in page.GetWords())
                {
                    Letter first = word.Letters[0];
                    using (Font font = new Font(FontFamily.GenericSansSerif, (float)Math.Max(first.PointSize * scale, 1), GraphicsUnit.Pixel))
                    {
                        float ascent = font.Size * font.FontFamily.GetCellAscent(FontStyle.Regular) / font.FontFamily.GetEmHeight(FontStyle.Regular);
                        foreach (Letter letter in word.Letters)
                        {
                            graphics.DrawString(letter.Value, font, Brushes.Black, (float)(letter.StartBaseLine.X * scale), (float)((page.Height - letter.StartBaseLine.Y) * scale) - ascent, StringFormat.GenericTypographic);
                        }
                    }
                }
            }
            return bitmap;
        }

        public void Dispose()
        {
            document?.Dispose();
        }
    }
}
