// Stand-in for the DevExpress type DevExpress.XtraEditors.Popup.PopupSearchLookUpEditForm: the pop-up window of a search look-up editor; FindClick runs the search for the typed text.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupSearchLookUpEditForm : Form
    {
        public PopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit) { OwnerEdit = ownerEdit; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; }
        public SearchLookUpEdit OwnerEdit { get; }
        // Searches the rows for the text; the stand-in's own pop-up filters as the user types.
        protected virtual void FindClick(string text, bool isButtonClick) { }
    }
}
