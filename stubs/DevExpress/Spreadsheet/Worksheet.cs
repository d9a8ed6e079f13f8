// Stand-in for the DevExpress type DevExpress.Spreadsheet.Worksheet: a sheet of a workbook, keeping the values of its cells.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        readonly Dictionary<long, CellValue> values = new Dictionary<long, CellValue>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Cells = new CellCollection(this);
        }

        public Workbook Workbook { get; }
        public string Name { get; set; }
        public CellCollection Cells { get; }

        /// <summary>A range by its A1 reference, e.g. Range["A1:C4"].</summary>
        public RangeAccessor Range { get { return new RangeAccessor(this); } }

        public class RangeAccessor
        {
            readonly Worksheet worksheet;
            internal RangeAccessor(Worksheet worksheet) { this.worksheet = worksheet; }
            public CellRange this[string reference] { get { return CellRange.Parse(worksheet, reference); } }
        }

        /// <summary>The range from A1 to the last row and column holding a value.</summary>
        public CellRange GetUsedRange()
        {
            if (values.Count == 0) return new CellRange(this, 0, 0, 0, 0);
            return new CellRange(this, 0, 0, values.Keys.Max(k => (int)(k >> 20)), values.Keys.Max(k => (int)(k & 0xFFFFF)));
        }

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
            if (value == null || value.IsEmpty) values.Remove(Key(row, column));
            else values[Key(row, column)] = value;
        }

        internal IEnumerable<KeyValuePair<(int Row, int Column), CellValue>> UsedCells()
        {
            return values.Select(p => new KeyValuePair<(int, int), CellValue>(((int)(p.Key >> 20), (int)(p.Key & 0xFFFFF)), p.Value));
        }

        internal void Clear() { values.Clear(); }
    }
}
