using Allemex.Dodatki.BDO;
using Allemex.Dodatki.BDO.ViewModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Allemex.Api
{
    /// <summary>
    /// The station's server: the register cards (KEO, KEOK, KEP) it keeps for a place of business,
    /// asked for by the place's identifier. The server's address is the program setting
    /// Stacja_AdresSerwera; each exchange is kept in Klasy.KlasaApi for the error reports.
    /// </summary>
    public static class Stacja
    {
        public static List<KEO_ViewModel> BDO_KEO_GET(string IdentyfikatorOddzialu) => Pobierz<KEO_ViewModel>("keo", IdentyfikatorOddzialu);

        public static List<KEOK_ViewModel> BDO_KEOK_GET(string IdentyfikatorOddzialu) => Pobierz<KEOK_ViewModel>("keok", IdentyfikatorOddzialu);

        public static List<KEP_ViewModel> BDO_KEP_GET(string IdentyfikatorOddzialu) => Pobierz<KEP_ViewModel>("kep", IdentyfikatorOddzialu);

        /// <summary>
        /// GETs {address}/api/bdo/{karta}/{identifier} and reads the JSON list it answers. Throws
        /// when the address is not set or the server does not answer, so the windows show why.
        /// </summary>
        static List<T> Pobierz<T>(string Karta, string IdentyfikatorOddzialu)
        {
            if (!dsSystem.wez_wartosc_ustawienia_programu("Stacja_AdresSerwera", out string adres))
                throw new InvalidOperationException("Nie ustawiono adresu serwera stacji (Stacja_AdresSerwera).");

            string zapytanie = adres.TrimEnd('/') + "/api/bdo/" + Karta + "/" + Uri.EscapeDataString(IdentyfikatorOddzialu ?? "");
            Klasy.KlasaApi.OstanieZapytanieBDO = "GET " + zapytanie;
            Klasy.KlasaApi.OstatniaOdpowiedzBDO = null;
            using (var klient = new WebClient { Encoding = Encoding.UTF8 })
            {
                klient.Headers[HttpRequestHeader.Accept] = "application/json";
                string odpowiedz = klient.DownloadString(zapytanie);
                Klasy.KlasaApi.OstatniaOdpowiedzBDO = odpowiedz;
                return JsonConvert.DeserializeObject<List<T>>(odpowiedz) ?? new List<T>();
            }
        }
    }
}
