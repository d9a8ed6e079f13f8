// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase: the settings of look-up editors whose pop-up is a grid view.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view; set { view = value ?? new DevExpress.XtraGrid.Views.Grid.GridView(); Changed(); } }
        public DevExpress.XtraGrid.Views.Base.BaseView PopupView { get => view; set => View = value as DevExpress.XtraGrid.Views.Grid.GridView; }
        public bool AutoComplete { get; set; }
        public bool ShowAddNewButton { get; set; }
        public DevExpress.XtraEditors.Repository.PopupFilterMode PopupFilterMode { get; set; }
    }
    public enum PopupFilterMode { Default, StartsWith, Contains }
}
