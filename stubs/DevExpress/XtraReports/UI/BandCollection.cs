// Stand-in for the DevExpress type DevExpress.XtraReports.UI.BandCollection: the bands of a report; adding one makes the report its parent.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : Collection<Band>
    {
        private readonly XtraReportBase owner;
        public BandCollection(XtraReportBase owner) { this.owner = owner; }
        public Band this[string name] { get { foreach (var b in this) if (b.Name == name) return b; return null; } }
        public Band this[BandKind kind] { get { foreach (var b in this) if (b.BandKind == kind) return b; return null; } }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        public Band GetBandByType(Type bandType) { foreach (var b in this) if (bandType.IsInstanceOfType(b)) return b; return null; }
        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
    }
}
