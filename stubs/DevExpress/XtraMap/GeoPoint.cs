// Stand-in for the DevExpress type DevExpress.XtraMap.GeoPoint: a point on the map by latitude and longitude.
namespace DevExpress.XtraMap
{
    public class GeoPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public override string ToString() { return Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture); }
    }
}
