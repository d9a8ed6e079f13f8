using System.Collections.Generic;
using Allemex.KluczLicencyjny;

namespace StacjaDemontazu
{
    /// <summary>
    /// The licence details the About window shows and copies: expiry date, licence number, company.
    /// </summary>
    public enum TypInformacji
    {
        WazneDo,
        Numer,
        Firma
    }

    /// <summary>
    /// Klucz.Informacje[TypInformacji.X]: the licence key's own fields read by kind (as the key holds
    /// them; nothing is made or checked here). A missing value reads as "".
    /// </summary>
    public static class KluczLicencyjny_Informacje
    {
        extension(KluczLicencyjny Klucz)
        {
            public IReadOnlyDictionary<TypInformacji, string> Informacje => new Dictionary<TypInformacji, string>
            {
                [TypInformacji.WazneDo] = Klucz.DataWygasniecia ?? "",
                [TypInformacji.Numer] = Klucz.NumerSeryjny ?? "",
                [TypInformacji.Firma] = Klucz.NazwaFirmy ?? ""
            };
        }
    }
}
