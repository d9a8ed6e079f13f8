// Stand-in for the DevExpress type DevExpress.XtraLayout.LayoutControlGroup: a group of layout items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem { }
}
