// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarGroup: a group of a navigation bar: a header with its item links, or with a control container.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : Component
    {
        string caption = "";
        bool expanded = true, visible = true;
        NavBarGroupStyle style;
        NavBarGroupControlContainer container;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public string Name { get; set; }
        internal NavBarControl NavBar { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public int GroupClientHeight { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; if (Header != null) Header.Text = caption; } }
        public bool Expanded { get => expanded; set { if (expanded == value) return; expanded = value; NavBar?.Arrange(); } }
        public bool Visible { get => visible; set { visible = value; NavBar?.Arrange(); } }
        /// <summary>
        /// Only ControlContainer changes how this stub shows a group; every other style gives the
        /// same plain text links with no icons, unlike DevExpress, which draws large or small icons
        /// for the icon styles.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get => style; set { style = value; NavBar?.Arrange(); } }
        public NavBarGroupControlContainer ControlContainer { get => container; set { container = value; NavBar?.Arrange(); } }
        internal Button Header { get; set; }
        internal void LinksChanged() => NavBar?.Rebuild();
    }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    /// <summary>The item links of a navigation bar group.</summary>
    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = group;
            item.Item.Links.Add(item);
            group.LinksChanged();
        }
        protected override void RemoveItem(int index)
        {
            var l = this[index];
            base.RemoveItem(index);
            l.Item.Links.Remove(l);
            l.Group = null;
            group.LinksChanged();
        }
        protected override void ClearItems() { foreach (var l in this) { l.Item.Links.Remove(l); l.Group = null; } base.ClearItems(); group.LinksChanged(); }
    }
}
