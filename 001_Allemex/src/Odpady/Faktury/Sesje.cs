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
        public static class Projekty
        {
            /// <summary>The stored value of a project setting; Domyslna when none is stored.</summary>
            public static string PobierzDaneL(string Klucz, string Domyslna = "")
            {
                return System.Convert.ToString(Allemex.Odpady.ImportowanieDanych.CommonMethods.Sql_WczytajUstawienia("Projekt" + Klucz, Domyslna));
            }

            public static class MenedzerProjektow
            {
                /// <summary>The name of the user's project (the setting #PROJEKT), as document numbers put it in.</summary>
                public static string ProjektUzytkownika
                {
                    get { return PobierzDaneL("#PROJEKT"); }
                }
            }
        }
    }
}
