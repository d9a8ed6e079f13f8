// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.ColumnFilterPopupMode: the kinds of a column's filter pop-up.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterPopupMode { Default, Classic, Excel }
}
namespace DevExpress.XtraGrid.Columns
{
    // Stand-in for DevExpress.XtraGrid.Columns.FixedStyle: where a column or band is fixed while scrolling (held).
    public enum FixedStyle { None, Left, Right }
}
