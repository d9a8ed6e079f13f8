// Part of the grid stand-in (no DevExpress type of its own): reads and writes a row's field by name or dotted path (DataRowView columns, typed-list properties, plain properties).
using System;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraGrid.Views.Base
{
    internal static class RowValues
    {
        public static object Get(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(fieldName)) return drv.Row.RowState == DataRowState.Deleted ? null : drv[fieldName];
                return null;
            }
            if (row is DataRow dr) return dr.Table.Columns.Contains(fieldName) ? dr[fieldName] : null;
            if (row is DevExpress.Xpo.ViewRecord vr) return vr[fieldName];
            object current = row;
            foreach (string part in fieldName.Split('.'))
            {
                if (current == null) return null;
                PropertyDescriptor p = Find(current, part);
                if (p == null) return null;
                try { current = p.GetValue(current); }
                catch (Exception) { return null; }
            }
            return current;
        }

        public static void Set(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            if (row is DataRowView drv) { if (drv.Row.Table.Columns.Contains(fieldName)) drv[fieldName] = value ?? DBNull.Value; return; }
            int dot = fieldName.LastIndexOf('.');
            object owner = dot < 0 ? row : Get(row, fieldName.Substring(0, dot));
            string name = dot < 0 ? fieldName : fieldName.Substring(dot + 1);
            PropertyDescriptor p = owner == null ? null : Find(owner, name);
            if (p == null || p.IsReadOnly) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value != null && value != DBNull.Value && !t.IsInstanceOfType(value))
            {
                try { value = t.IsEnum ? Enum.ToObject(t, value) : Convert.ChangeType(value, t); } catch (Exception) { }
            }
            if (value == DBNull.Value) value = null;
            p.SetValue(owner, value);
        }

        public static Type TypeOf(object row, string fieldName)
        {
            if (row is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName)) return drv.Row.Table.Columns[fieldName].DataType;
            object v = Get(row, fieldName);
            return v?.GetType();
        }

        private static PropertyDescriptor Find(object o, string name) =>
            TypeDescriptor.GetProperties(o).Find(name, false) ?? TypeDescriptor.GetProperties(o).Find(name, true);
    }
}
