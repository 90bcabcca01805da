using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.Pdf;
using DevExpress.Spreadsheet;

namespace App
{
    // What the file list shows for a file path: its icon, a thumbnail, its type text.
    internal static partial class ShellFileInfo
    {
        internal enum IconSize
        {
            Small = 0,
            Large = 1
        }

        internal enum ColumnSpec
        {
            Default = 0
        }

        internal enum FormatKind
        {
            Plain = 0,
            Upper = 1,
            Lower = 2
        }

        // The icon the system associates with the file; none for a file that is gone.
        internal static Image GetFileIcon(FileInfo file, IconSize size)
        {
            if (!file.Exists)
            {
                return null;
            }
            using (Icon icon = Icon.ExtractAssociatedIcon(file.FullName))
            {
                if (icon == null)
                {
                    return null;
                }
                int side = size == IconSize.Small ? 16 : 32;
                return new Bitmap(icon.ToBitmap(), side, side);
            }
        }

        // A picture of the workbook's first sheet, its longer edge the larger of width and height, as the thumbnail
        // handler renders it; a file whose first sheet has no cells gives its icon, scaled; none for a file that is gone.
        internal static Image GetThumbnail(string path, int width, int height, ColumnSpec spec)
        {
            // A file the workbook model can't read gets no thumbnail, as the shell gives none: the icon stands in.
            try
            {
                if (File.Exists(path))
                {
                    using (Workbook workbook = new Workbook())
                    {
                        workbook.LoadDocument(path);
                        if (workbook.Worksheets[0].GetExistingCells().Any())
                        {
                            using (MemoryStream stream = new MemoryStream())
                            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
                            {
                                workbook.ExportToPdf(stream);
                                stream.Position = 0;
                                processor.LoadDocument(stream);
                                return processor.CreateBitmap(1, Math.Max(width, height));
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            Image icon = GetFileIcon(new FileInfo(path), IconSize.Large);
            if (icon == null)
            {
                return null;
            }
            using (icon)
            {
                return new Bitmap(icon, width, height);
            }
        }

        internal static string GetFileType(string path)
        {
            return FormatExtension(Path.GetExtension(path), FormatKind.Upper);
        }

        // The extension without its dot, in the case asked for.
        internal static string FormatExtension(string extension, FormatKind kind)
        {
            string text = (extension ?? string.Empty).TrimStart('.');
            if (kind == FormatKind.Upper)
            {
                return text.ToUpperInvariant();
            }
            if (kind == FormatKind.Lower)
            {
                return text.ToLowerInvariant();
            }
            return text;
        }

        internal static Image CloneImage(Image image)
        {
            return new Bitmap(image);
        }

        // The image drawn at the given opacity (0..1).
        internal static Image SetOpacity(Image image, float opacity)
        {
            Bitmap result = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(result))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                ColorMatrix matrix = new ColorMatrix();
                matrix.Matrix33 = opacity;
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            image.Dispose();
            return result;
        }
    }
}
