// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemColorEdit: the settings of a colour editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
    }
    // Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit: the settings of a colour editor with a palette.
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }
}
