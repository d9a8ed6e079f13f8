// Stand-in for the DevExpress type DevExpress.XtraEditors.GridLookUpEditBase: the base of look-up editors whose pop-up is a grid: it lists the rows by the view's visible columns.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        public object GetRow() => GetSelectedDataRow();
    }
}
