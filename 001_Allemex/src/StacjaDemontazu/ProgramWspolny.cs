using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// What the program's windows reach as Program.X: the main window, which shows the windows
    /// opened on its tabs, and the connection its start-up made.
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// Set by the main window when it loads.
        /// </summary>
        public static Form OknoGlowne { get; set; }

        /// <summary>
        /// The default session of the connection that the start-up made.
        /// </summary>
        public static Session Session => XpoDefault.Session;

        /// <summary>
        /// The unit of work of that connection that windows share; its owner commits it.
        /// </summary>
        public static UnitOfWork CurrentUnitsOfWork { get; set; }

        /// <summary>
        /// Shows the window as a tab of the main window.
        /// </summary>
        public static void OtworzOknoNaKarcie(Form Okno)
        {
            Okno.MdiParent = OknoGlowne;
            Okno.Show();
        }

        /// <summary>
        /// The program's settings file (Konfiguracja\program.ini beside the program), as the
        /// reports read their switches from it.
        /// </summary>
        public static PlikIni plikIni { get; } = new PlikIni(System.Windows.Forms.Application.StartupPath + @"\Konfiguracja\program.ini");

        public class PlikIni
        {
            readonly string sciezka;

            public PlikIni(string Sciezka) { sciezka = Sciezka; }

            /// <summary>The value of the key of the section; an empty text when it is absent.</summary>
            public string ReadValue(string Sekcja, string Klucz) => Allemex.Dodatki.UstawieniaProgramu.Pobierz_Dane(sciezka, Sekcja, Klucz);

            /// <summary>Writes the value under the key of the section.</summary>
            public void WriteValue(string Sekcja, string Klucz, string Wartosc) => Allemex.Dodatki.UstawieniaProgramu.Zapisz_Dane(sciezka, Sekcja, Klucz, Wartosc);
        }

        /// <summary>The signed-in user (null before the sign-in).</summary>
        public static Allemex.Dodatki.Uzytkownik Uzytkownik => Allemex.Dodatki.Uzytkownik.Zalogowany;

        /// <summary>The waste lines of the intake protocols (PPS_3) the summaries of collected waste read.</summary>
        public static Allemex.Raporty.WidokZestawieniaPrzekazan ppViewZestawieniePrzekazan { get; } = new Allemex.Raporty.WidokZestawieniaPrzekazan();

        /// <summary>The program's common folders.</summary>
        public static class Globalne
        {
            /// <summary>The folder the reports are saved to (the waste module's reports' folder).</summary>
            public static string KatalogRaportPlik => Allemex.Odpady.Opakowania.KatalogRaportow;

            /// <summary>The company's modules and mode, from program.ini.</summary>
            public static Allemex.Odpady.KonfiguracjaFirmy Konfiguracja { get; } = new Allemex.Odpady.KonfiguracjaFirmy();
        }
    }
}
