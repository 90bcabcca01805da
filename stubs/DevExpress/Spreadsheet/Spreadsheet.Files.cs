// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The document files: xlsx/xlsm/xltx/xltm through ClosedXML, xls/xlt through ExcelDataReader, csv with own code,
// and the PDF export through PdfPig.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using ExcelDataReader;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Graphics.Operations.TextShowing;
using UglyToad.PdfPig.Writer;

namespace DevExpress.Spreadsheet
{
    internal static class DocumentFiles
    {
        internal static MemoryStream ReadRest(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            copy.Position = 0;
            return copy;
        }

        internal static List<Worksheet> ReadOpenXml(Stream stream)
        {
            List<Worksheet> sheets = new List<Worksheet>();
            using (XLWorkbook book = new XLWorkbook(stream))
            {
                foreach (IXLWorksheet source in book.Worksheets)
                {
                    Worksheet sheet = new Worksheet(source.Name);
                    foreach (IXLCell cell in source.CellsUsed())
                    {
                        XLCellValue value = cell.Value;
                        if (!value.IsBlank)
                        {
                            sheet.SetValue(cell.Address.RowNumber - 1, cell.Address.ColumnNumber - 1,
                                value.IsNumber ? value.GetNumber() : value.IsBoolean ? value.GetBoolean() : value.IsDateTime ? value.GetDateTime() : (object)value.ToString());
                        }
                    }
                    sheets.Add(sheet);
                }
            }
            return sheets;
        }

        internal static List<Worksheet> ReadBinary(Stream stream)
        {
            List<Worksheet> sheets = new List<Worksheet>();
            using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(stream))
            {
                do
                {
                    Worksheet sheet = new Worksheet(reader.Name);
                    for (int row = 0; reader.Read(); row++)
                    {
                        for (int column = 0; column < reader.FieldCount; column++)
                        {
                            object value = reader.GetValue(column);
                            if (value != null)
                            {
                                sheet.SetValue(row, column, value);
                            }
                        }
                    }
                    sheets.Add(sheet);
                } while (reader.NextResult());
            }
            return sheets;
        }

        // Comma-separated rows, fields in double quotes where they hold commas, quotes or line breaks.
        internal static Worksheet ReadCsv(Stream stream)
        {
            string text = new StreamReader(stream, Encoding.UTF8, true).ReadToEnd();
            if (text.IndexOf('\0') >= 0)
            {
                throw new InvalidDataException("The stream is not text.");
            }
            Worksheet sheet = new Worksheet("Sheet1");
            StringBuilder field = new StringBuilder();
            bool inQuotes = false, quoted = false;
            int row = 0, column = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                char c = i < text.Length ? text[i] : '\n';
                if (inQuotes)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        field.Append(text[++i]);
                    else
                        inQuotes = false;
                }
                else if (c == '"')
                {
                    inQuotes = quoted = true;
                }
                else if (c == ',' || c == '\n')
                {
                    string value = field.ToString();
                    double number;
                    if (!quoted && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        sheet.SetValue(row, column, number);
                    else if (value.Length > 0)
                        sheet.SetValue(row, column, value);
                    field.Clear();
                    quoted = false;
                    column = c == ',' ? column + 1 : 0;
                    row = c == ',' ? row : row + 1;
                }
                else if (c != '\r')
                {
                    field.Append(c);
                }
            }
            return sheet;
        }

        // One page with the sheet's cells from A1 as far as an A4 page holds them, in Helvetica 10 pt, the page
        // trimmed to the cells it shows. The text goes in as WinAnsiEncoding bytes ('?' for what it lacks), and the
        // font's declared StandardEncoding, which has no 'ë' yet gets it from PdfPig as 0xEB ('º' there), is swapped
        // for WinAnsiEncoding, padded to the same length.
        internal static void WritePdf(Worksheet sheet, Stream stream)
        {
            const double fontSize = 10, rowHeight = 14, margin = 18, gap = 6, maxWidth = 595, maxHeight = 842;
            Encoding winAnsi = Encoding.GetEncoding(1252, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback), latin1 = Encoding.GetEncoding(28591);
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
                List<Cell> cells = sheet.GetExistingCells().ToList();
                if (cells.Count > 0)
                {
                    int columns = cells.Max(cell => cell.ColumnIndex) + 1;
                    double[] left = new double[columns + 1];
                    left[0] = margin;
                    for (int column = 0; column < columns; column++)
                    {
                        double width = cells.Where(cell => cell.ColumnIndex == column).Select(cell => cell.Value.Text.Length * fontSize * 0.6).DefaultIfEmpty(0).Max();
                        left[column + 1] = left[column] + Math.Max(width, 3 * fontSize) + gap;
                    }
                    int rows = Math.Min(cells.Max(cell => cell.RowIndex) + 1, (int)((maxHeight - 2 * margin) / rowHeight));
                    double pageWidth = Math.Min(left[columns] - gap + margin, maxWidth), pageHeight = rows * rowHeight + 2 * margin;
                    PdfPageBuilder page = builder.AddPage(pageWidth, pageHeight);
                    foreach (Cell cell in cells.Where(cell => cell.RowIndex < rows && left[cell.ColumnIndex] < pageWidth - margin))
                    {
                        page.AddText("", fontSize, new PdfPoint(left[cell.ColumnIndex], pageHeight - margin - (cell.RowIndex + 1) * rowHeight + 3), font);
                        page.CurrentStream.Operations.Insert(page.CurrentStream.Operations.Count - 1, new ShowText(winAnsi.GetBytes(cell.Value.Text)));
                    }
                }
                byte[] pdf = latin1.GetBytes(latin1.GetString(builder.Build()).Replace("/Encoding /StandardEncoding", "/Encoding /WinAnsiEncoding "));
                stream.Write(pdf, 0, pdf.Length);
            }
        }
    }
}
