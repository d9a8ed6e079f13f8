using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace Allemex.Kasa
{
    /// <summary>
    /// SQL statements run directly on the program's database (outside the objects of a list), in
    /// one working session opened by KwerendaRozpocznij.
    /// </summary>
    public static class NarzedziaBaza
    {
        /// <summary>Opens a working session on the program's data layer; Nazwa labels it in the log.</summary>
        public static EDatabaseHelper KwerendaRozpocznij(string Nazwa)
        {
            return new EDatabaseHelper(Nazwa);
        }

        /// <summary>
        /// Runs a "select * from Tabela ..." query and returns the persistent objects of that table
        /// whose keys (the first column) the query returned.
        /// </summary>
        public static List<object> KwerendaPobierz(string Sql, EDatabaseHelper Baza)
        {
            List<object> wynik = new List<object>();
            SelectedData dane = Baza.Sesja.ExecuteQuery(Sql);
            Match tabela = Regex.Match(Sql, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            XPClassInfo klasa = tabela.Success ? typeof(NarzedziaBaza).Assembly.GetTypes().Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract).Select(t => Baza.Sesja.GetClassInfo(t)).FirstOrDefault(k => k.IsPersistent && string.Equals(k.TableName, tabela.Groups[1].Value, StringComparison.OrdinalIgnoreCase)) : null;
            if (klasa == null || dane.ResultSet == null || dane.ResultSet.Length == 0)
                return wynik;
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[0].Rows)
            {
                object obiekt = Baza.Sesja.GetObjectByKey(klasa, wiersz.Values[0]);
                if (obiekt != null)
                    wynik.Add(obiekt);
            }
            return wynik;
        }

        /// <summary>Runs a statement in the helper's session.</summary>
        public static int KwerendaWykonaj(EDatabaseHelper Baza, string Sql)
        {
            return Baza.Sesja.ExecuteNonQuery(Sql);
        }
    }

    /// <summary>
    /// A working session for direct SQL: a command whose text and parameters the caller sets, run
    /// by UstawIObsluzKwerendaDlaSqlLite.
    /// </summary>
    public class EDatabaseHelper : IDisposable
    {
        public EDatabaseHelper(string Nazwa)
        {
            this.Nazwa = Nazwa;
            Sesja = new Session(XpoDefault.DataLayer);
            Command = new SqlCommand();
        }

        public string Nazwa { get; private set; }
        public Session Sesja { get; private set; }
        public SqlCommand Command { get; private set; }

        public SqlParameter CreateParameter(string Nazwa, object Wartosc)
        {
            return new SqlParameter(Nazwa, Wartosc);
        }

        /// <summary>Runs the given statement with the command's parameters.</summary>
        public int UstawIObsluzKwerendaDlaSqlLite(string Sql)
        {
            SqlParameter[] parametry = Command.Parameters.Cast<SqlParameter>().ToArray();
            return Sesja.ExecuteNonQuery(Sql, parametry.Select(p => p.ParameterName).ToArray(), parametry.Select(p => p.Value).ToArray());
        }

        public void Dispose()
        {
            Command.Dispose();
            Sesja.Dispose();
        }
    }
}
