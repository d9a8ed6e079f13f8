using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>
    /// What the invoice registers share: the connection they read and the conversions of the
    /// values a query returns (DBNull and missing values give the type's empty value).
    /// </summary>
    public static class Globalne
    {
        public static class Ustawienia
        {
            /// <summary>The connection string of the program's database.</summary>
            public static string ConnectionString => XpoDefault.ConnectionString;
        }

        public static class Dane
        {
            public static int Integer(object Wartosc) => Wartosc == null || Wartosc is DBNull ? 0 : Convert.ToInt32(Wartosc);
            public static string String(object Wartosc) => Wartosc == null || Wartosc is DBNull ? "" : Convert.ToString(Wartosc);
            public static DateTime? DataCzasNull(object Wartosc) => Wartosc == null || Wartosc is DBNull ? (DateTime?)null : Convert.ToDateTime(Wartosc);
            public static DateTime DataCzas(object Wartosc) => DataCzasNull(Wartosc) ?? DateTime.MinValue;
        }
    }

    /// <summary>Reading the database with the registers' own SQL.</summary>
    public static class Baza
    {
        /// <summary>
        /// The rows of the query as a table whose columns carry the query's column names; fails as
        /// the database fails (no server here). Okno is the window the reading is done for.
        /// </summary>
        public static DataTable PobierzDane(string Zapytanie, IWin32Window Okno, string PolaczenieBazy)
        {
            IDataLayer warstwa = PolaczenieBazy == XpoDefault.ConnectionString && XpoDefault.DataLayer != null ? XpoDefault.DataLayer : XpoDefault.GetDataLayer(PolaczenieBazy, AutoCreateOption.None);
            SelectedData dane = new Session(warstwa).ExecuteQueryWithMetadata(Zapytanie);
            DataTable tabela = new DataTable();
            foreach (SelectStatementResultRow kolumna in dane.ResultSet[0].Rows)
                tabela.Columns.Add(Convert.ToString(kolumna.Values[0]));
            foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
                tabela.Rows.Add(wiersz.Values.Select(v => v ?? DBNull.Value).ToArray());
            return tabela;
        }
    }

    /// <summary>Messages the registers show to the user.</summary>
    public static class Wiadomosc
    {
        public enum Typy { Ok, TakNie }
        public enum Ikony { Info, Ostrzezenie, Blad, Pytanie }

        /// <summary>Shows Tresc under Tytul over Okno; answers the button the user pressed.</summary>
        public static DialogResult Przeslij(string Tresc, string Tytul, IWin32Window Okno, Typy Typ, Ikony Ikona)
        {
            MessageBoxIcon ikona = Ikona == Ikony.Blad ? MessageBoxIcon.Error : Ikona == Ikony.Ostrzezenie ? MessageBoxIcon.Warning : Ikona == Ikony.Pytanie ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return XtraMessageBox.Show(Okno, Tresc, Tytul, Typ == Typy.TakNie ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, ikona);
        }
    }
}
