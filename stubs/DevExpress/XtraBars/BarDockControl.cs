// Stand-in for the DevExpress type DevExpress.XtraBars.BarDockControl: the strip of a form's edge where bars dock; it holds the WinForms strips of its bars.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }

        /// <summary>Puts these strips in this control, first one outermost, and sizes the control to them.</summary>
        internal void SetStrips(IList<ToolStrip> strips)
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToArray()) { Controls.Remove(c); c.Dispose(); }
            bool vertical = Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right;
            int total = 0;
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                var s = strips[i];
                if (vertical) s.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                s.Dock = vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
                Controls.Add(s);
            }
            foreach (var s in strips)
            {
                var p = s.GetPreferredSize(Size.Empty);
                total += vertical ? p.Width : Math.Max(p.Height, s.Height);
            }
            if (vertical) Width = total; else Height = total;
            ResumeLayout(true);
        }

        /// <summary>Keeps the control as deep as its strips once they are laid out at its width: a multi-line bar wraps to more rows on a narrow form.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bool vertical = Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right;
            int total = Controls.Cast<Control>().Sum(c => vertical ? c.Width : c.Height);
            if (Controls.Count == 0 || total == (vertical ? Width : Height)) return;
            if (vertical) Width = total; else Height = total;
        }
    }
}
