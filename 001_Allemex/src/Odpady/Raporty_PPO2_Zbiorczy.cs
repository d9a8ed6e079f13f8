using System;
using System.Data;
using System.Text;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Summary reports of the processing records (PPO2): queries over a date range.
    /// </summary>
    public static class Zbiorczy
    {
        public static class TabelaZakresu
        {
            /// <summary>
            /// Runs the query on the program's database with its positional '?' parameters given
            /// in order (for example the start and end of a date range) and returns the rows as a
            /// table whose columns follow the select list. Null when the data layer returns no
            /// result set. A database that cannot be reached throws as it does elsewhere.
            /// </summary>
            public static DataTable Pole(string Zapytanie, params object[] Parametry)
            {
                StringBuilder sql = new StringBuilder();
                string[] nazwy = new string[Parametry.Length];
                object[] wartosci = new object[Parametry.Length];
                int n = 0;
                foreach (char c in Zapytanie)
                {
                    if (c == '?' && n < Parametry.Length)
                    {
                        nazwy[n] = "p" + n;
                        wartosci[n] = Parametry[n] ?? DBNull.Value;
                        sql.Append("@p").Append(n);
                        n++;
                    }
                    else sql.Append(c);
                }
                SelectedData dane = Sesja.Instancja.ExecuteQuery(sql.ToString(), nazwy, wartosci);
                if (dane == null || dane.ResultSet == null || dane.ResultSet.Length == 0) return null;
                DataTable tabela = new DataTable();
                foreach (SelectStatementResultRow wiersz in dane.ResultSet[0].Rows)
                {
                    while (tabela.Columns.Count < wiersz.Values.Length) tabela.Columns.Add("K" + tabela.Columns.Count, typeof(object));
                    tabela.Rows.Add(wiersz.Values);
                }
                return tabela;
            }
        }
    }
}
