using System;
using System.Configuration;
using System.Data.Common;

namespace Allemex.Oblicz
{
    /// <summary>
    /// The database other program data is imported from.
    /// </summary>
    public static class Importuj
    {
        /// <summary>
        /// Its connection string: the appSettings key Importuj_BazaKoneksja, else the connection of
        /// the program itself.
        /// </summary>
        public static string _BazaKoneksja => ConfigurationManager.AppSettings["Importuj_BazaKoneksja"] ?? DevExpress.Xpo.XpoDefault.ConnectionString;
    }
}

namespace Allemex.Odpady
{
    /// <summary>
    /// Connection strings as XPO takes them.
    /// </summary>
    public static class WeryfikujStringKoneksyjny
    {
        /// <summary>
        /// Checks the string parses as a connection string (an ArgumentException tells what is wrong)
        /// and names the SQL Server provider when it names none, e.g. "Data Source=srv;Initial
        /// Catalog=Allemex" gets "XpoProvider=MSSqlServer" added.
        /// </summary>
        public static string WeryfikujIDodajOpcjeKonwersji(string CiagPolaczenia)
        {
            var ciag = new DbConnectionStringBuilder { ConnectionString = CiagPolaczenia ?? "" };
            if (!ciag.ContainsKey("XpoProvider"))
                ciag["XpoProvider"] = "MSSqlServer";
            return ciag.ConnectionString;
        }
    }
}
