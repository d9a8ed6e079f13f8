using DevExpress.XtraBars;

namespace Allemex.Wydruki
{
    /// <summary>
    /// The bar manager the print menus register their buttons with (the main window's, once it
    /// sets it); until then the buttons live only in the menus they are added to.
    /// </summary>
    public static class Manager
    {
        public static BarManager Ribbon { get; set; }
    }

    /// <summary>The tips of the print menus' buttons.</summary>
    public static class Tips
    {
        public static DevExpress.Utils.SuperToolTip ListaLubRut_Drukowana { get { return Tip("Wydruk", "Drukuje listę tak, jak jest pogrupowana na ekranie."); } }
        public static DevExpress.Utils.SuperToolTip ListaLubRut_Drukowana_Podglad { get { return Tip("Podgląd", "Pokazuje podgląd listy w jej pierwotnej postaci."); } }

        private static DevExpress.Utils.SuperToolTip Tip(string tytul, string tresc)
        {
            DevExpress.Utils.SuperToolTip tip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs args = new DevExpress.Utils.SuperToolTipSetupArgs();
            args.Title.Text = tytul;
            args.Contents.Text = tresc;
            tip.Setup(args);
            return tip;
        }
    }

    /// <summary>Values of the session the printouts put on the page.</summary>
    public static class VarGlobalne
    {
        /// <summary>The full name of the user logged in, empty when nobody is.</summary>
        public static string UzytkownikPelnaNazwa
        {
            get { return Allemex.Dodatki.Uzytkownik.Zalogowany?.PelnaNazwa ?? ""; }
        }
    }
}
