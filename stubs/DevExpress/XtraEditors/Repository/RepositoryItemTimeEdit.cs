// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit: the settings of a time editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime; DisplayFormat.FormatString = "t"; EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime; EditFormat.FormatString = "t"; }
    }
}
