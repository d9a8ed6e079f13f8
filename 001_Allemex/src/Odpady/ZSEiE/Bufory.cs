using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>The dictionaries of the attachment windows, read from the program's database.</summary>
    public static class Bufory
    {
        public static IEnumerable<SposobyPlatnosciXPO> SposobyPlatnosci => new XPCollection<SposobyPlatnosciXPO>(Modul.DBS);
        public static IEnumerable<ZakladyXPO> Zaklady => new XPCollection<ZakladyXPO>(Modul.DBS);
        public static IEnumerable<MagazynyXPO> Magazyny => new XPCollection<MagazynyXPO>(Modul.DBS);
        public static IEnumerable<OkresyKsiegowe> OkresyKsiegowe => new XPCollection<ZSEiE.OkresyKsiegowe>(Modul.DBS);
        public static IEnumerable<OsobyXPO> OsobyXPO => new XPCollection<ZSEiE.OsobyXPO>(Modul.DBS);
    }

    /// <summary>The program's main database connection: its data layer and the layer its objects use.</summary>
    public class PolaczenieBazyDanych
    {
        public IDataLayer DataLayer => Modul.data_layer;
        public IDataLayer DataAccessLayer => DataLayer;
    }

    /// <summary>
    /// Settings of the attachment windows: the default plant and employee (section PPS_2 of
    /// Konfiguracja\program.ini), whether layouts may be customised, the main connection and the
    /// printing system of previews.
    /// </summary>
    public static class GeneralProperties
    {
        public static string DomyslnyZaklad => Program.plikIni.ReadValue("PPS_2", "DomyslnyZaklad");
        public static string DomyslnyPracownik => Program.plikIni.ReadValue("PPS_2", "DomyslnyPracownik");
        public static bool Parametr_UmozliwiajDostosowanie => Program.plikIni.ReadValue("PPS_2", "UmozliwiajDostosowanie") == "1";
        public static PolaczenieBazyDanych MainDatabaseConnection { get; } = new PolaczenieBazyDanych();
        public static PrintingSystem PreviewPrintingSystem { get; } = new PrintingSystem();
    }
}
