/*
 * A plain data holder with no logic, whose four decimal figures each have a matching _Klient
 * counterpart.
 */
namespace Allemex.Odpady.ViewModel
{
    public class ProtokolPrzerobu_PozycjaWytworzona_ViewModel
    {
        public string NazwaTowaru { get; set; }

        public decimal Ilosc { get; set; }

        public decimal IloscGranulatu { get; set; }

        public decimal UdzialProcentowy { get; set; }

        public decimal Zawartosc { get; set; }

        public ProtokolPrzerobu_TypPozycji Typ { get; set; }

        /// <summary>
        /// Nothing keeps these in step with the matching fields above, so each set must be filled
        /// separately.
        /// </summary>
        public decimal Ilosc_Klient { get; set; }

        public decimal IloscGranulatu_Klient { get; set; }

        public decimal UdzialProcentowy_Klient { get; set; }

        public decimal Zawartosc_Klient { get; set; }

        public string UUID { get; set; }
    }
}
