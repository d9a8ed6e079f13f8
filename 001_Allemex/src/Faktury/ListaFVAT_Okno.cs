/*
 * Lists VAT invoices in a grid bound to Baza_Wszystko.xDokumentyVat and runs the work on them from
 * a menu and a tool bar. Filter items and the ProForma field choose which invoices
 * dziedziny.PobierzDaneFaktury loads, and PrzyciskOdswiez_ItemClick reads both again on every
 * reload. Otworz checks the filter item that matches the filtering last used. Edits, corrections,
 * copies and bank settlements each build their objects in a new UnitOfWork on
 * XpoDefault.DataLayer, and a stored change then clears the list session's identity map before the
 * reload. Bulk changes to the selected rows go through ZmienZaznaczone, which stores and commits
 * each invoice in turn.
 */
namespace Allemex.Faktury
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Xpo;
    using InsERT;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    // Aliases to resolve ambiguity
    using Application = System.Windows.Forms.Application;
    using DataColumnCollection = System.Data.DataColumnCollection;
    using DataRow = System.Data.DataRow;
    using File = System.IO.File;

    /// <summary>
    /// Okno listy faktur VAT wraz z ich obsługą
    /// </summary>
    public class ListaFVAT_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Unit of work on Program.CurrentUnitsOfWork.DataLayer, made in Otworz; if making it
        /// throws, the field keeps its earlier value.
        /// </summary>
        private DevExpress.Xpo.UnitOfWork SesjaGlowna;

        private Color FVAT_KolorNierozliczonej;
        private Color FVAT_KolorPrzekroczonej;

        private IContainer components;
        private global::DevExpress.XtraBars.BarManager PasekNarzedzi;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskWystawDokument;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskModyfikujDokument;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskUsunDokument;
        private global::DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private global::DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunFaktury;
        private global::DevExpress.XtraBars.BarButtonItem MenuSpecjalne_RozliczBank;
        private global::DevExpress.XtraBars.BarButtonItem MenuSpecjalne_RozliczBank_Rejestr;
        private global::DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PokazRozliczoneBezDokumentu;
        private global::DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UstawJakoNierozliczona;
        private global::DevExpress.XtraBars.BarSubItem MenuFiltry;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltry_Wszystkie;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltry_ProForma;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltr_WszystkieBezPF;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltry_WszystkieNierozliczone;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltry_BiezacyMiesiac;
        private global::DevExpress.XtraBars.BarButtonItem MenuFiltry_OkresCzasu;
        private global::DevExpress.XtraBars.Bar bar2;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private global::DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
        private global::DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
        private global::DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybranaFVAT;
        private global::DevExpress.XtraBars.BarButtonItem MenuDrukuj_WybranaFVAT_Duplikat;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private XPCollection Dane;
        private GridControl Lista;
        private GridView WidokListyPozycji;
        private GridColumn colNazwaTowaru;
        private GridColumn colIlosc;
        private GridColumn colCenaNetto;
        private GridColumn colCenaBrutto;
        private GridColumn colWartoscNetto;
        private GridColumn colWartoscBrutto;
        private GridColumn colWartoscVAT;
        private GridColumn colJM;
        private GridColumn colWartoscStawkiVat;
        private GridView WidokListy;
        private GridColumn ListaFVAT_KolumnaNumer;
        private GridColumn ListaFVAT_KolumnaDataWystawienia;
        private GridColumn ListaFVAT_KolumnaDataSprzedazy;
        private GridColumn ListaFVAT_KolumnaTerminPlatnosci;
        private GridColumn ListaFVAT_KolumnaNabywca;
        private GridColumn ListaFVAT_KolumnaWartoscNetto;
        private GridColumn ListaFVAT_KolumnaWartoscVAT;
        private GridColumn ListaFVAT_KolumnaWartoscBrutto;
        private GridColumn ListaFVAT_KolumnaKwotaRozliczona;
        private BarButtonItem MenuDrukuj_WybranaFVAT_PodgladDuplikatu;
        private BarButtonItem Przycisk_WystawKorektę;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuRaporty_Raport_FVAT_PozycjeDokumentow;
        private BarButtonItem MenuRaporty_Raport_FVAT_PozycjeTowary;
        private BarButtonItem MenuFiltry_WszystkieNierozliczone_Nieprzekroczone;
        private GridColumn ListaFVAT_KolumnaNabywca_NIP;
        private GridColumn ListaFVAT_KolumnaKwotaPozostala;
        private BarButtonItem MenuSpecjalne_Eksport_OPTIMA_VATR;
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private BarSubItem barSubItem2;
        private BarButtonItem MenuImportuj_FlySoft;
        private BarButtonItem MenuDrukuj_Wybrana_ORYGINAL;
        private BarButtonItem MenuDrukuj_Wybrana_KOPIA;
        private BarButtonItem MenuDrukuj_WybranaPodglad_ORYGINAL;
        private BarButtonItem MenuDrukuj_WybranaPodglad_KOPIA;
        private GridColumn colLiczbaDni;
        private GridColumn colKomentarz;
        private BarButtonItem MenuImportuj_BazaDanych;
        private BarButtonItem MenuWyswietl_WszystkieNierozliczone;
        private BarButtonItem MenuEksportuj_RewizorGT;
        private GridColumn colSeria;
        private GridColumn colZaksiegowano;
        private BarButtonItem MenuSpecjalne_Zaksiegowane;
        private BarSubItem MenuPowiazane;
        private BarButtonItem MenuPowiazane_GenerujKPO;
        private GridColumn colKPO;
        private BarButtonItem MenuPowiazane_PokazKPO;
        private GridColumn colWaluta;
        private BarButtonItem MenuImportuj_IBiznes_MDB;
        private BarButtonItem MenuImportuj_IBiznes_SQL;
        private BarButtonItem MenuSpecjalne_GenerujWezwania;
        private BarSubItem barSubItem3;
        private BarButtonItem MenuDrukuj_Koperty_C5;
        private BarButtonItem MenuDrukuj_Koperty_C6;
        private BarButtonItem MenuDrukuj_Koperty_DL;
        private GridColumn colTytulDokumentu;
        private BarButtonItem Przycisk_DrukujListe_Poziomo;
        private BarButtonItem Przycisk_PodgladListy_Poziomo;
        private GridColumn colGmina;
        private GridColumn colAdres;
        private BarButtonItem MenuEksportuj_WFFakir;
        private BarSubItem barSubItem4;
        private BarButtonItem MenuSpecjalne_OPTIMA_Rozproszona;
        private BarSubItem barSubItem5;
        private BarButtonItem MenuEksportuj_Wybrane_PDF;
        private GridColumn colGrupa;
        private BarButtonItem MenuSpecjalne_PrzypiszGrupe;
        private BarButtonItem MenuEksportuj_RAMZES;
        private GridColumn colRazemBrutto;
        private BarButtonItem MenuSpecjalne_Przelicz_WartoscPLN;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BarButtonItem MenuSpecjalne_PrzeliczIlosc;
        private BarButtonItem MenuImportuj_InsertGT;
        private GridColumn gridColumn3;
        private BarButtonItem MenuPowiazane_WZOdpady;
        private BarSubItem barSubItem6;
        private BarSubItem MenuDrukuj_Uzytkownik_Drukuj;
        private BarButtonItem Przycisk_Kopia;
        private BarSubItem barSubItem7;
        private BarButtonItem MenuEksportuj_FAKIR_PrzedzialCzasu;
        private GridColumn colNumerZamowienia;
        private BarButtonItem MenuImportuj_MSSQL;
        private BarSubItem barSubItem8;
        private BarButtonItem MenuImportuj_MSSQL_2;
        private GridColumn colNazwaBanku;
        private GridColumn colNumerRachunku;
        private BarButtonItem MenuEksportuj_EDI;
        private GridColumn colZaksiegowano1;
        private GridColumn colFlaga;
        private BarButtonItem MenuEksportuj_COMARCH_RejestrVAT_XML;
        private GridColumn colNrKorekty;
        private GridColumn gridColumn4;
        private BarSubItem MenuEksportuj_Lista;
        private BarSubItem barSubItem9;
        private BarButtonItem MenuEksportuj_StreamSoft_ALA;
        private BarStaticItem Wybrane_Info;
        private BarSubItem barSubItem10;
        private BarButtonItem MenuEksportuj_KAPER;
        private GridColumn colPodzielonaPlatnosc;
        private GridColumn colWartoscVAT_PLN;
        private GridColumn colOpiekunHandlowy;
        private GridColumn colJPK_Procedury;
        private GridColumn colOdwrotneObciazenie;
        private BarButtonItem MenuSpecjalne_CofnijOdwrotneObciazenie;
        private GridColumn colWaluta_DataKursu;
        private GridColumn colWaluta_Kurs;
        private GridColumn colFormaPlatnosci;
        private BarSubItem MenuEksportuj_PDF_WydrukiUzytkownika;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colArchiwalny;
        private BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
        private BarButtonItem MenuSpecjalne_Archiwum_Usun;
        private GridColumn colDataZaplacenia;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        /// <summary>
        /// Builds the controls and binds the grid to Baza_Wszystko.xDokumentyVat; the filter items
        /// get their checks later, in Otworz.
        /// </summary>
        public ListaFVAT_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A plain holder of three settable strings, with no behaviour of its own.
        /// </summary>
        public class Artykul_Kaper
        {
            public string RodzajArtykulu { get; set; }
            public string Nazwa { get; set; }
            public string IndeksKatalogowy { get; set; }
        }

        #region Metody / ItemClick

        /// <summary>The focused invoice's printout (as Drukuj).</summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sender and arguments are passed on unchanged, so this acts exactly as the Drukuj
            // button: it prints the first selected row and stamps its modification time.
            PrzyciskDrukuj_ItemClick(sender, e);
        }

        /// <summary>The selected invoices' printouts to PDF (as Wybrane do PDF).</summary>
        private void EksportujPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Forwards to the PDF export of the selected rows, which asks for a folder first.
            MenuEksportuj_Wybrane_PDF_ItemClick(sender, e);
        }

        /// <summary>Pro forma invoices: only they (true), all but they (false) or every one (null).</summary>
        private bool? ProForma;

        /// <summary>
        /// The filter items are checked in a fixed order and the first checked one wins; Okres
        /// czasu loads the period last chosen. With none checked (a filter of the Specjalne menu)
        /// the last filtering is loaded again. The pro forma choice narrows each of them.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first checked item counts: with Wszystkie and Okres czasu both checked,
            // BiezacyRok is loaded and the chosen period is ignored. The arguments are never read,
            // so callers pass null.
            if (MenuFiltry_Wszystkie.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.BiezacyRok, ProForma);
            else if (MenuFiltry_WszystkieNierozliczone.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.NiezaplaconeDoTerminu, ProForma);
            else if (MenuFiltry_BiezacyMiesiac.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.BiezacyMiesiac, ProForma);
            else if (MenuFiltry_OkresCzasu.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.OkresCzasu, ProForma);
            else
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, dziedziny.AktualnaFiltracja, ProForma);
        }

        /// <summary>Loads the filtering that no period item stands for, with every period item cleared.</summary>
        private void PokazFiltr(dziedziny.Filtracje.Rachunki Filtracja)
        {
            // Clearing all four items sends the next refresh to its last branch, which passes
            // dziedziny.AktualnaFiltracja instead of one of the four fixed filterings. ProForma is
            // left alone, so the pro forma choice still applies.
            MenuFiltry_Wszystkie.Checked = MenuFiltry_WszystkieNierozliczone.Checked = MenuFiltry_BiezacyMiesiac.Checked = MenuFiltry_OkresCzasu.Checked = false;
            dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)Filtracja, ProForma);
        }

        /// <summary>
        /// Called after construction to log the opening and to check the filter item that matches
        /// the last filtering; it loads no data itself.
        /// </summary>
        public void Otworz()
        {
            // The usage log is sent only when the logging detail setting is above zero.
            if (CRM_ProgramInit_MenadzerUstawien.SzczegolowoscLogowania > 0)
                Tablica_Sesji.WyslijZapytanie_UsageLog("Faktury_ListaFVAT_Okno");

            Teksty_Final.Clear();

            // An exception from the data layer is swallowed here, so the window still opens.
            try
            {
                SesjaGlowna = new UnitOfWork(Program.CurrentUnitsOfWork.DataLayer);
            }
            catch { }

            // This mapping is the reverse of the one in PrzyciskOdswiez_ItemClick. Dowolne and a
            // period check MenuFiltry_OkresCzasu (no period chosen: every invoice); the filters of
            // the Specjalne menu check none, so a refresh loads them again.
            if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.BiezacyRok)
                MenuFiltry_Wszystkie.Checked = true;
            else if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.NiezaplaconeDoTerminu)
                MenuFiltry_WszystkieNierozliczone.Checked = true;
            else if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.BiezacyMiesiac)
                MenuFiltry_BiezacyMiesiac.Checked = true;
            else if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.Dowolne || dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.OkresCzasu)
                MenuFiltry_OkresCzasu.Checked = true;
        }

        /// <summary>
        /// The new invoice is constructed inside the unit of work that OtworzDokument gives its
        /// window.
        /// </summary>
        private void PrzyciskWystawDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
            OtworzDokument(Sesja => new FakturaVAT(Sesja));
        }

        private void PrzyciskModyfikujDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns when the focused row is not a FakturaVAT, for example when no row is
            // focused.
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            // The invoice is fetched again by Id in the window's own session, so edits do not
            // touch the list's object unless that session is committed.
            OtworzDokument(Sesja => Sesja.GetObjectByKey<FakturaVAT>(faktura.Id));
        }

        /// <summary>
        /// Opens the invoice's window on the document made in a unit of work of its own; once it is
        /// stored the list reads its invoices again.
        /// </summary>
        private void OtworzDokument(Func<UnitOfWork, FakturaVAT> Dokument)
        {
            // A session separate from the list's. Nothing here commits it, so storing the document
            // is left to FakturaVAT_Okno.
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            using (FakturaVAT_Okno Okno = new FakturaVAT_Okno { Sesja = Sesja, xModel = Dokument(Sesja) })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                {
                    // Without dropping the identity map, the list session could go on showing its
                    // cached copies instead of the stored changes.
                    Baza_Wszystko.xDokumentyVat.Session.DropIdentityMap();
                    PrzyciskOdswiez_ItemClick(null, null);
                }
        }

        private void PrzyciskUsunDokument_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            // The default button is No, so pressing Enter does not delete anything.
            if (XtraMessageBox.Show("Czy na pewno usunąć wskazany dokument " + faktura.Numer + "?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            faktura.Delete();
            // Delete and commit run in the list's own session, so the row disappears once the
            // refresh reloads.
            faktura.Session.CommitChanges();
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Handler for the grid's RowStyle event.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        { }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both the null and the empty selection leave the method without printing.
            if (WidokListy.GetSelectedRows() != null)
                if (WidokListy.GetSelectedRows().Length != 0)
                {
                    // Uses the first selected row, which can differ from the focused one when
                    // several rows are selected.
                    int FakturaIndeks = WidokListy.GetSelectedRows()[0];
                    FakturaVAT faktura = (FakturaVAT)WidokListy.GetRow(FakturaIndeks);
                    // The first argument true makes it a preview. The modification time is not
                    // stamped, unlike with PrzyciskDrukuj.
                    faktura.Drukuj(true, 0, false, false, out WydrukFVAT _);
                }
        }

        //Drukuj fakturę / korektę wybraną z listy
        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is printed and nothing is stored when no row is selected.
            if (WidokListy.GetSelectedRows() == null || WidokListy.GetSelectedRows().Length == 0)
                return;

            int FakturaIndeks = WidokListy.GetSelectedRows()[0];
            FakturaVAT faktura = (FakturaVAT)WidokListy.GetRow(FakturaIndeks);
            faktura.Drukuj(false, 0, false, false, out WydrukFVAT _);

            // Each real print stamps DataModyfikacji with the current time and commits it straight
            // away; RefreshData then shows the new value.
            faktura.DataModyfikacji = DateTime.Now;
            faktura.Save();
            faktura.Session.CommitChanges();
            WidokListy.RefreshData();
        }

        /// <summary>Deletes every selected invoice after one question.</summary>
        private void MenuSpecjalne_UsunFaktury_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selection is copied into a list first, so deleting rows cannot change the set
            // being worked through; rows that are not invoices are dropped.
            var Faktury = WidokListy.GetSelectedRows().Select(i => WidokListy.GetRow(i)).OfType<FakturaVAT>().ToList();
            if (Faktury.Count == 0) return;
            if (XtraMessageBox.Show("Czy na pewno usunąć zaznaczone dokumenty (" + Faktury.Count + ")?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            foreach (FakturaVAT faktura in Faktury)
            {
                faktura.Delete();
                // Each deletion is committed on its own, so an exception partway leaves the
                // earlier invoices already deleted.
                faktura.Session.CommitChanges();
            }
            PrzyciskOdswiez_ItemClick(sender, e);
        }

        /// <summary>
        /// Null is passed as the event arguments, which the modify handler never reads.
        /// </summary>
        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row opens the focused invoice for editing, just as the Modyfikuj
            // button does.
            PrzyciskModyfikujDokument_ItemClick(sender, null);
        }

        /// <summary>
        /// Besides checking Wszystkie, this unchecks the pro forma item and sets ProForma to null,
        /// so both period and pro forma choices go back to every invoice of the current year.
        /// </summary>
        private void MenuFiltry_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = true;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            MenuFiltry_ProForma.Checked = false;
            ProForma = null;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>Checked: only the pro forma invoices of the chosen filtering; unchecked: all of them again.</summary>
        private void MenuFiltry_ProForma_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checked gives true (pro forma only) and unchecked gives null. The value false, which
            // excludes pro forma, is set only by the Wszystkie bez pro forma item.
            ProForma = MenuFiltry_ProForma.Checked ? true : (bool?)null;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>
        /// Leaves the filter items in the same state as MenuFiltry_Wszystkie_ItemClick, so the
        /// refresh that follows loads with BiezacyRok as well, but without the pro forma invoices.
        /// </summary>
        private void MenuFiltr_WszystkieBezPF_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = true;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            MenuFiltry_ProForma.Checked = false;
            // False makes PobierzDaneFaktury leave the pro forma invoices out of BiezacyRok.
            ProForma = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>
        /// MenuFiltry_ProForma is left as it is here, so it narrows the unsettled invoices.
        /// </summary>
        private void MenuFiltry_WszystkieNierozliczone_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = false;
            MenuFiltry_WszystkieNierozliczone.Checked = true;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>A new incoming bank transfer for the rest to pay, edited in its window; OK settles the invoice with it.</summary>
        private void MenuSpecjalne_RozliczBank_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Settles only the focused row, not the whole selection.
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // Invoice and transfer live in the same new session, so the single commit in Rozlicz
            // stores both together.
            FakturaVAT Dokument = Sesja.GetObjectByKey<FakturaVAT>(faktura.Id);
            // The amount starts at the rest to pay, for example 1230 gross with 230 settled gives
            // 1000. An empty currency becomes PLN. The transfer uses the default bank register and
            // today's date.
            PrzelewBankowy Przelew = new PrzelewBankowy(Sesja)
            {
                Rejestr = Sesja.GetObjectByKey<RejestrBankowy>(RejestrBankowy.PobierzDomyslny(Sesja)), Data = DateTime.Today, DataWyciagu = DateTime.Today,
                Kontrahent = Dokument.Nabywca, Tytulem = "Zapłata za " + Dokument.Numer, Kwota = Dokument.RazemBrutto - Dokument.KwotaRozliczona,
                Kierunek = Allemex.Dodatki.KierunekPlatnosci.Wplata, Waluta = string.IsNullOrEmpty(Dokument.Waluta) ? "PLN" : Dokument.Waluta
            };
            // Cancelling the window leaves the invoice unsettled and commits nothing.
            using (PrzelewBankowy_Okno Okno = new PrzelewBankowy_Okno { Sesja = Sesja, xModel = Przelew })
                if (Okno.ShowDialog(this) == DialogResult.OK)
                    Rozlicz(Dokument, Przelew);
        }

        /// <summary>A transfer of the bank register picked in the transfers' list settles the focused invoice.</summary>
        private void MenuSpecjalne_RozliczBank_Rejestr_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The chosen transfer is matched to the focused invoice only.
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            // The invoice's buyer is handed to the transfers' list as SzukanyKontrahent.
            using (ListaPrzelewowBankowych_Okno Okno = new ListaPrzelewowBankowych_Okno { SzukanyKontrahent = faktura.Nabywca })
                if (Okno.ShowDialog(this) == DialogResult.OK && Okno.xModel != null)
                {
                    // Both objects are fetched again into one new session, because Rozlicz commits
                    // only the invoice's session.
                    UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
                    Rozlicz(Sesja.GetObjectByKey<FakturaVAT>(faktura.Id), Sesja.GetObjectByKey<PrzelewBankowy>(Okno.xModel.Id));
                }
        }

        /// <summary>
        /// The transfer is linked to the invoice and settles it with its amount (no more than the
        /// rest to pay), as a settlement of the invoice; the list shows the new settled amount.
        /// </summary>
        private void Rozlicz(FakturaVAT Dokument, PrzelewBankowy Przelew)
        {
            // The amount is capped at the rest to pay. Example: gross 1000, settled 300, transfer
            // 900 gives Kwota = min(900, 700) = 700, so the settled amount becomes 1000. A
            // transfer smaller than the rest settles only part of the invoice.
            decimal Kwota = Math.Min(Przelew.Kwota, Dokument.RazemBrutto - Dokument.KwotaRozliczona);
            Przelew.DokumentTyp = (int)Allemex.Dodatki.TypDokumentu.FVAT;
            Przelew.DokumentId = Dokument.Id;
            Dokument.KwotaRozliczona += Kwota;
            // A transfer without a register stores register Id 0.
            Dokument.IdRejestruBankowego = Przelew.Rejestr?.Id ?? 0;
            Dokument.DataZaplacenia = Przelew.DataWyciagu;
            // The settlement entry records the amount just booked and what is still unpaid after
            // it; in the example above PozostalaKwota is 0.
            Dokument.Faktura_Rozliczenia.Add(new FakturaVATRozliczenie(Dokument.Session) { Data = Przelew.DataWyciagu, Kwota = Kwota, PozostalaKwota = Dokument.RazemBrutto - Dokument.KwotaRozliczona });
            Przelew.Save();
            Dokument.Save();
            ((UnitOfWork)Dokument.Session).CommitChanges();
            // The list's session would otherwise keep its cached copy with the old settled amount.
            Baza_Wszystko.xDokumentyVat.Session.DropIdentityMap();
            PrzyciskOdswiez_ItemClick(null, null);
        }

        /// <summary>
        /// Loads the RozliczoneBezDokumentu filtering and clears the period items, so the next
        /// refresh loads it again.
        /// </summary>
        private void MenuSpecjalne_PokazRozliczoneBezDokumentu_ItemClick(object sender, ItemClickEventArgs e)
        {
            PokazFiltr(dziedziny.Filtracje.Rachunki.RozliczoneBezDokumentu);
        }

        private void MenuSpecjalne_UstawJakoNierozliczona_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resets the focused invoice's settled amount to 0.
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            // Only the settled amount is reset; the invoice's settlement entries, bank register Id
            // and payment date stay as they were.
            faktura.KwotaRozliczona = 0;
            faktura.Save();
            faktura.Session.CommitChanges();
            WidokListy.RefreshData();
        }

        /// <summary>
        /// The Wybrana print items act on the focused row and store nothing, unlike PrzyciskDrukuj,
        /// which takes the first selected row and stamps its modification time.
        /// </summary>
        private void MenuDrukuj_WybranaFVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(false, 0, false);
        }

        private void MenuDrukuj_WybranaFVAT_Duplikat_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(false, 0, true);
        }

        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        { }

        /// <summary>
        /// The pro forma choice is kept, so it narrows the current month as well.
        /// </summary>
        private void MenuFiltry_BiezacyMiesiac_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = false;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = true;
            MenuFiltry_OkresCzasu.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>The invoices issued in the period picked in the period window (cancelled: the filter stays as it was).</summary>
        private void MenuFiltry_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The period window is the one the waste receipts' list uses; its Od and Do become
            // dziedziny.OkresOd and OkresDo.
            using (Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu Okres = new Allemex.Odpady.ParagonOdpady_Lista_OkresCzasu())
            {
                if (Okres.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling inverts the item's check and returns before the stored period,
                    // the other items or the data are touched.
                    MenuFiltry_OkresCzasu.Checked = !MenuFiltry_OkresCzasu.Checked;
                    return;
                }
                // The period is stored in dziedziny before the refresh, which then asks for the
                // OkresCzasu filtering.
                dziedziny.OkresOd = Okres.Od;
                dziedziny.OkresDo = Okres.Do;
            }
            MenuFiltry_Wszystkie.Checked = false;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = true;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        //Wystawianie dokumentu na podstawie wybranego -> DODANIE FAKTURY KORYGUJĄCEJ
        /// <summary>
        /// A correction of the focused invoice in a unit of work of its own: its buyer and its
        /// lines as they stand (no change yet), opened in the correction's window.
        /// </summary>
        private void KorygujDokument()
        {
            // Returns when no invoice row is focused.
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            UnitOfWork Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // The source invoice is fetched again into the correction's session, so the new
            // correction lines can refer to it from that session.
            FakturaVAT Zrodlo = Sesja.GetObjectByKey<FakturaVAT>(faktura.Id);
            xFVATKorekta Korekta = new xFVATKorekta(Sesja)
            {
                DokumentZrodlowy = Zrodlo.Id, NumerDokumentuZrodlowego = Zrodlo.Numer, DataWystawienia = DateTime.Today,
                DataWystawieniaDokumentuZrodlowego = Zrodlo.DataWystawienia, DataSprzedazyDokumentuZrodlowego = Zrodlo.DataSprzedazy,
                FormaPlatnosci = Zrodlo.FormaPlatnosci, LiczbaDni = Zrodlo.LiczbaDni, TerminPlatnosci = Zrodlo.TerminPlatnosci,
                Nabywca_NazwaKontrahenta = Zrodlo.Nabywca?.Nazwa, Nabywca_Ulica = Zrodlo.Nabywca?.Ulica, Nabywca_Miasto = Zrodlo.Nabywca?.Miasto,
                Nabywca_KodPocztowy = Zrodlo.Nabywca?.KodPocztowy, Nabywca_NIP = Zrodlo.Nabywca?.NIP
            };
            // Each source line is copied once. Nowa_ rate fields equal the old ones, so a
            // correction starts with no change until the user edits it in the window.
            foreach (FakturaVATPozycja p in Zrodlo.Pozycje)
                Korekta.Pozycje.Add(new xFVATKorekta_Pozycja(Sesja)
                {
                    IdDokumentuZrodlowego = Zrodlo.Id, IdPozycjiDokumentuZrodlowego = p.Id, DataWystawienia = Zrodlo.DataWystawienia,
                    NazwaTowaru = p.NazwaTowaru, JM = p.JM, Ilosc = p.Ilosc, CenaNetto = p.CenaNetto, CenaBrutto = p.CenaBrutto,
                    WartoscStawkiVat = p.WartoscStawkiVat, NazwaStawkiVat = p.NazwaStawkiVat, Nowa_WartoscStawkiVat = p.WartoscStawkiVat, Nowa_NazwaStawkiVat = p.NazwaStawkiVat
                });
            // The dialog's result is not checked here and the list is not reloaded afterwards.
            using (xFVATKorekta_Okno Okno = new xFVATKorekta_Okno { Sesja = Sesja, xModel = Korekta })
                Okno.ShowDialog(this);
        }

        /// <summary>
        /// Space toggles the booked flag of every selected invoice.
        /// </summary>
        private void WidokListy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 32 is the space bar.
            if (e.KeyValue == 32) // SPACJA
            {
                int[] zaznaczone = this.WidokListy.GetSelectedRows();

                if (zaznaczone != null && zaznaczone.Length > 0)
                {
                    // Ends up holding the last selected row, whose session is committed below.
                    FakturaVAT dokument = null;

                    foreach (int i in zaznaczone)
                    {
                        dokument = ((FakturaVAT)this.WidokListy.GetRow(i));
                        // AutoCreateOption.None tells XPO not to create or change database schema
                        // when the session works with the database.
                        dokument.Session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
                        // This is a toggle, not a set: a selection that mixes booked and unbooked
                        // invoices flips each one separately.
                        dokument.Zaksiegowano = !dokument.Zaksiegowano;
                        dokument.Save();
                    }

                    // One commit, on the last row's session, stores every change when all the rows
                    // share that session.
                    dokument.Session.CommitChanges();

                    // With several rows, for example {4, 7, 9}, row 4 is focused and unselected
                    // and row 7 is selected again, so rows 7 and 9 remain selected.
                    if (zaznaczone.Count() > 1)
                    {
                        WidokListy.FocusedRowHandle = zaznaczone[0];
                        WidokListy.UnselectRow(zaznaczone[0]);
                        WidokListy.SelectRow(zaznaczone[1]);
                    }

                    // LayoutChanged and RefreshData redraw the grid so it shows the new booked
                    // values.
                    WidokListy.LayoutChanged();
                    this.WidokListy.RefreshData();
                }
            }
        }

        /// <summary>
        /// Preview of the focused invoice as a duplicate, print type 0.
        /// </summary>
        private void MenuDrukuj_WybranaFVAT_PodgladDuplikatu_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(true, 0, true);
        }

        private void Przycisk_WystawKorektę_ItemClick(object sender, ItemClickEventArgs e)
        {
            KorygujDokument();
        }

        private void MenuRaporty_Raport_FVAT_PozycjeDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report opens in a tab of the program's main window.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Raporty.Raport_FVAT_Dokumenty());
        }

        private void MenuRaporty_Raport_FVAT_PozycjeTowary_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The constructor's true argument asks the same report for its per-goods variant.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Raporty.Raport_FVAT_Dokumenty(true));
        }

        /// <summary>
        /// Loads the NierozliczoneNieprzeterminowane filtering, which no period item stands for, so
        /// the items are cleared.
        /// </summary>
        private void MenuFiltry_WszystkieNierozliczone_Nieprzekroczone_ItemClick(object sender, ItemClickEventArgs e)
        {
            PokazFiltr(dziedziny.Filtracje.Rachunki.NierozliczoneNieprzeterminowane);
        }

        private void ListaFVAT_Okno_FormClosing(object sender, FormClosingEventArgs e)
        { }

        private void ListaFVAT_Okno_Shown(object sender, EventArgs e)
        { }

        private void MenuSpecjalne_Eksport_OPTIMA_VATR_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>Flags the selected invoices (Flaga 1); Usuń flagę takes it off (0).</summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flag value 1 sets the flag; the Usuń flagę handler below writes 0 through the same
            // path.
            ZmienZaznaczone(faktura => faktura.Flaga = 1);
        }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienZaznaczone(faktura => faktura.Flaga = 0);
        }

        private void MenuImportuj_FlySoft_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Wybrana_ORYGINAL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The oryginał items pass print type 1 and the kopia items pass type 2, as printout or
            // preview.
            DrukujWybrana(false, 1, false);
        }

        private void MenuDrukuj_Wybrana_KOPIA_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(false, 2, false);
        }

        private void MenuDrukuj_WybranaPodglad_ORYGINAL_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(true, 1, false);
        }

        private void MenuDrukuj_WybranaPodglad_KOPIA_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujWybrana(true, 2, false);
        }

        private void MenuImportuj_BazaDanych_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuWyswietl_WszystkieNierozliczone_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Narzędzia bar button runs the unsettled filter, with the same checks and pro
            // forma handling as the menu item.
            MenuFiltry_WszystkieNierozliczone_ItemClick(sender, e);
        }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>Marks the selected invoices as booked.</summary>
        private void MenuSpecjalne_Zaksiegowane_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only sets the booked flag to true; the space key in the grid toggles it instead.
            ZmienZaznaczone(faktura => faktura.Zaksiegowano = true);
        }

        private void MenuPowiazane_GenerujKPO_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuPowiazane_PokazKPO_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_IBiznes_MDB_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_IBiznes_SQL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>
        /// Opens the payment demands window; nothing on the list is read or reloaded.
        /// </summary>
        private void MenuSpecjalne_GenerujWezwania_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (Allemex.Dokumenty.GenerowanieWezwanDoZaplatyOkno Okno = new Allemex.Dokumenty.GenerowanieWezwanDoZaplatyOkno())
                Okno.ShowDialog(this);
        }

        private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Envelope sizes are passed in millimetres, long side first: 229 by 162 here, 162 by
            // 114 for C6 and 220 by 110 for DL.
            DrukujKoperty(229, 162);
        }

        private void MenuDrukuj_Koperty_C6_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujKoperty(162, 114);
        }

        private void MenuDrukuj_Koperty_DL_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrukujKoperty(220, 110);
        }

        /// <summary>
        /// An envelope of the given size (mm, long side first) for each buyer of the selected
        /// invoices, with the buyer's name and address, shown in the print preview.
        /// </summary>
        private void DrukujKoperty(int Szerokosc, int Wysokosc)
        {
            // Rows that are not invoices and invoices without a buyer are skipped. Distinct
            // removes repeated buyers by the buyer type's own equality, so a buyer of several
            // selected invoices gets one envelope when it is the same object.
            var Nabywcy = WidokListy.GetSelectedRows().Select(i => WidokListy.GetRow(i)).OfType<FakturaVAT>().Select(f => f.Nabywca).Where(k => k != null).Distinct().ToList();
            if (Nabywcy.Count == 0) return;
            // The report's default unit is hundredths of an inch, so millimetres are divided by
            // 0.254. For C5, 229 / 0.254 = 901.57, which rounds to 902, and 162 / 0.254 = 637.80,
            // which rounds to 638.
            DevExpress.XtraReports.UI.XtraReport Koperty = new DevExpress.XtraReports.UI.XtraReport
            {
                DataSource = Nabywcy, PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom,
                PageWidth = (int)Math.Round(Szerokosc / 0.254), PageHeight = (int)Math.Round(Wysokosc / 0.254)
            };
            DevExpress.XtraReports.UI.DetailBand Koperta = new DevExpress.XtraReports.UI.DetailBand();
            DevExpress.XtraReports.UI.XRLabel Adres = new DevExpress.XtraReports.UI.XRLabel { Multiline = true };
            // One label holds the name, full street, postal code and city joined by spaces; it is
            // bound per data row, so each buyer gets its own detail band.
            Adres.ExpressionBindings.Add(new DevExpress.XtraReports.UI.ExpressionBinding("Text", "[Nazwa] + '  ' + [PelnaUlica] + '  ' + [KodPocztowy] + ' ' + [Miasto]"));
            Koperta.Controls.Add(Adres);
            Koperty.Bands.Add(Koperta);
            new DevExpress.XtraReports.UI.ReportPrintTool(Koperty).ShowPreviewDialog();
        }

        private void Przycisk_DrukujListe_Poziomo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list is printed in landscape with the window's caption as its title; the second
            // handler passes true for a preview.
            Allemex.Wydruki.Drukowanie.DrukujListe_Poziomo(false, Lista, Text, "");
        }

        private void Przycisk_PodgladListy_Poziomo_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Wydruki.Drukowanie.DrukujListe_Poziomo(true, Lista, Text, "");
        }

        /// <summary>The program's WF-FAKIR export (its window: the period and the kinds of documents).</summary>
        private void MenuEksportuj_WFFakir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the export window only; the time-range item below opens this same window.
            using (Allemex.Odpady.Eksport.EksportFakir_Okno Okno = new Allemex.Odpady.Eksport.EksportFakir_Okno())
                Okno.ShowDialog(this);
        }

        private void MenuSpecjalne_OPTIMA_Rozproszona_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>The template printout of each selected invoice written to a PDF file of its number in the folder the user picks.</summary>
        private void MenuEksportuj_Wybrane_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is asked and nothing is written when the selection holds no invoices.
            var Faktury = WidokListy.GetSelectedRows().Select(i => WidokListy.GetRow(i)).OfType<FakturaVAT>().ToList();
            if (Faktury.Count == 0) return;
            using (FolderBrowserDialog OknoFolderu = new FolderBrowserDialog { Description = "Wskaż katalog dla plików PDF" })
            {
                if (OknoFolderu.ShowDialog(this) != DialogResult.OK) return;
                // The file name is the invoice number with every character that is invalid in file
                // names replaced by an underscore, for example "FV/12/A" becomes FV_12_A.pdf.
                // Without a number the Id is used. Invoices with the same number write to the same
                // path.
                foreach (FakturaVAT faktura in Faktury)
                    faktura.Drukuj(false, faktura.UUID, true).ExportToPdf(Path.Combine(OknoFolderu.SelectedPath, string.Join("_", (faktura.Numer ?? faktura.Id.ToString()).Split(Path.GetInvalidFileNameChars())) + ".pdf"));
                // The message reports how many invoices were selected, counted before the export.
                XtraMessageBox.Show("Zapisano pliki PDF: " + Faktury.Count + ".", Text);
            }
        }

        /// <summary>The cost group picked in the groups' window is given to the selected invoices.</summary>
        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns before asking for a group when no rows are selected.
            if (WidokListy.GetSelectedRows().Length == 0) return;
            // The group is picked through the list's session.
            Allemex.Dodatki.GrupaKosztow Grupa = Allemex.Odpady.xGrupaKosztow.WybierzGrupeKosztow(Baza_Wszystko.xDokumentyVat.Session);
            // Cancelling the picker gives null, and then no invoice is changed.
            if (Grupa != null)
                ZmienZaznaczone(faktura => faktura.Grupa = faktura.Session.GetObjectByKey<Allemex.Dodatki.GrupaKosztow>(Grupa.Id));
        }

        private void MenuEksportuj_RAMZES_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>The gross and VAT in PLN of the selected invoices: their totals at the invoice's rate (none: 1).</summary>
        private void MenuSpecjalne_Przelicz_WartoscPLN_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZmienZaznaczone(faktura =>
            {
                // A rate of 0 counts as 1, so the PLN values then just equal the invoice totals.
                decimal Kurs = faktura.Waluta_Kurs == 0 ? 1 : faktura.Waluta_Kurs;
                // Example: gross 123.45 at a rate of 4.3215 gives 533.489175, which rounds to
                // 533.49. AwayFromZero rounds a midpoint such as 2.345 up to 2.35, where banker's
                // rounding would give 2.34.
                faktura.WartoscBrutto_PLN = Math.Round(faktura.RazemBrutto * Kurs, 2, MidpointRounding.AwayFromZero);
                faktura.WartoscVAT_PLN = Math.Round(faktura.RazemVAT * Kurs, 2, MidpointRounding.AwayFromZero);
            });
        }

        private void MenuSpecjalne_PrzeliczIlosc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each invoice works out its own quantities in WyliczIlosci, and ZmienZaznaczone then
            // stores and commits it.
            ZmienZaznaczone(faktura => faktura.WyliczIlosci());
        }

        private void MenuImportuj_InsertGT_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>The WZ waste documents that name the focused invoice's number.</summary>
        private void MenuPowiazane_WZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null invoice number is passed as an empty string, and the list opens in a tab.
            if (WidokListy.GetFocusedRow() is FakturaVAT faktura)
                Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xWZOdpady_Lista(faktura.Numer ?? ""));
        }

        /// <summary>A new invoice with the focused one's buyer, payment and lines, numbered and dated anew.</summary>
        private void Przycisk_Kopia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is FakturaVAT faktura)) return;
            OtworzDokument(Sesja =>
            {
                // The source is fetched again into the copy's session, so the buyer and other
                // references belong to the same session as the new invoice.
                FakturaVAT Zrodlo = Sesja.GetObjectByKey<FakturaVAT>(faktura.Id);
                // The due date keeps the source's number of days counted from today; 14 days makes
                // it two weeks from today. Numbers and settlement amounts are not copied.
                FakturaVAT Kopia = new FakturaVAT(Sesja)
                {
                    Kopia = true, Seria = Zrodlo.Seria, TytulDokumentu = Zrodlo.TytulDokumentu, Nabywca = Zrodlo.Nabywca, Odbiorca = Zrodlo.Odbiorca, Sprzedawca = Zrodlo.Sprzedawca,
                    FormaPlatnosci = Zrodlo.FormaPlatnosci, Komentarz = Zrodlo.Komentarz, DataWystawienia = DateTime.Today, DataSprzedazy = DateTime.Today, TerminPlatnosci = DateTime.Today.AddDays(Zrodlo.LiczbaDni)
                };
                // Lines are copied with their stored values; nothing here recalculates them.
                foreach (FakturaVATPozycja p in Zrodlo.Pozycje)
                    Kopia.Pozycje.Add(new FakturaVATPozycja(Sesja)
                    {
                        Lp = p.Lp, NazwaTowaru = p.NazwaTowaru, OpisTowaru = p.OpisTowaru, PKWIU = p.PKWIU, KodCN = p.KodCN, Ilosc = p.Ilosc, JM = p.JM,
                        CenaNetto = p.CenaNetto, CenaBrutto = p.CenaBrutto, WartoscStawkiVat = p.WartoscStawkiVat, NazwaStawkiVat = p.NazwaStawkiVat,
                        WartoscNetto = p.WartoscNetto, WartoscVAT = p.WartoscVAT, WartoscBrutto = p.WartoscBrutto
                    });
                // The copy is handed to OtworzDokument, which opens it in the invoice window and
                // reloads the list if the window returns OK.
                return Kopia;
            });
        }

        private void MenuEksportuj_FAKIR_PrzedzialCzasu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The time-range item opens the same export window, with the same arguments.
            MenuEksportuj_WFFakir_ItemClick(sender, e);
        }

        private void MenuImportuj_MSSQL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_MSSQL_2_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_EDI_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_StreamSoft_ALA_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void WidokListy_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        { }

        private void MenuEksportuj_KAPER_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>Takes reverse charge off the selected invoices; their VAT and gross are their lines' sums again.</summary>
        private void MenuSpecjalne_CofnijOdwrotneObciazenie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Totals are rebuilt from the lines. An invoice without lines ends up with zeros,
            // since summing an empty sequence gives 0.
            ZmienZaznaczone(faktura =>
            {
                faktura.OdwrotneObciazenie = false;
                faktura.RazemNetto = faktura.Pozycje.Sum(p => p.WartoscNetto);
                faktura.RazemVAT = faktura.Pozycje.Sum(p => p.WartoscVAT);
                faktura.RazemBrutto = faktura.Pozycje.Sum(p => p.WartoscBrutto);
            });
        }

        /// <summary>Sets or takes off the archive mark of the selected invoices, as the voucher list does with its vouchers.</summary>
        private void OznaczArchiwalne(bool Archiwalny)
        {
            // True sets the archive mark and false removes it, through ZmienZaznaczone.
            ZmienZaznaczone(faktura => faktura.Archiwalny = Archiwalny);
        }

        /// <summary>Changes each selected invoice and stores it.</summary>
        private void ZmienZaznaczone(Action<FakturaVAT> Zmiana)
        {
            // The selection is copied first so changes cannot alter it; rows that are not invoices
            // are skipped. Each invoice is committed on its own, so a failure partway leaves the
            // earlier ones stored.
            foreach (FakturaVAT faktura in WidokListy.GetSelectedRows().Select(i => WidokListy.GetRow(i)).OfType<FakturaVAT>().ToList())
            {
                Zmiana(faktura);
                faktura.Save();
                faktura.Session.CommitChanges();
            }
            // Runs even when no invoice was selected, so the grid is redrawn in either case.
            WidokListy.RefreshData();
        }

        /// <summary>Prints (or previews) the focused invoice as the given kind of copy (FakturaVAT.Drukuj).</summary>
        private void DrukujWybrana(bool Podglad, int TypWydruku, bool Duplikat)
        {
            // Nothing happens when the focused row is not a FakturaVAT.
            if (WidokListy.GetFocusedRow() is FakturaVAT faktura)
                faktura.Drukuj(Podglad, TypWydruku, false, Duplikat, out WydrukFVAT _);
        }

        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        {
            OznaczArchiwalne(true);
        }

        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, ItemClickEventArgs e)
        {
            OznaczArchiwalne(false);
        }

        #endregion Metody / ItemClick

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the bar manager that was created in it.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are built from one array of field, caption and handler; each button's Id is its
        /// array index, 0 to 64. The menu array gives each submenu a start index and a count into
        /// that array: Filtry takes 9 to 15, Drukuj 16 to 29, Specjalne 30 to 44, Powiązane 45 to
        /// 47, Raporty 48 and 49, Importuj 50 to 56 and Eksportuj 57 to 64. Submenu Ids follow from
        /// 65, and MaxItemId is 72. Inserting a button shifts every range after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PasekNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuFiltry = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuPowiazane = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaFVAT_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaNabywca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaFVAT_KolumnaKwotaRozliczona = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            this.SuspendLayout();
            // Przyciski: pole, opis, obsługa
            (BarButtonItem Przycisk, string Opis, ItemClickEventHandler Obsluga)[] przyciski = {
                (this.PrzyciskWystawDokument = new BarButtonItem(), "&Wystaw", this.PrzyciskWystawDokument_ItemClick),
                (this.PrzyciskModyfikujDokument = new BarButtonItem(), "&Modyfikuj", this.PrzyciskModyfikujDokument_ItemClick),
                (this.PrzyciskUsunDokument = new BarButtonItem(), "&Usuń", this.PrzyciskUsunDokument_ItemClick),
                (this.Przycisk_WystawKorektę = new BarButtonItem(), "Wystaw korektę", this.Przycisk_WystawKorektę_ItemClick),
                (this.Przycisk_Kopia = new BarButtonItem(), "Kopia", this.Przycisk_Kopia_ItemClick),
                (this.PrzyciskOdswiez = new BarButtonItem(), "&Odśwież", this.PrzyciskOdswiez_ItemClick),
                (this.Przycisk_UstawFlage = new BarButtonItem(), "Ustaw flagę", this.Przycisk_UstawFlage_ItemClick),
                (this.Przycisk_UsunFlage = new BarButtonItem(), "Usuń flagę", this.Przycisk_UsunFlage_ItemClick),
                (this.MenuWyswietl_WszystkieNierozliczone = new BarButtonItem(), "Wszystkie nierozliczone", this.MenuWyswietl_WszystkieNierozliczone_ItemClick),
                (this.MenuFiltry_Wszystkie = new BarButtonItem(), "Wszystkie (bieżący rok)", this.MenuFiltry_Wszystkie_ItemClick),
                (this.MenuFiltry_ProForma = new BarButtonItem(), "Pro forma", this.MenuFiltry_ProForma_ItemClick),
                (this.MenuFiltr_WszystkieBezPF = new BarButtonItem(), "Wszystkie bez pro forma", this.MenuFiltr_WszystkieBezPF_ItemClick),
                (this.MenuFiltry_WszystkieNierozliczone = new BarButtonItem(), "Nierozliczone", this.MenuFiltry_WszystkieNierozliczone_ItemClick),
                (this.MenuFiltry_WszystkieNierozliczone_Nieprzekroczone = new BarButtonItem(), "Nierozliczone, nieprzeterminowane", this.MenuFiltry_WszystkieNierozliczone_Nieprzekroczone_ItemClick),
                (this.MenuFiltry_BiezacyMiesiac = new BarButtonItem(), "Bieżący miesiąc", this.MenuFiltry_BiezacyMiesiac_ItemClick),
                (this.MenuFiltry_OkresCzasu = new BarButtonItem(), "Okres czasu", this.MenuFiltry_OkresCzasu_ItemClick),
                (this.PrzyciskDrukuj = new BarButtonItem(), "Drukuj", this.PrzyciskDrukuj_ItemClick),
                (this.PrzyciskPodgladWydruku = new BarButtonItem(), "Podgląd wydruku", this.PrzyciskPodgladWydruku_ItemClick),
                (this.MenuDrukuj_WybranaFVAT = new BarButtonItem(), "Wybrana faktura", this.MenuDrukuj_WybranaFVAT_ItemClick),
                (this.MenuDrukuj_WybranaFVAT_Duplikat = new BarButtonItem(), "Wybrana faktura - duplikat", this.MenuDrukuj_WybranaFVAT_Duplikat_ItemClick),
                (this.MenuDrukuj_WybranaFVAT_PodgladDuplikatu = new BarButtonItem(), "Podgląd duplikatu", this.MenuDrukuj_WybranaFVAT_PodgladDuplikatu_ItemClick),
                (this.MenuDrukuj_Wybrana_ORYGINAL = new BarButtonItem(), "Wybrana - oryginał", this.MenuDrukuj_Wybrana_ORYGINAL_ItemClick),
                (this.MenuDrukuj_Wybrana_KOPIA = new BarButtonItem(), "Wybrana - kopia", this.MenuDrukuj_Wybrana_KOPIA_ItemClick),
                (this.MenuDrukuj_WybranaPodglad_ORYGINAL = new BarButtonItem(), "Podgląd - oryginał", this.MenuDrukuj_WybranaPodglad_ORYGINAL_ItemClick),
                (this.MenuDrukuj_WybranaPodglad_KOPIA = new BarButtonItem(), "Podgląd - kopia", this.MenuDrukuj_WybranaPodglad_KOPIA_ItemClick),
                (this.MenuDrukuj_Koperty_C5 = new BarButtonItem(), "Koperty C5", this.MenuDrukuj_Koperty_C5_ItemClick),
                (this.MenuDrukuj_Koperty_C6 = new BarButtonItem(), "Koperty C6", this.MenuDrukuj_Koperty_C6_ItemClick),
                (this.MenuDrukuj_Koperty_DL = new BarButtonItem(), "Koperty DL", this.MenuDrukuj_Koperty_DL_ItemClick),
                (this.Przycisk_DrukujListe_Poziomo = new BarButtonItem(), "Drukuj listę (poziomo)", this.Przycisk_DrukujListe_Poziomo_ItemClick),
                (this.Przycisk_PodgladListy_Poziomo = new BarButtonItem(), "Podgląd listy (poziomo)", this.Przycisk_PodgladListy_Poziomo_ItemClick),
                (this.MenuSpecjalne_UsunFaktury = new BarButtonItem(), "Usuń faktury", this.MenuSpecjalne_UsunFaktury_ItemClick),
                (this.MenuSpecjalne_RozliczBank = new BarButtonItem(), "Rozlicz z banku", this.MenuSpecjalne_RozliczBank_ItemClick),
                (this.MenuSpecjalne_RozliczBank_Rejestr = new BarButtonItem(), "Rozlicz z rejestru bankowego", this.MenuSpecjalne_RozliczBank_Rejestr_ItemClick),
                (this.MenuSpecjalne_PokazRozliczoneBezDokumentu = new BarButtonItem(), "Rozliczone bez dokumentu", this.MenuSpecjalne_PokazRozliczoneBezDokumentu_ItemClick),
                (this.MenuSpecjalne_UstawJakoNierozliczona = new BarButtonItem(), "Ustaw jako nierozliczoną", this.MenuSpecjalne_UstawJakoNierozliczona_ItemClick),
                (this.MenuSpecjalne_Eksport_OPTIMA_VATR = new BarButtonItem(), "Eksport rejestru VAT", this.MenuSpecjalne_Eksport_OPTIMA_VATR_ItemClick),
                (this.MenuSpecjalne_Zaksiegowane = new BarButtonItem(), "Zaksięgowane", this.MenuSpecjalne_Zaksiegowane_ItemClick),
                (this.MenuSpecjalne_GenerujWezwania = new BarButtonItem(), "Generuj wezwania", this.MenuSpecjalne_GenerujWezwania_ItemClick),
                (this.MenuSpecjalne_OPTIMA_Rozproszona = new BarButtonItem(), "Eksport rozproszony", this.MenuSpecjalne_OPTIMA_Rozproszona_ItemClick),
                (this.MenuSpecjalne_PrzypiszGrupe = new BarButtonItem(), "Przypisz grupę", this.MenuSpecjalne_PrzypiszGrupe_ItemClick),
                (this.MenuSpecjalne_Przelicz_WartoscPLN = new BarButtonItem(), "Przelicz wartość PLN", this.MenuSpecjalne_Przelicz_WartoscPLN_ItemClick),
                (this.MenuSpecjalne_PrzeliczIlosc = new BarButtonItem(), "Przelicz ilość", this.MenuSpecjalne_PrzeliczIlosc_ItemClick),
                (this.MenuSpecjalne_CofnijOdwrotneObciazenie = new BarButtonItem(), "Cofnij odwrotne obciążenie", this.MenuSpecjalne_CofnijOdwrotneObciazenie_ItemClick),
                (this.MenuSpecjalne_Archiwum_Oznacz = new BarButtonItem(), "Oznacz jako archiwalne", this.MenuSpecjalne_Archiwum_Oznacz_ItemClick),
                (this.MenuSpecjalne_Archiwum_Usun = new BarButtonItem(), "Usuń oznaczenie archiwalne", this.MenuSpecjalne_Archiwum_Usun_ItemClick),
                (this.MenuPowiazane_GenerujKPO = new BarButtonItem(), "Generuj KPO", this.MenuPowiazane_GenerujKPO_ItemClick),
                (this.MenuPowiazane_PokazKPO = new BarButtonItem(), "Pokaż KPO", this.MenuPowiazane_PokazKPO_ItemClick),
                (this.MenuPowiazane_WZOdpady = new BarButtonItem(), "WZ odpadów", this.MenuPowiazane_WZOdpady_ItemClick),
                (this.MenuRaporty_Raport_FVAT_PozycjeDokumentow = new BarButtonItem(), "Pozycje dokumentów", this.MenuRaporty_Raport_FVAT_PozycjeDokumentow_ItemClick),
                (this.MenuRaporty_Raport_FVAT_PozycjeTowary = new BarButtonItem(), "Pozycje według towarów", this.MenuRaporty_Raport_FVAT_PozycjeTowary_ItemClick),
                (this.MenuImportuj_FlySoft = new BarButtonItem(), "FlySoft", this.MenuImportuj_FlySoft_ItemClick),
                (this.MenuImportuj_BazaDanych = new BarButtonItem(), "Baza danych", this.MenuImportuj_BazaDanych_ItemClick),
                (this.MenuImportuj_IBiznes_MDB = new BarButtonItem(), "iBiznes (MDB)", this.MenuImportuj_IBiznes_MDB_ItemClick),
                (this.MenuImportuj_IBiznes_SQL = new BarButtonItem(), "iBiznes (SQL)", this.MenuImportuj_IBiznes_SQL_ItemClick),
                (this.MenuImportuj_InsertGT = new BarButtonItem(), "InsERT GT", this.MenuImportuj_InsertGT_ItemClick),
                (this.MenuImportuj_MSSQL = new BarButtonItem(), "MS SQL", this.MenuImportuj_MSSQL_ItemClick),
                (this.MenuImportuj_MSSQL_2 = new BarButtonItem(), "MS SQL (2)", this.MenuImportuj_MSSQL_2_ItemClick),
                (this.MenuEksportuj_RewizorGT = new BarButtonItem(), "Rewizor GT", this.MenuEksportuj_RewizorGT_ItemClick),
                (this.MenuEksportuj_WFFakir = new BarButtonItem(), "WF-Fakir", this.MenuEksportuj_WFFakir_ItemClick),
                (this.MenuEksportuj_FAKIR_PrzedzialCzasu = new BarButtonItem(), "WF-Fakir (przedział czasu)", this.MenuEksportuj_FAKIR_PrzedzialCzasu_ItemClick),
                (this.MenuEksportuj_Wybrane_PDF = new BarButtonItem(), "Wybrane do PDF", this.MenuEksportuj_Wybrane_PDF_ItemClick),
                (this.MenuEksportuj_RAMZES = new BarButtonItem(), "RAMZES", this.MenuEksportuj_RAMZES_ItemClick),
                (this.MenuEksportuj_EDI = new BarButtonItem(), "EDI", this.MenuEksportuj_EDI_ItemClick),
                (this.MenuEksportuj_StreamSoft_ALA = new BarButtonItem(), "StreamSoft", this.MenuEksportuj_StreamSoft_ALA_ItemClick),
                (this.MenuEksportuj_KAPER = new BarButtonItem(), "KAPER", this.MenuEksportuj_KAPER_ItemClick) };
            for (int i = 0; i < przyciski.Length; i++)
            {
                przyciski[i].Przycisk.Caption = przyciski[i].Opis;
                przyciski[i].Przycisk.Id = i;
                przyciski[i].Przycisk.ItemClick += przyciski[i].Obsluga;
                this.PasekNarzedzi.Items.Add(przyciski[i].Przycisk);
            }
            foreach (BarButtonItem filtr in new[] { this.MenuFiltry_Wszystkie, this.MenuFiltry_ProForma, this.MenuFiltry_WszystkieNierozliczone, this.MenuFiltry_BiezacyMiesiac, this.MenuFiltry_OkresCzasu })
                filtr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            // Menu: każde podmenu z przyciskami z zakresu tablicy (od, ile)
            (BarSubItem Menu, string Opis, int Od, int Ile)[] menu = {
                (this.MenuFiltry, "Filtry", 9, 7), (this.MenuDrukuj, "Drukuj", 16, 14), (this.MenuSpecjalne, "Specjalne", 30, 15),
                (this.MenuPowiazane, "Powiązane", 45, 3), (this.barSubItem1, "Raporty", 48, 2), (this.barSubItem2, "Importuj", 50, 7),
                (this.MenuEksportuj_Lista, "Eksportuj", 57, 8) };
            for (int i = 0; i < menu.Length; i++)
            {
                menu[i].Menu.Caption = menu[i].Opis;
                menu[i].Menu.Id = przyciski.Length + i;
                for (int p = menu[i].Od; p < menu[i].Od + menu[i].Ile; p++)
                    menu[i].Menu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(przyciski[p].Przycisk));
                this.PasekNarzedzi.Items.Add(menu[i].Menu);
            }
            // PasekNarzedzi
            this.PasekNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2 });
            this.PasekNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PasekNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PasekNarzedzi.Form = this;
            this.PasekNarzedzi.MainMenu = this.bar1;
            this.PasekNarzedzi.MaxItemId = przyciski.Length + menu.Length;
            // bar1
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWystawDokument),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikujDokument),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsunDokument),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_WystawKorektę),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Kopia),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFiltry),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuPowiazane),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Lista)});
            this.bar1.Text = "Menu";
            // bar2
            this.bar2.BarName = "Narzędzia";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWyswietl_WszystkieNierozliczone)});
            this.bar2.Text = "Narzędzia";
            // barDock
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PasekNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PasekNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PasekNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PasekNarzedzi;
            // Lista
            this.Lista.DataSource = Baza_Wszystko.xDokumentyVat;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.Lista.DoubleClick += new System.EventHandler(this.Lista_DoubleClick);
            // WidokListy
            GridColumn[] kolumny = { this.ListaFVAT_KolumnaNumer, this.ListaFVAT_KolumnaDataWystawienia, this.ListaFVAT_KolumnaDataSprzedazy, this.ListaFVAT_KolumnaTerminPlatnosci, this.ListaFVAT_KolumnaNabywca, this.ListaFVAT_KolumnaWartoscNetto, this.ListaFVAT_KolumnaWartoscVAT, this.ListaFVAT_KolumnaWartoscBrutto, this.ListaFVAT_KolumnaKwotaRozliczona };
            string[] pola = { "Numer", "DataWystawienia", "DataSprzedazy", "TerminPlatnosci", "Nabywca.Nazwa", "RazemNetto", "RazemVAT", "RazemBrutto", "KwotaRozliczona" };
            string[] naglowki = { "Numer", "Data wystawienia", "Data sprzedaży", "Termin płatności", "Nabywca", "Wartość netto", "Wartość VAT", "Wartość brutto", "Kwota rozliczona" };
            for (int i = 0; i < kolumny.Length; i++)
            {
                kolumny[i].Caption = naglowki[i];
                kolumny[i].FieldName = pola[i];
                kolumny[i].Visible = true;
                kolumny[i].VisibleIndex = i;
            }
            this.WidokListy.Columns.AddRange(kolumny);
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsSelection.MultiSelect = true;
            this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.WidokListy_SelectionChanged);
            this.WidokListy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WidokListy_KeyDown);
            // ListaFVAT_Okno
            this.ClientSize = new System.Drawing.Size(1024, 600);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ListaFVAT_Okno";
            this.Text = "Faktury VAT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaFVAT_Okno_FormClosing);
            this.Shown += new System.EventHandler(this.ListaFVAT_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PasekNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
