using System.ComponentModel;

namespace Allemex.Allegro.ViewModel
{
    /// <summary>
    /// Rodzaj zdarzenia.
    /// </summary>
    public enum Allegro_TypZdarzenia
    {
        /// <summary>
        /// Utworzenie aktu zakupowego.
        /// </summary>
        [Description("Utworzenie aktu zakupowego (deala)")]
        UtworzenieAktuZakupowego = 1,
        /// <summary>
        /// Utworzenie formularza pozakupowego.
        /// </summary>
        [Description("Utworzenie formularza pozakupowego (transakcji)")]
        UtworzenieFomularzaPozakupowego = 2,
        /// <summary>
        ///  Anulowanie formularza pozakupowego - dane błędne.
        /// </summary>
        [Description("Anulowanie formularza pozakupowego (transakcji)")]
        AnulowanieFomularzaPozakupowego = 3,
        /// <summary>
        ///  Zakończenie (opłacenie) transakcji.
        /// </summary>
        [Description("Zakończenie (opłacenie) transakcji przez PzA")]
        ZakonczenieTransakcji = 4
    }
}
