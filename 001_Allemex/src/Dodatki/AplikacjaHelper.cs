using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Dodatki
{
    /// <summary>
    /// What the record lists share: the program's unit of work, the notice shown after an action
    /// and the signed-in user's rights.
    /// </summary>
    public static class AplikacjaHelper
    {
        /// <summary>The unit of work the lists and their editors share (the program's, see Global.Sesja).</summary>
        public static UnitOfWork UnitOfWork => Allemex.Global.Sesja;

        /// <summary>Shows a short notice with the program's name over the active window.</summary>
        public static void InformacjaUWindows(string Tresc)
        {
            new DevExpress.XtraBars.Alerter.AlertControl().Show(Form.ActiveForm ?? Allemex.Program.OknoGlowne, Konfiguracja.Nazwy.Program, Tresc);
        }

        /// <summary>The users of the program.</summary>
        public static class ListaUzytkownikow
        {
            /// <summary>The rights of the signed-in user.</summary>
            public static class Uprawnienia
            {
                /// <summary>The signed-in user (null before the sign-in).</summary>
                public static Uzytkownik Uzytkownik => Uzytkownik.Zalogowany;
            }
        }
    }

    /// <summary>The program's configured names.</summary>
    public static class Konfiguracja
    {
        public static class Nazwy
        {
            /// <summary>The program's name, the captions of its questions.</summary>
            public static string Program => Application.ProductName;
        }
    }

    /// <summary>The titles of the program's windows.</summary>
    public static class Nazwy
    {
        public static class Odpady
        {
            public const string Zalacznik7_Formularz = "Załącznik VII - informacje dotyczące przemieszczania odpadów";
        }
    }

    /// <summary>
    /// The dictionaries a window loads when it opens: each keeps, per key of a window, the values
    /// stored in program.ini (section Parametry_{name}, values separated by ';').
    /// </summary>
    public class Parametry
    {
        public static Parametry Szablony { get; } = new Parametry(nameof(Szablony));
        public static Parametry Operacje { get; } = new Parametry(nameof(Operacje));
        public static Parametry Grupy { get; } = new Parametry(nameof(Grupy));
        public static Parametry Gospodarka { get; } = new Parametry(nameof(Gospodarka));
        public static Parametry OdpadyJednostki { get; } = new Parametry(nameof(OdpadyJednostki));
        public static Parametry BDO_ProcesOdzysku { get; } = new Parametry(nameof(BDO_ProcesOdzysku));
        public static Parametry Adresy { get; } = new Parametry(nameof(Adresy));

        readonly string nazwa;
        readonly Dictionary<string, string[]> wartosci = new Dictionary<string, string[]>();

        Parametry(string Nazwa) { nazwa = Nazwa; }

        /// <summary>Loads the values stored under the window's key; they stay loaded for the key.</summary>
        public string[] PobierzBaze(Form Okno, string Klucz)
        {
            string klucz = Okno.Name + "." + Klucz;
            return wartosci[klucz] = Allemex.Program.plikIni.ReadValue("Parametry_" + nazwa, Klucz).Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
