using System;

namespace Allemex.Dodatki
{
    /// <summary>
    /// One row of a goods report (lost contaminants, purchase prices, stock turnover): goods, waste
    /// code, unit and net price, with the quantity and net value summed over the row's documents.
    /// </summary>
    public class PozycjaRaportu
    {
        public String NazwaTowaru { get; set; }
        public String KodOdpadu { get; set; }
        public String Jednostka { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal Ilosc { get; set; }
        public decimal WartoscNetto { get; set; }
    }
}
