// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarItemLink: a link to a navigation bar item inside a group.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }
}
