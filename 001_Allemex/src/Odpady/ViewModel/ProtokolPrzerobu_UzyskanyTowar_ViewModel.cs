/*
 * A settable record for one obtained product of a processing protocol, carrying a type, a declared
 * content and several quantities, with no logic of its own.
 */
namespace Allemex.Odpady.ViewModel
{
    public class ProtokolPrzerobu_UzyskanyTowar_ViewModel
    {
        public string Nazwa { get; set; }
        public ProtokolPrzerobu_TypPozycji Typ { get; set; }
        public decimal Ilosc { get; set; }
        public decimal DeklarowanaZawartosc { get; set; }
        /// <summary>
        /// Ilosc, IloscWDostawie and CzystyTowar each have a separate _Klient counterpart, and
        /// nothing in this class keeps any pair consistent.
        /// </summary>
        public decimal Ilosc_Klient { get; set; }


        public decimal IloscWDostawie { get; set; }
        public decimal IloscWDostawie_Klient { get; set; }

        public decimal CzystyTowar { get; set; }
        public decimal CzystyTowar_Klient { get; set; }
        public string UUID { get; set; }

    }
}
