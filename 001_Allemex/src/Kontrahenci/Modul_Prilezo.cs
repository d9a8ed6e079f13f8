// Stand-in for the client of the maker's registry service (the territorial map and the GUS PKD
// look-up of the e-registry): the service can't be reached from here, so the map finds no address
// and no unit (empty answers, ids 0) and the PKD look-up finds no entity.
using System.Collections.Generic;

namespace Allemex.Dodatki.GUS
{
    public static class Modul_Prilezo
    {
        /// <summary>The entities registered at the address with their activities and PKD codes.</summary>
        public static DrzewoPodmiotuOgloszeniowego GUS_PKD_Pobierz(string Ulica, string NumerDomu, string Miasto, string KodPocztowy)
        {
            return new DrzewoPodmiotuOgloszeniowego();
        }
    }

    public static class Modul_Prilezo_Mapa
    {
        public static void Mapa_Geokoduj_AdresNaGPS(string Adres, string KodPocztowy, string AdresEmail, out string GPS_Lat, out string GPS_Long, out string Adres_Nazwa, out string Adres_ID)
        {
            GPS_Lat = GPS_Long = Adres_Nazwa = Adres_ID = "";
        }

        public static long Mapa_Szukaj_JednostkaTerytorialna_KodPocztowy_Id(string KodPocztowy) => 0;

        public static long Mapa_Szukaj_JednostkaTerytorialna_Miejscowosc_Id(long ID_KodPocztowy, string Miejscowosc) => 0;

        public static long Mapa_Szukaj_JednostkaTerytorialna_Gmina_Id(long ID_Miejscowosc, string Gmina) => 0;

        public static long Mapa_Szukaj_Powiat_ID(long ID_Gmina, string Powiat) => 0;

        public static long Mapa_Szukaj_JednostkaTerytorialna_Ulica_Id(long ID_KodPocztowy, string Ulica) => 0;

        public static void Mapa_Szukaj_AdresNaMapie_PoAdresie(long ID_KodPocztowy, long ID_Miejscowosc, long ID_Gmina, long ID_Ulica, string Ulica, string NumerDomu, string KodPocztowy,
            out string Adres_Nazwa, out string Adres_ID, out string GPS_Lat, out string GPS_Long, ref string Zapytanie)
        {
            Adres_Nazwa = Adres_ID = GPS_Lat = GPS_Long = "";
        }

        public static void Mapa_Szukaj_AdresNaMapie_PoEmail(string AdresEmail, long ID_KodPocztowy, string KodPocztowy, out string Adres_Nazwa, out string Adres_ID, out string GPS_Lat, out string GPS_Long)
        {
            Adres_Nazwa = Adres_ID = GPS_Lat = GPS_Long = "";
        }
    }

    /// <summary>The entities found at an address, each with its activities and their PKD codes.</summary>
    public class DrzewoPodmiotuOgloszeniowego
    {
        public List<PodmiotOgloszeniowy> Podmioty { get; } = new List<PodmiotOgloszeniowy>();

        public class PodmiotOgloszeniowy
        {
            public List<Dzialalnosc> Dzialalnosci { get; } = new List<Dzialalnosc>();
        }

        public class Dzialalnosc
        {
            public List<Podmiot_PKD_Element> Pkds { get; } = new List<Podmiot_PKD_Element>();
        }
    }
}
