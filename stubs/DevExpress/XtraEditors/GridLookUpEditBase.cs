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
        // A pop-up row shows the values of the view's visible columns.
        protected override string RowText(object row)
        {
            var parts = new List<string>();
            foreach (var c in Properties.View.VisibleColumns) parts.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, c.FieldName)));
            return parts.Count > 1 ? string.Join("  |  ", parts) : base.RowText(row);
        }
    }
}
