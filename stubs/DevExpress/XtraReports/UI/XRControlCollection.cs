// Stand-in for the DevExpress type DevExpress.XtraReports.UI.XRControlCollection: the child controls of a report control; adding one sets its parent.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl this[string name] { get { foreach (var c in this) if (c.Name == name) return c; return null; } }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        public void SetChildIndex(XRControl control, int index) { Items.Remove(control); Items.Insert(System.Math.Min(index, Count), control); }
        protected override void InsertItem(int index, XRControl item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, XRControl item) { item.Parent = owner; base.SetItem(index, item); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
    }
}
