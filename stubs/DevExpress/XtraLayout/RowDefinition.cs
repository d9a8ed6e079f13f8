// Stand-in for the DevExpress type DevExpress.XtraLayout.RowDefinition: a row (and, beside it, a column) of a table-mode layout group, held as set.
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class RowDefinition
    {
        public SizeType SizeType { get; set; }
        public double Height { get; set; }
    }
    /// <summary>A column of a table-mode group, held as set.</summary>
    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; }
        public double Width { get; set; }
    }
}
