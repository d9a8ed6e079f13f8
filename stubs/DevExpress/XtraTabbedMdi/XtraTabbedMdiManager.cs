// Stand-in for the DevExpress type DevExpress.XtraTabbedMdi.XtraTabbedMdiManager: shows the MDI children of its form as a strip of tabs; a tab brings its window to the front, children open maximized, each tab follows its window's title, hidden windows have none.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        Form mdiParent;
        readonly ToolStrip tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) { mdiParent.MdiChildActivate -= OnChildActivate; mdiParent.Controls.Remove(tabs); }
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.Controls.Add(tabs);
                mdiParent.MdiChildActivate += OnChildActivate;
                Refresh();
            }
        }
        void OnChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child != null && child.WindowState != FormWindowState.Maximized && child.FormBorderStyle != FormBorderStyle.FixedDialog) child.WindowState = FormWindowState.Maximized;
            if (child != null) { child.FormClosed -= OnChildClosed; child.FormClosed += OnChildClosed; child.TextChanged -= OnChildText; child.TextChanged += OnChildText; child.VisibleChanged -= OnChildText; child.VisibleChanged += OnChildText; child.FormClosing -= OnChildText; child.FormClosing += OnChildText; }
            Refresh();
        }
        // A tab shows its window's title as it is now, also after the window shows another document; a window hidden (also on closing) has no tab.
        void OnChildText(object sender, EventArgs e) { if (mdiParent != null && !mdiParent.IsDisposed && mdiParent.IsHandleCreated) mdiParent.BeginInvoke((Action)Refresh); }
        void OnChildClosed(object sender, FormClosedEventArgs e) { if (mdiParent != null && !mdiParent.IsDisposed) mdiParent.BeginInvoke((Action)Refresh); }
        // One tab per open MDI child, the active one checked and kept in the strip; the overflow list closes first (a tab picked from it is cleared with the rest).
        void Refresh()
        {
            tabs.OverflowButton.HideDropDown();
            tabs.Items.Clear();
            ToolStripItem active = null;
            foreach (var child in mdiParent.MdiChildren)
            {
                if (child.IsDisposed || !child.Visible) continue;
                var tab = new ToolStripButton(child.Text) { Checked = child == mdiParent.ActiveMdiChild, Tag = child };
                tab.Click += (s, e) => ((Form)((ToolStripItem)s).Tag).Activate();
                tabs.Items.Add(tab);
                if (tab.Checked) active = tab;
            }
            tabs.Visible = tabs.Items.Count > 0;
            // The active window's tab stays in the strip: the tabs before it go to the overflow list until it fits.
            tabs.PerformLayout();
            foreach (ToolStripItem first in tabs.Items)
            {
                if (active == null || first == active || active.Placement != ToolStripItemPlacement.Overflow) break;
                first.Overflow = ToolStripItemOverflow.Always;
                tabs.PerformLayout();
            }
            // A tab wider than the strip is cut to it; the second layout puts the strip's tabs in place (Mono lays out in two passes).
            if (active != null && active.Placement == ToolStripItemPlacement.Overflow) { active.AutoSize = false; active.Width = Math.Max(1, tabs.DisplayRectangle.Width - 2 * tabs.OverflowButton.Width); tabs.PerformLayout(); }
            tabs.PerformLayout();
        }
    }
}
