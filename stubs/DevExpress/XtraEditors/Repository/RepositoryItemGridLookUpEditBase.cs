// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase: the settings of look-up editors whose pop-up is a grid view; the view is bound to the rows of the data source.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        readonly DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
        public RepositoryItemGridLookUpEditBase() { View = new DevExpress.XtraGrid.Views.Grid.GridView(); }
        // The pop-up's view, shown by a grid of its own whose data source is DataSource.
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get => view;
            set { view = value ?? new DevExpress.XtraGrid.Views.Grid.GridView(); grid.MainView = view; Changed(); }
        }
        public DevExpress.XtraGrid.Views.Base.BaseView PopupView { get => view; set => View = value as DevExpress.XtraGrid.Views.Grid.GridView; }
        protected override void OnDataSourceChanged() => grid.DataSource = DataSource;
        // The rows: DataSource, or what the code gave the view's grid directly.
        protected override object RowSource => DataSource ?? view.GridControl?.DataSource;
        public bool AutoComplete { get; set; }
    }
}
