// Stand-in for the DevExpress type DevExpress.XtraVerticalGrid.VGridControl: a grid that shows its data source's records side by side, one field per line.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            BackgroundColor = SystemColors.Window, ColumnHeadersVisible = false
        };
        private object dataSource;

        public VGridControl() { Controls.Add(table); }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        public string DataMember { get; set; }
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public object MenuManager { get; set; }
        public int RecordWidth { get; set; } = 100;
        public int RowHeaderWidth { get; set; } = 100;
        public int FocusedRecord { get; set; }
        public int RecordCount => table.ColumnCount;
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }

        /// <summary>Lays out the records: a line per field, a column per record.</summary>
        public void RefreshData()
        {
            table.Rows.Clear();
            table.Columns.Clear();
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list == null) return;
            var props = ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().ToList();
            var records = list.Cast<object>().ToList();
            table.RowHeadersWidth = Math.Max(RowHeaderWidth, 60);
            table.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            for (int i = 0; i < records.Count; i++) table.Columns.Add("r" + i, "");
            if (records.Count == 0) return;
            foreach (var p in props)
            {
                int r = table.Rows.Add(records.Select(rec => { try { return (object)Convert.ToString(p.GetValue(rec)); } catch (Exception) { return ""; } }).ToArray());
                table.Rows[r].HeaderCell.Value = RowCaption(p);
            }
        }

        /// <summary>A row made from a field is captioned, as the library captions it, by the field's display name, else by its name split into words ("CenaNetto" reads "Cena Netto").</summary>
        static string RowCaption(PropertyDescriptor p) =>
            p.DisplayName != p.Name ? p.DisplayName : System.Text.RegularExpressions.Regex.Replace(p.Name, "(?<=[a-ząćęłńóśźż0-9])(?=[A-ZĄĆĘŁŃÓŚŹŻ])", " ");
    }
    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }
}
