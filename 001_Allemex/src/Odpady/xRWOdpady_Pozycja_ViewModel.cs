using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// ViewModel do prezentacji i edycji pozycji RW-Odpady
    /// </summary>
    public class xRWOdpady_Pozycja_ViewModel : Allemex.Magazyn.RWOdpadyPozycja
    {
        /// <summary>
        /// Identyfikator pozycji
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string NazwaTowaru { get; set; }

        /// <summary>
        /// Kod odpadu
        /// </summary>
        public string KodOdpadu { get; set; }

        /// <summary>
        /// Rodzaj odpadu
        /// </summary>
        public string RodzajOdpadu { get; set; }

        /// <summary>
        /// Źródłowa cena netto
        /// </summary>
        public decimal ZrodlowaCenaNetto { get; set; }

        /// <summary>
        /// Cena netto
        /// </summary>
        public decimal CenaNetto { get; set; }

        /// <summary>
        /// Ilość towaru
        /// </summary>
        public decimal IloscTowaru { get; set; }

        /// <summary>
        /// Jednostka miary
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        /// Wartość netto
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Koszt magazynowy
        /// </summary>
        public decimal KosztMagazynowy { get; set; }

        /// <summary>
        /// Opis pozycji
        /// </summary>
        public string OpisPozycji { get; set; }

        /// <summary>
        /// Flaga nowej pozycji
        /// </summary>
        public bool Nowa { get; set; } = true;

        /// <summary>
        /// Flaga
        /// </summary>
        public bool Flaga { get; set; } = true;

        /// <summary>
        /// Towar (Id) i stawka VAT pozycji
        /// </summary>
        public int TowarID { get; set; }
        public decimal StawkaVAT { get; set; }

        /// <summary>
        /// Karta ewidencji odpadu, do której trafia pozycja (not written into the printout's XML).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public xKEO KartaEwidencji { get; set; }

        /// <summary>A new line holding the same values.</summary>
        public static xRWOdpady_Pozycja_ViewModel Kopiuj(xRWOdpady_Pozycja_ViewModel pozycja)
        {
            return (xRWOdpady_Pozycja_ViewModel)pozycja.MemberwiseClone();
        }

        /// <summary>The waste record cards (KEO) a line's waste goes to.</summary>
        public static class XKeo
        {
            /// <summary>
            /// Finds the receiver's active card of the line's waste code for the year and sets it
            /// on the line; false when the receiver keeps no such card.
            /// </summary>
            public static bool WyszukajKeoDlaOdpadu(Session sesja, Allemex.Odpady.xKontrahent_ViewModel odbiorca, int rok, ref xRWOdpady_Pozycja_ViewModel pozycja)
            {
                string kod = pozycja.KodOdpadu;
                xKEO karta = sesja.Query<xKEO>().ToList().FirstOrDefault(k => !k.Nieaktywna && !k.Archiwalna && k.Rok == rok
                    && k.Kontrahent != null && k.Kontrahent.Id == odbiorca.KO_Id && k.KodOdpadu == kod);
                if (karta == null)
                {
                    return false;
                }
                pozycja.KartaEwidencji = karta;
                return true;
            }
        }
    }
}
