using System;
using System.Data;
using System.Data.SqlClient;
using Allemex.Dodatki;

namespace Allemex.Baza
{
    /// <summary>
    /// Plain SQL on the program's database (BazaDanychPolaczenie.CiagPolaczenia). A failure is
    /// written to the log and reported by the result (null, false), as a missing server is.
    /// Statements run by OpenTransaction after StartTransaction form one transaction: a failed one
    /// rolls it back; the next read or a new StartTransaction commits it.
    /// </summary>
    public static class DB
    {
        static SqlConnection Polaczenie;
        static SqlTransaction Transakcja;

        /// <summary>The rows of a query, or null when it could not be run.</summary>
        public static DataTable getSqlQueryResult(string Sql, params SqlParameter[] Parametry)
        {
            try
            {
                Zatwierdz();
                using (SqlConnection polaczenie = new SqlConnection(BazaDanychPolaczenie.CiagPolaczenia))
                using (SqlCommand polecenie = new SqlCommand(Sql, polaczenie))
                {
                    polecenie.Parameters.AddRange(Parametry);
                    DataTable tabela = new DataTable();
                    new SqlDataAdapter(polecenie).Fill(tabela);
                    return tabela;
                }
            }
            catch (Exception Blad) { Log_.Zapisz(Blad); return null; }
        }

        /// <summary>Runs one statement on its own; false when it failed.</summary>
        public static bool Wykonaj(string Sql, params SqlParameter[] Parametry)
        {
            try
            {
                using (SqlConnection polaczenie = new SqlConnection(BazaDanychPolaczenie.CiagPolaczenia))
                using (SqlCommand polecenie = new SqlCommand(Sql, polaczenie))
                {
                    polecenie.Parameters.AddRange(Parametry);
                    polaczenie.Open();
                    polecenie.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception Blad) { Log_.Zapisz(Blad); return false; }
        }

        /// <summary>Begins a transaction (committing one still open); false when the database cannot be reached.</summary>
        public static bool StartTransaction()
        {
            try
            {
                Zatwierdz();
                Polaczenie = new SqlConnection(BazaDanychPolaczenie.CiagPolaczenia);
                Polaczenie.Open();
                Transakcja = Polaczenie.BeginTransaction();
                return true;
            }
            catch (Exception Blad) { Log_.Zapisz(Blad); Zamknij(); return false; }
        }

        /// <summary>Runs a statement in the open transaction; on failure the transaction is rolled back and false returned.</summary>
        public static bool OpenTransaction(string Sql)
        {
            if (Transakcja == null) return false;
            try
            {
                using (SqlCommand polecenie = new SqlCommand(Sql, Polaczenie, Transakcja))
                    polecenie.ExecuteNonQuery();
                return true;
            }
            catch (Exception Blad)
            {
                Log_.Zapisz(Blad);
                try { Transakcja.Rollback(); } catch (Exception) { }
                Zamknij();
                return false;
            }
        }

        static void Zatwierdz()
        {
            if (Transakcja == null) return;
            try { Transakcja.Commit(); } finally { Zamknij(); }
        }

        static void Zamknij()
        {
            Transakcja = null;
            Polaczenie?.Dispose();
            Polaczenie = null;
        }
    }
}
