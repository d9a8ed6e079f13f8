// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRTableRow: a row of table cells; adding cells makes them its children.
using System;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; private set; }
        public XRTable Table { get { return Parent as XRTable; } }
        internal override void PrintTo(Page page, DataContext data)
        {
            if (!Visible) return;
            base.PrintTo(page, data);
        }
    }

    public class XRTableCellCollection : System.Collections.ObjectModel.Collection<XRTableCell>
    {
        private readonly XRTableRow owner;
        public XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        public XRTableCell this[string name] { get { foreach (var c in this) if (c.Name == name) return c; return null; } }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); owner.Controls.Insert(Math.Min(index, owner.Controls.Count), item); }
        protected override void RemoveItem(int index) { owner.Controls.Remove(this[index]); base.RemoveItem(index); }
    }
}
