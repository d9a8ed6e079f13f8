namespace Allemex.Raporty
{
    /// <summary>What the sales reports reach the program's data through.</summary>
    public static class Fasada
    {
        public static class Metadane
        {
            /// <summary>The program's session (the one the SQL reports use).</summary>
            public static DevExpress.Xpo.UnitOfWork Sesja
            {
                get { return DaneSql.Sesja; }
            }

            /// <summary>
            /// The SQLite connection string of the session's database: the data source of the
            /// session's connection string (the whole string when it names none).
            /// </summary>
            public static string UTworzConnStrFromSession(DevExpress.Xpo.Session Sesja)
            {
                var Ustawienia = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = Sesja.ConnectionString ?? string.Empty };
                return Ustawienia.TryGetValue("Data Source", out object Zrodlo) ? "Data Source=" + Zrodlo : Sesja.ConnectionString;
            }
        }

        /// <summary>The program's settings the sales reports read (appSettings of the configuration file).</summary>
        public static class Konfig
        {
            /// <summary>The shop's account whose sale documents the sales reports take.</summary>
            public static string KontoSklep => System.Configuration.ConfigurationManager.AppSettings["KontoSklep"];

            /// <summary>The calculation server's address.</summary>
            public static string AdresSerwera => System.Configuration.ConfigurationManager.AppSettings["AdresSerwera"];

            /// <summary>Where this workstation's documents are calculated (locally unless set to ObliczeniaKlient).</summary>
            public static Konfiguracja.StanowiskoObliczenia Konfiguracja_StanowiskoObliczenia
                => System.Configuration.ConfigurationManager.AppSettings["StanowiskoObliczenia"] == "ObliczeniaKlient"
                    ? Konfiguracja.StanowiskoObliczenia.ObliczeniaKlient : Konfiguracja.StanowiskoObliczenia.ObliczeniaLokalne;
        }
    }
}
