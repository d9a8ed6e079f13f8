// Stand-in for the DevExpress type DevExpress.XtraEditors.DropDownButton: a button that, besides Click, opens its drop-down (a menu or control) from its arrow part.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public DropDownButton() { Text = ""; }
        // The menu or control shown below the button (a bar pop-up menu, a context menu or any control).
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl == null) return;
            int x = Width - 14, y = Height / 2 - 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (DropDownControl != null && (ActAsDropDown || e.X >= Width - 18)) ShowDropDown();
        }
        protected override void OnClick(EventArgs e) { if (!ActAsDropDown) base.OnClick(e); }
        public void ShowDropDown()
        {
            var at = PointToScreen(new Point(0, Height));
            switch (DropDownControl)
            {
                case ContextMenuStrip menu: menu.Show(at); break;
                case Control c: var dd = new ToolStripDropDown(); dd.Items.Add(new ToolStripControlHost(c)); dd.Show(at); break;
                case DevExpress.XtraBars.PopupMenu popup: popup.ShowPopup(at); break;
            }
        }
    }
}
