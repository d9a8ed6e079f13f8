// Stand-in for the DevExpress type DevExpress.XtraEditors.Controls.LookUpColumnInfo: a column of a look-up editor's pop-up.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The pop-up of this stub's LookUpEdit joins the raw FieldName values of visible columns,
    /// while DevExpress also applies Caption, Width, the format settings and SortOrder.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public string FormatString { get; set; } = "";
        public DevExpress.Utils.FormatType FormatType { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    // Stand-in: the pop-up columns of a look-up editor.
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }
}
