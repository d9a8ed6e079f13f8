// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.DockPanel: a panel docked on its form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel { }
}
