// Stand-in for the DevExpress type DevExpress.XtraEditors.HyperLinkEdit: a link editor: a text editor whose link the user opens.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : TextEdit
    {
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        public HyperLinkEdit()
        {
            Box.ReadOnly = true;
            Box.ForeColor = Color.Blue;
            Box.Cursor = Cursors.Hand;
            Box.Click += (s, e) => OnOpenLink();
        }
        protected virtual void OnOpenLink()
        {
            OpenLink?.Invoke(this, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(EditValue));
        }
    }
}
