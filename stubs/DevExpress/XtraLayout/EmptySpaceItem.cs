// Stand-in for the DevExpress type DevExpress.XtraLayout.EmptySpaceItem: an empty space in a layout.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem { }
}
