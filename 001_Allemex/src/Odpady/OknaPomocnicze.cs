using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's message boxes of the list windows.
    /// </summary>
    public static class okDialog
    {
        /// <summary>An information box with the title and text.</summary>
        public static void Okno_Info(string Tytul, string Tresc)
        {
            XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>An error box with the title and text.</summary>
        public static void Okno_Error(string Tytul, string Tresc)
        {
            XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>A box of the given kind (information, warning or error) with the title and text.</summary>
        public static void Okno_Informacja(string Tytul, string Tresc, NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna Typ)
        {
            XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK,
                Typ == NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Blad ? MessageBoxIcon.Error
                : Typ == NooObiektowe.Odpady.Komunikaty.KMDialog.eTypOkna.Ostrzezenie ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        /// <summary>A yes/no question; true when the answer is yes.</summary>
        public static bool Okno_PytanieTak(string Tytul, string Tresc)
        {
            return XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }

    /// <summary>
    /// The objects a list window shows, as the edit windows take them.
    /// </summary>
    public static class ObiektPodstawowy
    {
        /// <summary>
        /// The row itself when it is an object of that class; a key value is looked up in the program's
        /// session; anything else gives null.
        /// </summary>
        public static object PobierzObiekt(Type Klasa, object Wiersz)
        {
            if (Wiersz == null) return null;
            if (Klasa.IsInstanceOfType(Wiersz)) return Wiersz;
            if (Wiersz is int || Wiersz is long || Wiersz is Guid) return Program.Session.GetObjectByKey(Klasa, Wiersz);
            return null;
        }
    }

    /// <summary>
    /// The sessions of the program's dictionaries.
    /// </summary>
    public static class PodstawowySession
    {
        /// <summary>The session of the configuration dictionaries: the program's own session.</summary>
        public static Session SessionKonfiguracja => Program.Session;
    }

    /// <summary>
    /// The program's log of errors the windows catch and do not show.
    /// </summary>
    public static class Simple
    {
        /// <summary>Writes the exception, with its stack, to the program's trace log.</summary>
        public static void tblLogujException(Exception Wyjatek)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, Wyjatek);
        }

        /// <summary>Writes a titled entry of the given level to the program's trace log.</summary>
        public static void tblLoguj(string Tytul, string Tresc, int Poziom)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}: {3}", DateTime.Now, Poziom, Tytul, Tresc);
        }

        /// <summary>The program's language settings.</summary>
        public static UstawieniaJezyka PobierzSimple() => new UstawieniaJezyka();

        public class UstawieniaJezyka
        {
            /// <summary>The program speaks Polish: the user interface culture is Polish.</summary>
            public bool JezykPolski => System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "pl";
        }

        /// <summary>The station's settings of the register service (BDO).</summary>
        public static UstawieniaBDO PobierzUstawienia() => new UstawieniaBDO();

        public class UstawieniaBDO
        {
            /// <summary>Signed in to the register service: the station's connection holds an API key.</summary>
            public bool BDO_Loguj() => Serwer.bAutorit;
        }

        /// <summary>The program's cached data.</summary>
        public static InformacjeProgramu Info() => new InformacjeProgramu();

        public class InformacjeProgramu
        {
            /// <summary>Drops the objects the program's session holds, so the next reads come from the database.</summary>
            public void ForceRefresh() => Program.Session.DropIdentityMap();
        }

        /// <summary>A new unit of work on the program's database.</summary>
        public static UnitOfWork NoweUOW() => new UnitOfWork(Program.Session.DataLayer);

        /// <summary>The program's settings file as the dictionary windows read it.</summary>
        public static PlikUstawien Plik() => new PlikUstawien();

        public class PlikUstawien
        {
            /// <summary>
            /// Which installation's edit windows the dictionaries open (AdresPlikuEcho of section
            /// Odpady in Konfiguracja\program.ini; empty when not set).
            /// </summary>
            public string AdresPlikuEcho => Program.plikIni.ReadValue("Odpady", "AdresPlikuEcho");
        }
    }
}
