// Stand-in for the DevExpress type DevExpress.XtraBars.Docking.AutoHideContainer: the edge of a form that holds auto-hidden dock panels; here the panels stay shown in it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class AutoHideContainer : Panel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel p)
            {
                var w = p.OriginalSize.Width > 0 ? p.OriginalSize.Width : p.Width;
                var h = p.OriginalSize.Height > 0 ? p.OriginalSize.Height : p.Height;
                if (Dock == System.Windows.Forms.DockStyle.Left || Dock == System.Windows.Forms.DockStyle.Right) Width = Math.Max(Width, w); else Height = Math.Max(Height, h);
                e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }
    }
}
