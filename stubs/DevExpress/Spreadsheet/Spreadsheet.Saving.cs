// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// Saving a workbook: xlsx family through ClosedXML, csv with own code; the format from the file's extension.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    // A block of cells of one sheet: rows and columns from the first to the last, inclusive.
    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet, int topRow, int leftColumn, int bottomRow, int rightColumn)
        {
            this.sheet = sheet;
            TopRowIndex = topRow;
            LeftColumnIndex = leftColumn;
            BottomRowIndex = bottomRow;
            RightColumnIndex = rightColumn;
        }

        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int RightColumnIndex { get; }

        // The cells of the block that hold a value.
        public IEnumerable<Cell> ExistingCells
        {
            get
            {
                return sheet.GetExistingCells().Where(cell => cell.RowIndex >= TopRowIndex && cell.RowIndex <= BottomRowIndex
                    && cell.ColumnIndex >= LeftColumnIndex && cell.ColumnIndex <= RightColumnIndex).ToList();
            }
        }
    }

    internal static class DocumentSaving
    {
        internal static DocumentFormat FormatOf(string fileName)
        {
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".xlsx": return DocumentFormat.Xlsx;
                case ".xlsm": return DocumentFormat.Xlsm;
                case ".xltx": return DocumentFormat.Xltx;
                case ".xltm": return DocumentFormat.Xltm;
                case ".xls": return DocumentFormat.Xls;
                case ".xlt": return DocumentFormat.Xlt;
                case ".csv": return DocumentFormat.Csv;
                default: return DocumentFormat.Undefined;
            }
        }

        internal static void Save(Workbook workbook, string fileName, DocumentFormat format)
        {
            switch (format)
            {
                case DocumentFormat.OpenXml:
                case DocumentFormat.Xlsx:
                case DocumentFormat.Xlsm:
                case DocumentFormat.Xltx:
                case DocumentFormat.Xltm:
                    using (XLWorkbook book = new XLWorkbook())
                    {
                        for (int i = 0; i < workbook.Worksheets.Count; i++)
                        {
                            Worksheet sheet = workbook.Worksheets[i];
                            IXLWorksheet target = book.Worksheets.Add(sheet.Name);
                            foreach (Cell cell in sheet.GetExistingCells())
                            {
                                object data = cell.Value.Data;
                                IXLCell xlCell = target.Cell(cell.RowIndex + 1, cell.ColumnIndex + 1);
                                if (data is double) xlCell.Value = (double)data;
                                else if (data is bool) xlCell.Value = (bool)data;
                                else if (data is DateTime) xlCell.Value = (DateTime)data;
                                else xlCell.Value = Convert.ToString(data, CultureInfo.InvariantCulture);
                            }
                        }
                        book.SaveAs(fileName);
                    }
                    break;
                case DocumentFormat.Csv:
                    File.WriteAllText(fileName, WriteCsv(workbook.Worksheets[0]), new UTF8Encoding(false));
                    break;
                default:
                    throw new NotSupportedException("Saving in the format " + format + " is not supported.");
            }
        }

        private static string WriteCsv(Worksheet sheet)
        {
            StringBuilder text = new StringBuilder();
            List<Cell> cells = sheet.GetExistingCells().ToList();
            int rows = cells.Count == 0 ? 0 : cells.Max(cell => cell.RowIndex) + 1;
            int columns = cells.Count == 0 ? 0 : cells.Max(cell => cell.ColumnIndex) + 1;
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    if (column > 0) text.Append(',');
                    Cell cell = sheet.GetCell(row, column);
                    if (cell == null) continue;
                    string value = cell.Value.Data is double ? ((double)cell.Value.Data).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(cell.Value.Data, CultureInfo.InvariantCulture);
                    text.Append(value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 || !(cell.Value.Data is double) && value.Length > 0 && char.IsDigit(value[0]) ? "\"" + value.Replace("\"", "\"\"") + "\"" : value);
                }
                text.Append("\r\n");
            }
            return text.ToString();
        }
    }
}
