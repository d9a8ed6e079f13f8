// Stand-in for the DevExpress type DevExpress.Spreadsheet.Worksheet: a sheet of a workbook, keeping the values of its cells.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        readonly Dictionary<long, CellValue> values = new Dictionary<long, CellValue>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new CellCollection(this);
        }

        public string Name { get; set; }
        public CellCollection Cells { get; }

        static long Key(int row, int column)
        {
            if (row < 0 || column < 0) throw new ArgumentOutOfRangeException(row < 0 ? "row" : "column");
            return ((long)row << 20) | (uint)column;
        }

        internal CellValue GetValue(int row, int column)
        {
            return values.TryGetValue(Key(row, column), out CellValue v) ? v : CellValue.Empty;
        }

        internal void SetValue(int row, int column, CellValue value)
        {
            if (value == null || value.Raw == null) values.Remove(Key(row, column));
            else values[Key(row, column)] = value;
        }

        /// <summary>
        /// Puts the cells of the first sheet of the Excel (xlsx) workbook in the stream into this
        /// sheet, its first cell at (firstRowIndex, firstColumnIndex); with fromStart the stream is
        /// read from its beginning. A stream holding no workbook puts nothing in.
        /// </summary>
        public void Import(System.IO.Stream stream, bool fromStart, int firstRowIndex, int firstColumnIndex)
        {
            if (fromStart && stream.CanSeek) stream.Position = 0;
            var book = new Workbook();
            if (!book.LoadDocument(stream)) return;
            foreach (var cell in book.Worksheets[0].UsedCells())
                SetValue(firstRowIndex + cell.Key.Row, firstColumnIndex + cell.Key.Column, cell.Value);
        }

        /// <summary>The cells from the first one (A1) to the last row and column holding a value.</summary>
        public CellRange GetUsedRange()
        {
            var used = UsedCells().ToList();
            return new CellRange(used.Count == 0 ? 0 : used.Max(c => c.Key.Row) + 1, used.Count == 0 ? 0 : used.Max(c => c.Key.Column) + 1);
        }

        internal IEnumerable<KeyValuePair<(int Row, int Column), CellValue>> UsedCells()
        {
            return values.Select(p => new KeyValuePair<(int, int), CellValue>(((int)(p.Key >> 20), (int)(p.Key & 0xFFFFF)), p.Value));
        }
    }

    /// <summary>A block of a sheet's cells starting at its first cell: how many rows and columns it spans.</summary>
    public class CellRange
    {
        internal CellRange(int rowCount, int columnCount) { RowCount = rowCount; ColumnCount = columnCount; }
        public int RowCount { get; }
        public int ColumnCount { get; }
    }
}
