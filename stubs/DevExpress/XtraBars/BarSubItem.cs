// Stand-in for the DevExpress type DevExpress.XtraBars.BarSubItem: a drop-down of a bar, holding links to other items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem { }
}
