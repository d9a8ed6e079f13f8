// Stand-in for the DevExpress type DevExpress.XtraTreeList.Columns.TreeListColumn: a column of a tree list.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}
