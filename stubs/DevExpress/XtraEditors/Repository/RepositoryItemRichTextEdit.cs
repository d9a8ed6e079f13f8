// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit: the settings of a rich-text cell editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRichTextEdit : RepositoryItem { }
}
