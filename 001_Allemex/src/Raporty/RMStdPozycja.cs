/*
 * Holds one waste-report row per waste code, goods name and unit, with opening, received, issued
 * and stock amounts.
 */
namespace Allemex.Raporty
{
    public class RMStdPozycja
    {
        public string KodOdpadu { get; set; }

        public string NazwaTowaru { get; set; }

        public string Jednostka { get; set; }

        /// <summary>
        /// Every new row starts with this fixed group text, and the report form never sets it.
        /// </summary>
        public string GrupaTowaru { get; set; } = "01.03.04-Odpady z przerobu drewna i produkcji płyt i mebli / 19.12.07-Drewno i tworzywa sztuczne zawierające substancje niebezpieczne";

        public decimal Przyjeto { get; set; }

        public decimal WartoscPrzyjecia { get; set; }

        public decimal Wydano { get; set; }

        public decimal Stan { get; set; }

        public decimal StanPoczatkowy { get; set; }

    }
}
