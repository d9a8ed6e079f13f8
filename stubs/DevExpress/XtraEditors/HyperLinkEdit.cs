// Stand-in for the DevExpress type DevExpress.XtraEditors.HyperLinkEdit: a link editor: a text editor whose link the user opens by clicking it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : ButtonEdit
    {
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        public HyperLinkEdit()
        {
            Box.ReadOnly = true;
            Box.ForeColor = Color.Blue;
            Box.Font = new Font(Box.Font, FontStyle.Underline);
            Box.Cursor = Cursors.Hand;
            Box.Click += (s, e) => ShowBrowser();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.ReadOnly = true;
            // A link without a border reads as text on the window.
            if (Properties.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder && Parent != null) Box.BackColor = Parent.BackColor;
        }
        // Raises OpenLink; the link is not followed by the stand-in.
        public void ShowBrowser() => OnOpenLink();
        protected virtual void OnOpenLink()
        {
            var e = new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
        }
    }
}
