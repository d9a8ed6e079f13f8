// Stand-in for the DevExpress type DevExpress.XtraReports.Serialization.RootXmlObject: the root of a serialized set of report controls and styles.
using System.Collections.Generic;

namespace DevExpress.XtraReports.Serialization
{
    public class RootXmlObject
    {
        public List<object> Controls { get; } = new List<object>();
    }
}
