// Stand-in for the DevExpress type DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs: the arguments of a tree-list cell being styled.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public object Node { get; set; }
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}
