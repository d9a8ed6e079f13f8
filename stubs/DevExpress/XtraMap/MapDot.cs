// Stand-in for the DevExpress type DevExpress.XtraMap.MapDot: a dot at one point of the map.
namespace DevExpress.XtraMap
{
    public class MapDot : MapShape
    {
        public GeoPoint Location { get; set; }
    }
}
