// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemPopupBase: the settings and pop-up events of editors with a drop-down.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>
        /// A plain flag in this stub, where DevExpress types ShowDropDown as an enum that chooses
        /// which click opens the pop-up.
        /// </summary>
        public bool ShowDropDown { get; set; } = true;
        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p) { QueryPopUp = p.QueryPopUp; Popup = p.Popup; CloseUp = p.CloseUp; }
        }
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        internal void RaisePopup(object sender, EventArgs e) => Popup?.Invoke(sender, e);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
    }
}
