// Stand-in for the DevExpress type DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase: the settings of look-up editors: the rows of DataSource, the member shown and the member stored as the EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataSourceChanged(); Changed(); } }
        protected virtual void OnDataSourceChanged() { }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public bool ShowFooter { get; set; }
        public int DropDownRows { get; set; } = 7;
        // The rows of the data source (a list, a list source such as a DataTable, or any sequence).
        public IList GetRows()
        {
            object src = RowSource;
            if (src == null) return new object[0];
            if (src is IListSource ls) src = ls.GetList();
            if (src is IList l) return l;
            if (src is IEnumerable e) { var list = new List<object>(); foreach (var o in e) list.Add(o); return list; }
            return new object[0];
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { DataSource = l.DataSource; DisplayMember = l.DisplayMember; ValueMember = l.ValueMember; DropDownRows = l.DropDownRows; }
        }
        // Where the rows come from: the data source.
        protected virtual object RowSource => dataSource;
        // The value of a member ("A" or "A.B") of a row; the row itself when the member is empty.
        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            foreach (var part in member.Split('.'))
            {
                if (row == null) return null;
                if (row is DataRow dr) { row = dr.Table.Columns.Contains(part) ? dr[part] : null; continue; }
                var p = TypeDescriptor.GetProperties(row).Find(part, true);
                // A member named "ToString" (the waste receipt's contractor box) shows the row's own text.
                row = p != null ? p.GetValue(row) : part == "ToString" ? row.ToString() : null;
            }
            return row is DBNull ? null : row;
        }
        public object GetKeyValue(object row) => GetMemberValue(row, valueMember);
        public object GetDisplayValue(object row) => GetMemberValue(row, displayMember.Length > 0 ? displayMember : valueMember);
        public object GetDataSourceValue(string fieldName, int rowIndex) { var rows = GetRows(); return rowIndex >= 0 && rowIndex < rows.Count ? GetMemberValue(rows[rowIndex], fieldName) : null; }
        public object GetDataSourceValue(DevExpress.XtraEditors.Controls.LookUpColumnInfo column, int rowIndex) => GetDataSourceValue(column.FieldName, rowIndex);
        public int GetIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (KeyEquals(GetKeyValue(rows[i]), keyValue)) return i;
            return -1;
        }
        public object GetRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i >= 0 ? GetRows()[i] : null; }
        static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            try { if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string)) return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            return false;
        }
        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (editValue == null || editValue is DBNull) return base.GetDisplayText(format, null);
            var row = GetRowByKeyValue(editValue);
            return base.GetDisplayText(format, row != null ? GetDisplayValue(row) : (RowSource == null ? editValue : null));
        }
        // A look-up is edited through the text of its row, also while it has the focus.
        public override string GetEditText(object value) => GetDisplayText(value);
    }
}
