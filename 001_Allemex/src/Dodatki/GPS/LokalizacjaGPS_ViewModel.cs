/*
 * Holds one location result; coordinates and ids stay strings, so no numeric parsing or rounding
 * happens here.
 */
namespace Allemex.Dodatki.GPS
{
    public class LokalizacjaGPS_ViewModel
    {
        public string place_id { get;set; }
        public string osm_id { get;set; }
        public string lat { get;set; }
        public string lon { get;set; }

        public string display_name { get; set; }
    }
}
