// Stand-in for the DevExpress type DevExpress.Spreadsheet.CellCollection: the cells of a worksheet by zero-based row and column.
namespace DevExpress.Spreadsheet
{
    public class CellCollection
    {
        readonly Worksheet worksheet;

        internal CellCollection(Worksheet worksheet) { this.worksheet = worksheet; }

        public Cell this[int rowIndex, int columnIndex] { get { return new Cell(worksheet, rowIndex, columnIndex); } }
    }
}
