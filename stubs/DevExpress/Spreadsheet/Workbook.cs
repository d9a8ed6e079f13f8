// Stand-in for the DevExpress type DevExpress.Spreadsheet.Workbook: a workbook keeping its sheets' cell values; Excel files are read and written through the ClosedXML package.
using System;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IDisposable
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection();
            Worksheets.Add("Sheet1");
        }

        public WorksheetCollection Worksheets { get; }

        /// <summary>Starts an empty workbook with one sheet.</summary>
        public void CreateNewDocument()
        {
            Worksheets.Clear();
            Worksheets.Add("Sheet1");
        }

        /// <summary>Reads the sheets and cell values of an Excel workbook; false when the file is no workbook that can be read.</summary>
        public bool LoadDocument(string fileName)
        {
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return LoadDocument(stream);
        }

        public bool LoadDocument(Stream stream)
        {
            XLWorkbook book;
            try { book = new XLWorkbook(stream); }
            catch (Exception) { return false; }
            using (book)
            {
                Worksheets.Clear();
                foreach (IXLWorksheet xs in book.Worksheets)
                {
                    // Only the shown value of each cell is kept; the real Workbook also keeps
                    // formulas and formats.
                    Worksheet sheet = Worksheets.Add(xs.Name);
                    foreach (IXLCell c in xs.CellsUsed())
                        sheet.SetValue(c.Address.RowNumber - 1, c.Address.ColumnNumber - 1, FromExcel(c.Value));
                }
                if (Worksheets.Count == 0) Worksheets.Add("Sheet1");
            }
            return true;
        }

        /// <summary>Writes the sheets and cell values as an Excel (xlsx) workbook.</summary>
        public void SaveDocument(string fileName)
        {
            // This always writes xlsx; the real method picks the format from the file's extension.
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                SaveDocument(stream);
        }

        public void SaveDocument(Stream stream)
        {
            using (var book = new XLWorkbook())
            {
                foreach (Worksheet sheet in Worksheets)
                {
                    IXLWorksheet xs = book.AddWorksheet(sheet.Name);
                    foreach (var cell in sheet.UsedCells())
                        xs.Cell(cell.Key.Row + 1, cell.Key.Column + 1).Value = ToExcel(cell.Value);
                }
                book.SaveAs(stream);
            }
        }

        static CellValue FromExcel(XLCellValue v)
        {
            switch (v.Type)
            {
                case XLDataType.Text: return v.GetText();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                // Excel errors become text here; the real Workbook keeps them as error values.
                case XLDataType.Error: return v.ToString();
                default: return CellValue.Empty;
            }
        }

        static XLCellValue ToExcel(CellValue v)
        {
            switch (v.Raw)
            {
                case string s: return s;
                case double d: return d;
                case bool b: return b;
                case DateTime t: return t;
                default: return Blank.Value;
            }
        }

        /// <summary>
        /// This is empty here; the real Workbook frees its resources.
        /// </summary>
        public void Dispose() { }
    }
}
