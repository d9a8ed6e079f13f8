// Stand-in for the DevExpress type DevExpress.XtraEditors.LookUpEdit: a look-up editor whose pop-up shows the rows by their columns.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override string RowText(object row)
        {
            var parts = new List<string>();
            foreach (var c in Properties.Columns) if (c.Visible) parts.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(row, c.FieldName)));
            return parts.Count > 1 ? string.Join("  |  ", parts) : base.RowText(row);
        }
    }
}
