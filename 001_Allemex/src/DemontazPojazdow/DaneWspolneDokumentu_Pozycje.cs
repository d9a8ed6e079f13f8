using System;
using DevExpress.Xpo;

namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// One line of a report built from the vehicle register: the vehicle (register number, card,
    /// make, model, category, registry id), its dismantling date and masses, and one waste item
    /// (code, name, quantity). Built for the report only, never stored.
    /// </summary>
    [NonPersistent]
    public class DaneWspolneDokumentu_Pozycje : XPLiteObject
    {
        public DaneWspolneDokumentu_Pozycje(Session session) : base(session) { }

        public long NumerIDObcy { get; set; }
        public long KartaEwidencji { get; set; }
        public string MarkaPojazdu { get; set; }
        public string ModelPojazdu { get; set; }
        /// <summary>The vehicle's EU category.</summary>
        public string Magazyn { get; set; }
        /// <summary>The vehicle's registry (BDO) identifier.</summary>
        public string StawkaVAT { get; set; }
        /// <summary>The dismantling date.</summary>
        public DateTime DataSprzedazy { get; set; }
        /// <summary>Actual mass of the vehicle.</summary>
        public decimal CenaNetto { get; set; }
        /// <summary>Gauge mass of the vehicle.</summary>
        public decimal CenaBrutto { get; set; }
        /// <summary>Mass of the vehicle's waste.</summary>
        public decimal Wartosc { get; set; }
        public string KodTowaru { get; set; }
        public string NazwaTowaru { get; set; }
        public decimal Ilosc { get; set; }
    }
}
