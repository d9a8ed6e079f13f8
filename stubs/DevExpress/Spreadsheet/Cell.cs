// Stand-in for the DevExpress type DevExpress.Spreadsheet.Cell: one cell of a worksheet; its value is kept by the worksheet.
namespace DevExpress.Spreadsheet
{
    public class Cell
    {
        readonly Worksheet worksheet;

        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            this.worksheet = worksheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public Worksheet Worksheet { get { return worksheet; } }

        public CellValue Value
        {
            get { return worksheet.GetValue(RowIndex, ColumnIndex); }
            set { worksheet.SetValue(RowIndex, ColumnIndex, value); }
        }

        /// <summary>The cell's value as its text.</summary>
        public string DisplayText { get { return Value.ToString(); } }

        /// <summary>Sets the cell's value from any object (text, number, logical value, date; null empties it).</summary>
        public void SetValue(object value) { Value = CellValue.FromObject(value); }
    }
}
