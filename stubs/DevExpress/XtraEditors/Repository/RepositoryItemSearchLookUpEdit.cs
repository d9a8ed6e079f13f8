// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit: the settings of a look-up editor with a search box in its pop-up.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public bool ShowClearButton { get; set; } = true;
    }
}
