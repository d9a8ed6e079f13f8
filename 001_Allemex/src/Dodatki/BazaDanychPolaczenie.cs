using System.Data.SqlClient;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using System.Windows.Forms;

namespace Allemex.Dodatki
{
    /// <summary>
    /// Settings, connections, the XPO data layer and the session are held in static fields. Every
    /// caller therefore works with the same objects, and replacing one affects all users of it.
    /// </summary>
    public class BazaDanychPolaczenie
    {
        public SqlConnection Polaczenie
        {
            get
            {
                return null;
            }
            set { }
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
        /// <summary>
        /// One shared session for the whole application. Objects loaded through it belong to it, so
        /// swapping it leaves them attached to the old one.
        /// </summary>
        public static DevExpress.Xpo.Session sesja;

        public static DevExpress.Xpo.Session UtworzSesjeMSSQL(string NazwaBazy)
        {
            return null;
        }

        public static DevExpress.Xpo.Session UtworzSesje_SQLite(string NazwaPliku)
        {
            return null;
        }

        public static Session UtworzSesjeMSSQL(string Serwer, string NazwaBazy, string Uzytkownik, string Haslo)
        {
            return null;
        }

        public static bool RozlaczSQL()
        {
            return true;
        }

        public static bool SprawdzPolaczenie(SqlConnection polaczenie)
        {
            return true;
        }

        public static SqlConnection UtworzPolaczenie(string klient)
        {
            return null;
        }


        public static SqlConnection UtworzPolaczenie(string AdresSerwera, string Uzytkownik, string Haslo, string BazaDanych, string Klient)
        {
            return null;
        }

        public static bool PolaczSQL()
        {
            return true;

        }

        public static bool SprawdzStanSQL()
        {
            return true;
        }


        /// <summary>
        /// Protected, so only this class or a subclass can create instances. The shared one is kept
        /// in instancja below.
        /// </summary>
        protected BazaDanychPolaczenie()
        {
        }


        private SqlConnection baza_danych;

        private static BazaDanychPolaczenie instancja;
        /// <summary>
        /// Created once with the class and never reassigned, so every thread that locks on it uses
        /// the same object.
        /// </summary>
        private static object syncLock = new object();

        public static void NawiazPolaczenie()
        {

        }

        public static BazaDanychPolaczenie PobierzPolaczenie()
        {
            return null;
        }

        public static bool SprawdzStan()
        {
            return true;
        }

        public static bool PolaczOLEDB()
        {
            return true;
        }

        public static void XPOPolacz()
        {

        }
        public static void XPORozlacz()
        {

        }
    }
}
