using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Allemex.Dodatki.Synchronizacja
{
    /// <summary>
    /// A connection to the program's SQL server for the warehouse synchronisation, with the
    /// transaction its commands run in.
    /// </summary>
    public class StanMagazynowyConnection
    {
        public SqlConnection Pole;
        public SqlTransaction transakcja;

        /// <summary>
        /// Opens a connection to the stored server and database (BazaDanychPolaczenie) and begins
        /// its transaction; false when the server cannot be reached.
        /// </summary>
        public static bool Stworz(ref StanMagazynowyConnection Polaczenie)
        {
            if (Polaczenie == null) Polaczenie = new StanMagazynowyConnection();
            try
            {
                Polaczenie.Pole = BazaDanychPolaczenie.UtworzPolaczenie("Synchronizacja");
                Polaczenie.Pole.Open();
                Polaczenie.transakcja = Polaczenie.Pole.BeginTransaction();
                return true;
            }
            catch
            {
                Polaczenie.Pole?.Dispose();
                Polaczenie.Pole = null;
                return false;
            }
        }

        /// <summary>
        /// Commits the transaction and closes the connection.
        /// </summary>
        public void Zamknij()
        {
            transakcja?.Commit();
            Pole?.Close();
        }
    }

    /// <summary>
    /// Helpers of the synchronisation with the warehouse program.
    /// </summary>
    public static class Misc
    {
        /// <summary>
        /// The module whose data were synchronised last and when.
        /// </summary>
        public static string StatusSynchronizacji { get; private set; }
        public static DateTime DataSynchronizacji { get; private set; }

        /// <summary>
        /// A value read from the warehouse program's tables as a whole number: 0 for null or empty,
        /// the whole part of a decimal.
        /// </summary>
        public static int Stardp_ClpToInt(object Wartosc)
        {
            if (Wartosc == null || Wartosc is DBNull) return 0;
            string tekst = Convert.ToString(Wartosc, CultureInfo.InvariantCulture).Trim();
            if (tekst.Length == 0) return 0;
            decimal liczba;
            return decimal.TryParse(tekst.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out liczba) ? (int)liczba : 0;
        }

        /// <summary>
        /// Notes that the module is synchronising now.
        /// </summary>
        public static void Stardp_UstawStatusSynchronizacji(string Modul)
        {
            StatusSynchronizacji = Modul;
            DataSynchronizacji = DateTime.Now;
        }
    }
}
