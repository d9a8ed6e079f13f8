// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarItemLink: a link to a navigation bar item inside a group, shown as a link label.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLink
    {
        bool visible = true;
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        internal NavBarGroup Group { get; set; }
        internal NavBarControl NavBar => Group?.NavBar ?? Item.NavBar;
        public string Caption => Item.Caption;
        internal bool Enabled => Item.Enabled;
        public bool Visible { get => visible; set { visible = value; NavBar?.Arrange(); } }
        internal LinkLabel View { get; set; }
        internal void UpdateView()
        {
            if (View == null || View.IsDisposed) return;
            View.Text = Item.Caption;
            View.Enabled = Item.Enabled;
        }
    }
}
