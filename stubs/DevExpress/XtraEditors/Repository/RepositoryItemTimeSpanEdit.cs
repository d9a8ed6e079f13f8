// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit: the settings of a duration editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeSpanEdit : RepositoryItemTimeEdit
    {
    }
}
