using System.Collections.Generic;
using System.Data;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

using Allemex.Dodatki;

namespace Allemex.Odpady
{
    /// <summary>The VAT settings a warehouse gives its documents (Magazyn.VAT).</summary>
    public class Magazyn_VAT
    {
        readonly Session sesja;

        public Magazyn_VAT(Session Sesja) { sesja = Sesja; }

        /// <summary>The rate table.</summary>
        public Magazyn_StawkiVAT StawkiVAT => new Magazyn_StawkiVAT(sesja);
    }

    /// <summary>The rate table of a warehouse's VAT settings.</summary>
    public class Magazyn_StawkiVAT
    {
        readonly Session sesja;

        public Magazyn_StawkiVAT(Session Sesja) { sesja = Sesja; }

        /// <summary>The stored VAT rates, in their stored order.</summary>
        public IEnumerable<Dodatki.StawkaVAT> StawkiVAT => new XPCollection<Dodatki.StawkaVAT>(sesja).OrderBy(x => x.Id);
    }

    /// <summary>A database the documents run their own SQL on (SQL.DB).</summary>
    public class BazaSQL
    {
        public BazaSQL(Session Sesja) { this.Sesja = Sesja; }

        /// <summary>The SQL Server the program's database is on (BazaDanychPolaczenie.xpo_adres_sql).</summary>
        public static string NazwaSerweraSQL => Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql;

        /// <summary>The name of the program's database (BazaDanychPolaczenie.xpo_baza).</summary>
        public static string NazwaBazySQL => Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza;

        public Session Sesja { get; }

        /// <summary>The first column of the first row the query returns.</summary>
        public object ExecSc(string Sql) => Sesja.ExecuteScalar(Sql);
    }

    /// <summary>The program's database, as the equipment documents reach it.</summary>
    public static class SQL
    {
        public static BazaSQL DB => new BazaSQL(Program.Session);

        /// <summary>The rows a query returns on the program's database, with their column names.</summary>
        public static DataTable Table(string Sql)
        {
            DevExpress.Xpo.DB.SelectedData wynik = Program.Session.ExecuteQueryWithMetadata(Sql);
            var tabela = new DataTable();
            foreach (DevExpress.Xpo.DB.SelectStatementResultRow kolumna in wynik.ResultSet[0].Rows)
                tabela.Columns.Add((string)kolumna.Values[0]);
            foreach (DevExpress.Xpo.DB.SelectStatementResultRow wiersz in wynik.ResultSet[1].Rows)
                tabela.Rows.Add(wiersz.Values);
            return tabela;
        }

        /// <summary>The first row a query returns (null when none).</summary>
        public static DataRow Row(string Sql)
        {
            DataTable tabela = Table(Sql);
            return tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
        }

        /// <summary>The first row a query returns, its columns put into the members of the same name (null when none).</summary>
        public static T Row<T>(string Sql) where T : class, new()
        {
            DataRow wiersz = Row(Sql);
            if (wiersz == null)
                return null;
            var obiekt = new T();
            foreach (DataColumn kolumna in wiersz.Table.Columns)
            {
                System.Reflection.PropertyInfo wlasciwosc = typeof(T).GetProperty(kolumna.ColumnName);
                if (wlasciwosc != null && !(wiersz[kolumna] is System.DBNull))
                    wlasciwosc.SetValue(obiekt, System.Convert.ChangeType(wiersz[kolumna], wlasciwosc.PropertyType), null);
            }
            return obiekt;
        }

        /// <summary>Stores a new object (its unit of work is committed) and gives it back.</summary>
        public static T Create<T>(T Obiekt, Session Sesja) where T : XPBaseObject
        {
            Obiekt.Save();
            (Obiekt.Session as UnitOfWork)?.CommitChanges();
            return Obiekt;
        }
    }

    /// <summary>Statements run on a given database.</summary>
    public static class DataBase
    {
        /// <summary>Runs a statement that returns no rows; gives the number of rows it touched.</summary>
        public static int NielizniExecNQ(string Sql, BazaSQL Baza) => Baza.Sesja.ExecuteNonQuery(Sql);
    }

    /// <summary>Schema repairs run on the program's database.</summary>
    public static class SQL1
    {
        /// <summary>Runs one repair statement.</summary>
        public static void Poprawa(string Sql) => SQL.DB.Sesja.ExecuteNonQuery(Sql);
    }

    /// <summary>A printout's layout as the RAPORTY table names it for a document kind.</summary>
    public class DefinicjaWydruku
    {
        readonly string nazwa;
        readonly int idDokumentu;

        public DefinicjaWydruku(string NazwaRaportu, int IdDokumentu) { nazwa = NazwaRaportu; idDokumentu = IdDokumentu; }

        /// <summary>The layout path of the report's first predefined layout.</summary>
        public string Pobierz()
        {
            return System.Convert.ToString(SQL.DB.Sesja.ExecuteScalar("SELECT TOP 1 RepPath FROM RAPORTY WHERE NazwaRaportu = @p0 ORDER BY Kolejnosc", new[] { "p0" }, new object[] { nazwa }));
        }
    }

    /// <summary>
    /// The printout of an equipment intake (PZSprzet): its data (fDS, the VAT summary rows), the
    /// report (prt) and what shows or prints it (wz).
    /// </summary>
    public class RaportPZSprzet
    {
        public RaportPZSprzet(object Dokument)
        {
            this.Dokument = Dokument;
            prt = new XtraReport { DataSource = new List<object> { Dokument } };
            wz = new Wydruk(this);
        }

        public object Dokument { get; }

        public readonly DaneRaportu fDS = new DaneRaportu();

        public readonly XtraReport prt;

        public readonly Wydruk wz;

        /// <summary>The report's data set.</summary>
        public class DaneRaportu
        {
            public readonly PodsumowanieVATTabela PodsumowanieVAT = new PodsumowanieVATTabela();
        }

        /// <summary>The VAT summary: one row per rate.</summary>
        public class PodsumowanieVATTabela : List<PozycjaPodsumowaniaVAT>
        {
            public void AddPodsumowanieVATRow(string Stawka, decimal Netto, decimal VAT, decimal Brutto) => Add(new PozycjaPodsumowaniaVAT(Stawka, Netto, VAT, Brutto));
        }

        /// <summary>Shows or prints the report.</summary>
        public class Wydruk
        {
            readonly RaportPZSprzet raport;

            public Wydruk(RaportPZSprzet Raport) { raport = Raport; }

            public IDbConnection Polaczenie { get; private set; }

            public string Uklad { get; private set; }

            public void UstawPolaczenie(IDbConnection Polaczenie) { this.Polaczenie = Polaczenie; }

            /// <summary>Opens the preview of the report in the given layout under the given title.</summary>
            public void PokazPodglad(string UUID, string Uklad, string Filtr, string Tytul)
            {
                this.Uklad = Uklad;
                raport.prt.DisplayName = Tytul;
                new ReportPrintTool(raport.prt).ShowPreview();
            }

            public void Drukuj(XtraReport Raport) => new ReportPrintTool(Raport).Print();
        }
    }
}
