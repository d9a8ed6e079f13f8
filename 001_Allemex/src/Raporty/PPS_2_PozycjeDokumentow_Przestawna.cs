/*
 * Shows the PPS-2 equipment lines of a chosen date range in a pivot grid and lets the user export
 * or print that grid. On load the range is set to the current month so far. Refresh reads the
 * lines through XPO, flattens each into a PozycjaRaportu and binds the new list to the grid. The
 * grid's fields find their values by property name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex;
using DevExpress.XtraScheduler;
using Allemex.BazyDanych;
using DevExpress.Utils;
using System.Data.OleDb;
using DevExpress.Pdf.Native;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;

namespace Allemex.Raporty
{
    public partial class PPS_2_PozycjeDokumentow_Przestawna : XtraForm
    {
        public PPS_2_PozycjeDokumentow_Przestawna()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One flattened report row. The pivot fields bind to these properties through their
        /// FieldName strings, so renaming a property empties the matching column.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Handlowiec { get; set; }
            public string Numer { get; set; }
            public string Kontrahent { get; set; }
            public string Kontrahent_Zbiorka { get; set; }
            public string Miasto_Zbiorka { get; set; }
            public string Oddzial { get; set; }
            public string NumerZlecenia { get; set; }
            public int Miesiac { get; set; }
            public int Rok { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public string NumerGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public string Transportujacy { get; set; }
            public string GrupaKontrahenta { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public DateTime DataOdbioru { get; set; }
            public decimal Ilosc { get; set; }
            public string GrupaTowaru { get; set; }
            public string Komentarz { get; set; }

        }

        /// <summary>
        /// Holds the list bound to the grid. Each refresh replaces it with a new list instead of
        /// refilling this one.
        /// </summary>
        List<PozycjaRaportu> Raport = new List<PozycjaRaportu>();

        private void PPS_2_PozycjeDokumentow_Przestawna_Load(object sender, EventArgs e)
        {
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        /// <summary>
        /// The equipment lines of the PPS-2 protocols of the period, one pivot row per line, with
        /// the protocol's contractor, collection place, carrier and order.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The end is midnight of the day after DataDo and is compared with <, so the whole
            // last day counts: DataDo 15.03 gives Do 16.03 00:00, which still keeps a document
            // issued at 15.03 23:59.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter goes into the XPQuery; ToList runs it, and the projection then
            // executes in memory. That order is needed because C# does not allow the ?. operators
            // inside expression-tree lambdas. A missing contractor, manager, group, collection
            // place, branch or carrier therefore gives a null text rather than an exception. Ilosc
            // is divided by 1000, so 2500 becomes 2.5 in the column captioned in Mg.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Dokumenty.ZSEiE.PPS_2_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Select(p => new PozycjaRaportu
                {
                    Handlowiec = p.Dokument.Kontrahent?.OpiekunHandlowy?.PelnaNazwa,
                    Numer = p.Dokument.Numer,
                    Kontrahent = p.Dokument.Kontrahent?.Nazwa,
                    Kontrahent_Zbiorka = p.Dokument.KontrahentZbiorka?.Nazwa,
                    Miasto_Zbiorka = p.Dokument.KontrahentZbiorka?.Miasto,
                    Oddzial = p.Dokument.Oddzial?.Nazwa,
                    NumerZlecenia = p.Dokument.NumerZlecenia,
                    Miesiac = p.Dokument.DataWystawienia.Month,
                    Rok = p.Dokument.DataWystawienia.Year,
                    KodOdpadu = p.KodOdpadu,
                    NazwaTowaru = p.NazwaTowaru,
                    NumerGrupy = p.NumerGrupy,
                    NumerRodzaju = p.NumerRodzaju,
                    Transportujacy = p.Dokument.Transportujacy?.Nazwa,
                    GrupaKontrahenta = p.Dokument.Kontrahent?.Grupa?.NazwaGrupy,
                    Miasto = p.Dokument.Kontrahent?.Miasto,
                    Ulica = p.Dokument.Kontrahent?.Ulica,
                    DataOdbioru = p.Dokument.DataWystawienia,
                    Ilosc = p.Ilosc / 1000M,
                    GrupaTowaru = p.NazwaGrupy,
                    Komentarz = p.Dokument.Komentarz,
                }).ToList();
            // Assigning a different list object makes the grid rebuild from the new rows.
            Lista.DataSource = Raport;
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Hands the grid to the shared export helper; the XLSX and PDF handlers below do the
            // same with their own helper methods.
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        private void Lista_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Print and preview both use the grid as it is currently laid out, with the print
            // appearance and automatic column widths set in the form setup.
            Lista.Print();
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

    }
}
