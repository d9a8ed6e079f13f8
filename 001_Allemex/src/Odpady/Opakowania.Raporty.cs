using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    public static partial class Opakowania
    {
        /// <summary>Shows a notice to the user with the given title.</summary>
        public static void DialogBox(string Tytul, string Tresc)
        {
            XtraMessageBox.Show(Tresc, Tytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs the statement on the program's database and gives its rows as a table, its columns
        /// in the statement's order (read by their place).
        /// </summary>
        public static DataTable Tablica(string Zapytanie)
        {
            SelectedData Dane = Allemex.Raporty.DaneSql.Sesja.ExecuteQueryWithMetadata(Zapytanie);
            DataTable Tablica = new DataTable();
            foreach (SelectStatementResultRow Kolumna in Dane.ResultSet[0].Rows)
                Tablica.Columns.Add();
            foreach (SelectStatementResultRow Wiersz in Dane.ResultSet[1].Rows)
                Tablica.Rows.Add(Wiersz.Values);
            return Tablica;
        }
    }
}
