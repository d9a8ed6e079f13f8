using System;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO;
using Allemex.Dodatki.ViewModel;
using Newtonsoft.Json;

namespace Allemex.DemontazPojazdow
{
    /// <summary>Questions the dismantling station asks the waste registry (BDO) through its client.</summary>
    public static class BDO_Zapytania
    {
        /// <summary>
        /// The produced-waste record of a waste card. Klucz is "&lt;dsDostawca number&gt;:&lt;uuid&gt;";
        /// the card is asked for with the station's registry token and account. A registry that
        /// does not answer, or answers with an error, raises an exception the caller reports.
        /// </summary>
        public static KP_OdpadWytworzony PobierzKarteOdpadu(string Klucz)
        {
            int dwukropek = Klucz?.IndexOf(':') ?? -1;
            string uuid = dwukropek >= 0 ? Klucz.Substring(dwukropek + 1) : Klucz;
            if (string.IsNullOrEmpty(uuid)) throw new ArgumentException("Brak identyfikatora karty odpadu.", nameof(Klucz));

            Blad_ViewModel odpowiedz = BDO_Klient.KEP_PobierzWytworzonyOdpad(Moduly.BDO_TokenDostepowy, uuid, Moduly.BDO_KontoTestowe);
            if (odpowiedz == null) throw new InvalidOperationException("Rejestr BDO nie odpowiedział (karta " + uuid + ").");
            if (odpowiedz.Blad || (!odpowiedz.Powodzenie && string.IsNullOrEmpty(odpowiedz.JSON) && odpowiedz.Dane == null))
                throw new InvalidOperationException(odpowiedz.Wiadomosc ?? odpowiedz.Komunikat ?? "Rejestr BDO zwrócił błąd.");

            KP_OdpadWytworzony odpad = odpowiedz.Dane as KP_OdpadWytworzony
                ?? (string.IsNullOrEmpty(odpowiedz.JSON) ? null : JsonConvert.DeserializeObject<KP_OdpadWytworzony>(odpowiedz.JSON));
            if (odpad == null) throw new InvalidOperationException("Rejestr BDO nie zwrócił karty " + uuid + ".");
            return odpad;
        }
    }
}
