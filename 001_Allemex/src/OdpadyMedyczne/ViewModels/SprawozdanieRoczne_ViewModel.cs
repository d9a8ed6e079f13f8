/*
 * Holds one report's data as settable properties with no logic: an int, several strings, a group
 * of strings prefixed OsobaSporzadzajaca_, and two lists of other view models.
 */
using OdpadyMedyczne.Shared;
using System.Collections.Generic;

namespace OdpadyMedyczne.ViewModels
{
    public class SprawozdanieRoczne_ViewModel
    {
        /// <summary>
        /// Not range-checked; it stays 0 until set.
        /// </summary>
        public int Rok { get; set; }

        /// <summary>
        /// Every string property defaults to null and accepts any text, since no format is enforced
        /// here, even for NIP, REGON or PKD.
        /// </summary>
        public string PosiadaczOdpadow { get; set; }
        public string Wojewodztwo { get; set; }

        public string Miejscowosc { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public string KodPocztowy { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string NIP { get; set; }
        public string REGON { get; set; }
        public string PKD { get; set; }

        public string OsobaSporzadzajaca_Imie { get; set; }
        public string OsobaSporzadzajaca_Nazwisko { get; set; }
        public string OsobaSporzadzajaca_Telefon { get; set; }
        public string OsobaSporzadzajaca_Faks { get; set; }
        public string OsobaSporzadzajaca_Email { get; set; }
        /// <summary>
        /// Not initialized, so this list and MiejscaDzialalnosci stay null until a caller assigns
        /// them, and readers must handle null.
        /// </summary>
        public List<Sprawodzanie_Dzial2_ViewModel> Dzial2 { get; set; }
        public List<Sprawozdanie_MiejsceDzialanosci_ViewModel> MiejscaDzialalnosci { get; set; }
    }
}
