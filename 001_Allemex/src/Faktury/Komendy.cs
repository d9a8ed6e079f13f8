using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Faktury
{
    /// <summary>Commands the invoice windows run straight on the warehouse's SQLite file.</summary>
    public static class Komendy
    {
        /// <summary>
        /// Runs the statements on the SQLite file in order (a caller wanting one unit writes its own
        /// BEGIN/COMMIT); on a failure the user is told and false is returned.
        /// </summary>
        /// <summary>
        /// The first object of the query text "from Type where condition" (the condition in the
        /// criteria language, e.g. "Id = 5"), or null when none matches.
        /// </summary>
        public static T PobierzWpis<T>(string zapytanie)
        {
            int i = zapytanie.IndexOf(" where ", StringComparison.OrdinalIgnoreCase);
            DevExpress.Data.Filtering.CriteriaOperator warunek = i < 0 ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse(zapytanie.Substring(i + 7));
            return DevExpress.Xpo.Session.DefaultSession.FindObject<T>(warunek);
        }

        public static bool DoDarSQLite(string plik, params string[] polecenia)
        {
            try
            {
                using (var polaczenie = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = plik }.ConnectionString))
                {
                    polaczenie.Open();
                    foreach (string sql in polecenia)
                        using (var cmd = new SQLiteCommand(sql, polaczenie)) cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Błąd bazy danych", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
