// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit: the settings of a link editor, and its OpenLink event.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; } = "";
        public event OpenLinkEventHandler OpenLink;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemHyperLinkEdit h) { Caption = h.Caption; OpenLink = h.OpenLink; }
        }
        /// <summary>
        /// This only calls the OpenLink handlers; nothing in this class opens the link.
        /// </summary>
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue) => string.IsNullOrEmpty(Caption) ? base.GetDisplayText(format, editValue) : Caption;
    }
}
