/*
 * Keeps one yearly excise register (Rok picks the year) as a stored record and prints it.
 * GenerujEwidencje turns the year's delivery documents into in-memory lines. A caller keeps those
 * lines in Raport before calling Drukuj. Drukuj fills a single text table in a set order: rows
 * from an SQL query over outgoing document types, then rows from one over incoming types, then the
 * Raport lines. Numbering runs on across all three sources. It then previews or prints a
 * KEWW_Raport bound to that table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace Allemex.Akcyza.Ewidencja
{
    /// <summary>
    /// With optimistic locking on, XPO checks that the record was not changed by another session
    /// since it was loaded before saving it.
    /// </summary>
    [OptimisticLocking(true)]
    public class KEWW : XPLiteObject
    {
        /// <summary>
        /// This is not persisted. Drukuj appends these lines after its SQL rows; when it is null,
        /// nothing is appended.
        /// </summary>
        public List<PozycjaRaportu> Raport;
        private Int32 fId;
        /// <summary>
        /// With Key(true), XPO generates the identifier when the record is first saved.
        /// </summary>
        [Key(true)]
        public Int32 Id
        {
            get { return fId; }
            // SetPropertyValue raises the change notification that lets XPO know which properties
            // to write on Save.
            set { SetPropertyValue("Id", ref fId, value); }
        }
        private string fNumer;
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        private string fKod;
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        private int fRok;
        public int Rok
        {
            get { return fRok; }
            set { SetPropertyValue("Rok", ref fRok, value); }
        }
        private DateTime fDataWystawienia;
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        public KEWW(Session session) : base(session) { }
        public KEWW() : base()
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        public static void UtworzDomyslne()
        {
        }
        /// <summary>
        /// The register's lines of the year from the delivery documents: one a document, by date, its
        /// quantity with excise and exempt (the exemption's right as the legal basis).
        /// </summary>
        public List<PozycjaRaportu> GenerujEwidencje() {
            // The counter is captured by the Select lambda, so numbers follow the date-then-number
            // order because ToList enumerates the sorted sequence once.
            int lp = 1;
            // The range is half-open, from 1 January of Rok up to but not including 1 January of
            // Rok+1. A document without exempt positions gets 0 exempt quantity and an empty legal
            // basis. With no Kontrahent, the postcode and city are used, trimmed so a missing part
            // leaves no stray space.
            return new XPCollection<Allemex.Akcyza.DokumentDostawy>(Session, CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", new DateTime(Rok, 1, 1), new DateTime(Rok + 1, 1, 1)))
                .OrderBy(d => d.DataWystawienia).ThenBy(d => d.Numer).Select(d => new PozycjaRaportu {
                    Lp = lp++, DataSprzedazy = d.DataWystawienia, DataWydania = d.DataWysylki, Numer = d.Numer, Odbiorca = d.Kontrahent?.Nazwa ?? (d.Odbior_KodPocztowy + " " + d.Odbior_Miasto).Trim(),
                    IloscZAkcyza = d.Pozycje.Where(p => !p.Zwolnienie).Sum(p => p.Ilosc), IloscBezAkcyzy = d.Pozycje.Where(p => p.Zwolnienie).Sum(p => p.Ilosc),
                    PodstawaPrawna = string.Join(", ", d.Pozycje.Where(p => p.Zwolnienie).Select(p => p.UprawnienieDoZwolnienia).Where(u => !string.IsNullOrEmpty(u)).Distinct()), Uwagi = d.Uwagi
                }).ToList();
        }
        /// <summary>
        /// This is one register line. DataSprzedazy comes from the document's issue date and
        /// DataWydania from its shipping date.
        /// </summary>
        public class PozycjaRaportu {
            public Int32 Lp { get; set; }
            public DateTime DataSprzedazy { get; set; }
            public DateTime DataWydania { get; set; }
            public string Numer { get; set; }
            public string Odbiorca { get; set; }
            public decimal IloscZAkcyza { get; set; }
            public decimal IloscBezAkcyzy { get; set; }
            public string PodstawaPrawna { get; set; }
            public String Uwagi { get; set; }
        }
        public void Drukuj(Boolean podglad, GridView WidokListy)
        {
            // This counter is shared by both queries and the Raport loop, so Lp continues from one
            // source to the next.
            int lp = 1;
            string sql;
            DataTable dt = new DataTable();
            // Columns added by name alone are string columns, so every value below is stored as
            // already formatted text.
            foreach (string kolumna in new[] { "Lp", "DataSprzedazy", "DataWydania", "Numer", "Odbiorca", "IloscZAkcyza", "IloscBezAkcyzy", "PodstawaPrawna", "Uwagi" })
                dt.Columns.Add(kolumna);
            // zlaczone operacje rozchodu
            DateTime sprzedazOd = new DateTime(Rok, 1, 1, 0, 0, 0, DateTimeKind.Local).Date;
            // .Date takes both bounds to midnight. For Rok 2024 this gives 2024-01-01 00:00 and
            // 2024-12-31 00:00.
            DateTime sprzedazDo = new DateTime(Rok, 12, 31, 23, 59, 59, DateTimeKind.Local).Date;
            // This query covers document types FS, PF and KS that have products flagged akcyzowy.
            // It sums their quantity per document into IloscZAkcyza and fixes the exempt quantity
            // at 0. The joins are inner joins, so a document with no matching row in any joined
            // table is left out.
            sql = "select d.data as DataSprzedazy, d.data_wykonania as DataWydania, d.fid as Numer, PODMIOTY.FNAZWA1 as Odbiorca, " +
                  "sum(s.ilosc) as IloscZAkcyza, 0.0 as IloscBezAkcyzy, 'zł' as PodstawaPrawna, Cast(mdsg.kwota as varchar(8000)) as Uwagi " +
                "from DOKUMENTY d join DOKUMENTY_KARTOTEKI s on s.mag_jid = d.id " +
                  "join TOWARY t on t.id = s.tw_jid " +
                  "join PODMIOTY on PODMIOTY.nid = d.pod_nid " +
                  "join MDSGroup mdsg on mdsg.MagJId = d.id " +
                "where d.typ in ('FS', 'PF', 'KS') and t.akcyzowy = 1 and d.data_wykonania between {0} and {1} " +
                "group by DataWydania, DataSprzedazy, d.fid, PODMIOTY.FNAZWA1, mdsg.KWOTA " +
                "order by mdsg.KWOTA, d.fid";

            // The two dates are inserted into the SQL text as {0} and {1}, in the form
            // LicencjaODBC gives them.
            using (DbDataReader rdr = DB.ExecuteReader(String.Format(sql, sprzedazOd.LicencjaODBC(), sprzedazDo.LicencjaODBC()))) {
                while (rdr.Read()) {
                    DataRow dr = dt.NewRow();
                    dr["Lp"] = lp++;
                    // These direct casts need non-null values; a NULL column arrives as DBNull and
                    // the cast throws.
                    dr["DataSprzedazy"] = ((DateTime)rdr["DataSprzedazy"]).ToShortDateString();
                    dr["DataWydania"] = ((DateTime)rdr["DataWydania"]).ToShortDateString();
                    dr["Numer"] = (string)rdr["Numer"];
                    dr["Odbiorca"] = (string)rdr["Odbiorca"];
                    // "0.### l" shows up to three decimals followed by a literal " l". For
                    // example, 12.5 becomes "12.5 l".
                    dr["IloscZAkcyza"] = String.Format("{0:0.### l}", rdr["IloscZAkcyza"]);
                    dr["IloscBezAkcyzy"] = String.Format("{0:0.### l}", rdr["IloscBezAkcyzy"]);
                    dr["PodstawaPrawna"] = (string)rdr["PodstawaPrawna"];
                    String uw = (string)rdr["Uwagi"];
                    // A non-empty Uwagi is read as a JSON array, and only warz of its first
                    // element is shown. An empty value stays empty.
                    if (uw.Length > 0)
                        uw = Newtonsoft.Json.JsonConvert.DeserializeObject<Json.Zmn[]>(@uw)[0].warz;
                    dr["Uwagi"] = uw;
                    dt.Rows.Add(dr);
                }
                rdr.Close();
            }
            // The report is bound to dt here. Rows added to dt later, by the second query and the
            // Raport loop, still reach the report because it is the same table.
            KEWW_Raport raport = new KEWW_Raport() {
                DataSource = dt
            };
            raport.xrRich_OznaczenieFormy.Html = Opcje.Licencja.Naglowek;
            // zlaczone operacje przychodu
            sql = "select d.data as DataSprzedazy, d.data_wykonania as DataWydania, d.fid as Numer, PODMIOTY.FNAZWA1 as Odbiorca, " +
                  "sum(s.ilosc) as IloscBezAkcyzy, 0.0 as IloscZAkcyza, 'zł' as PodstawaPrawna, Cast(mdsg.kwota as varchar(8000)) as Uwagi " +
                "from DOKUMENTY d join DOKUMENTY_KARTOTEKI s on s.mag_jid = d.id " +
                  "join TOWARY t on t.id = s.tw_jid " +
                  "join PODMIOTY on PODMIOTY.nid = d.pod_nid " +
                  "join MDSGroup mdsg on mdsg.MagJId = d.id " +
                "where d.typ in ('DD', 'KD', 'DW') and t.akcyzowy = 1 and d.data_wykonania between {0} and {1} " +
                "group by DataWydania, DataSprzedazy, d.fid, PODMIOTY.FNAZWA1, mdsg.KWOTA " +
                "order by mdsg.KWOTA, d.fid";

            // This query has the same shape for types DD, KD and DW. Here the summed quantity goes
            // into IloscBezAkcyzy and IloscZAkcyza is fixed at 0.
            using (DbDataReader rdr = DB.ExecuteReader(String.Format(sql, sprzedazOd.LicencjaODBC(), sprzedazDo.LicencjaODBC()))) {
                while (rdr.Read()) {
                    DataRow dr = dt.NewRow();
                    dr["Lp"] = lp++;
                    dr["DataSprzedazy"] = ((DateTime)rdr["DataSprzedazy"]).ToShortDateString();
                    dr["DataWydania"] = ((DateTime)rdr["DataWydania"]).ToShortDateString();
                    dr["Numer"] = (string)rdr["Numer"];
                    dr["Odbiorca"] = (string)rdr["Odbiorca"];
                    dr["IloscZAkcyza"] = String.Format("{0:0.### l}", rdr["IloscZAkcyza"]);
                    dr["IloscBezAkcyzy"] = String.Format("{0:0.### l}", rdr["IloscBezAkcyzy"]);
                    dr["PodstawaPrawna"] = (string)rdr["PodstawaPrawna"];
                    String uw = (string)rdr["Uwagi"];
                    if (uw.Length > 0)
                        uw = Newtonsoft.Json.JsonConvert.DeserializeObject<Json.Zmn[]>(@uw)[0].warz;
                    dr["Uwagi"] = uw;
                    dt.Rows.Add(dr);
                }
                rdr.Close();
            }

            // wynik is the same DataTable instance as dt, taken back from the report.
            DataTable wynik = raport.DataSource as DataTable;
            if (Raport != null) {
                // Raport lines are added last, sorted only by sale date. Their own Lp is ignored
                // and they are renumbered from the running counter.
                foreach (var o in Raport.OrderBy(p => p.DataSprzedazy)) {
                    DataRow dr = wynik.NewRow();
                    dr["Lp"] = lp++;
                    dr["DataSprzedazy"] = o.DataSprzedazy.ToShortDateString();
                    dr["DataWydania"] = o.DataWydania.ToShortDateString();
                    dr["Numer"] = o.Numer;
                    dr["Odbiorca"] = o.Odbiorca;
                    // The spaces in the pattern are literal characters, and Trim strips the ones
                    // left unused by shorter numbers. For example, 1234.5 gives "1 234.50", with
                    // the decimal mark of the current culture.
                    dr["IloscZAkcyza"] = String.Format("{0:### ### ##0.00}", o.IloscZAkcyza).Trim();
                    dr["IloscBezAkcyzy"] = String.Format("{0:### ### ##0.00}", o.IloscBezAkcyzy).Trim();
                    dr["PodstawaPrawna"] = o.PodstawaPrawna;
                    dr["Uwagi"] = o.Uwagi;
                    wynik.Rows.Add(dr);
                }
            }

            // A true podglad opens the preview dialog; false sends the report straight to the
            // printer.
            if (podglad)
                raport.ShowPreviewDialog();
            else
                raport.Print();
        }
    }
}
