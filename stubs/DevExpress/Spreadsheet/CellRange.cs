// Stand-in for the DevExpress type DevExpress.Spreadsheet.CellRange: a rectangle of cells of a worksheet ("A1:C4").
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Spreadsheet
{
    public class CellRange : IEnumerable<Cell>
    {
        readonly Worksheet worksheet;

        internal CellRange(Worksheet worksheet, int topRowIndex, int leftColumnIndex, int bottomRowIndex, int rightColumnIndex)
        {
            this.worksheet = worksheet;
            TopRowIndex = Math.Min(topRowIndex, bottomRowIndex);
            BottomRowIndex = Math.Max(topRowIndex, bottomRowIndex);
            LeftColumnIndex = Math.Min(leftColumnIndex, rightColumnIndex);
            RightColumnIndex = Math.Max(leftColumnIndex, rightColumnIndex);
        }

        public int TopRowIndex { get; }
        public int BottomRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }
        public int RowCount { get { return BottomRowIndex - TopRowIndex + 1; } }
        public int ColumnCount { get { return RightColumnIndex - LeftColumnIndex + 1; } }

        /// <summary>A cell by its row and column inside the range.</summary>
        public Cell this[int rowOffset, int columnOffset] { get { return new Cell(worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset); } }

        /// <summary>The value of the range's top-left cell; setting it sets every cell of the range.</summary>
        public CellValue Value
        {
            get { return worksheet.GetValue(TopRowIndex, LeftColumnIndex); }
            set { foreach (Cell c in this) c.Value = value; }
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++)
                    yield return new Cell(worksheet, r, c);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal static CellRange Parse(Worksheet worksheet, string reference)
        {
            string[] parts = (reference ?? "").Split(':');
            ParseReference(parts[0], out int r1, out int c1);
            int r2 = r1, c2 = c1;
            if (parts.Length > 1) ParseReference(parts[1], out r2, out c2);
            return new CellRange(worksheet, r1, c1, r2, c2);
        }

        /// <summary>Reads an A1 reference ("$B$3" too) into zero-based row and column.</summary>
        internal static void ParseReference(string reference, out int row, out int column)
        {
            string s = (reference ?? "").Replace("$", "").Trim().ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z') column = column * 26 + (s[i++] - 'A' + 1);
            if (i == 0 || i == s.Length || !int.TryParse(s.Substring(i), out row) || row < 1)
                throw new ArgumentException("Not a cell reference: " + reference);
            row--;
            column--;
        }
    }
}
