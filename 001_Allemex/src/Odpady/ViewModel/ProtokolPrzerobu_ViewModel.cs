/*
 * A header object for a processing protocol that holds its number, dates, counterparty, decimal
 * totals and three lists of rows built from the row types. It only carries data, so any totals it
 * holds are not derived from its lists here.
 */
using Allemex.Kontrahenci;
using System;
using System.Collections.Generic;

namespace Allemex.Odpady.ViewModel
{
    public class ProtokolPrzerobu_ViewModel
    {
        public string UUID { get; set; }
        public string Numer { get; set; }
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset approval date reads as DateTime.MinValue and not
        /// as null.
        /// </summary>
        public DateTime DataZatwierdzenia { get; set; }

        public Kontrahenci.Kontrahent_ViewModel Kontrahent { get; set; }

        public decimal IloscPrzyjeta { get; set; }
        public decimal SzacowanaZawartosc { get; set; }
        public decimal DeklarowanaZawartosc_AL { get; set; }
        public decimal DeklarowanaZawartosc_CU { get; set; }
        public decimal DeklarowanaZawartosc_Pb { get; set; }
        public decimal RoznicaCU { get; set; }
        
        public decimal IloscWDostawie_Klient_Cu { get; set; }
        public decimal IloscWDostawie_Cu { get; set; }



        /// <summary>
        /// None of the three lists is initialised here, so each stays null until a caller assigns
        /// it.
        /// </summary>
        public List<ProtokolPrzerobu_PozycjaZrodlowa_ViewModel> PozycjeZrodlowe { get; set; }
        public List<ProtokolPrzerobu_PozycjaWytworzona_ViewModel> PozycjeWytworzone { get; set; }
        public List<ProtokolPrzerobu_UzyskanyTowar_ViewModel> UzyskaneTowary { get; set; }
    }
}
