// Stand-in for the DevExpress type DevExpress.XtraGrid.Columns.GridColumn: a column of a grid view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public Type ColumnType { get; set; } = typeof(object);
        public object Tag { get; set; }
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public DevExpress.Utils.FormatInfo GroupFormat { get; } = new DevExpress.Utils.FormatInfo();
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}
