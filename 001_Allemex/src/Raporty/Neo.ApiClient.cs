using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Neo.ApiClient
{
    /// <summary>
    /// The program's web API as the report windows read it: each call asks the server at
    /// AdresSerwera for the rows of a report over a period and returns them as a list. With no
    /// address set, or when the server does not answer, the call throws, as a missing database
    /// server does.
    /// </summary>
    public static class ApiClient
    {
        /// <summary>Base address of the API server, e.g. "http://serwer:5000/api/".</summary>
        public static string AdresSerwera { get; set; } = Environment.GetEnvironmentVariable("ALLEMEX_API");

        public static class Magazyn
        {
            /// <summary>Waste issue (RW) lines of the company or branch, issued between the two dates.</summary>
            public static List<RWOdpad> PobierzRWOdpady(int Id_Firma, string DataOd, string DataDo)
            {
                return Pobierz<RWOdpad>("magazyn/rw-odpady", Id_Firma, DataOd, DataDo);
            }
        }

        public static class Sprzedaz
        {
            /// <summary>Parts sold on receipts between the two dates.</summary>
            public static List<SprzedazCzesci> PobierzRaportSprzedazCzesci(int Id_Firma, string DataOd, string DataDo)
            {
                return Pobierz<SprzedazCzesci>("sprzedaz/czesci", Id_Firma, DataOd, DataDo);
            }
        }

        public static class Raporty
        {
            /// <summary>Waste masses per document (PZ, RW, PA, WZ) between the two dates.</summary>
            public static List<StatystykaOdpadu> RaportStatystykiOdpadow(int Id_Firma, string DataOd, string DataDo)
            {
                return Pobierz<StatystykaOdpadu>("raporty/statystyki-odpadow", Id_Firma, DataOd, DataDo);
            }
        }

        static List<T> Pobierz<T>(string Sciezka, int Id_Firma, string DataOd, string DataDo)
        {
            if (string.IsNullOrEmpty(AdresSerwera))
                throw new InvalidOperationException("Nie ustawiono adresu serwera API.");

            string Adres = AdresSerwera.TrimEnd('/') + "/" + Sciezka
                + "?idFirma=" + Id_Firma
                + "&dataOd=" + Uri.EscapeDataString(DataOd ?? "")
                + "&dataDo=" + Uri.EscapeDataString(DataDo ?? "");

            using (var Klient = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JsonConvert.DeserializeObject<List<T>>(Klient.DownloadString(Adres)) ?? new List<T>();
            }
        }
    }

    /// <summary>One line of a waste issue (RW) document.</summary>
    public class RWOdpad
    {
        public DateTime Data { get; set; }
        public string Seria { get; set; }
        public string Numer { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string Grupa { get; set; }
        public string NazwaMagazynu { get; set; }
        public string Oddzial { get; set; }
        public decimal IloscTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal Masa { get; set; }
        public decimal KosztMagazynowy { get; set; }
    }

    /// <summary>One part sold on a receipt, with the vehicle it came from.</summary>
    public class SprzedazCzesci
    {
        public DateTime DataWystawienia { get; set; }
        public string Numer { get; set; }
        public string NazwaCzesci { get; set; }
        public string Marka { get; set; }
        public string Model { get; set; }
        public int RokProdukcji { get; set; }
        public string DokumentDemontazu { get; set; }
        public string Zaswiadczenie { get; set; }
        public string Magazyn { get; set; }
        public string Polka { get; set; }
        public decimal Wydano { get; set; }
        public decimal WydanoMasa { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal WartoscVAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal KosztKg { get; set; }
    }

    /// <summary>The mass of one waste on one document, with the document's kind and branch.</summary>
    public class StatystykaOdpadu
    {
        public string KodOdpadu { get; set; }
        public string NazwaTowaru { get; set; }
        public int OddzialOdpowiedzialny { get; set; }
        public string RodzajDokumentu { get; set; }
        public decimal Masa { get; set; }
    }
}
