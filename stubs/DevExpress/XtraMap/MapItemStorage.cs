// Stand-in for the DevExpress type DevExpress.XtraMap.MapItemStorage: the items of a vector layer, added in code.
using System.Collections.Generic;

namespace DevExpress.XtraMap
{
    public class MapItemStorage : MapDataAdapterBase
    {
        public List<MapItem> Items { get; } = new List<MapItem>();
    }
}
