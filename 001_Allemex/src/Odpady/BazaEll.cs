using System.Data.SqlClient;
using DevExpress.Xpo;

namespace Allemex.SlownikiCentralne2
{
    /// <summary>
    /// The service database a session works on: its server (Kod) and port, read from the session's
    /// connection string ("server,port").
    /// </summary>
    public class BazaEll
    {
        public BazaEll(Session Sesja)
        {
            string Serwer = "";
            try { Serwer = new SqlConnectionStringBuilder(Sesja.ConnectionString ?? "").DataSource; }
            catch (System.ArgumentException) { }
            int Przecinek = Serwer.IndexOf(',');
            Kod = Przecinek < 0 ? Serwer : Serwer.Substring(0, Przecinek);
            Port = Przecinek < 0 ? "" : Serwer.Substring(Przecinek + 1);
        }

        public string Kod { get; }

        public string Port { get; }
    }
}
