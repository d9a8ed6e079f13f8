/*
 * A map dot that carries a place's name, address, vehicle details and free-form data alongside its
 * own coordinates and colour. The full constructor parses latitude and longitude from text, then
 * copies them into Location and the colour into Fill, so the dot is placed and painted as soon as
 * it is created. The parameterless constructor sets neither. ToString and Typ_Opis supply display
 * text for lists and grids.
 */
using System;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraMap;

namespace Allemex.CRM
{
    //===============================================================================================
    public class ElementMapy : MapDot
    {
        //---------------------------------------------------------------------------------------
        public ElementMapy()
        {
        }

        //---------------------------------------------------------------------------------------
        public ElementMapy(string _Nazwa, TypElementuMapy _Typ, string _GPS_Lat, string _GPS_Lon, Color _Kolor)
        {
            double lat, lon;
            // Commas become dots and parsing uses the invariant culture, so "52,23" and "52.23"
            // both give 52.23. Null is treated as empty, and text that fails to parse leaves the
            // value at 0.
            double.TryParse((_GPS_Lat ?? "").Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out lat);
            double.TryParse((_GPS_Lon ?? "").Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out lon);

            Nazwa = _Nazwa;
            Typ = _Typ;
            GPS_Lat = lat;
            GPS_Lon = lon;
            Kolor = _Kolor;

            // Location is built once from the parsed numbers, so setting GPS_Lat or GPS_Lon later
            // does not move the dot.
            Location = new GeoPoint(GPS_Lat, GPS_Lon);
            Fill = _Kolor;
        }

        //---------------------------------------------------------------------------------------
        public string Nazwa { get; set; }
        public string Grupa { get; set; }
        public string Ulica { get; set; }
        public string Miasto { get; set; }
        public string KodPocztowy { get; set; }
        public string Wojewodztwo { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public double GPS_Lat { get; set; }
        public double GPS_Lon { get; set; }
        public object Dane { get; set; }
        public Color Kolor { get; set; }
        public TypElementuMapy Typ { get; set; }

        //---------------------------------------------------------------------------------------
        public override string ToString()
        {
            // A dot made with the parameterless constructor returns null here until Nazwa is set.
            return Nazwa;
        }

        //---------------------------------------------------------------------------------------
        public string Typ_Opis
        {
            get { return Typ.ToString(); }
        }
    }
    //===============================================================================================
}
