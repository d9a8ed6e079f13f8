// Stand-in for the DevExpress type DevExpress.XtraTreeList.TreeList: a control showing nodes with their columns.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control
    {
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
    }
}
