// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarGroup: a group of a navigation bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }
}
