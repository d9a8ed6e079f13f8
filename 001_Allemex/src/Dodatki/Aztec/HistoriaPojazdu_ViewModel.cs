/*
 * Plain data holders for a vehicle's history. One object carries the vehicle's details as text
 * fields, with no parsing or checking, plus a list of dated entries. Every value, dates and
 * numbers included, is a string, so its format is whatever the code that fills it puts in.
 */
using System.Collections.Generic;

namespace Allemex.Dodatki.Aztec
{
    public class HistoriaPojazdu_ViewModel
    {
        public string Marka { get; set; }
        public string Model { get; set; }
        public string Rodzaj { get; set; } 
        public string PojemnoscSilnika { get; set; }
        public string MocSilnika { get; set; }
        public string Paliwo { get; set; }
        public string EmisjaCO { get; set; }
        public string SrednieZuzycie { get; set; }
        public string LiczbaMiejscOgolem { get; set; }
        public string LiczbaMiejscSiedzacych { get; set; }
        public string MasaPojazdu { get; set; }
        public string DopuszczalnaMasa { get; set; }
        public string LiczbaOsi { get; set; }
        public string RokProdukcji { get; set; }
        public string PolisaOC { get; set; }
        public string BadanieTechniczne { get; set; }
        public string StanLicznika { get; set; }
        public string DataWydaniaDowodu { get; set; }
        public string DataWydaniaKarty { get; set; }
        public string Numer { get; set; }
        public string Kategoria { get; set; }
        public string Wersja { get; set; }
        public string Wariant { get; set; }
        public string MasaPrzyczepaHamulec { get; set; }
        public string MasaPrzyczepa { get; set; }
        /// <summary>
        /// Historia stays null, not empty, until something assigns a list, and entries keep the
        /// order they were added in.
        /// </summary>
        public List<HistoriaPojazdu_OsCzasu_ViewModel> Historia { get; set; }
    }

    /// <summary>
    /// One timeline entry, where both Data and Opis are free text.
    /// </summary>
    public class HistoriaPojazdu_OsCzasu_ViewModel
    {
        public string Data { get; set; }
        public string Opis { get; set; }
    }
}
