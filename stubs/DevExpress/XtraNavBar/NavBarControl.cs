// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarControl: a navigation bar: groups of links.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Panel { }
}
