// Stand-in for the DevExpress type DevExpress.XtraBars.BarButtonItem: a button or menu command of a bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem { }
}
