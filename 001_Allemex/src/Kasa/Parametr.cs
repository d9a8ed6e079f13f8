using System;
using System.IO;
using System.Linq;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Kasa
{
    /// <summary>
    /// Settings of the cash windows: the folder the accounting exports go under, the company's
    /// short name that names its export folder, and the item last chosen in a cash panel.
    /// </summary>
    public static class Parametr
    {
        public static string IDrive { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        public static string FirmaSkrot { get; set; } = "Firma";

        public static object WybranaPozycja { get; private set; }

        /// <summary>Remembers the chosen item, or forgets it when it is not chosen.</summary>
        public static void ParametrGlobalna_Panel_WybranaPozycja(object Pozycja, bool Wybrana)
        {
            WybranaPozycja = Wybrana ? Pozycja : null;
        }
    }

    /// <summary>The company's export files.</summary>
    public static class FirmeZapisy
    {
        /// <summary>Creates the folder of the company's exports; false when it cannot be made.</summary>
        public static bool Eksporty_Utworz_Folder()
        {
            try
            {
                Directory.CreateDirectory(Path.Combine(Parametr.IDrive, "Optima", "Firma", Parametr.FirmaSkrot));
                return true;
            }
            catch (Exception Error)
            {
                UzytkownikAddLog.Error(Error);
                return false;
            }
        }
    }

    /// <summary>The contractors' codes as the financial-accounting export writes them.</summary>
    public static class FKP
    {
        /// <summary>The code of the contractor with the NIP (dashes ignored); "-1" when there is none.</summary>
        public static string KodKontrahenta(string NIP)
        {
            if (string.IsNullOrWhiteSpace(NIP)) return "-1";
            xKontrahent kontrahent = new XPQuery<xKontrahent>(XpoDefault.Session).Where(k => k.NIP != null).AsEnumerable()
                .FirstOrDefault(k => k.NIP.Replace("-", "") == NIP.Replace("-", ""));
            return kontrahent != null ? kontrahent.KodKontrahenta : "-1";
        }
    }
}
