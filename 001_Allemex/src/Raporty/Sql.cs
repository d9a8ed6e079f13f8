using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>Statements with ? placeholders run on the program's session, their rows handed on as texts.</summary>
    public static class Sql
    {
        /// <summary>The value of one ? placeholder, in the order of the placeholders.</summary>
        public class Parametr
        {
            public object Wartosc { get; private set; }

            public static Parametr Stworz(object Wartosc)
            {
                return new Parametr { Wartosc = Wartosc };
            }
        }

        /// <summary>
        /// Runs the statement and hands each row to the reader as the texts of the named columns, in
        /// the order of the names (a column the statement lacks gives an empty text); the reader
        /// returns false to stop.
        /// </summary>
        public static void WykonajKwerende(string Zapytanie, List<Parametr> Parametry, string[] Kolumny, Func<string[], bool> Czytaj)
        {
            SelectedData dane = DaneSql.Sesja.ExecuteQueryWithMetadata(Zapytanie, Parametry.Select((p, i) => "p" + i).ToArray(), Parametry.Select(p => p.Wartosc).ToArray());
            List<string> nazwy = dane.ResultSet[0].Rows.Select(r => Convert.ToString(r.Values[0])).ToList();
            int[] miejsca = Kolumny.Select(k => nazwy.IndexOf(k)).ToArray();
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
            {
                if (!Czytaj(miejsca.Select(i => i < 0 ? "" : Convert.ToString(wiersz.Values[i])).ToArray()))
                    break;
            }
        }

        /// <summary>
        /// Reads every table of an Access database file into a data set, each under its own name;
        /// without the Access database engine its provider is not registered and the connection fails.
        /// </summary>
        public static DataSet MdbToData(string Plik)
        {
            DataSet Dane = new DataSet();
            using (OleDbConnection Polaczenie = Konfigurator_BazyDanych.Polaczenie("Provider=Microsoft.ACE.OLEDB.16.0; Data Source=" + Plik + ";Persist Security Info=False;"))
            {
                Polaczenie.Open();
                DataTable Tabele = Polaczenie.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow Tabela in Tabele.Rows)
                {
                    string Nazwa = Convert.ToString(Tabela["TABLE_NAME"]);
                    new OleDbDataAdapter("SELECT * FROM [" + Nazwa + "]", Polaczenie).Fill(Dane, Nazwa);
                }
            }
            return Dane;
        }
    }
}
