// Stand-in for the DevExpress type DevExpress.XtraBars.BarDockControl: the strip of a form's edge where bars dock.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control { }
}
