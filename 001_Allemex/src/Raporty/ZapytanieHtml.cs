using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.Xpo.DB;

namespace Allemex.Raporty
{
    /// <summary>A report statement whose result is shown as an HTML page: a table of its columns and rows.</summary>
    public class ZapytanieHtml
    {
        public ZapytanieHtml(string zapytanie)
        {
            Zapytanie = zapytanie;
        }

        public string Zapytanie { get; }

        /// <summary>Runs the statement with the parameters and writes its rows as a table; a failed run gives a page with the error.</summary>
        public string Html(SqlParameter[] parametry)
        {
            var strona = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            try
            {
                SelectedData dane = StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunTimetowywolanie(Zapytanie, parametry ?? new SqlParameter[0]);
                strona.Append("<table border=\"1\"><tr>");
                foreach (var kolumna in dane.ResultSet[0].Rows)
                    strona.Append("<th>").Append(WebUtility.HtmlEncode(Convert.ToString(kolumna.Values[0]))).Append("</th>");
                strona.Append("</tr>");
                foreach (var wiersz in dane.ResultSet[1].Rows)
                    strona.Append("<tr>").Append(string.Concat(wiersz.Values.Select(v => "<td>" + WebUtility.HtmlEncode(Convert.ToString(v)) + "</td>"))).Append("</tr>");
                strona.Append("</table>");
            }
            catch (Exception Blad)
            {
                strona.Append("<p>Błąd: ").Append(WebUtility.HtmlEncode(Blad.Message)).Append("</p>");
            }
            return strona.Append("</body></html>").ToString();
        }
    }
}
