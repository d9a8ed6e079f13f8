// Stand-in for the DevExpress type DevExpress.XtraGrid.Views.Grid.GridView: a grid's table view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : DevExpress.XtraGrid.Views.Base.BaseView
    {
        public DevExpress.XtraGrid.Columns.GridColumnCollection Columns { get; } = new DevExpress.XtraGrid.Columns.GridColumnCollection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
    }
    public class GridOptionsFilter
    {
        public DevExpress.XtraGrid.Columns.ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
    }
    public class GridOptionsFind
    {
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
        public string FindFilterColumns { get; set; }
    }
}
