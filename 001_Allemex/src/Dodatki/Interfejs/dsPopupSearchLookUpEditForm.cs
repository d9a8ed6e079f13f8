/*
 * A search look-up popup form built for its owner editor, whose find step is overridden with an
 * empty body, so the base form's search never runs on typing or a Find click.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.Data.Filtering;
using System.Windows.Forms;

namespace Allemex.Dodatki.Interfejs
{
    public class dsPopupSearchLookUpEditForm : PopupSearchLookUpEditForm
    {
        public dsPopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit) : base(ownerEdit)
        {
        }

        protected override void FindClick(string text, bool isButtonClick)
        {
        }
    }
}
