// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarItem: an item of a navigation bar, shown as a link in its groups.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public void PerformClick() => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(new NavBarItemLink(this)));
    }
}
