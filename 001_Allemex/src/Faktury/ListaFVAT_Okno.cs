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
    using Allemex.Client.Enova_Web_API;
    using Allemex.PanelDostawcy.Formularze;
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

        public ListaFVAT_Okno()
        {
            InitializeComponent();
        }

        public class Artykul_Kaper
        {
            public string RodzajArtykulu { get; set; }
            public string Nazwa { get; set; }
            public string IndeksKatalogowy { get; set; }
        }

        #region Metody / ItemClick

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void EksportujPDF_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>
        /// The filter items are checked in a fixed order and the first checked one wins. Neither
        /// MenuFiltry_OkresCzasu nor MenuFiltry_ProForma has a branch of its own, so with either of
        /// them, or nothing, checked the load falls through to Dowolne.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MenuFiltry_Wszystkie.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.BiezacyRok);
            else if (MenuFiltry_WszystkieNierozliczone.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.NiezaplaconeDoTerminu);
            else if (MenuFiltry_BiezacyMiesiac.Checked == true)
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.BiezacyMiesiac);
            else
                dziedziny.PobierzDaneFaktury(Baza_Wszystko.xDokumentyVat, (int)dziedziny.Filtracje.Rachunki.Dowolne);
        }

        /// <summary>
        /// Sets up the window before it is shown. It logs the opening, clears Teksty_Final, opens a
        /// new unit of work on the shared data layer and restores the check mark matching the
        /// current filtering.
        /// </summary>
        public void Otworz()
        {
            if (CRM_ProgramInit_MenadzerUstawien.SzczegolowoscLogowania > 0)
                Tablica_Sesji.WyslijZapytanie_UsageLog("Faktury_ListaFVAT_Okno");

            Teksty_Final.Clear();

            try
            {
                // If creating the unit of work throws, the exception is swallowed and SesjaGlowna
                // keeps its previous value, which is null on the first call.
                SesjaGlowna = new UnitOfWork(Dane_Wspolne.UnitOfWork.DataLayer);
            }
            catch { }

            // This mapping is the reverse of the one in PrzyciskOdswiez_ItemClick. Any filtering
            // value other than the three named here checks MenuFiltry_OkresCzasu, and a later
            // refresh with only that item checked loads with Dowolne.
            if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.BiezacyRok)
                MenuFiltry_Wszystkie.Checked = true;
            else if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.NiezaplaconeDoTerminu)
                MenuFiltry_WszystkieNierozliczone.Checked = true;
            else if (dziedziny.AktualnaFiltracja == (int)dziedziny.Filtracje.Rachunki.BiezacyMiesiac)
                MenuFiltry_BiezacyMiesiac.Checked = true;
            else
                MenuFiltry_OkresCzasu.Checked = true;
        }

        private void PrzyciskWystawDokument_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void PrzyciskModyfikujDokument_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void PrzyciskUsunDokument_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        { }

        private void PrzyciskPodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (WidokListy.GetSelectedRows() != null)
                if (WidokListy.GetSelectedRows().Length != 0)
                {
                    int FakturaIndeks = WidokListy.GetSelectedRows()[0];
                    FakturaVAT faktura = (FakturaVAT)WidokListy.GetRow(FakturaIndeks);
                }
        }

        //Drukuj fakturę / korektę wybraną z listy
        private void PrzyciskDrukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first selected row is used, even when several are selected. An empty or
            // missing selection ends the handler before any row is touched.
            if (WidokListy.GetSelectedRows() == null || WidokListy.GetSelectedRows().Length == 0)
                return;

            int FakturaIndeks = WidokListy.GetSelectedRows()[0];
            FakturaVAT faktura = (FakturaVAT)WidokListy.GetRow(FakturaIndeks);

            // The row is saved and committed through its own session, not through SesjaGlowna. The
            // modification time is therefore stored as soon as this handler runs.
            faktura.DataModyfikacji = DateTime.Now;
            faktura.Save();
            faktura.Session.CommitChanges();
            // RefreshData redraws the grid so the new modification time is shown without reloading
            // the data.
            WidokListy.RefreshData();
        }

        private void MenuSpecjalne_UsunFaktury_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Lista_DoubleClick(object sender, EventArgs e)
        { }

        /// <summary>
        /// Checks only Wszystkie, clears the other filter items and reloads at once with
        /// BiezacyRok. The refresh ignores its arguments, so empty event arguments are passed.
        /// </summary>
        private void MenuFiltry_Wszystkie_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = true;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            MenuFiltry_ProForma.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        private void MenuFiltry_ProForma_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>
        /// Leaves the filter items in the same state as MenuFiltry_Wszystkie_ItemClick, so the
        /// refresh that follows loads with BiezacyRok as well.
        /// </summary>
        private void MenuFiltr_WszystkieBezPF_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = true;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            MenuFiltry_ProForma.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        /// <summary>
        /// MenuFiltry_ProForma is left as it is here. It has no branch in the refresh, so it does
        /// not change which filtering is loaded.
        /// </summary>
        private void MenuFiltry_WszystkieNierozliczone_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = false;
            MenuFiltry_WszystkieNierozliczone.Checked = true;
            MenuFiltry_BiezacyMiesiac.Checked = false;
            MenuFiltry_OkresCzasu.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        private void MenuSpecjalne_RozliczBank_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_RozliczBank_Rejestr_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_PokazRozliczoneBezDokumentu_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_UstawJakoNierozliczona_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_WybranaFVAT_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_WybranaFVAT_Duplikat_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        { }

        /// <summary>
        /// Checks only BiezacyMiesiac among the four period items and reloads with the
        /// BiezacyMiesiac filtering. MenuFiltry_ProForma keeps its state.
        /// </summary>
        private void MenuFiltry_BiezacyMiesiac_ItemClick(object sender, ItemClickEventArgs e)
        {
            MenuFiltry_Wszystkie.Checked = false;
            MenuFiltry_WszystkieNierozliczone.Checked = false;
            MenuFiltry_BiezacyMiesiac.Checked = true;
            MenuFiltry_OkresCzasu.Checked = false;
            PrzyciskOdswiez_ItemClick(sender, new ItemClickEventArgs(null, null));
        }

        private void MenuFiltry_OkresCzasu_ItemClick(object sender, ItemClickEventArgs e)
        { }

        //Wystawianie dokumentu na podstawie wybranego -> DODANIE FAKTURY KORYGUJĄCEJ
        private void KorygujDokument()
        { }

        /// <summary>
        /// Space toggles the Zaksiegowano flag on every selected invoice. Pressing it again on the
        /// same selection toggles each flag back, so rows with mixed flags stay mixed.
        /// </summary>
        private void WidokListy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 32) // SPACJA
            {
                int[] zaznaczone = this.WidokListy.GetSelectedRows();

                if (zaznaczone != null && zaznaczone.Length > 0)
                {
                    FakturaVAT dokument = null;

                    foreach (int i in zaznaczone)
                    {
                        dokument = ((FakturaVAT)this.WidokListy.GetRow(i));
                        // AutoCreateOption.None tells XPO not to create or alter database tables
                        // or columns for this session while the rows are being saved.
                        dokument.Session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
                        dokument.Zaksiegowano = !dokument.Zaksiegowano;
                        dokument.Save();
                    }

                    // One commit covers the whole loop, through the session of the last row
                    // handled. This relies on all selected rows sharing that session; a row held
                    // by another session would be saved but not committed here. The loop always
                    // runs at least once, so dokument is not null at this point.
                    dokument.Session.CommitChanges();

                    // With more than one row selected, the first row keeps focus but leaves the
                    // selection, and the second row stays selected.
                    if (zaznaczone.Count() > 1)
                    {
                        WidokListy.FocusedRowHandle = zaznaczone[0];
                        WidokListy.UnselectRow(zaznaczone[0]);
                        WidokListy.SelectRow(zaznaczone[1]);
                    }

                    // LayoutChanged and RefreshData repaint the rows so the toggled flags show at
                    // once.
                    WidokListy.LayoutChanged();
                    this.WidokListy.RefreshData();
                }
            }
        }

        private void MenuDrukuj_WybranaFVAT_PodgladDuplikatu_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_WystawKorektę_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuRaporty_Raport_FVAT_PozycjeDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuRaporty_Raport_FVAT_PozycjeTowary_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuFiltry_WszystkieNierozliczone_Nieprzekroczone_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void ListaFVAT_Okno_FormClosing(object sender, FormClosingEventArgs e)
        { }

        private void ListaFVAT_Okno_Shown(object sender, EventArgs e)
        { }

        private void MenuSpecjalne_Eksport_OPTIMA_VATR_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_FlySoft_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Wybrana_ORYGINAL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Wybrana_KOPIA_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_WybranaPodglad_ORYGINAL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_WybranaPodglad_KOPIA_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_BazaDanych_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuWyswietl_WszystkieNierozliczone_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_RewizorGT_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_Zaksiegowane_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuPowiazane_GenerujKPO_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuPowiazane_PokazKPO_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_IBiznes_MDB_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_IBiznes_SQL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_GenerujWezwania_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Koperty_C5_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Koperty_C6_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuDrukuj_Koperty_DL_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_DrukujListe_Poziomo_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_PodgladListy_Poziomo_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_WFFakir_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_OPTIMA_Rozproszona_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_Wybrane_PDF_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_RAMZES_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_Przelicz_WartoscPLN_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_PrzeliczIlosc_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuImportuj_InsertGT_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuPowiazane_WZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void Przycisk_Kopia_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuEksportuj_FAKIR_PrzedzialCzasu_ItemClick(object sender, ItemClickEventArgs e)
        { }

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

        private void MenuSpecjalne_CofnijOdwrotneObciazenie_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_Archiwum_Oznacz_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void MenuSpecjalne_Archiwum_Usun_ItemClick(object sender, ItemClickEventArgs e)
        { }

        #endregion Metody / ItemClick

        /// <summary>
        /// Releases the designer components before the base form is disposed. When called from the
        /// finalizer, disposing is false and they are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        { }
    }
}
