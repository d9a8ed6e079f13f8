namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One row of a waste summary, identified by code and kind, with a mass in kilograms.
    /// MasaOdpadow is a decimal, so totals of several rows add up without binary rounding, for
    /// example 12.5 + 0.3 = 12.8 exactly.
    /// </summary>
    public class KEP_Pozycja_Podsumowania_ViewModel
    {
        /// <summary>
        /// Dane odpadu
        /// Jeżeli takie dane do zgłoszenia to należy uzupełnić .
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych posiadających różny kod.
        /// </summary>
        public string DaneOdpadu { get; set; }

        /// <summary>
        /// Kod odpadu
        /// Proszę wpisać właściwy kod odpadu przyjmowany/przetwarzany na stacji.
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych posiadających różny kod.
        /// </summary>
        public string KodOdpadu { get; set; }

        /// <summary>
        /// Rodzaj odpadu
        /// Proszę wpisać właściwy kod wraz z opisem odpadu przyjmowanego / przetwarzanego na stacji.
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych posiadających różne rodzaje/nazwy.
        /// </summary>
        public string RodzajOdpadu { get; set; }

        /// <summary>
        /// Masa odpadów w kilogramach 
        /// gdzie o referencji „Masa odpadów (kg)” przyjęto następującą definicję:
        /// Masa odpadu w kg wynikająca z wagi dokumentu.
        /// To pole służy do podsumowania wszystkich odpadów przetwarzanych posiadających różne ilości.
        /// </summary>
        public decimal MasaOdpadow { get; set; }
    }
}
