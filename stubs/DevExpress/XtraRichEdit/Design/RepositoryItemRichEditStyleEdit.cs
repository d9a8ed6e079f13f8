// Stand-in for the DevExpress type DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit: the settings of a style picker of a rich text toolbar.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.Design
{
    public class RepositoryItemRichEditStyleEdit : RepositoryItem { }
}
