/*
 * Plain data holder with settable properties for one document line; only WartoscStanu is derived,
 * computed when read.
 */
using DevExpress.Xpo;
using Refit;
using System;

namespace Allemex.Dodatki
{
   public class PozycjaDokumentu_ViewModel
    {
        public int Id { get; set; }
        public string Dokument { get; set; }
        public string NazwaTowaru { get; set; }
        public string Opis { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public string Jednostka { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal IloscTowaru { get; set; }
        public decimal WartoscNetto { get; set; }
        public DateTime Data { get; set; }
        public decimal Pozostalo { get; set; }

        /// <summary>
        /// Not stored, so it follows later changes to Pozostalo or CenaNetto; for example, 2.5 ×
        /// 4.00 gives 10.000.
        /// </summary>
        public decimal WartoscStanu => Pozostalo * CenaNetto;
        public string UUID { get; set; }
        public decimal DeklarowanaZawartosc_Cu { get; set; }
    }
}
