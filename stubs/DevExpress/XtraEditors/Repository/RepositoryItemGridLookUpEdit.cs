// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit: the settings of a grid look-up editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }
}
