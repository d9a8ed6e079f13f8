// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarItem: an item of a navigation bar, shown as a link in its groups; a click on a link raises LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        string caption = "";
        bool enabled = true, visible = true;
        public NavBarItem() { }
        public string Name { get; set; }
        internal NavBarControl NavBar { get; set; }
        internal List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public bool Visible { get => visible; set { visible = value; UpdateViews(); NavBar?.Arrange(); } }
        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>Acts as a click on this item's first link.</summary>
        public void PerformClick()
        {
            var link = Links.Count > 0 ? Links[0] : new NavBarItemLink(this);
            if (link.NavBar != null) link.NavBar.RaiseLinkClicked(link); else RaiseLinkClicked(new NavBarLinkEventArgs(link));
        }
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) => LinkClicked?.Invoke(this, e);
        void UpdateViews() { foreach (var l in Links) l.UpdateView(); }
    }
}
