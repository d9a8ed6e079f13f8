using System;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex
{
    /// <summary>
    /// The program's connections for the waste part: the sessions of the registers, of the waste
    /// documents and of the dictionaries (all on the data layer the start-up opened), and scalar
    /// queries over the waste tables.
    /// </summary>
    public static class AppHelper
    {
        /// <summary>Seconds a command may run before it is given up.</summary>
        public static int ConnectionTimeout = 30;

        /// <summary>The session of the registers (warehouses, branches).</summary>
        public static Session RejestrySesja => Program.Session;

        /// <summary>The session of the waste documents.</summary>
        public static Session OdpadySesja => Program.Session;

        /// <summary>The waste database, as the session collections and units of work open it.</summary>
        public static Session OdpadyConnectionString => Program.Session;

        /// <summary>The dictionaries' database (recovery methods and the like).</summary>
        public static IDataLayer SlownikiConnectionString => Program.Session?.DataLayer ?? XpoDefault.DataLayer;

        static readonly Regex Agregat = new Regex(@"^\s*select\s+(sum|count|max|min|avg)\s*\(\s*\[?(\w+)\]?\s*\)\s+from\s+\[?(\w+)\]?\s+where\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// One value from the waste database: "select sum(Field) from Class where criteria" with '?'
        /// parameters is evaluated over the objects of that class; any other query goes to the server.
        /// </summary>
        public static object ExecuteScalarOdpady(string sql, params object[] parametry)
        {
            Session sesja = OdpadySesja;
            Match m = Agregat.Match(sql);
            Type typ = m.Success ? typeof(AppHelper).Assembly.GetTypes().FirstOrDefault(t => t.Name == m.Groups[3].Value && typeof(XPBaseObject).IsAssignableFrom(t)) : null;
            if (typ == null)
                return sesja.ExecuteScalar(sql, parametry.Select((p, i) => "p" + i).ToArray(), parametry);
            string funkcja = char.ToUpper(m.Groups[1].Value[0]) + m.Groups[1].Value.Substring(1).ToLower();
            return sesja.Evaluate(typ, CriteriaOperator.Parse(funkcja + "([" + m.Groups[2].Value + "])"), CriteriaOperator.Parse(m.Groups[4].Value, parametry));
        }

        /// <summary>The address of the REST terminal's POST method.</summary>
        public static string TerminalMetodaPost = "";

        /// <summary>
        /// Shows or saves a report given as text (Tryb "preview" or "pdf"); the report renderer is a
        /// stand-in here, so nothing is shown.
        /// </summary>
        public static void PokazPodglad(string Raport, string Tryb, object Parametry, string NazwaPliku, int Rodzaj)
        {
        }
    }
}
