using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>The waste module's database: the program's default session and data layer.</summary>
    public static class Modul
    {
        public static Session DBS => XpoDefault.Session ?? Session.DefaultSession;

        public static IDataLayer data_layer => DBS.DataLayer;
    }

    /// <summary>The module's settings, kept in program.ini.</summary>
    public static class Config
    {
        /// <summary>The value of Nazwa in section Sekcja; empty when it is not set.</summary>
        public static string OdczytajParametr(string Sekcja, string Nazwa) => Program.plikIni.ReadValue(Sekcja, Nazwa);

        /// <summary>The flag set the lists' flags are set in (-1 until one is chosen).</summary>
        public static int ZestawID { get; set; } = -1;

        /// <summary>The colour of the rows flagged in the chosen set.</summary>
        public static System.Drawing.Color KolorFlagiInfo { get; set; } = System.Drawing.Color.Yellow;

        /// <summary>
        /// Sets (or, with Ustaw false, clears) the flag of the set in use on the list's selected rows
        /// of the class, as the lists' flag buttons do; nothing when no row is selected.
        /// </summary>
        public static void UstawFlageZaznaczonych(XPCollection Dane, DevExpress.XtraGrid.Views.Grid.GridView Widok, System.Type Klasa, bool Ustaw = true)
        {
            ZestawID = Allemex.Dodatki.Interfejs.ZestawIDHelper.PobierzLubWybierz(ZestawID, Dane, Widok.SelectedRowsCount);
            if (ZestawID == -1) return;
            Allemex.Dodatki.Interfejs.ObslugaFlag.UstawFlage_1Rekord(Dane, ZestawID, Widok.GetSelectedRows(), Klasa, Widok, Ustaw);
        }
    }

    /// <summary>The receipts' module, under whose name its settings are kept.</summary>
    public static class Paragony
    {
        public const string ModulNazwa = "Paragony";
    }
}
