/*
 * Plain data holder for one document line in an editing view, with no persistence or logic of its
 * own; several properties share their names with those of xWKPO_Sprzet_Pozycja.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;

namespace Allemex.Odpady
{
    public class xWKPO_Sprzet_Pozycja_ViewModel
    {
        public int Id { get; set; }
        /// <summary>
        /// A new line starts as Nowa with Id 0.
        /// </summary>
        public bool Nowa { get; set; } = true;
        public bool Flaga { get; set; } = false;

        /// <summary>
        /// Defaults to the moment of construction converted to UTC, not local time.
        /// </summary>
        public DateTime DataWystawienia { get; set; } = DateTime.Now.ToUniversalTime();

        public string NumerGrupy { get; set; }
        public string NazwaGrupy { get; set; }
        public string NumerRodzaju { get; set; }
        public string NazwaRodzaju { get; set; }
        public string KodOdpadu { get; set; }
        public string RodzajOdpadu { get; set; }
        public string NazwaSprzetu { get; set; }
        public int ZrodloPochodzenia { get; set; }
        public decimal MasaOdpadow { get; set; }
        public string Jednostka { get; set; }
        public decimal CenaNetto { get; set; }
        public int IloscSztuk { get; set; }
        public string NumerRejestracyjny { get; set; }
        public decimal WartoscNetto { get; set; }
    }
}
