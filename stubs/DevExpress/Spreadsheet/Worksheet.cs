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

        internal IEnumerable<KeyValuePair<(int Row, int Column), CellValue>> UsedCells()
        {
            return values.Select(p => new KeyValuePair<(int, int), CellValue>(((int)(p.Key >> 20), (int)(p.Key & 0xFFFFF)), p.Value));
        }
    }
}
