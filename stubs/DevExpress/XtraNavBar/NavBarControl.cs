// Stand-in for the DevExpress type DevExpress.XtraNavBar.NavBarControl: a navigation bar: its groups as headers, each with its item links as link labels (or its control container) below.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Panel, ISupportInitialize
    {
        int initLock;
        bool arranging;
        NavBarGroup activeGroup;
        readonly List<Control> views = new List<Control>();

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
        }

        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; }
        public NavBarGroup ActiveGroup { get => activeGroup ?? Groups.FirstOrDefault(); set => activeGroup = value; }

        /// <summary>Raised after the clicked link's item raised its own LinkClicked.</summary>
        public event NavBarLinkEventHandler LinkClicked;

        public void BeginInit() => initLock++;
        public void EndInit() { if (initLock > 0 && --initLock == 0) Rebuild(); }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            var e = new NavBarLinkEventArgs(link);
            link.Item.RaiseLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }

        /// <summary>Makes the group headers and link labels again after groups, items or links change.</summary>
        internal void Rebuild()
        {
            if (initLock > 0) return;
            SuspendLayout();
            foreach (var v in views) { Controls.Remove(v); v.Dispose(); }
            views.Clear();
            foreach (var g in Groups)
            {
                // Each header here is a Button and each link a LinkLabel added to the Controls
                // collection, unlike DevExpress, which paints its groups and links itself rather
                // than adding child controls.
                g.Header = new Button
                {
                    Text = g.Caption, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 26,
                    Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.Control, TabStop = false, Tag = g
                };
                g.Header.Click += (s, e) => { var grp = (NavBarGroup)((Control)s).Tag; ActiveGroup = grp; grp.Expanded = !grp.Expanded; };
                views.Add(g.Header);
                foreach (var link in g.ItemLinks)
                {
                    var l = new LinkLabel { AutoSize = false, Height = 20, Tag = link, LinkBehavior = LinkBehavior.HoverUnderline };
                    l.LinkClicked += (s, e) => { var lk = (NavBarItemLink)((Control)s).Tag; if (lk.Enabled) RaiseLinkClicked(lk); };
                    link.View = l;
                    link.UpdateView();
                    views.Add(l);
                }
            }
            foreach (var v in views) Controls.Add(v);
            ResumeLayout(false);
            Arrange();
        }

        /// <summary>Places the headers one under another, with the links or the control container of each expanded group below its header.</summary>
        internal void Arrange()
        {
            if (arranging || initLock > 0) return;
            arranging = true;
            try
            {
                int w = ClientSize.Width, y = AutoScrollPosition.Y;
                // room for the vertical scroll bar (whether or not the client size already leaves it out)
                if (ContentHeight() > ClientSize.Height) w = Math.Min(w, Width - SystemInformation.VerticalScrollBarWidth);
                // a few pixels short of the edge, so the children's margins never call for a horizontal scroll bar
                w -= 4;
                foreach (var g in Groups)
                {
                    bool show = g.Visible;
                    if (g.Header != null) { g.Header.Visible = show; if (show) { g.Header.SetBounds(0, y, w, 26); y += 27; } }
                    bool container = g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null;
                    if (g.ControlContainer != null)
                    {
                        bool vis = show && g.Expanded && container;
                        g.ControlContainer.Visible = vis;
                        if (vis)
                        {
                            int h = g.GroupClientHeight > 0 ? g.GroupClientHeight : g.ControlContainer.Height;
                            g.ControlContainer.SetBounds(0, y, w, h);
                            y += h + 1;
                        }
                    }
                    foreach (var link in g.ItemLinks)
                    {
                        if (link.View == null) continue;
                        bool vis = show && g.Expanded && !container && link.Visible && link.Item.Visible;
                        link.View.Visible = vis;
                        if (vis) { link.View.SetBounds(12, y, Math.Max(10, w - 14), 20); y += 21; }
                    }
                }
                AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
            }
            finally { arranging = false; }
        }

        int ContentHeight()
        {
            int h = 0;
            foreach (var g in Groups.Where(x => x.Visible))
            {
                h += 27;
                if (!g.Expanded) continue;
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null) h += (g.GroupClientHeight > 0 ? g.GroupClientHeight : g.ControlContainer.Height) + 1;
                else h += 21 * g.ItemLinks.Count(l => l.Visible && l.Item.Visible);
            }
            return h;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (views.Count == 0) Rebuild(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavBarGroupControlContainer) Arrange();
        }
    }

    /// <summary>The groups of a navigation bar.</summary>
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { owner.BeginInit(); foreach (var g in groups) Add(g); owner.EndInit(); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.NavBar = owner; owner.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].NavBar = null; base.RemoveItem(index); owner.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); owner.Rebuild(); }
    }

    /// <summary>The items of a navigation bar.</summary>
    public class NavBarItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavBarItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { base.InsertItem(index, item); item.NavBar = owner; }
    }
}
