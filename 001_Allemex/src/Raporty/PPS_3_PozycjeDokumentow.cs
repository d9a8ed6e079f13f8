/*
 * Shows the equipment lines of PPS-3 documents issued in a chosen date range in a read-only grid,
 * and offers export, print preview, a layout reset and a bulk update of the lines' KPO cards.
 * Refresh queries the persistent lines through the default XPO session, flattens each into a
 * PozycjaRaportu row and binds that list to the grid. The KPO update goes the other way: it maps
 * the selected grid rows back to persistent lines by IdPozycji, edits and saves them in the same
 * session, then reruns refresh. Load restores the saved date range, but nothing is queried until
 * Odśwież is clicked.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public class PPS_3_PozycjeDokumentow : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// One grid row per equipment line. Values are copied when refresh runs, so a row is a
        /// snapshot that does not follow later changes to the database. Flags are turned into
        /// "Tak"/"Nie" text for display.
        /// </summary>
        class PozycjaRaportu
        {
            public string Numer { get; set; }
            public DateTime DataWystawienia { get; set; }
            public string KwitWagowy { get; set; }
            public string NumerRejestracyjny { get; set; }
            public string NumerRejestracyjny_ZT { get; set; }
            public string Przekazujacy { get; set; }
            public string Miejscowosc { get; set; }
            public string KodKontrahenta { get; set; }
            public string Opiekun { get; set; }
            public string Zleceniodawca_Opiekun { get; set; }
            public string Fakturujacy { get; set; }
            public string Zleceniodawca { get; set; }
            public string NazwaTowaru { get; set; }

            public string KodOdpadu { get; set; }
            public string NrGrupy { get; set; }
            public string NrRodzaju { get; set; }
            /// <summary>
            /// Masa holds the line's Ilosc as stored; MasaMg divides it by 1000, e.g. 2500 kg gives
            /// 2.5 Mg.
            /// </summary>
            public decimal Masa { get; set; } // w KG
            public decimal MasaMg => Masa / 1000;
            public decimal CenaZakupu { get; set; }
            public decimal CenaSprzedazy { get; set; }
            public decimal WartoscSprzedazy { get; set; }
            public decimal WartoscZakupu { get; set; }
            public string FakturaSprzedazy { get; set; }
            public string FakturaZakupu { get; set; }
            public string Niekompletne { get; set; }
            public string Bezplatne { get; set; }
            public string Magazyn { get; set; }
            public string KartaEwidencji { get; set; }
            public string Zbierajacy { get; set; }
            public string EkoMaster { get; set; }
            public string KPO { get; set; }
            public string Transportujacy { get; set; }
            public string Komentarz { get; set; }

            public int Typ { get; set; }

            /// <summary>
            /// Both KPO ids fall back to 0 when the line has no card or no linked card line.
            /// </summary>
            public int KPO_IdPozycji { get; set; }
            public string KPO_KodOdpadu { get; set; }
            public int KPO_IdDokumentu { get; set; }

            /// <summary>
            /// Primary key of the persistent line; the KPO update fetches lines back by this value,
            /// so every row must carry it.
            /// </summary>
            public int IdPozycji { get; set; }
            public int Rok => DataWystawienia.Year;
            /// <summary>
            /// The month name is formatted with the current culture, so the text depends on the
            /// machine's language settings.
            /// </summary>
            public string Miesiac => DataWystawienia.ToString("MMMM");

            public string ZlecenieTransportowe { get; set; }
            public string ZlecenieOdbioru { get; set; }
            public string Przewoznik { get; set; }

            public decimal IloscSzacunkowa { get; set; }
            public decimal KosztTransportu { get; set; }
            public decimal KosztKg { get; set; }
            public decimal KosztOdbioru { get; set; }
            /// <summary>
            /// Per-kilogram cost scaled to a megagram, e.g. 0.35 per kg gives 350 per Mg.
            /// </summary>
            public decimal KosztMg => KosztKg * 1000;
            public decimal CalkowityKoszt => KosztTransportu + KosztOdbioru;

            public bool Reklamacja { get; set; }
            public string Reklamacja_Uwagi { get; set; }

            public string NIP { get; set; }
            public string KodPocztowy { get; set; }
            public string Ulica { get; set; }
            public int IloscSztuk { get; set; }
            public bool BDO_Potwierdzone { get; set; }
            public string NazwaHandlowa { get; set; }
            public string ZrodloPochodzenia_Opis { get; set; }
        }
        /// <summary>
        /// Replaced on each refresh and set as the grid's data source.
        /// </summary>
        private List<PozycjaRaportu> Raport;
        bool Zapisuj;

        private IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private GridColumn colNumer;
        private GridColumn colDataWystawienia;
        private GridColumn colKwitWagowy;
        private GridColumn colNumerRejestracyjny;
        private GridColumn colPrzekazujacy;
        private GridColumn colMiejscowosc;
        private GridColumn colKodKontrahenta;
        private GridColumn colOpiekun;
        private GridColumn colFakturujacy;
        private GridColumn colZleceniodawca;
        private GridColumn colNazwaTowaru;
        private GridColumn colNrGrupy;
        private GridColumn colNrRodzaju;
        private GridColumn colMasa;
        private GridColumn colCenaZakupu;
        private GridColumn colCenaSprzedazy;
        private GridColumn colWartoscSprzedazy;
        private GridColumn colWartoscZakupu;
        private GridColumn colFakturaSprzedazy;
        private GridColumn colFakturaZakupu;
        private GridColumn colNiekompletne;
        private GridColumn colBezplatne;
        private GridColumn colMagazyn;
        private GridColumn colKartaEwidencji;
        private GridColumn colZbierajacy;
        private GridColumn colEkoMaster;
        private GridColumn colKPO;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private GridColumn colKodOdpadu;
        private GridColumn colTransportujacy;
        private GridColumn colKomentarz;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujKPO;
        private GridColumn colRok;
        private GridColumn colMiesiac;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn colKosztKg;
        private GridColumn colKosztOdbioru;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn colNIP;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;

        public PPS_3_PozycjeDokumentow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The equipment lines of the PPS-3 protocols of the period, one row each, with the
        /// protocol's contractor, carrier, order and the line's KPO card.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The range is half-open: Do is midnight after the chosen end day, so the whole last
            // day counts, e.g. 1–31 March selects dates from 1 March 00:00 up to but not including
            // 1 April 00:00. An empty date gives DateTime.MinValue, so an empty Data od removes
            // the lower bound.
            DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
            // Only the date filter is sent to the database. ToList runs the query before Select,
            // because the projection uses ?. on optional references and C# does not allow that
            // operator in expression-tree lambdas. Sorting by date happens in memory after
            // projection.
            Raport = new DevExpress.Xpo.XPQuery<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(DevExpress.Xpo.XpoDefault.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
                .Select(p => new PozycjaRaportu
                {
                    IdPozycji = p.Id, Numer = p.Dokument.Numer, DataWystawienia = p.Dokument.DataWystawienia, KwitWagowy = p.Dokument.NumerKwituWagowego, NumerRejestracyjny = p.Dokument.NumerRejestracyjny,
                    Przekazujacy = p.Dokument.Kontrahent?.Nazwa, NIP = p.Dokument.Kontrahent?.NIP, Miejscowosc = p.Dokument.Kontrahent?.Miasto, Ulica = p.Dokument.Kontrahent?.Ulica,
                    Opiekun = p.Dokument.Kontrahent?.OpiekunHandlowy?.PelnaNazwa, Fakturujacy = p.Dokument.Fakturujacy?.Nazwa, Zleceniodawca = p.Dokument.Zleceniodawca?.Nazwa, Transportujacy = p.Dokument.Transportujacy?.Nazwa,
                    NazwaTowaru = p.NazwaTowaru, NazwaHandlowa = p.NazwaHandlowa, KodOdpadu = p.KodOdpadu, NrGrupy = p.NumerGrupy, NrRodzaju = p.NumerRodzaju, Masa = p.Ilosc, IloscSztuk = p.IloscSztuk,
                    CenaZakupu = p.StawkaZakupu, CenaSprzedazy = p.StawkaSprzedazy, WartoscZakupu = p.WartoscZakupu, WartoscSprzedazy = p.WartoscSprzedazy, KosztKg = p.KosztKg, KosztOdbioru = p.KosztOdbioru,
                    Niekompletne = p.Niekompletny ? "Tak" : "Nie", Bezplatne = p.OdbiorBezplatny ? "Tak" : "Nie", Magazyn = p.Magazyn?.NazwaMagazynu, KartaEwidencji = p.KartaEwidencji,
                    Zbierajacy = p.Dokument.Zbierajacy ? "Tak" : "Nie", EkoMaster = p.Dokument.EkoMaster ? "Tak" : "Nie", KPO = p.KPO?.Numer, KPO_IdDokumentu = p.KPO?.Id ?? 0, KPO_IdPozycji = p.PozycjaKPO?.Id ?? 0,
                    Komentarz = p.Dokument.Komentarz, Reklamacja = p.Reklamacja, BDO_Potwierdzone = p.Dokument.BDO_Potwierdzone, ZlecenieOdbioru = p.Dokument.NumerZlecenia, ZrodloPochodzenia_Opis = p.ZrodloPochodzenia_Opis,
                }).OrderBy(p => p.DataWystawienia).ToList();
            // Assigning a new list makes the grid rebind; the current selection is not carried
            // over.
            Lista.DataSource = Raport;
        }

        /// <summary>
        /// Runs before the user can click refresh, so the first query already uses the restored
        /// dates.
        /// </summary>
        private void PPS_3_PozycjeDokumentow_Load(object sender, EventArgs e)
        {
            // The dates kept for this window, else today.
            Allemex.Odpady.Konfiguracja.RegistryLoad(this.Name, DataOd, DataDo);
        }

        private void PPS_3_PozycjeDokumentow_FormClosing(object sender, FormClosingEventArgs e)
        {
      
        }

        /// <summary>
        /// Gets the grid view and both date items, so the column layout and the period are reset
        /// together.
        /// </summary>
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Allemex.Odpady.Konfiguracja.Resetuj(WidokListy, DataOd, DataDo);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The SaveFileDialog is disposed by using. Export writes the grid as the view
            // currently shows it.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Pliki programu Excel|*.xls" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Lista.ExportToXls(dialog.FileName);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Pliki programu Excel|*.xlsx" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Lista.ExportToXlsx(dialog.FileName);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DefaultExt appends ".pdf" when the typed name has no extension.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Pliki programu Adobe PDF|*.pdf", DefaultExt = "pdf" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Lista.ExportToPdf(dialog.FileName);
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a preview of the grid in its current state; printing is started from the
            // preview.
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Brings the transfer cards of the selected lines in step with the lines: each line's equipment
        /// line on its KPO card (the one it is linked to, else the card's line made from it, else an
        /// unlinked one of the same name and code, else a new one) takes the line's name, code, group,
        /// kind, unit and mass and is linked to it; the card's mass is recomputed. Lines without a card
        /// are counted and left.
        /// </summary>
        private void MenuSpecjalne_AktualizujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Sesja = DevExpress.Xpo.XpoDefault.Session;
            // Selected row handles are turned into row objects. OfType drops anything that is not
            // a PozycjaRaportu, such as the null that GetRow returns for group rows. Each row is
            // then re-read by key in the session, and a line deleted since the last refresh comes
            // back null and is skipped.
            var Linie = WidokListy.GetSelectedRows().Select(WidokListy.GetRow).OfType<PozycjaRaportu>().Select(r => Sesja.GetObjectByKey<Allemex.Odpady.ZSEiE.PPS_3_Sprzet>(r.IdPozycji)).Where(p => p != null).ToList();
            // With nothing selected, the user is told to select lines and no data is touched.
            if (Linie.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Zaznacz pozycje, których KPO zaktualizować.", "Aktualizuj KPO");
                return;
            }
            // Lines without a card are skipped here and only counted in the message below.
            foreach (var p in Linie.Where(l => l.KPO != null))
            {
                // The third fallback only takes card lines whose source id is 0. A card line
                // already tied to another equipment line is never taken over, even if its name and
                // code match.
                Allemex.Odpady.xKPO_Sprzet k = p.PozycjaKPO ?? p.KPO.Sprzet.FirstOrDefault(s => s.IdPozycjiDokumentuZrodlowego == p.Id)
                    ?? p.KPO.Sprzet.FirstOrDefault(s => s.IdPozycjiDokumentuZrodlowego == 0 && s.NazwaSprzetu == p.NazwaTowaru && s.KodOdpadu == p.KodOdpadu);
                // A new card line is added to the card's collection first and filled in by the
                // assignments that follow, like a found one.
                if (k == null) p.KPO.Sprzet.Add(k = new Allemex.Odpady.xKPO_Sprzet(Sesja));
                k.NazwaSprzetu = p.NazwaTowaru; k.KodOdpadu = p.KodOdpadu; k.RodzajOdpadu = p.RodzajOdpadu; k.Jednostka = p.Jednostka; k.IloscSztuk = p.IloscSztuk;
                k.NumerGrupy = p.NumerGrupy; k.NazwaGrupy = p.NazwaGrupy; k.NumerRodzaju = p.NumerRodzaju; k.NazwaRodzaju = p.NazwaRodzaju;
                // Both masses come from the line's Ilosc: the kg value is copied and the Mg value
                // divided by 1000, e.g. 1250 gives MasaKg 1250 and Masa 1.25. Setting the source
                // id links the card line back to this line, so a later run finds it through the
                // second lookup.
                k.MasaKg = p.Ilosc; k.Masa = p.Ilosc / 1000; k.IdPozycjiDokumentuZrodlowego = p.Id;
                // The card line is saved before the equipment line points to it. The card is
                // recalculated only after its line has changed, and then saved.
                k.Save();
                p.PozycjaKPO = k;
                p.Save();
                p.KPO.Przelicz();
                p.KPO.Save();
            }
            // The counts are taken over all fetched lines, e.g. 5 lines of which 2 lack a card
            // show "Zaktualizowano KPO pozycji: 3, bez KPO: 2.".
            int BezKPO = Linie.Count(l => l.KPO == null);
            DevExpress.XtraEditors.XtraMessageBox.Show("Zaktualizowano KPO pozycji: " + (Linie.Count - BezKPO) + (BezKPO > 0 ? ", bez KPO: " + BezKPO : "") + ".", "Aktualizuj KPO");
            // Reloads the grid so the KPO column and ids show the new links; refresh does not use
            // the sender and args it is given.
            Przycisk_Odswiez_ItemClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the bar manager, so disposing it also releases the
            // toolbar.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (date pickers, refresh, menus) and the grid. Each column's FieldName
        /// must match a PozycjaRaportu property name to show data. Item Ids run from 0 to 12, and
        /// MaxItemId is one past the highest. The BeginInit/EndInit pairs and
        /// SuspendLayout/ResumeLayout hold back layout until every setting is applied.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            DataOd = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            DataDo = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            MenuDrukuj_Podglad = new DevExpress.XtraBars.BarButtonItem();
            MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            MenuSpecjalne_AktualizujKPO = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            Lista = new DevExpress.XtraGrid.GridControl();
            WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();

            colNumer = new GridColumn { FieldName = "Numer", Visible = true, VisibleIndex = 0 };
            colDataWystawienia = new GridColumn { FieldName = "DataWystawienia", Visible = true, VisibleIndex = 1 };
            colRok = new GridColumn { FieldName = "Rok", Visible = true, VisibleIndex = 2 };
            colMiesiac = new GridColumn { FieldName = "Miesiac", Visible = true, VisibleIndex = 3 };
            colKwitWagowy = new GridColumn { FieldName = "KwitWagowy", Visible = true, VisibleIndex = 4 };
            colNumerRejestracyjny = new GridColumn { FieldName = "NumerRejestracyjny", Visible = true, VisibleIndex = 5 };
            colPrzekazujacy = new GridColumn { FieldName = "Przekazujacy", Visible = true, VisibleIndex = 6 };
            colNIP = new GridColumn { FieldName = "NIP", Visible = true, VisibleIndex = 7 };
            colMiejscowosc = new GridColumn { FieldName = "Miejscowosc", Visible = true, VisibleIndex = 8 };
            colKodKontrahenta = new GridColumn { FieldName = "KodKontrahenta", Visible = true, VisibleIndex = 9 };
            colOpiekun = new GridColumn { FieldName = "Opiekun", Visible = true, VisibleIndex = 10 };
            colFakturujacy = new GridColumn { FieldName = "Fakturujacy", Visible = true, VisibleIndex = 11 };
            colZleceniodawca = new GridColumn { FieldName = "Zleceniodawca", Visible = true, VisibleIndex = 12 };
            colNazwaTowaru = new GridColumn { FieldName = "NazwaTowaru", Visible = true, VisibleIndex = 13 };
            colKodOdpadu = new GridColumn { FieldName = "KodOdpadu", Visible = true, VisibleIndex = 14 };
            colNrGrupy = new GridColumn { FieldName = "NrGrupy", Visible = true, VisibleIndex = 15 };
            colNrRodzaju = new GridColumn { FieldName = "NrRodzaju", Visible = true, VisibleIndex = 16 };
            colMasa = new GridColumn { FieldName = "Masa", Visible = true, VisibleIndex = 17 };
            colCenaZakupu = new GridColumn { FieldName = "CenaZakupu", Visible = true, VisibleIndex = 18 };
            colCenaSprzedazy = new GridColumn { FieldName = "CenaSprzedazy", Visible = true, VisibleIndex = 19 };
            colWartoscSprzedazy = new GridColumn { FieldName = "WartoscSprzedazy", Visible = true, VisibleIndex = 20 };
            colWartoscZakupu = new GridColumn { FieldName = "WartoscZakupu", Visible = true, VisibleIndex = 21 };
            colFakturaSprzedazy = new GridColumn { FieldName = "FakturaSprzedazy", Visible = true, VisibleIndex = 22 };
            colFakturaZakupu = new GridColumn { FieldName = "FakturaZakupu", Visible = true, VisibleIndex = 23 };
            colNiekompletne = new GridColumn { FieldName = "Niekompletne", Visible = true, VisibleIndex = 24 };
            colBezplatne = new GridColumn { FieldName = "Bezplatne", Visible = true, VisibleIndex = 25 };
            colMagazyn = new GridColumn { FieldName = "Magazyn", Visible = true, VisibleIndex = 26 };
            colKartaEwidencji = new GridColumn { FieldName = "KartaEwidencji", Visible = true, VisibleIndex = 27 };
            colZbierajacy = new GridColumn { FieldName = "Zbierajacy", Visible = true, VisibleIndex = 28 };
            colEkoMaster = new GridColumn { FieldName = "EkoMaster", Visible = true, VisibleIndex = 29 };
            colKPO = new GridColumn { FieldName = "KPO", Visible = true, VisibleIndex = 30 };
            colTransportujacy = new GridColumn { FieldName = "Transportujacy", Visible = true, VisibleIndex = 31 };
            colKosztKg = new GridColumn { FieldName = "KosztKg", Visible = true, VisibleIndex = 32 };
            colKosztOdbioru = new GridColumn { FieldName = "KosztOdbioru", Visible = true, VisibleIndex = 33 };
            colKomentarz = new GridColumn { FieldName = "Komentarz", Visible = true, VisibleIndex = 34 };
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();

            ((ISupportInitialize)PaskiNarzedzi).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemDateEdit2).BeginInit();
            ((ISupportInitialize)Lista).BeginInit();
            ((ISupportInitialize)WidokListy).BeginInit();
            SuspendLayout();

            PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            PaskiNarzedzi.DockControls.Add(barDockControlTop);
            PaskiNarzedzi.DockControls.Add(barDockControlBottom);
            PaskiNarzedzi.DockControls.Add(barDockControlLeft);
            PaskiNarzedzi.DockControls.Add(barDockControlRight);
            PaskiNarzedzi.Form = this;
            PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                Przycisk_Odswiez, DataOd, DataDo,
                MenuUstawienia, MenuUstawienia_Resetuj,
                MenuEksportuj, MenuEksportuj_XLS, MenuEksportuj_XLSX, MenuEksportuj_PDF,
                MenuDrukuj, MenuDrukuj_Podglad,
                MenuSpecjalne, MenuSpecjalne_AktualizujKPO });
            PaskiNarzedzi.MaxItemId = 13;
            PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemDateEdit2 });

            bar1.BarName = "Narzedzia";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(Przycisk_Odswiez),
                new DevExpress.XtraBars.LinkPersistInfo(MenuUstawienia, true),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj),
                new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(MenuSpecjalne) });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Narzędzia";

            DataOd.Caption = "Data od";
            DataOd.Edit = repositoryItemDateEdit1;
            DataOd.EditWidth = 100;
            DataOd.Id = 1;
            DataOd.Name = "DataOd";
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

            DataDo.Caption = "Data do";
            DataDo.Edit = repositoryItemDateEdit2;
            DataDo.EditWidth = 100;
            DataDo.Id = 2;
            DataDo.Name = "DataDo";
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

            Przycisk_Odswiez.Caption = "Odśwież";
            Przycisk_Odswiez.Id = 0;
            Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            Przycisk_Odswiez.ItemClick += Przycisk_Odswiez_ItemClick;

            MenuUstawienia.Caption = "Ustawienia";
            MenuUstawienia.Id = 3;
            MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuUstawienia_Resetuj) });
            MenuUstawienia.Name = "MenuUstawienia";

            MenuUstawienia_Resetuj.Caption = "Resetuj";
            MenuUstawienia_Resetuj.Id = 4;
            MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
            MenuUstawienia_Resetuj.ItemClick += MenuUstawienia_Resetuj_ItemClick;

            MenuEksportuj.Caption = "Eksportuj";
            MenuEksportuj.Id = 5;
            MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(MenuEksportuj_PDF) });
            MenuEksportuj.Name = "MenuEksportuj";

            MenuEksportuj_XLS.Caption = "XLS";
            MenuEksportuj_XLS.Id = 6;
            MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            MenuEksportuj_XLS.ItemClick += MenuEksportuj_XLS_ItemClick;

            MenuEksportuj_XLSX.Caption = "XLSX";
            MenuEksportuj_XLSX.Id = 7;
            MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            MenuEksportuj_XLSX.ItemClick += MenuEksportuj_XLSX_ItemClick;

            MenuEksportuj_PDF.Caption = "PDF";
            MenuEksportuj_PDF.Id = 8;
            MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            MenuEksportuj_PDF.ItemClick += MenuEksportuj_PDF_ItemClick;

            MenuDrukuj.Caption = "Drukuj";
            MenuDrukuj.Id = 9;
            MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuDrukuj_Podglad) });
            MenuDrukuj.Name = "MenuDrukuj";

            MenuDrukuj_Podglad.Caption = "Podgląd";
            MenuDrukuj_Podglad.Id = 10;
            MenuDrukuj_Podglad.Name = "MenuDrukuj_Podglad";
            MenuDrukuj_Podglad.ItemClick += MenuDrukuj_Podglad_ItemClick;

            MenuSpecjalne.Caption = "Specjalne";
            MenuSpecjalne.Id = 11;
            MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(MenuSpecjalne_AktualizujKPO) });
            MenuSpecjalne.Name = "MenuSpecjalne";

            MenuSpecjalne_AktualizujKPO.Caption = "Aktualizuj KPO";
            MenuSpecjalne_AktualizujKPO.Id = 12;
            MenuSpecjalne_AktualizujKPO.Name = "MenuSpecjalne_AktualizujKPO";
            MenuSpecjalne_AktualizujKPO.ItemClick += MenuSpecjalne_AktualizujKPO_ItemClick;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = PaskiNarzedzi;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = PaskiNarzedzi;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = PaskiNarzedzi;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = PaskiNarzedzi;

            Lista.Dock = DockStyle.Fill;
            Lista.MainView = WidokListy;
            Lista.MenuManager = PaskiNarzedzi;
            Lista.Name = "Lista";
            Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { WidokListy });

            WidokListy.Columns.AddRange(new GridColumn[] {
                colNumer, colDataWystawienia, colRok, colMiesiac, colKwitWagowy, colNumerRejestracyjny,
                colPrzekazujacy, colNIP, colMiejscowosc, colKodKontrahenta, colOpiekun, colFakturujacy,
                colZleceniodawca, colNazwaTowaru, colKodOdpadu, colNrGrupy, colNrRodzaju, colMasa,
                colCenaZakupu, colCenaSprzedazy, colWartoscSprzedazy, colWartoscZakupu, colFakturaSprzedazy,
                colFakturaZakupu, colNiekompletne, colBezplatne, colMagazyn, colKartaEwidencji, colZbierajacy,
                colEkoMaster, colKPO, colTransportujacy, colKosztKg, colKosztOdbioru, colKomentarz,
                gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7,
                gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14,
                gridColumn15, gridColumn16, gridColumn17, gridColumn18, gridColumn19 });
            WidokListy.GridControl = Lista;
            WidokListy.Name = "WidokListy";
            WidokListy.OptionsBehavior.Editable = false;
            WidokListy.OptionsView.ShowAutoFilterRow = true;
            WidokListy.OptionsView.ShowFooter = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1200, 600);
            Controls.Add(Lista);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PPS_3_PozycjeDokumentow";
            Text = "Pozycje dokumentów";
            FormClosing += PPS_3_PozycjeDokumentow_FormClosing;
            Load += PPS_3_PozycjeDokumentow_Load;

            ((ISupportInitialize)PaskiNarzedzi).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((ISupportInitialize)Lista).EndInit();
            ((ISupportInitialize)WidokListy).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
