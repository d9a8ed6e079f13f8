/*
 * Row of a price-split stock report: one entry per goods name, waste code, unit, receipt price and
 * issue price, with values derived from the quantities and prices. Example: CenaPrzyjecia 2.50,
 * CenaWydania 3.00 and Wydano 10 give WartoscWydania 30.00 and Zysk 5.00.
 */
using System.Collections.Generic;

namespace Allemex.Raporty
{
    public class PozycjaRaportuCena
    {
        public int IdPrzyjecia { get; set; }
        public int IdWydania { get; set; }
        public string NazwaTowaru { get; set; }
        public string KodOdpadu { get; set; }
        public string Jednostka { get; set; }
        public decimal CenaPrzyjecia { get; set; }
        public decimal Przyjeto { get; set; }
        public decimal CenaWydania { get; set; }
        public decimal Wydano { get; set; }
        public decimal Stan { get; set; }
        public decimal WartoscStanu => Stan * CenaPrzyjecia;
        public string Grupa { get; set; }
        public List<int> Przyjecia { get; set; }
        public decimal Zysk => (CenaWydania - CenaPrzyjecia) * Wydano;

        public decimal WartoscPrzyjecia => CenaPrzyjecia * Przyjeto;

        public decimal WartoscWydania => CenaWydania * Wydano;



        /// <summary>
        /// Linear search that returns the first row whose five key fields equal the arguments, or
        /// null. Strings compare case-sensitively, and decimal prices compare by value, so 2.5
        /// matches 2.50. A null lista throws NullReferenceException.
        /// </summary>
        public static PozycjaRaportuCena ZnajdzPozycje(List<PozycjaRaportuCena> lista, string NazwaTowaru, string KodOdpadu, string Jednostka, decimal CenaPrzyjecia, decimal CenaWydania)
        {
            foreach (var pozycja in lista)
            {
                if ((pozycja.NazwaTowaru == NazwaTowaru) && (pozycja.KodOdpadu == KodOdpadu) && (pozycja.Jednostka == Jednostka) && (pozycja.CenaPrzyjecia == CenaPrzyjecia) && (pozycja.CenaWydania == CenaWydania))
                {
                    return pozycja;
                        
                }
            }

            return null;
        }

        public PozycjaRaportuCena()
        {

        }

    }

}
