using System.Data.SQLite;

namespace Allemex.Raporty
{
    /// <summary>
    /// Access to the program's local SQLite database (the file of <see cref="Allemex.Dane.bd"/>) for the
    /// purchase reports that query it directly.
    /// </summary>
    public static class DostepSQL
    {
        /// <summary>The connection string of the local database.</summary>
        public static string polaczenieString => new SQLiteConnectionStringBuilder { DataSource = Allemex.Dane.bd.Plik }.ConnectionString;
    }
}
