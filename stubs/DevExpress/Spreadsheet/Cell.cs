// Stand-in for the DevExpress type DevExpress.Spreadsheet.Cell: one cell of a worksheet; its value is kept by the worksheet.
namespace DevExpress.Spreadsheet
{
    public class Cell
    {
        readonly Worksheet worksheet;
        readonly int row, column;

        internal Cell(Worksheet worksheet, int row, int column)
        {
            this.worksheet = worksheet;
            this.row = row;
            this.column = column;
        }

        public CellValue Value
        {
            get { return worksheet.GetValue(row, column); }
            set { worksheet.SetValue(row, column, value); }
        }
    }
}
