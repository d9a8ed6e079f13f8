/*
 * Holds an address split into separate string parts, from Wojewodztwo down to Ulica and
 * KodPocztowy, each set on its own.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Adres_ViewModel
    {
        public Adres_ViewModel(string Tekst)
        {

        }

        /// <summary>
        /// Every part is a plain string with no checks, so null or empty values pass through
        /// unchanged.
        /// </summary>
        public String Wojewodztwo { get; set; }
        public String Powiat { get; set; }
        public String Gmina { get; set; }
        /// <summary>The code of the address's territorial unit (NTS).</summary>
        public String KodNTS { get; set; }
        public String Miejscowosc { get; set; }
        public String Ulica { get; set; }
        public String KodPocztowy { get; set; }
    }
}
