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
        public NavBarItem(string caption) { Caption = caption; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public NavBarControl NavBar { get; internal set; }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public bool CanDrag { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public bool Visible { get => visible; set { visible = value; UpdateViews(); NavBar?.Arrange(); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;

        /// <summary>Acts as a click on this item's first link.</summary>
        public void PerformClick()
        {
            var link = Links.Count > 0 ? Links[0] : new NavBarItemLink(this);
            if (link.NavBar != null) link.NavBar.RaiseLinkClicked(link); else RaiseLinkClicked(new NavBarLinkEventArgs(link));
        }
        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
        void UpdateViews() { foreach (var l in Links) l.UpdateView(); }
    }

    /// <summary>The images of a navigation bar item or group, held as set.</summary>
    public class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
