/*
 * Holds one row of a KEO record as plain settable values: a date, a month string, masses in
 * several categories and a KPO number. Nothing here links them, so MasaWytworzonych is not kept
 * equal to the sum of its _Instalacje and _PozaInstalacjami parts.
 */
using Allemex.Odpady.Model;
using System.Windows.Forms;
using System;

namespace Allemex.Odpady.ViewModel {

    public class KEO_Pozycja_ViewModel {

        public DateTime Data { get; set; }
        public string Miesiac { get; set; }
        public decimal MasaWytworzonych { get; set; }
        public string MasaWytworzonych_Format { get; }
        public decimal MasaWytworzonych_Instalacje { get; set; }
        public decimal MasaWytworzonych_PozaInstalacjami { get; set; }
        public string MasaWytworzonych_PozaInstalacjami_Format { get; }
        public decimal Przyjecie_Masa { get; set; }
        public string Przyjecie_Masa_Format { get; }
        public decimal Przekazanie_Masa { get; set; }
        public string Przekazanie_NrKPO { get; set; }

        public KEO_Pozycja_ViewModel() {
        }
    }
}
