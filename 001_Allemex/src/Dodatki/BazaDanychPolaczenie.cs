/*
 * Keeps the program's database connections in static fields: XPO sessions built from a connection
 * string, and SqlConnection objects built from the stored server, database and login.
 * UtworzSesjeMSSQL and UtworzSesje_SQLite set CiagPolaczenia and then call XPOPolacz, which drops
 * the old data layer and session before making new ones and installing them as XPO's defaults. The
 * xpo_* fields are shared by both paths, so opening a session by name also decides where
 * UtworzPolaczenie(klient) connects. A lock-guarded single instance holds one more connection for
 * callers of PobierzPolaczenie.
 */
using System.Data.SqlClient;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    public class BazaDanychPolaczenie
    {
        /// <summary>
        /// Instance view of the connection that NawiazPolaczenie stores in the shared instance.
        /// </summary>
        public SqlConnection Polaczenie
        {
            get
            {
                return baza_danych;
            }
            set { baza_danych = value; }
        }

        public static DevExpress.Xpo.DB.MSSqlConnectionProvider Baza;
        public static SqlConnection PolaczenieSQL;
        public static SqlConnection PolaczenieTransport;
        public static string BazaDanych = "";
        public static string Aplikacja = "Allemex";
        public static string Transport_Serwer = "";
        public static string Transport_Uzytkownik = "";
        public static string Transport_Haslo = "";
        public static string Transport_NazwaBazy = "";

        public static string CiagPolaczenia = "";

        public static string xpo_adres_sql = "";
        public static string xpo_baza = "";
        public static string xpo_uzytkownik = "";
        public static string xpo_haslo = "";
        public static int xpo_autoryzacja = 0;
        public static DevExpress.Xpo.IDataLayer dal;
        public static DevExpress.Xpo.Session sesja;

        /// <summary>
        /// Opens a session on the named database of the stored server (xpo_adres_sql); with
        /// xpo_autoryzacja 1 the Windows login is used, else xpo_uzytkownik and xpo_haslo.
        /// </summary>
        public static DevExpress.Xpo.Session UtworzSesjeMSSQL(string NazwaBazy)
        {
            // Stored so that later UtworzPolaczenie(klient) calls reach this same database.
            xpo_baza = NazwaBazy;
            // Example: xpo_autoryzacja 1 gives a Windows-login string for xpo_adres_sql. A value
            // of 0, or any other value, uses the stored user and password.
            CiagPolaczenia = xpo_autoryzacja == 1
                ? MSSqlConnectionProvider.GetConnectionString(xpo_adres_sql, NazwaBazy)
                : MSSqlConnectionProvider.GetConnectionString(xpo_adres_sql, xpo_uzytkownik, xpo_haslo, NazwaBazy);
            XPOPolacz();
            return sesja;
        }

        public static DevExpress.Xpo.Session UtworzSesje_SQLite(string NazwaPliku)
        {
            // Only CiagPolaczenia changes; the SQL Server fields keep their values, so
            // UtworzPolaczenie still targets the last SQL database.
            CiagPolaczenia = SQLiteConnectionProvider.GetConnectionString(NazwaPliku);
            XPOPolacz();
            return sesja;
        }

        public static Session UtworzSesjeMSSQL(string Serwer, string NazwaBazy, string Uzytkownik, string Haslo)
        {
            xpo_adres_sql = Serwer;
            xpo_uzytkownik = Uzytkownik;
            xpo_haslo = Haslo;
            // Forced to 0 so the nested call builds a user-and-password string from the values
            // just stored.
            xpo_autoryzacja = 0;
            return UtworzSesjeMSSQL(NazwaBazy);
        }

        public static bool RozlaczSQL()
        {
            if (PolaczenieSQL != null)
            {
                PolaczenieSQL.Dispose();
                PolaczenieSQL = null;
            }
            // Returns true whether or not a connection was open.
            return true;
        }

        /// <summary>
        /// True when the connection names a server and a database whose data XPO can reach.
        /// </summary>
        public static bool SprawdzPolaczenie(SqlConnection polaczenie)
        {
            if (polaczenie == null || string.IsNullOrEmpty(polaczenie.DataSource) || string.IsNullOrEmpty(polaczenie.Database))
                return false;
            try
            {
                // Any exception while building the provider counts as no connection.
                return XpoDefault.GetConnectionProvider(polaczenie, AutoCreateOption.DatabaseAndSchema) != null;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A connection to the stored server and database (xpo_adres_sql, xpo_baza), named after
        /// the client program.
        /// </summary>
        public static SqlConnection UtworzPolaczenie(string klient)
        {
            // An empty xpo_baza falls back to BazaDanych, which starts as an empty string.
            return UtworzPolaczenie(xpo_adres_sql, xpo_uzytkownik, xpo_haslo, string.IsNullOrEmpty(xpo_baza) ? BazaDanych : xpo_baza, klient);
        }


        public static SqlConnection UtworzPolaczenie(string AdresSerwera, string Uzytkownik, string Haslo, string BazaDanych, string Klient)
        {
            var ciag = new SqlConnectionStringBuilder();
            ciag.DataSource = AdresSerwera ?? "";
            ciag.InitialCatalog = BazaDanych ?? "";
            // Windows login is used only when xpo_autoryzacja is 1 and no user is given. With
            // xpo_autoryzacja 1 and a user name filled in, the SQL login is still used.
            if (xpo_autoryzacja == 1 && string.IsNullOrEmpty(Uzytkownik))
                ciag.IntegratedSecurity = true;
            else
            {
                ciag.UserID = Uzytkownik ?? "";
                ciag.Password = Haslo ?? "";
            }
            // An empty client name falls back to Aplikacja, which is "Allemex" unless changed.
            ciag.ApplicationName = string.IsNullOrEmpty(Klient) ? Aplikacja : Klient;
            return new SqlConnection(ciag.ConnectionString);
        }

        public static bool PolaczSQL()
        {
            // Disposes the previous PolaczenieSQL before the field is replaced.
            RozlaczSQL();
            PolaczenieSQL = UtworzPolaczenie(Aplikacja);
            // The new connection stays in PolaczenieSQL even when this check returns false.
            return SprawdzPolaczenie(PolaczenieSQL);

        }

        public static bool SprawdzStanSQL()
        {
            return SprawdzPolaczenie(PolaczenieSQL);
        }


        /// <summary>
        /// Protected, so outside subclasses only NawiazPolaczenie creates the instance.
        /// </summary>
        protected BazaDanychPolaczenie()
        {
        }


        private SqlConnection baza_danych;

        private static BazaDanychPolaczenie instancja;
        private static object syncLock = new object();

        public static void NawiazPolaczenie()
        {
            lock (syncLock)
            {
                // The instance is made once, but each call replaces its connection with a new one.
                if (instancja == null) instancja = new BazaDanychPolaczenie();
                instancja.baza_danych = UtworzPolaczenie(Aplikacja);
            }
        }

        /// <summary>
        /// The shared connection, made on first use.
        /// </summary>
        public static BazaDanychPolaczenie PobierzPolaczenie()
        {
            lock (syncLock)
            {
                // Monitor locks are re-entrant, so NawiazPolaczenie can take syncLock again on
                // this thread.
                if (instancja == null) NawiazPolaczenie();
                return instancja;
            }
        }

        public static bool SprawdzStan()
        {
            return instancja != null && SprawdzPolaczenie(instancja.baza_danych);
        }

        public static bool PolaczOLEDB()
        {
            // Returns true and does nothing else.
            return true;
        }

        /// <summary>
        /// Makes the data layer and session of CiagPolaczenia and makes them the program's default.
        /// </summary>
        public static void XPOPolacz()
        {
            // Disposing first keeps at most one data layer and one session alive in these fields.
            XPORozlacz();
            dal = XpoDefault.GetDataLayer(CiagPolaczenia, AutoCreateOption.DatabaseAndSchema);
            sesja = new Session(dal);
            XpoDefault.DataLayer = dal;
            XpoDefault.Session = sesja;
        }
        public static void XPORozlacz()
        {
            if (sesja != null)
            {
                // XPO's defaults are cleared only when they still point at these objects, so
                // defaults installed by other code survive. The session is disposed before the
                // data layer it uses.
                if (XpoDefault.Session == sesja) XpoDefault.Session = null;
                sesja.Dispose();
                sesja = null;
            }
            if (dal != null)
            {
                if (XpoDefault.DataLayer == dal) XpoDefault.DataLayer = null;
                dal.Dispose();
                dal = null;
            }
        }
    }
}
