using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Allemex.Dodatki
{
    /// <summary>
    /// What the warehouse summaries share: the company that prints them (from its stamp) and the
    /// database their plain SQL runs on.
    /// </summary>
    public static class Globals
    {
        /// <summary>The company from its stamp, read anew on each use (empty when none is stored).</summary>
        public static Firma firma => Firma.ZPieczatki(Allemex.Ustawienia.xPieczatka.Pobierz(new Allemex.Ustawienia.Xpo.Sesja().Open()));

        /// <summary>The program's database, for plain SQL.</summary>
        public static BazaSQL udgruntuj { get; } = new BazaSQL();

        public class Firma
        {
            public string NazwaPelna { get; set; }
            public Image Logo { get; set; }

            internal static Firma ZPieczatki(Allemex.Ustawienia.xPieczatka Pieczatka)
            {
                var firma = new Firma { NazwaPelna = Pieczatka?.Nazwa ?? "" };
                byte[] logo = Pieczatka?.LogoFirmy;
                if (logo != null && logo.Length > 0)
                    try { firma.Logo = Image.FromStream(new MemoryStream(logo)); } catch { }
                return firma;
            }
        }

        public class BazaSQL
        {
            /// <summary>
            /// Rows of the query as DataRowViews, their columns named as the query names them, so
            /// that a report binds its fields by those names.
            /// </summary>
            public IEnumerable<DataRowView> Select(string Sql)
            {
                SelectedData dane = Session.DefaultSession.ExecuteQueryWithMetadata(Sql);
                var tabela = new DataTable();
                foreach (SelectStatementResultRow kolumna in dane.ResultSet[0].Rows)
                    tabela.Columns.Add(kolumna.Values[0]?.ToString());
                foreach (SelectStatementResultRow wiersz in dane.ResultSet[1].Rows)
                    tabela.Rows.Add(wiersz.Values);
                return tabela.DefaultView.Cast<DataRowView>();
            }
        }
    }

    /// <summary>Where the summaries the program mails are written before they are sent.</summary>
    public static class RozsyłanieMaila
    {
        public static string zestawienieMagazynówOdpady => Path.Combine(Path.GetTempPath(), "ZestawienieMagazynowOdpady.pdf");
    }
}
