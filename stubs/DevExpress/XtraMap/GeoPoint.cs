// Stand-in for the DevExpress type DevExpress.XtraMap.GeoPoint: a point on the map by latitude and longitude.
namespace DevExpress.XtraMap
{
    public class GeoPoint
    {
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

        public double Latitude { get; }
        public double Longitude { get; }
    }
}
