namespace Allemex.CRM
{
    /// <summary>
    /// Typ elementu, do którego można przyporządkować koordynaty.
    /// </summary>
    public enum TypElementuMapy
    {
        /// <summary>
        /// Kontrahent dodany obecnie do mapy.
        /// Identyfikator podmiotu (Allemex.API.Dokumenty.DokumentEksportowany.Kontrahent.Zapis.Id).
        /// </summary>
        Kontrahent = 0,
        /// <summary>
        /// Kontener asortymentu dodany obecnie do mapy.
        /// Identyfikator stanu obecnego Allemex.Kontener.KontenerStanElement.Id.
        /// </summary>
        Kontener = 1,
        /// <summary>
        /// Zlecenie załadunku lub wyniesienia dodane obecnie do mapy.
        /// Identyfikator Allemex.Kontener.ZlecenieTransportoweElement.NaglowekId.
        /// </summary>
        Zlecenie = 2,
        /// <summary>
        /// Lokalizacja pojazdu ostatnio dodana do mapy.
        /// Identyfikator Pojazdy.PojazdKurs.Id.
        /// </summary>
        Pojazd = 3
    }
}
