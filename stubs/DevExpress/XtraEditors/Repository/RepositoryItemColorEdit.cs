// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemColorEdit: the settings of a colour editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }
    // Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit: the settings of a colour editor with a palette.
    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit { }
}
