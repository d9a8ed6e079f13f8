/*
 * Holds one territorial lookup result as plain strings: a pk key, the full text in plain,
 * formatted and HTML forms, and the address parts from wojewodztwo down to ulica, each with its
 * kind.
 */
using System;

namespace Allemex.Dodatki.BDO.ViewModel
{
    public class Terryt_ViewModel
    {
        /// <summary>
        /// pk is a string, not a number, so keys compare and sort as text.
        /// </summary>
        public String pk { get; set; }
        public String fulltext { get; set; }
        public String formatted_fulltext { get; set; }
        public String html_fulltext { get; set; }
        public String wojewodztwo { get; set; }
        public String powiat { get; set; }
        public String gmina { get; set; }
        public String rodzaj_gminy { get; set; }
        public String miejscowosc { get; set; }
        public String miejscowosc_podstawowa { get; set; }
        public String rodzaj_miejscowosci { get; set; }
        public String ulica { get; set; }
        public String rodzaj_ulicy { get; set; }
        public String brak_ulicy { get; set; }
        public String exact_gm_mie { get; set; }
    }
}
