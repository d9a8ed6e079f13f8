// Stand-in for the DevExpress type DevExpress.XtraBars.BarStaticItem: a text shown in a bar, such as a status-bar field.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem { }
}
