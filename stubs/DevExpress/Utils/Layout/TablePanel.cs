// Stand-in for the DevExpress type DevExpress.Utils.Layout.TablePanel (with TablePanelColumn, TablePanelRow, TablePanelEntityStyle): a Windows Forms table layout panel whose columns and rows are sized as given.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public class TablePanel : TableLayoutPanel
    {
        public TablePanel() { Columns = new TablePanelColumnCollection(this); Rows = new TablePanelRowCollection(this); }
        public new TablePanelColumnCollection Columns { get; }
        public new TablePanelRowCollection Rows { get; }
        public void SetColumn(Control control, int column) => base.SetColumn(control, column);
        public void SetRow(Control control, int row) => base.SetRow(control, row);
        internal static SizeType SizeTypeOf(TablePanelEntityStyle style) => style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.AutoSize ? SizeType.AutoSize : SizeType.Percent;
    }
    // Stand-in: a column and its width.
    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
    }
    // Stand-in: a row and its height.
    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
    }
    // Stand-in: the columns of a table panel, passed on to the Windows Forms column styles.
    public class TablePanelColumnCollection : Collection<TablePanelColumn>
    {
        readonly TablePanel owner;
        internal TablePanelColumnCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, TablePanelColumn item)
        {
            base.InsertItem(index, item);
            owner.ColumnStyles.Insert(index, new ColumnStyle(TablePanel.SizeTypeOf(item.Style), item.Width));
            owner.ColumnCount = Count;
        }
    }
    // Stand-in: the rows of a table panel, passed on to the Windows Forms row styles.
    public class TablePanelRowCollection : Collection<TablePanelRow>
    {
        readonly TablePanel owner;
        internal TablePanelRowCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, TablePanelRow item)
        {
            base.InsertItem(index, item);
            owner.RowStyles.Insert(index, new RowStyle(TablePanel.SizeTypeOf(item.Style), item.Height));
            owner.RowCount = Count;
        }
    }
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize, Separator }
}
