// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRTable: a table of rows of cells; adding rows makes them its children.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        /// <summary>
        /// Empty here, while DevExpress resizes the table.
        /// </summary>
        public void AdjustSize() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void InsertRowBelow(XRTableRow row) { Rows.Insert(Rows.IndexOf(row) + 1, new XRTableRow()); }
        public void DeleteRow(XRTableRow row) { Rows.Remove(row); }
        /// <summary>
        /// Only this cell leaves its row here, while DevExpress removes the whole column from every
        /// row.
        /// </summary>
        public void DeleteColumn(XRTableCell cell) { cell.Row?.Cells.Remove(cell); }
    }

    public class XRTableRowCollection : System.Collections.ObjectModel.Collection<XRTableRow>
    {
        private readonly XRTable owner;
        public XRTableRowCollection(XRTable owner) { this.owner = owner; }
        public XRTableRow FirstRow { get { return Count > 0 ? this[0] : null; } }
        public XRTableRow LastRow { get { return Count > 0 ? this[Count - 1] : null; } }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
    }
}
