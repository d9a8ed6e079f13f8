// Stand-in for the DevExpress type DevExpress.XtraMap.MapPolyline: a line through points of the map (a route).
using System.Collections.Generic;

namespace DevExpress.XtraMap
{
    public class MapPolyline : MapShape
    {
        public List<GeoPoint> Points { get; } = new List<GeoPoint>();
    }
}
