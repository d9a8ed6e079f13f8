// Stand-in for the DevExpress type DevExpress.Spreadsheet.CellCollection: the cells of a worksheet by zero-based row and column.
namespace DevExpress.Spreadsheet
{
    public class CellCollection
    {
        readonly Worksheet worksheet;

        internal CellCollection(Worksheet worksheet) { this.worksheet = worksheet; }

        public Cell this[int rowIndex, int columnIndex] { get { return new Cell(worksheet, rowIndex, columnIndex); } }

        /// <summary>A cell by its A1 reference, e.g. "B3".</summary>
        public Cell this[string reference]
        {
            get
            {
                CellRange.ParseReference(reference, out int row, out int column);
                return new Cell(worksheet, row, column);
            }
        }
    }
}
