// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.ControlContainer: the client area of a dock panel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel { }
}
