/*
 * Holds one document record: an integer type, a number and a date, two decimal masses, descriptive
 * strings, a year and a registration string.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Zaswiadczenie_ViewModel
    {
        public Int32 TypDok { get; set; }
        public String Nr { get; set; }
        public DateTime Data { get; set; }
        public Decimal MasaWlasna { get; set; }
        public Decimal MasaWaga { get; set; }
        public String Marka { get; set; }
        public String Typ { get; set; }
        public String Rodzaj { get; set; }
        public Int32 Rok { get; set; }
        /// <summary>
        /// Kompletny starts as true on each new instance, so a record counts as complete unless
        /// code sets it false.
        /// </summary>
        public Boolean Kompletny { get; set; } = true;
        public String NrRej { get; set; }
    }
}
