// Stand-in for the DevExpress type DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit: the settings of a font size picker of a rich text toolbar.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditFontSizeEdit : RepositoryItem { }
}
