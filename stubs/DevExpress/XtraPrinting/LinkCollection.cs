// Stand-in for the DevExpress type DevExpress.XtraPrinting.LinkCollection: the links of a composite link or printing system.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
    public class LinkCollection : Collection<LinkBase>
    {
        public void AddRange(object[] links) { foreach (var l in links) Add((LinkBase)l); }
        public void AddRange(LinkBase[] links) { foreach (var l in links) Add(l); }
    }
}
