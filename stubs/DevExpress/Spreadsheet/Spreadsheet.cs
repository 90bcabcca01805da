// Stand-in for the DevExpress WinForms suite, written from this project's callers.
// The spreadsheet document model: a workbook of worksheets holding the cells that have values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat
    {
        Undefined,
        OpenXml,
        Xlsx,
        Xls,
        Xlsm,
        Xltx,
        Xlt,
        Xltm,
        Csv
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        bool LoadDocument(Stream stream, DocumentFormat format);
        bool LoadDocument(string fileName);
        void CreateNewDocument();
        void ExportToPdf(Stream stream);
    }

    public class Workbook : IWorkbook, IDisposable
    {
        private readonly WorksheetCollection worksheets = new WorksheetCollection();

        public Workbook()
        {
            worksheets.Items.Add(new Worksheet("Sheet1"));
        }

        public WorksheetCollection Worksheets => worksheets;

        // Reads the document from the stream's current position; a stream that is not a document of the format throws.
        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            List<Worksheet> sheets;
            switch (format)
            {
                case DocumentFormat.OpenXml:
                case DocumentFormat.Xlsx:
                case DocumentFormat.Xlsm:
                case DocumentFormat.Xltx:
                case DocumentFormat.Xltm:
                    sheets = DocumentFiles.ReadOpenXml(DocumentFiles.ReadRest(stream));
                    break;
                case DocumentFormat.Xls:
                case DocumentFormat.Xlt:
                    sheets = DocumentFiles.ReadBinary(DocumentFiles.ReadRest(stream));
                    break;
                case DocumentFormat.Csv:
                    sheets = new List<Worksheet> { DocumentFiles.ReadCsv(DocumentFiles.ReadRest(stream)) };
                    break;
                default:
                    return false;
            }
            worksheets.Items.Clear();
            worksheets.Items.AddRange(sheets);
            return true;
        }

        // One empty sheet.
        public void CreateNewDocument()
        {
            worksheets.Items.Clear();
            worksheets.Items.Add(new Worksheet("Sheet1"));
        }

        // Reads the file in the format its extension names.
        public bool LoadDocument(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
            {
                return LoadDocument(stream, DocumentSaving.FormatOf(fileName));
            }
        }

        // Writes the first sheet's cells on a page; a sheet without cells gives a document without pages.
        public void ExportToPdf(Stream stream)
        {
            DocumentFiles.WritePdf(worksheets[0], stream);
        }

        public void Dispose()
        {
        }
    }

    public class WorksheetCollection
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        public int Count => Items.Count;

        public Worksheet this[int index] => Items[index];
    }

    public class Worksheet
    {
        internal readonly string Name;
        private readonly SortedDictionary<long, Cell> cells = new SortedDictionary<long, Cell>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        // The cells that hold a value, row by row.
        public IEnumerable<Cell> GetExistingCells()
        {
            return cells.Values;
        }

        internal void SetValue(int rowIndex, int columnIndex, object value)
        {
            cells[((long)rowIndex << 14) | (long)columnIndex] = new Cell(rowIndex, columnIndex, new CellValue(value));
        }

        internal void ClearValue(int rowIndex, int columnIndex)
        {
            cells.Remove(((long)rowIndex << 14) | (long)columnIndex);
        }

        // The cell at the position, or null where it holds no value.
        internal Cell GetCell(int rowIndex, int columnIndex)
        {
            Cell cell;
            return cells.TryGetValue(((long)rowIndex << 14) | (long)columnIndex, out cell) ? cell : null;
        }
    }

    public class Cell
    {
        internal readonly int RowIndex;
        internal readonly int ColumnIndex;

        internal Cell(int rowIndex, int columnIndex, CellValue value)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
            Value = value;
        }

        public CellValue Value { get; }
    }

    // A number (double), text, boolean or date.
    public class CellValue
    {
        internal readonly object Data;

        internal CellValue(object data)
        {
            Data = data;
        }

        internal string Text => Convert.ToString(Data, CultureInfo.CurrentCulture);

        public bool IsNumeric => Data is double;

        public double NumericValue => Data is double ? (double)Data : 0;
    }
}
