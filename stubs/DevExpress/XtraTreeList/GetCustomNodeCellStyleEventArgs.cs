// Stand-in for the DevExpress type DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs: the arguments of a tree-list cell being styled; the code may change its look.
using System;

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
        public DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>Whether this style goes over the column's and the conditional appearances.</summary>
        public bool HighPriority { get; set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
}
