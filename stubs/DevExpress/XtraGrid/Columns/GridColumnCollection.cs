// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.GridColumnCollection: the columns of a grid view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn> { }
}
