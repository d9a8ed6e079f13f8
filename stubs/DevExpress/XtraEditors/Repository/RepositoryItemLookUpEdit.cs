// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit: the settings of a look-up editor: data source, members and the pop-up's columns.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); ShowHeader = l.ShowHeader; }
        }
        // Makes one pop-up column per public property of the rows.
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            PropertyDescriptorCollection props = rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : null;
            if (props == null) return;
            foreach (PropertyDescriptor p in props) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
    }
}
