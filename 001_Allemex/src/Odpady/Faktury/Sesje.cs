using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// The sessions the invoice settings work in and what they share: the settings' unit of work,
    /// kept open in a transaction that OK commits, and the icons of the settings' lists.
    /// </summary>
    public static class Sesje
    {
        static UnitOfWork konfiguracja;

        /// <summary>The unit of work of the settings (series and their kinds) on the program's database, in an open transaction.</summary>
        public static UnitOfWork Konfiguracja
        {
            get
            {
                if (konfiguracja == null || konfiguracja.DataLayer != XpoDefault.DataLayer)
                {
                    konfiguracja = new UnitOfWork(XpoDefault.DataLayer);
                    konfiguracja.BeginTransaction();
                }
                return konfiguracja;
            }
        }

        /// <summary>The images the settings' editors show.</summary>
        public static class Grafika
        {
            public static class GrafikaBaza
            {
                public static ImageList SmallIcons { get; } = new ImageList();
            }
        }
    
        /// <summary>The office's files: the folder of the report templates, beside the program.</summary>
        public static class Urzad
        {
            public static string KatalogSzablonow
            {
                get { return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Szablony"); }
            }
        }

        /// <summary>The settings of the user's project (texts of the printouts and the like), kept in the program's database.</summary>
        public static ProjektyUzytkownika Projekty { get; } = new ProjektyUzytkownika();

        public class ProjektyUzytkownika
        {
            /// <summary>The stored value of a project setting; Domyslna when none is stored.</summary>
            public string PobierzDaneL(string Klucz, string Domyslna = "")
            {
                return System.Convert.ToString(Allemex.Odpady.ImportowanieDanych.CommonMethods.Sql_WczytajUstawienia("Projekt" + Klucz, Domyslna));
            }

            /// <summary>Stores the value of a project setting.</summary>
            public void ZapiszDaneL(string Klucz, string Wartosc)
            {
                Allemex.Odpady.ImportowanieDanych.CommonMethods.Sql_ZapiszUstawienie("Projekt" + Klucz, Wartosc);
            }

            public MenedzerProjektowUzytkownika MenedzerProjektow => new MenedzerProjektowUzytkownika(this);
        }

        public class MenedzerProjektowUzytkownika
        {
            readonly ProjektyUzytkownika projekty;

            public MenedzerProjektowUzytkownika(ProjektyUzytkownika Projekty) { projekty = Projekty; }

            /// <summary>The name of the user's project (the setting #PROJEKT), as document numbers put it in.</summary>
            public string ProjektUzytkownika
            {
                get { return projekty.PobierzDaneL("#PROJEKT"); }
            }
        }

        static UnitOfWork dokumenty;

        /// <summary>The unit of work of the invoice lists and their documents on the program's database.</summary>
        public static UnitOfWork Dokumenty
        {
            get
            {
                if (dokumenty == null || dokumenty.DataLayer != XpoDefault.DataLayer)
                    dokumenty = new UnitOfWork(XpoDefault.DataLayer);
                return dokumenty;
            }
        }

        /// <summary>Where the lists keep their layouts, and the version of those layouts.</summary>
        public static class Ustawienia
        {
            /// <summary>The version of the lists' layouts, kept with them.</summary>
            public static string WersjaUkladuOkien => "1";

            /// <summary>The key under which the lists' layouts are kept.</summary>
            public static string KluczRejestruWidokow => @"Software\Allemex\Faktury\Widoki";
        }
    }
}
