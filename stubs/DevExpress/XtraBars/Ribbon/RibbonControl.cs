// Stand-in for the DevExpress type DevExpress.XtraBars.Ribbon.RibbonControl: a ribbon of command pages (the project only passes it around).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control { }
}
