/*
 * Holds the values shown in one row of a xPPO line list, plus the stored xPPO_Pozycja behind it
 * and a proposed quantity. Every member is a plain auto-property, so nothing here computes or
 * checks a value, and WartoscNetto is not derived from CenaNetto and IloscTowaru.
 */
using Allemex.Dodatki.ViewModel;
using System;

namespace Allemex.Odpady
{
    public class xPPO_Pozycja_ViewModel
    {
        public int Id { get; set; }
        public int Magazyn { get; set; }
        public int KEO { get; set; }
        public DateTime DataWystawienia { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal IloscTowaru { get; set; }
        public decimal WartoscNetto { get; set; }
        public TypProcesuPrzetwarzania_ViewModel TypPrzetwarzania { get; set; }
        public string MetodaUnieszkodliwiania { get; set; }
        public string MetodaOdzysku { get; set; }
        public string Jednostka { get; set; }
        /// <summary>
        /// Each new instance starts with this set to true, and nothing in this class ever clears
        /// it.
        /// </summary>
        public bool Nowa { get; set; } = true;
        /// <summary>The stored line the row shows.</summary>
        public xPPO_Pozycja Pozycja { get; set; }
        /// <summary>The quantity proposed for the line.</summary>
        public decimal ProponowanaIlosc { get; set; }
    }
}
