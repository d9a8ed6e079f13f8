/*
 * Lists the equipment collected in a date range as flat rows for a pivot grid, taken from one of
 * two document sources chosen by Protokoly. Odśwież calls Otworz, which queries the equipment
 * lines of documents issued in the range, maps each line to a PozycjaRaportu through Pozycja and
 * binds the list to the pivot, which does its own grouping and summing. Printing, preview and
 * every export item output the pivot as it is currently laid out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raporty_ZbieranieSprzetu_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Pivot fields bind by FieldName to these property names; the pivot sums Masa and Masa w
        /// Mg.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Handlowiec { get; set; }
            public string Kontrahent { get; set; }
            public string Zleceniodawca { get; set; }
            public string GrupaKontrahenta { get; set; }
            public string Miasto { get; set; }
            public string Ulica { get; set; }
            public DateTime DataOdbioru { get; set; }
            public string NumerGrupy { get; set; }
            public string NumerRodzaju { get; set; }
            public decimal MasaZebrana { get; set; }
            public string Numer { get; set; }
            public string NumerObcy { get; set; }
            public string Oddzial { get; set; }
            public string NumerZlecenia { get; set; }
            public string KodOdpadu { get; set; }
            public string NazwaTowaru { get; set; }
            public string Notatka { get; set; }
            /// <summary>
            /// The mass divided by 1000, so 2500 gives 2.5.
            /// </summary>
            public decimal MasaZebranaMg { get { return MasaZebrana / 1000; } }
            /// <summary>
            /// Zero-padded to two digits, so 3 becomes "03" and text ordering of this string
            /// matches month order.
            /// </summary>
            public string Miesiac { get { return string.Format("{0:00}", Util.Biblioteka.PierwszyDzienMiesiaca(DataOdbioru).Month); } }
            public int Rok { get { return Util.Biblioteka.PierwszyDzienMiesiaca(DataOdbioru).Year; } }

        }

        /// <summary>
        /// Null until the first refresh; each refresh replaces it with a new list.
        /// </summary>
        private System.Collections.Generic.List<PozycjaRaportu> raport = null;

        private bool Zapisuj;

        public Raporty_ZbieranieSprzetu_Kontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Otworz reads this at each refresh to pick the source; left unset, it is false and the
        /// KPO equipment lines are used.
        /// </summary>
        public bool Protokoly { get; set; }

        /// <summary>
        /// The equipment collected in the period, one pivot row per line: of the PPS-3 protocols
        /// (Protokoly), else of the transfer cards, with the contractor who handed it over.
        /// </summary>
        /// <summary>A row of collected equipment of the contractor.</summary>
        private static PozycjaRaportu Pozycja(Allemex.Kontrahenci.xKontrahent Kontrahent, Allemex.Kontrahenci.xKontrahent Zleceniodawca, DateTime Data, string NumerGrupy, string NumerRodzaju, decimal Masa,
            string Numer, string NumerObcy, string Oddzial, string NumerZlecenia, string KodOdpadu, string NazwaTowaru, string Notatka)
        {
            // Each contractor-derived value is null when Kontrahent is null, as is Zleceniodawca
            // when none is passed, so a missing contractor leaves those columns empty instead of
            // throwing.
            return new PozycjaRaportu
            {
                Handlowiec = Kontrahent?.OpiekunHandlowy?.PelnaNazwa, Kontrahent = Kontrahent?.Nazwa, Zleceniodawca = Zleceniodawca?.Nazwa, GrupaKontrahenta = Kontrahent?.Grupa?.NazwaGrupy, Miasto = Kontrahent?.Miasto, Ulica = Kontrahent?.Ulica,
                DataOdbioru = Data, NumerGrupy = NumerGrupy, NumerRodzaju = NumerRodzaju, MasaZebrana = Masa, Numer = Numer, NumerObcy = NumerObcy, Oddzial = Oddzial, NumerZlecenia = NumerZlecenia, KodOdpadu = KodOdpadu, NazwaTowaru = NazwaTowaru, Notatka = Notatka
            };
        }

        private void Otworz()
        {
            // The end bound is exclusive at midnight after the chosen day, so documents issued at
            // any time on that day count.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter runs in the query. ToList loads the lines, and the projection
            // then runs in memory, where Pozycja and the ?. operators can be used, since
            // expression trees reject ?.. The protocol branch takes mass from Ilosc and the note
            // from the document's Komentarz. The card branch credits Przekazujacy when it is set,
            // else the document's Kontrahent. It leaves Zleceniodawca, Oddzial and NumerZlecenia
            // empty and takes the note from each line's own Komentarz.
            if (Protokoly)
                raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                    .Select(p => Pozycja(p.Dokument.Kontrahent, p.Dokument.Zleceniodawca, p.Dokument.DataWystawienia, p.NumerGrupy, p.NumerRodzaju, p.Ilosc, p.Dokument.Numer, p.Dokument.NumerObcy, p.Dokument.Oddzial?.Nazwa, p.Dokument.NumerZlecenia, p.KodOdpadu, p.NazwaTowaru, p.Dokument.Komentarz)).ToList();
            else
                raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.xKPO_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                    .Select(p => Pozycja(p.Dokument.Przekazujacy ?? p.Dokument.Kontrahent, null, p.Dokument.DataWystawienia, p.NumerGrupy, p.NumerRodzaju, p.Masa, p.Dokument.Numer, p.Dokument.NumerObcy, null, null, p.Dokument.KodOdpadu, p.OpisTowaru, p.Komentarz)).ToList();
            // Binding a new list replaces the previous result, so nothing accumulates across
            // refreshes.
            Lista.DataSource = raport;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Otworz();
        }

        /// <summary>
        /// Both print menu items use this method: true opens the preview, false prints.
        /// </summary>
        private void Drukuj(bool podglad)
        {
            if (podglad) Lista.ShowPrintPreview();
            else Lista.Print();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(false);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Drukuj(true);
        }

        private void Raporty_ZbieranieSprzetu_Kontrahenci_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each export item writes the pivot in its own format to the file that
            // PobierzPlikDoZapisu returns, passing that format's filter and extension and the base
            // name Raport_ZbieranieSprzetu.
            this.Lista.ExportToXls(Util.Biblioteka.PobierzPlikDoZapisu("Excel | *.xls", "xls", "Raport_ZbieranieSprzetu", "Allemex", "Excel"));
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Lista.ExportToXlsx(Util.Biblioteka.PobierzPlikDoZapisu("Excel | *.xlsx", "xlsx", "Raport_ZbieranieSprzetu", "Allemex", "Excel"));
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Lista.ExportToPdf(Util.Biblioteka.PobierzPlikDoZapisu("Pliki pdf | *.pdf", "pdf", "Raport_ZbieranieSprzetu", "Allemex", "Excel"));
        }

        private void Lista_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {

        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Lista.ExportToDoc(Util.Biblioteka.PobierzPlikDoZapisu("Pliki doc | *.doc", "doc", "Raport_ZbieranieSprzetu", "Allemex", "Excel"));
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Lista.ExportToDocx(Util.Biblioteka.PobierzPlikDoZapisu("Pliki docx | *.docx", "docx", "Raport_ZbieranieSprzetu", "Allemex", "Excel"));
        }

        private void Raporty_ZbieranieSprzetu_Kontrahenci_Load(object sender, EventArgs e)
        {
            // The period from the month's first day to today.
            DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataDo.EditValue = DateTime.Today;
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The designer turns header auto height on; this reset turns it off, then BestFit
            // resizes the fields to their content.
            this.Lista.OptionsView.ColumnTreeHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.Lista.BestFit();
        }

        private void Lista_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e)
        {
        }
    }
}
