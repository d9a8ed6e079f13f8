using System.Data.SqlClient;
using System.Linq;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>The program's database and the statements the reports run on its SQL Server.</summary>
    public static class StaleProgramu
    {
        public static class BazaProgramuCX
        {
            public static class GeneratorySqlServer
            {
                /// <summary>
                /// Runs a statement in the program's session and hands back its column names (first
                /// result set) and rows (second).
                /// </summary>
                public static SelectedData RunTimetowywolanie(string zapytanie, params SqlParameter[] parametry)
                {
                    return DaneSql.Sesja.ExecuteQueryWithMetadata(zapytanie, parametry.Select(p => p.ParameterName).ToArray(), parametry.Select(p => p.Value).ToArray());
                }

                /// <summary>A statement whose rows are shown as an HTML table (MyBrowserForm).</summary>
                public static ZapytanieHtml RunHtmlSelect(string zapytanie)
                {
                    return new ZapytanieHtml(zapytanie);
                }
            }
        }
    }
}
