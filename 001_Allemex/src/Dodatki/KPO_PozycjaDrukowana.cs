/*
 * Plain data holder for one printed document line: date, quantity, registration number, goods
 * name, unit, net price, storage cost and net value. Data_Format and Ilosc_Format carry
 * preformatted text beside the raw Data and Ilosc values.
 */
using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Klasa wygenerowana na potrzeby drukowania.
    /// Zawiera dane z pozycji dokumentu.
    /// </summary>
    public class KPO_PozycjaDrukowana
    {
        public DateTime Data { get; set; }
        public string Data_Format { get; set; }
        public decimal Ilosc { get; set; }
        public string Ilosc_Format { get; set; }
        public string NumerRejestracyjny { get; set; }
        public string NazwaTowaru { get; set; }
        public string Jednostka { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal KosztMagazynowy { get; set; }
        public decimal WartoscNetto { get; set; }
        public string DaneTowaru { get; set; }
    }
}
