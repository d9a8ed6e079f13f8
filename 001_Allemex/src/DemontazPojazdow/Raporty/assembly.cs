using System.Data.Common;
using System.Data.SqlClient;

namespace Allemex.DemontazPojazdow.Raporty
{
    /// <summary>
    /// The dismantling reports' direct link to the program's SQL Server database: a connection
    /// opened on the connection the program logged in with (Allemex.Dodatki.BazaDanychPolaczenie).
    /// </summary>
    internal static class assembly
    {
        public static SqlConnection DatabaseLink
        {
            get
            {
                DbConnectionStringBuilder Ciag = new DbConnectionStringBuilder { ConnectionString = Allemex.Dodatki.BazaDanychPolaczenie.CiagPolaczenia ?? "" };
                Ciag.Remove("XpoProvider");
                SqlConnection Polaczenie = new SqlConnection(Ciag.ConnectionString);
                Polaczenie.Open();
                return Polaczenie;
            }
        }
    }
}
