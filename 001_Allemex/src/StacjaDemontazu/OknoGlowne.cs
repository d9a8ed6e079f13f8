/*
 * The main window of the program: an MDI container whose menus, toolbar, left navigation bar and
 * docked panels open the program's lists, documents and reports, most of them handed to
 * Allemex.Program.OtworzOknoNaKarcie. On load it connects to the database (Polacz, which sets the
 * XPO defaults and the BazaDanychPolaczenie statics), signs an operator in when
 * Moduly.LogowanieOperatora asks for it (Zaloguj), applies module switches and the operator's
 * locks (WeryfikujUprawnienia), then fills the reports tree by reflection and the CRM tasks grid.
 * State is shared through static members of other classes: Moduly holds the operator's id, name
 * and type, BazaDanychPolaczenie the connection and its parts, and Properties.Settings what is
 * kept between starts. Order matters: the status bar, the permissions and the task grid read what
 * Polacz and Zaloguj set, so they run after them, and a change of connection closes the open child
 * windows before reconnecting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using Allemex.Dodatki.Interfejs;

namespace StacjaDemontazu
{
    /// <summary>
    /// The fields are the designer's controls, created and wired in InitializeComponent; each
    /// handler below is attached there by an explicit += line, so a renamed handler needs that line
    /// changed with it.
    /// </summary>
    public class OknoGlowne : dsXtraForm
    {
        private Allemex.KluczLicencyjny.KluczLicencyjny klucz;
        private System.DateTime DataPublikacji;
        private Allemex.Dodatki.OknoLadowanie okno_ladowanie;
        private string Wiadomosci;
        private System.Collections.Generic.List<Allemex.Dodatki.pl.allemex.klient.Szkolenie_ViewModel> NajblizszeSzkolenia;
        /// <summary>
        /// Owner of the components created with it in InitializeComponent (the bar and dock
        /// managers, the look-and-feel, the alert control, the bar controller and the tabbed MDI
        /// manager); Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The bar manager of every menu, toolbar and status item; MenuGlowne is its main menu,
        /// bar3 its status bar, and dockManager1 uses it as its menu manager.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// The main menu bar: System, Słowniki, Odpady, Magazyn, Faktury, Opłaty, Akcyza, Aukcje,
        /// Sprawozdania, CRM, Eksportuj, Ustawienia and Pomoc, in that order.
        /// </summary>
        private DevExpress.XtraBars.Bar MenuGlowne;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// The Ustawienia submenu; WeryfikujUprawnienia hides it when BRAK_ZARZADZANIA_USTAWIENIAMI
        /// is set or when the operator has Uprawnienia_BlokujUstawienia.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        /// <summary>
        /// The status bar, docked at the bottom, with the server, database, user, information, BDO
        /// and licence items in that order.
        /// </summary>
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// The left navigation bar of groups and links, hosted in PanelPolecenia;
        /// WeryfikujUprawnienia sets the Visible flag of several of its groups and links.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl LewyPanel;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKontrahenci;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_ListaBaz;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_WybierzBaze;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_AktualizujBaze;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_PolaczenieSQL;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWybierzBaze;
        private DevExpress.LookAndFeel.DefaultLookAndFeel wyglad;
        private DevExpress.XtraNavBar.NavBarItem GrupaKontrahenci_Lista;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_Wyglad;
        private DevExpress.XtraNavBar.NavBarItem GrupaKontrahenci_ListaGrup;
        private DevExpress.XtraBars.BarButtonItem PrzyciskPrzyjmijPojazd;
        private DevExpress.XtraNavBar.NavBarGroup GrupaEwidencjaOdpadow;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_KPO;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_KEO;
        private DevExpress.XtraNavBar.NavBarGroup GrupaEwidencjaPojazdow;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaPojazdow_PPNK;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaPojazdow_MagazynPojazdow;
        /// <summary>
        /// Status text written by PokazDanePolaczenia: "Serwer: " followed by the data source part
        /// Polacz read from the connection string.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Serwer;
        /// <summary>
        /// Status text written by PokazDanePolaczenia from BazaDanychPolaczenie.xpo_baza, the
        /// initial catalog of the current connection.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem PasekStanu_BazaDanych;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaPojazdow_PDP;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen;
        private DevExpress.XtraNavBar.NavBarGroup GrupaCzesci;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_MagazynCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Licencja;
        private DevExpress.XtraBars.BarButtonItem PrzyciskMagazynCzesci;
        private DevExpress.XtraBars.BarButtonItem PrzyciskMagazynOdpadow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskMagazynPojazdow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDemontazPojazdow;
        private DevExpress.XtraBars.BarButtonItem PrzyciskEmail;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wiadomosci;
        private DevExpress.XtraNavBar.NavBarGroup GrupaKasaBank;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_RejestryKasowe;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_ListaKP;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_ListaKW;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_WZCzesciLista;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZdalnaKopia_SerwerFTP;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_ZdalnaKopia;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_Informacje;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem Ustawienia_KasaBank_Kasa;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_KopiaZapasowa;
        private DevExpress.XtraNavBar.NavBarGroup GrupaZPO_ZPR;
        private DevExpress.XtraNavBar.NavBarItem GrupaZPO_ZPR_ListaZPO;
        private DevExpress.XtraNavBar.NavBarItem GrupaZPO_ZPR_ListaZPR;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_RejestryBankowe;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Dokumenty_FVAT_Jednostki;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_KontaBankowe;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_PWO;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_DrukarkaGraficzna;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_PPO;
        /// <summary>
        /// The Słowniki submenu; each WeryfikujUprawnienia pass shows it again, and only the
        /// operator's Uprawnienia_ZablokujSlowniki hides it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuSlowniki;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogOdpadow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_OddzialyFirmy;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KomentarzePrzyjecPojazdow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogPojazdow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_DefinicjeTowarow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogRodzajowCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Instalacje;
        /// <summary>
        /// The Odpady submenu: the three download lists and the RW and PW waste documents.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_MagazynyPojazdow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_MagazynyOdpadow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_MagazynyCzesci;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Informacje;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_ImportujDaneFirmy;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_KEOP;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StawkiVAT;
        private DevExpress.XtraBars.BarSubItem MenuSprawozdania;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_ListaZmian;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Operatorzy;
        /// <summary>
        /// Status text written by PokazDanePolaczenia: the signed-in operator's name, or the SQL
        /// user id when no operator is set.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Uzytkownik;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_ZlomowanieCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_DecyzjeOdpadowe;
        /// <summary>
        /// The Faktury submenu, shown by the Moduly.Faktury switch and hidden again by the
        /// operator's Uprawnienia_ZablokujFaktury.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuFaktury;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FVATWewnetrzna;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_UrzedyMarszalkowskie;
        /// <summary>
        /// The Opłaty submenu of seven fee lists; the vehicles item opens an owned window, the
        /// others tabs.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuOplaty;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_Pojazdy;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_Spalanie;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_Kotly;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_OdbiornikiSciekow;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_WodyOpadowe;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_MiejscaKorzystania;
        private DevExpress.XtraBars.BarButtonItem MenuOplaty_ZrodlaPowstania;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_NazwaCzesci_Lista;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_SprzedazCzesci_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZdalnaPomoc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KupLicencje;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SchematDemontazu_Lista;
        /// <summary>
        /// Dock manager of the four root panels: PanelPolecenia and dockPanel1 on the left,
        /// PanelStatystyki and PanelNarzedzi on the right.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// The left dock panel around LewyPanel; its Visible follows the Lewy panel check of the
        /// Ustawienia menu.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel PanelPolecenia;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        /// <summary>
        /// Check editor on the Ustawienia menu; its EditValue is a bool once OknoGlowne_Load
        /// assigns it, and each change shows or hides PanelPolecenia and is saved.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem MenuUstawienia_LewyPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_AktyPrawne;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_Prezentacja;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_Szkolenia;
        private DevExpress.XtraNavBar.NavBarGroup GrupaSkroty;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturyVAT;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturyKorygujace;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_KonfiguracjaUstawien_Okna;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaWE;
        private DevExpress.XtraBars.BarSubItem MenuMagazyn;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_ListaUKS;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_DWOdpady;
        /// <summary>The item of the open DW waste list, which the list hides when it closes; no bar of this window shows it.</summary>
        public DevExpress.XtraBars.BarButtonItem DokWZPokazLista { get; } = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PMMOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_BO_Odpady;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_FPOM;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_WZOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Waluty;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_KwitWagowy;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_MiernikWagowy;
        private DevExpress.XtraBars.BarButtonItem MenuSystem_UaktualnijWszystkieBazy;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Kierowcy;
        private DevExpress.XtraBars.BarSubItem MenuSlowniki_SlownikiTowary;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ProduktyOdpadowe;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ZrodlaPochodzeniaOdpadow;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_SynchronizacjaKatalogow;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PZOdpady;
        /// <summary>
        /// Right dock panel holding the recovery and recycling group: year, two gauges, two labels
        /// and the refresh link.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel PanelStatystyki;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup Grupa_PoziomyOR;
        /// <summary>
        /// Link that recomputes the recovery and recycling labels for the year in RokEwidencji.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit PoziomyOdzysku_Odswiez;
        private DevExpress.XtraGauges.Win.GaugeControl StacjaDemontazu_PoziomOdzysku;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge StacjaDemontazu_PoziomOdzysku_Licznik;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent arcScaleEffectLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent2;
        /// <summary>
        /// Label rewritten by the refresh link as "Recykling: " plus the percentage and " %".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Recykling_Info;
        /// <summary>
        /// Label rewritten by the refresh link as "Odzysk: " plus the percentage and " %".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl Odzysk_Info;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_BO_Czesci;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_FPOM;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_KPO;
        private DevExpress.XtraBars.BarButtonItem MenuDokumenty_RWOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuDokumenty_PWOdpady;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_SprawdzAktualizacje;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_Raport_WykorzystanieIlosciZDecyzji;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_MapaKontrahetow;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_Zalacznik7;
        private DevExpress.XtraNavBar.NavBarItem GrupaEwidencjaOdpadow_PPOF;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_Paragony;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_ParagonOdpady;
        private DevExpress.XtraBars.BarSubItem MenuAkcyza;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_DokumentDostawy_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_RaportMiesieczny;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_RaportMiesieczny_Zwolnionych;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_DeklaracjaAKCWW;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Year spin read, converted to int, when the Odśwież link is clicked.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit RokEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_Ustawienia;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_SprawdzWersje;
        /// <summary>
        /// Right dock panel holding two nested panels: the CRM tasks (dockPanel2) and the tool
        /// links (dockPanel3).
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel PanelNarzedzi;
        /// <summary>
        /// The Raporty dock panel around Raporty_Drzewo; hidden by BRAK_RAPORTOW or by the
        /// operator's Uprawnienia_ZablokujRaporty.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        /// <summary>
        /// Tree bound to the ElementDrzewa list built in UtworzDrzewoRaportow; nodes are keyed by
        /// ID and linked by IdNadrzednego, its one column shows NazwaWezla, and it is read-only.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList Raporty_Drzewo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraNavBar.NavBarItem MenuSkroty_Konsultant;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Raport_Polaczenia;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_Ustawienia;
        private DevExpress.XtraBars.BarSubItem MenuAllegro;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_Aukcja_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_SzablonLista_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaVATZakup_Lista;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// Grid bound by PokazZadaniaCRM to an XPCollection of CRM tasks.
        /// </summary>
        private DevExpress.XtraGrid.GridControl CRM_Lista_Zadania;
        /// <summary>
        /// Read-only view with the single Temat column; a double-click opens the focused task in
        /// its editor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView CRM_WidokListy_Zadania;
        private DevExpress.XtraGrid.Columns.GridColumn colTemat;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_PanelKontrahenta;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_WezwaniaDoZaplaty;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SprzetLista;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_KontoAllegro_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_BOSprzet;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_Aukcja_Formularz_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_ZwoleniaOdAkcyzy;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_KEWW_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_ZestawienieDokumentow;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_Inwentaryzacja;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Slownik_RodzajNadwozia_Lista;
        private DevExpress.XtraBars.DefaultBarAndDockingController Kontroler_PaskiNarzedzi;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PZSprzet;
        private DevExpress.XtraBars.BarSubItem barSubItem15;
        private DevExpress.XtraBars.BarSubItem barSubItem16;
        private DevExpress.XtraBars.BarSubItem barSubItem17;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KontoPocztowe;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SzabloWiadomosci;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Wydruki;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_UKSZSEiE;
        private DevExpress.XtraNavBar.NavBarItem Dokumenty_Wniosek_DPODPR;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Komentarz_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem18;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_ParametryAukcji_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Konfiguracja;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_PZCzesci_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_WZSprzet;
        /// <summary>
        /// The Narzędzia tool panel filling PanelNarzedzi below the tasks, with links to the
        /// spreadsheet, PDF viewer, text editor, JPK and report generator.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ArkuszKalkulacyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.HyperLinkEdit Link_PrzegladarkaPDF;
        private DevExpress.XtraEditors.HyperLinkEdit Link_EdytorTekstu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Alert control; a click on any alert it shows opens the message list.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl Powiadomienia;
        private System.ComponentModel.BackgroundWorker OdbieranieWiadomosci;
        private DevExpress.XtraNavBar.NavBarItem GrupaPrzetwarzanieOdpadow_PPO2;
        /// <summary>
        /// The CRM submenu (orders, containers, pickup schedule, PWK list); each
        /// WeryfikujUprawnienia pass shows it again, and Uprawnienia_ZablokujCRM hides it.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaWE_Korekta;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_NotaKsiegowa;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wyloguj;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Opakowania;
        private DevExpress.XtraNavBar.NavBarItem GrupaKasaBank_Przelewy;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem14;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_WFFAKIR;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ProfileSQL;
        private DevExpress.XtraEditors.HyperLinkEdit Link_JPK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarSubItem barSubItem19;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_Zamowienia;
        private DevExpress.XtraBars.BarSubItem barSubItem20;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_ListaKontenerow_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_TerminarzOdbioruKontenerow_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuCRM_ListaPWK_Okno;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZapisaneListy;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_WarunkiPoSprzedazy_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuAllegro_KosztWysylki_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem21;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Sprawozdanie_Komunalne_2016_Okno;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista;
        /// <summary>
        /// Shows the MDI children of this window as tabs (this window is its MdiParent and has
        /// IsMdiContainer set); ZmienPolaczenie closes those children through MdiChildren.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private System.ComponentModel.BackgroundWorker OdswiezanieTokenow;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzZgloszenie;
        private DevExpress.XtraBars.BarSubItem barSubItem22;
        private DevExpress.XtraBars.BarButtonItem MenuOdpady_Przycisk_BDO_KPO_Lista;
        private DevExpress.XtraNavBar.NavBarItem GrupaSkroty_StrefaKlienta;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_BDO;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_JPK_Procedura_Lista;
        private DevExpress.XtraBars.BarSubItem barSubItem23;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Gmina_Lista;
        private DevExpress.XtraNavBar.NavBarItem Przycisk_BDO_Integracja;
        private DevExpress.XtraNavBar.NavBarGroup GrupaMagazyn;
        private DevExpress.XtraNavBar.NavBarItem GrupaMagazyn_FPOM_Lista;
        private DevExpress.XtraNavBar.NavBarItem GrupaMagazyn_KwitWagowy;
        private DevExpress.XtraNavBar.NavBarItem GrupaMagazyn_PZOdpady;
        private DevExpress.XtraNavBar.NavBarItem GrupaMagazyn_WZOdpady;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_ZablokowaneOkresy;
        private DevExpress.XtraBars.BarButtonItem MenuSlownik_Kraj_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Urzadzenia;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StanowiskaRobocze;
        private DevExpress.XtraBars.BarButtonItem MenuOdpady_KPOK_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuOdpady_KEOK_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_GeneratorRaportow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarStaticItem BDO_Status;
        private DevExpress.XtraBars.BarStaticItem LicencjaInfo;
        /// <summary>
        /// The Polecenia toolbar in the third row at the top, with no links of its own.
        /// </summary>
        private DevExpress.XtraBars.Bar bar2;

        /// <summary>
        /// Builds a flat list of ElementDrzewa nodes, one container per namespace and one leaf per
        /// report class, and binds it to Raporty_Drzewo; each leaf carries the Type that
        /// Raporty_Drzewo_MouseClick later creates. Called once from OknoGlowne_Load; a second call
        /// would build a new list from scratch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UtworzDrzewoRaportow()
        {
            // Every report window of the program, under a node of its namespace, so that a click on
            // a report's node opens it. A report window opens by itself and has a report's command
            // (refresh, generate, print, export); the base windows of other reports, the helpers,
            // pickers and editors they open, and the windows handed their record or session by the
            // window that opens them (a card's report, a definition's editor) are no nodes.
            System.Type[] Typy = typeof(OknoGlowne).Assembly.GetTypes();
            // Instance members of any visibility, so that private designer fields count for
            // Polecenie and the by-name field lookup in Przekazywany can find private storage.
            System.Reflection.BindingFlags Instancja = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            // True when the class has an instance field whose name contains one of the five words;
            // Contains is ordinal and case-sensitive, so PrzyciskOdswiez matches and
            // przyciskodswiez does not. GetFields does not return a base class's private fields,
            // so a command control declared privately on a base form does not count for its
            // derived report.
            bool Polecenie(System.Type t) => System.Linq.Enumerable.Any(t.GetFields(Instancja),
                p => System.Linq.Enumerable.Any(new[] { "Odswiez", "Generuj", "Drukuj", "Wydruk", "Eksport" }, p.Name.Contains));
            // True when the class itself declares a public, writable, auto-implemented property of
            // an XPO Session type (UnitOfWork included) or of a persistent-object type, as a
            // window that expects its caller to hand it a session or record would. DeclaredOnly
            // leaves out properties inherited from a base window, and the field lookup by name
            // finds storage only for auto-implemented properties, so one with its own accessor
            // bodies is not counted.
            bool Przekazywany(System.Type t) => System.Linq.Enumerable.Any(t.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly),
                p => p.CanWrite && (typeof(DevExpress.Xpo.Session).IsAssignableFrom(p.PropertyType) || typeof(DevExpress.Xpo.XPBaseObject).IsAssignableFrom(p.PropertyType))
                    && t.GetField("<" + p.Name + ">k__BackingField", Instancja) != null);
            // The report windows outside the report namespaces, which no menu opens, are nodes too.
            System.Type[] Dolaczone = { typeof(Allemex.Dodatki.BDO.GUI.Komunalne.BDO_Sprawozdanie_Kom_Odbierajacy_Lista), typeof(Allemex.Odpady.Raport_ZbieranieSprzetu_PPS),
                typeof(Allemex.Odpady.Raporty_TowarDepozytowy_Okno), typeof(Allemex.Odpady.Raporty_TowarDepozytowy_Kontrahenci_Okno), typeof(Allemex.Odpady.SprawozdanieKwartalne_OdpadyKomunalne_Okno),
                typeof(Allemex.Odpady.Raport_Przyjec_Sprzetu), typeof(Allemex.Odpady.DemontazPojazdow.Raport_PDPCzesci), typeof(Allemex.Odpady.DemontazPojazdow.Raport_PDP_Odpady),
                typeof(Allemex.DemontazPojazdow.Raporty_OdpadyDemontaz_Okno), typeof(Allemex.DemontazPojazdow.Raporty_PrzyjetePojazdy), typeof(Allemex.Odpady.GUI.Raporty.BDO.BDO_DemontazPojazdow_Poziomy) };
            // Nodes in the order they are added; each ID is the list's count plus one at that
            // moment, so IDs run 1, 2, 3 and on without gaps.
            System.Collections.Generic.List<ElementDrzewa> Wezly = new System.Collections.Generic.List<ElementDrzewa>();
            // Because && binds tighter than ||, a type listed in Dolaczone passes at once and none
            // of the other tests apply to it, so each listed type must itself be a Form with a
            // public parameterless constructor for the click handler to create it. Any other type
            // must be a concrete Form in a namespace ending in .Raporty, have a public
            // parameterless constructor, be no other type's direct base class, have a command
            // field and take no handed-in session or record. The sort key is the full name
            // "Namespace.Name".
            foreach (System.Type Klasa in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(Typy,
                t => System.Array.IndexOf(Dolaczone, t) >= 0 || !t.IsAbstract && typeof(Form).IsAssignableFrom(t) && t.Namespace != null && t.Namespace.EndsWith(".Raporty") && t.GetConstructor(System.Type.EmptyTypes) != null
                    && !System.Linq.Enumerable.Any(Typy, o => o.BaseType == t) && Polecenie(t) && !Przekazywany(t)),
                t => t.Namespace + "." + t.Name))
            {
                // One container per namespace, added with parent "0" when its first report is met;
                // it is found by name rather than by sort order, because a nested namespace's full
                // names can fall among its parent's. Example: sorted types N.A, N.Sub.B and N.Z
                // give N (ID 1), A (2), N.Sub (3), B (4) and Z (5), Z going back under N.
                if (!Wezly.Exists(w => w.NazwaWezla == Klasa.Namespace))
                    ElementDrzewa.DodajElement(Wezly, new ElementDrzewa { ID = Wezly.Count + 1, NazwaWezla = Klasa.Namespace, Kontener = true }, "0");
                // The leaf takes its node text and NazwaKlasy from the class name, its namespace
                // string as the parent to attach to, and the Type itself as the last argument.
                ElementDrzewa.DodajElement(Wezly, new ElementDrzewa { ID = Wezly.Count + 1, NazwaWezla = Klasa.Name, NazwaKlasy = Klasa.Name, PrzestrzenNazw = Klasa.Namespace, Okno = true }, Klasa.Namespace, Klasa);
            }
            // Assigning the list builds the nodes; the tree's key and parent field names (ID,
            // IdNadrzednego) are set in InitializeComponent.
            Raporty_Drzewo.DataSource = Wezly;
        }
       
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OknoGlowne()
        {
            // Builds the controls, bars and event wiring only; connecting, signing in and filling
            // the panels wait for OknoGlowne_Load, so constructing the window touches no database.
            InitializeComponent();
        }

        //--------------------------------------------
        private void ElementMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--------------------------------------------------------------
        private void AktualizujWszystkieBazy()
        {
        }
        //--------------------------------------------------------------
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AktualizujSQL(bool info)
        {
        }

        //--------------------------------------------------------------
        private void PokazDanePolaczenia()
        {
            // Reads the parts Polacz stored from the connection string, so it shows a new
            // connection only when called after Polacz, as OknoGlowne_Load and ZmienPolaczenie do.
            PasekStanu_Serwer.Caption = "Serwer: " + Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql;
            PasekStanu_BazaDanych.Caption = "Baza danych: " + Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza;
            // With an operator set (IdOperatora 0 or more) the caption names him; with a negative
            // id, as after Przycisk_Wyloguj clears it, it shows the SQL user id instead.
            PasekStanu_Uzytkownik.Caption = "Użytkownik: " + (Allemex.Dodatki.Moduly.IdOperatora >= 0 ? Allemex.Dodatki.Moduly.NazwaUzytkownika : Allemex.Dodatki.BazaDanychPolaczenie.xpo_uzytkownik);
        }
        //--------------------------------------------
        public void Zaloguj()
        {
            // The user list is the picker: the chosen user becomes the program's operator once his
            // password is given (a wrong one is refused and the picker comes back), and without one
            // the program ends.
            using (Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista Okno = new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista())
            {
                // The loop is left only by break, with Okno.WybranyUzytkownik accepted, or by
                // return after closing the window.
                while (true)
                {
                    // Cancel, and OK with no user selected, both end the sign-in.
                    if (Okno.ShowDialog(this) != DialogResult.OK || Okno.WybranyUzytkownik == null)
                    {
                        // Close and return do not stop the caller: OknoGlowne_Load or
                        // Przycisk_Wyloguj_ItemClick goes on with its next statements, with the
                        // Moduly operator fields as they were before the picker opened.
                        Close();
                        return;
                    }
                    // A user whose Haslo is null or empty is accepted with no prompt.
                    if (string.IsNullOrEmpty(Okno.WybranyUzytkownik.Haslo)) break;
                    // A fresh masked editor for each prompt, shown by the input box in place of
                    // its plain text field.
                    DevExpress.XtraEditors.TextEdit Pole = new DevExpress.XtraEditors.TextEdit();
                    Pole.Properties.PasswordChar = '*';
                    // The box returns the editor's value on OK and null when it is cancelled.
                    object Haslo = DevExpress.XtraEditors.XtraInputBox.Show(new DevExpress.XtraEditors.XtraInputBoxArgs { Owner = this, Caption = "Logowanie", Prompt = "Hasło operatora " + Okno.WybranyUzytkownik.Nazwa + ":", Editor = Pole });
                    // Exact, case-sensitive comparison with the stored Haslo; "abc" typed against
                    // a stored "ABC" is refused.
                    if (Haslo != null && Convert.ToString(Haslo) == Okno.WybranyUzytkownik.Haslo) break;
                    // A cancelled prompt (null) goes straight back to the picker without a
                    // warning; only a wrong entry shows one.
                    if (Haslo != null) DevExpress.XtraEditors.XtraMessageBox.Show(this, "Nieprawidłowe hasło.", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The accepted user becomes the program-wide operator: WeryfikujUprawnienia,
                // PokazDanePolaczenia, Ustawienia_Wyglad and the connection report all read these
                // Moduly fields.
                Allemex.Dodatki.Moduly.IdOperatora = Okno.WybranyUzytkownik.Id;
                Allemex.Dodatki.Moduly.NazwaUzytkownika = Okno.WybranyUzytkownik.Nazwa;
                Allemex.Dodatki.Moduly.TypOperatora = Okno.WybranyUzytkownik.Typ;
                // Zalogowany keeps the picker's own object, the one Ustawienia_Wyglad also writes
                // the skin name into.
                Allemex.Dodatki.Uzytkownik.Zalogowany = Okno.WybranyUzytkownik;
            }
            // Refreshes the status bar so that its user item names the operator rather than the
            // SQL user.
            PokazDanePolaczenia();
        }

        //--------------------------------------------
        private void PrzygotujKartyEwidencji()
        {
        }

        //--
        private void OknoGlowne_Load(object sender, EventArgs e)
        {
            // Stored first, before any step below opens a window or reads Program.OknoGlowne.
            Allemex.Program.OknoGlowne = this;
            // The connection of the saved profile, or else the default database on this machine.
            Properties.Settings Ustawienia = Properties.Settings.Default;
            // Example: with no saved string and no DomyslnaBazaDanych, the string is built for
            // server "(local)" with empty user and password and the database named by
            // BazaDanychPolaczenie.Aplikacja; a saved string is passed exactly as stored.
            Polacz(string.IsNullOrEmpty(Ustawienia.UstawieniaPolaczeniaSQL)
                ? Allemex.Dodatki.Narzedzia.GenerujCiagPolaczenia_MSSQL("(local)", "", "", string.IsNullOrEmpty(Ustawienia.DomyslnaBazaDanych) ? Allemex.Dodatki.BazaDanychPolaczenie.Aplikacja : Ustawienia.DomyslnaBazaDanych)
                : Ustawienia.UstawieniaPolaczeniaSQL);
            // Shown before sign-in, so the user item first names the SQL user.
            PokazDanePolaczenia();
            // Sign-in only when Moduly.LogowanieOperatora is set; otherwise the operator fields
            // keep whatever values they already hold.
            if (Allemex.Dodatki.Moduly.LogowanieOperatora) Zaloguj();
            // After sign-in, so that the chosen operator's locks are applied on top of the module
            // switches.
            WeryfikujUprawnienia();
            // Fills the tree whether or not the Raporty panel was just hidden; hiding the panel
            // only hides the filled tree.
            UtworzDrzewoRaportow();
            // Needs the session Polacz set up, since the tasks are read through
            // Session.DefaultSession.
            PokazZadaniaCRM();
            // Assigning the check raises EditValueChanged, whose handler shows or hides
            // PanelPolecenia and saves the setting back. Example: a stored
            // Interfejs_AutoukrywanieLewegoPanelu of true puts false here and hides the panel.
            MenuUstawienia_LewyPanel.EditValue = !Ustawienia.Interfejs_AutoukrywanieLewegoPanelu;
        }

        /// <summary>
        /// Connects the program to the database of the connection string: its data layer and one
        /// plain session on it become XPO's default (BazaDanychPolaczenie.XPOPolacz), so that what
        /// a window saves on the shared session is stored at once, and the windows' own sessions,
        /// units of work and collections reach the same database.
        /// </summary>
        public static void Polacz(string CiagPolaczenia)
        {
            // The profile for the given string; its CiagPolaczenia, not the argument itself, is
            // what is parsed and connected to below.
            Allemex.Dodatki.ProfilSQL Profil = Allemex.Dodatki.ProfilSQL.Pobierz(CiagPolaczenia);
            // The generic builder reads key=value pairs with case-insensitive keys but knows no
            // synonyms: only the exact keys "initial catalog", "data source" and "user id" are
            // read below, so a string written with Database= or Server= leaves those parts empty.
            System.Data.Common.DbConnectionStringBuilder Ciag = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = Profil.CiagPolaczenia };
            // A missing key gives an empty string rather than null, so the status bar and the
            // connection report show a blank part.
            string Wartosc(string Klucz) => Ciag.TryGetValue(Klucz, out object Znaleziona) ? Convert.ToString(Znaleziona) : "";
            // The profile is named from the saved PolaczenieSQLProfile setting, whatever string
            // was passed in.
            Profil.Nazwa = Properties.Settings.Default.PolaczenieSQLProfile;
            Profil.BazaDanych = Wartosc("initial catalog");
            // Set before XPOPolacz is called, so that the call connects to the new string.
            Allemex.Dodatki.BazaDanychPolaczenie.CiagPolaczenia = Profil.CiagPolaczenia;
            Allemex.Dodatki.BazaDanychPolaczenie.XPOPolacz();
            // A new database has the base currency and the units before any window reads them.
            Allemex.Dodatki.Slowniki.Slownik_Waluta.UtworzDomyslne();
            Allemex.Dodatki.DefinicjaJednostki.UtworzDomyslne();
            // The parsed parts are stored only after the connection and the defaults are in place;
            // if a step above throws, these statics still describe the previous connection.
            Allemex.Dodatki.BazaDanychPolaczenie.BazaDanych = Profil.BazaDanych;
            Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql = Wartosc("data source");
            Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza = Profil.BazaDanych;
            // Example: "data source=S;initial catalog=B;user id=U" gives xpo_adres_sql S,
            // BazaDanych and xpo_baza B, and xpo_uzytkownik U; no password is kept in these
            // statics.
            Allemex.Dodatki.BazaDanychPolaczenie.xpo_uzytkownik = Wartosc("user id");
        }
        //--------------------------------------------
        public void WeryfikujUprawnienia()
        {
            // Module switches first: BRAK_ flags take a function away when they are true.
            GrupaEwidencjaPojazdow.Visible = GrupaCzesci.Visible = GrupaZPO_ZPR.Visible = Allemex.Dodatki.Moduly.StacjaDemontazu;
            // The four vehicle-dismantling toolbar buttons share one visibility, from the same
            // switch as the three vehicle groups above.
            PrzyciskPrzyjmijPojazd.Visibility = PrzyciskMagazynPojazdow.Visibility = PrzyciskDemontazPojazdow.Visibility = PrzyciskMagazynCzesci.Visibility = Widocznosc(Allemex.Dodatki.Moduly.StacjaDemontazu);
            // Whole menus follow their module switches: invoices, excise and auctions, each shown
            // on true and hidden on false.
            MenuFaktury.Visibility = Widocznosc(Allemex.Dodatki.Moduly.Faktury);
            MenuAkcyza.Visibility = Widocznosc(Allemex.Dodatki.Moduly.Akcyza);
            MenuAllegro.Visibility = Widocznosc(Allemex.Dodatki.Moduly.Allegro);
            // Each BRAK_ flag hides what it names when true; for example BRAK_EWIDENCJI hides the
            // whole Ewidencja odpadów group, its KPO and KEO links included.
            GrupaEwidencjaOdpadow.Visible = !Allemex.Dodatki.Moduly.BRAK_EWIDENCJI;
            GrupaKontrahenci.Visible = !Allemex.Dodatki.Moduly.BRAK_ZARZADZANIA_KONTRAHENTAMI;
            MenuUstawienia.Visibility = Widocznosc(!Allemex.Dodatki.Moduly.BRAK_ZARZADZANIA_USTAWIENIAMI);
            GrupaKasaBank_RejestryKasowe.Visible = !Allemex.Dodatki.Moduly.BRAK_ZARZADZANIA_REJESTRAMI_KASOWYMI;
            // The Raporty panel from its module flag; the operator's report lock below can only
            // hide it further.
            dockPanel1.Visible = !Allemex.Dodatki.Moduly.BRAK_RAPORTOW;
            // What only an operator's lock hides shows again, so that the next operator sees what he may.
            MenuSlowniki.Visibility = barSubItem3.Visibility = BarItemVisibility.Always;
            // The KPO and KEO links are reset the same way; their group can still be hidden by
            // BRAK_EWIDENCJI, which this reset does not override.
            GrupaEwidencjaOdpadow_KPO.Visible = GrupaEwidencjaOdpadow_KEO.Visible = true;
            // Then the logged-in operator's own locks.
            if (Allemex.Dodatki.Moduly.IdOperatora < 0) return;
            // Read by key from XpoDefault.Session, so the locks are those of the stored operator
            // record.
            Allemex.Dodatki.Uzytkownik Operator = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<Allemex.Dodatki.Uzytkownik>(Allemex.Dodatki.Moduly.IdOperatora);
            // No such record: only the module switches apply.
            if (Operator == null) return;
            // Each lock only hides; none can show what a module switch hid. Example: the Faktury
            // module on and Uprawnienia_ZablokujFaktury set leave MenuFaktury at Never.
            if (Operator.Uprawnienia_BlokujUstawienia) MenuUstawienia.Visibility = BarItemVisibility.Never;
            if (Operator.Uprawnienia_ZablokujSlowniki) MenuSlowniki.Visibility = BarItemVisibility.Never;
            if (Operator.Uprawnienia_ZablokujFaktury) MenuFaktury.Visibility = BarItemVisibility.Never;
            if (Operator.Uprawnienia_ZablokujCRM) barSubItem3.Visibility = BarItemVisibility.Never;
            if (Operator.Uprawnienia_ZablokujRaporty) dockPanel1.Visible = false;
            if (Operator.Uprawnienia_ZablokujKPO) GrupaEwidencjaOdpadow_KPO.Visible = false;
            if (Operator.Uprawnienia_ZablokujKEO) GrupaEwidencjaOdpadow_KEO.Visible = false;
            // Hides the vehicle group only; the four toolbar buttons set from the same module
            // switch keep their visibility.
            if (Operator.Uprawnienia_Zablokuj_DemontazPojazdow) GrupaEwidencjaPojazdow.Visible = false;
        }

        /// <summary>
        /// Maps a flag to a bar item visibility: true to Always, false to Never.
        /// </summary>
        private static BarItemVisibility Widocznosc(bool Widoczny)
        {
            return Widoczny ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
        //--
        private void OtworzNewsBoard()
        {
        }
        //--
        private void Ustawienia_PolaczenieSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The server, database and user of the connection, as the imports ask them; OK stores the
            // connection (with its password) for the next starts and connects to it.
            using (Allemex.Odpady.ImportowanieDanych.ImportDanych_Ustawienia_SQL Okno = new Allemex.Odpady.ImportowanieDanych.ImportDanych_Ustawienia_SQL())
            {
                // Pre-filled with the parts Polacz stored; the password box is not filled in, so
                // the new string carries whatever is typed there.
                Okno.SQL_AdresSerwera.EditValue = Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql;
                Okno.SQL_NazwaBazyDanych.EditValue = Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza;
                Okno.SQL_Uzytkownik.EditValue = Allemex.Dodatki.BazaDanychPolaczenie.xpo_uzytkownik;
                // Cancel leaves the connection and the saved settings as they are.
                if (Okno.ShowDialog(this) != DialogResult.OK) return;
                // Builds the string from the boxes' text, untrimmed, and hands it to
                // ZmienPolaczenie, which saves it, closes the tabs and connects.
                ZmienPolaczenie(Allemex.Dodatki.Narzedzia.GenerujCiagPolaczenia_MSSQL(Okno.SQL_AdresSerwera.Text, Okno.SQL_Uzytkownik.Text, Okno.SQL_Haslo.Text, Okno.SQL_NazwaBazyDanych.Text));
            }
        }
        //--
        private void Ustawienia_AktualizujBaze_ItemClick(object sender, ItemClickEventArgs e)
        {
            AktualizujSQL(true);
        }
        //--
        private void Ustawienia_ListaBaz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void okno_UtworzonoBaze(string nowa_baza)
        {
            // The database of that name on the same server becomes the program's (a new one starts empty).
            System.Data.Common.DbConnectionStringBuilder Ciag = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = Allemex.Dodatki.BazaDanychPolaczenie.CiagPolaczenia };
            // A missing key gives an empty string, so a current string without a password key
            // yields an empty password.
            string Wartosc(string Klucz) => Ciag.TryGetValue(Klucz, out object Znaleziona) ? Convert.ToString(Znaleziona) : "";
            // Example: a current string with data source S, user id U and password P, and
            // nowa_baza "B2", gives a string for S, U and P with database B2.
            ZmienPolaczenie(Allemex.Dodatki.Narzedzia.GenerujCiagPolaczenia_MSSQL(Wartosc("data source"), Wartosc("user id"), Wartosc("password"), nowa_baza));
        }
        //--
        /// <summary>Stores the connection for the next starts, closes the open tabs (they hold the old database) and connects to it.</summary>
        private void ZmienPolaczenie(string CiagPolaczenia)
        {
            // MdiChildren returns an array of the children, so closing them while looping does not
            // disturb the loop.
            foreach (Form Karta in MdiChildren) Karta.Close();
            // Saved before connecting: if Polacz throws, the new string is still the one the next
            // start uses.
            Properties.Settings.Default.UstawieniaPolaczeniaSQL = CiagPolaczenia;
            Properties.Settings.Default.Save();
            Polacz(CiagPolaczenia);
            // Refreshes the status bar from the statics Polacz has just set.
            PokazDanePolaczenia();
        }
        //--
        /// <summary>A setting of the remote copy asked in a box, stored in the program's database (module Synchronizacja); the value kept when cancelled.</summary>
        private string UstawienieZdalnejKopii(string Nazwa, string Pytanie, string Biezaca, bool Haslo)
        {
            // The value shown as default is read through KonfiguracjaUstawien under the given name
            // in the Synchronizacja module, with the caller's current value passed along to that
            // call.
            Biezaca = Allemex.Dodatki.KonfiguracjaUstawien.PobierzUstawienie_String(Nazwa, "Synchronizacja", Pytanie, Biezaca);
            DevExpress.XtraEditors.TextEdit Pole = new DevExpress.XtraEditors.TextEdit();
            // A masked editor for the password setting, plain text for the others.
            if (Haslo) Pole.Properties.PasswordChar = '*';
            // The stored value is the box's default, so OK without typing keeps it.
            object Wartosc = DevExpress.XtraEditors.XtraInputBox.Show(new DevExpress.XtraEditors.XtraInputBoxArgs { Owner = this, Caption = "Zdalna kopia zapasowa", Prompt = Pytanie, Editor = Pole, DefaultResponse = Biezaca });
            // Cancel returns the value just read, not the caller's original argument, so the
            // caller's property is refreshed from storage either way.
            if (Wartosc == null) return Biezaca;
            // Stored under the same name and module, with the prompt and 0 as the third and fourth
            // arguments; the text is saved untrimmed.
            Allemex.Dodatki.KonfiguracjaUstawien.ZapiszUstawienie(Nazwa, "Synchronizacja", Pytanie, 0, Convert.ToString(Wartosc));
            // Returned so the caller can put it into its KonfiguracjaUstawien property; the three
            // remote-copy handlers below do exactly that.
            return Convert.ToString(Wartosc);
        }
        //--
        private void Ustawienia_WybierzBaze_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shared by the Ustawienia menu item and the toolbar button PrzyciskWybierzBaze, which
            // InitializeComponent wires to this same handler.
            using (Allemex.Dodatki.BazaDanychSQLOkno Okno = new Allemex.Dodatki.BazaDanychSQLOkno { Text = "Wybierz bazę" })
            {
                // Pre-filled with the current database name.
                Okno.nazwa.EditValue = Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza;
                // OK passes the trimmed name to okno_UtworzonoBaze, which keeps server, user and
                // password; an empty name is passed on as empty.
                if (Okno.ShowDialog(this) == DialogResult.OK) okno_UtworzonoBaze(Okno.nazwa.Text.Trim());
            }
        }
        //--
        private void GrupaKontrahenci_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new list window on each click, handed to OtworzOknoNaKarcie; no reference to it is
            // kept here.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kontrahenci.ListaKontrahentow_Okno());
        }
        //--
        private void GrupaEwidencjaOdpadow_KEO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The KEO list; WeryfikujUprawnienia hides this link when the operator has
            // Uprawnienia_ZablokujKEO.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaKEO_Okno());
        }
        //--
        private void Ustawienia_Wyglad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The signed-in operator's skin (Uzytkownik.NazwaSkory), which the report windows take on.
            Allemex.Dodatki.Uzytkownik Operator = Allemex.Dodatki.Moduly.IdOperatora < 0 ? null : DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<Allemex.Dodatki.Uzytkownik>(Allemex.Dodatki.Moduly.IdOperatora);
            // No operator set (negative IdOperatora) or no record for him: there is no operator to
            // keep a skin for.
            if (Operator == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Wygląd należy do operatora: wybierz go najpierw (System → Wyloguj).", "Wygląd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The choices are the skin names of DevExpress's SkinStyle; DisableTextEditor keeps
            // the user to those names.
            DevExpress.XtraEditors.ComboBoxEdit Skory = new DevExpress.XtraEditors.ComboBoxEdit();
            Skory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Each public static field of SkinStyle is one skin, turned into its name by
            // SkinStyle's string conversion.
            foreach (System.Reflection.FieldInfo Pole in typeof(DevExpress.LookAndFeel.SkinStyle).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                Skory.Properties.Items.Add((string)(DevExpress.LookAndFeel.SkinStyle)Pole.GetValue(null));
            // The operator's stored skin is preselected.
            object Wybrana = DevExpress.XtraEditors.XtraInputBox.Show(new DevExpress.XtraEditors.XtraInputBoxArgs { Owner = this, Caption = "Wygląd", Prompt = "Skórka operatora " + Operator.Nazwa + ":", Editor = Skory, DefaultResponse = Operator.NazwaSkory });
            // Cancel changes nothing.
            if (Wybrana == null) return;
            Operator.NazwaSkory = Convert.ToString(Wybrana);
            // Saved on the default session, so it is in the database at once.
            Operator.Save();
            // Zalogowany may be another object for the same user (the picker's), so its NazwaSkory
            // is set too, keeping both in step.
            if (Allemex.Dodatki.Uzytkownik.Zalogowany != null) Allemex.Dodatki.Uzytkownik.Zalogowany.NazwaSkory = Operator.NazwaSkory;
        }
        //--
        private void GrupaKontrahenci_ListaGrup_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The contractor groups, in the same Kontrahenci group as the contractor list; both
            // hide with the group under BRAK_ZARZADZANIA_KONTRAHENTAMI.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kontrahenci.ListaGrupKontrahentow_Okno());
        }
        //--
        private void PrzyciskPrzyjmijPojazd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The vehicle intake form, shown modally with no owner and disposed when it closes;
            // nothing here is refreshed afterwards.
            using (var Okno = new Allemex.DemontazPojazdow.PrzyjeciePojazdu_Okno())
                Okno.ShowDialog();
        }
        //--
        private void GrupaEwidencjaOdpadow_KPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The KPO list; the Przycisk_KPO shortcut adds a card through the same class's static
            // NowaKarta. Hidden by the operator's Uprawnienia_ZablokujKPO.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.KPO_RIPOK_Lista());
        }
        //--
        private void GrupaEwidencjaPojazdow_PPNK_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The parts warehouse list class, given a title, the persistent type
            // xPrzyjeciePojazdu, the criteria "Kompletny = false" and a nine-row table of member
            // path and caption; "Magazyn.Nazwa" reaches the name through the intake's warehouse
            // reference. GrupaCzesci_MagazynCzesci_LinkClicked uses the same class with no
            // arguments.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Lista("PPNK - przyjęcia pojazdów niekompletnych", typeof(Allemex.DemontazPojazdow.xPrzyjeciePojazdu), "Kompletny = false",
                new[,] { { "Numer", "Numer" }, { "DataWystawienia", "Data przyjęcia" }, { "Marka", "Marka" }, { "Model", "Model" }, { "NumerVin", "Numer VIN" },
                    { "NumerRejestracyjny", "Nr rejestracyjny" }, { "MasaPojazdu", "Masa pojazdu" }, { "WlascicielNazwa", "Właściciel" }, { "Magazyn.Nazwa", "Magazyn pojazdów" } }));
        }
        //--
        private void GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The toolbar button PrzyciskMagazynPojazdow opens this same list.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaPrzyjetychPojazdow_Okno());
        }
        //--
        private void GrupaEwidencjaPojazdow_PDP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The toolbar button PrzyciskDemontazPojazdow opens this same list.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaPDP_Okno());
        }
        //--
        private void GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The waste warehouse view with prices; the toolbar's Magazyn odpadów button opens
            // this same view.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.WidokMagazynu_Okno());
        }
        //--
        private void GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The variant without prices; no toolbar button opens it.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.WidokMagazynuBezCen_Okno());
        }
        //--
        private void GrupaCzesci_MagazynCzesci_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The same list class as the PPNK link, built with no arguments; the toolbar's Magazyn
            // części button opens it too.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Lista());
        }
        //--
        private void MenuUstawienia_Licencja_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskMagazynCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toolbar twin of the Części group's Magazyn części link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci_Lista());
        }
        //--
        private void PrzyciskMagazynOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toolbar twin of the Ewidencja odpadów link to the warehouse view with prices.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.WidokMagazynu_Okno());
        }
        //--
        private void PrzyciskMagazynPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toolbar twin of the Ewidencja pojazdów group's Magazyn pojazdów link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaPrzyjetychPojazdow_Okno());
        }
        //--
        private void PrzyciskDemontazPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toolbar twin of the Ewidencja pojazdów group's PDP link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaPDP_Okno());
        }
        //--
        private void PrzyciskEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The e-mail window, opened on a tab like the lists.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.WiadomoscEmail_Okno());
        }
        //--
        private void LewyPanel_MouseDown(object sender, MouseEventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_RejestryKasowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The cash registers; WeryfikujUprawnienia hides this link under
            // BRAK_ZARZADZANIA_REJESTRAMI_KASOWYMI.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kasa.ListaRejestrowKasowych_Okno());
        }
        //--
        private void GrupaKasaBank_ListaKP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The cash receipts have only their document window: it opens on a new KP of its own unit of work.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kasa.KPOkno());
        }
        //--
        private void GrupaKasaBank_ListaKW_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The cash payment (KW) list, beside the KP document link in the Kasa i bank group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kasa.ListaKW_Okno());
        }
        //--
        private void GrupaCzesci_WZCzesciLista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The parts issue (WZ) list of the Części group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.WZCzesci_ListaOkno());
        }
        //--
        private void MenuUstawienia_ZdalnaKopia_SerwerFTP_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The result is written back to the static property, so memory and storage hold the
            // same FTP address.
            Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_FTP_AdresSerwera = UstawienieZdalnejKopii("Synchronizacja_FTP_AdresSerwera", "Adres serwera FTP zdalnej kopii:", Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_FTP_AdresSerwera, false);
        }
        //--
        private void UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The last argument true masks the password as it is typed.
            Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_HasloKopii = UstawienieZdalnejKopii("Synchronizacja_HasloKopii", "Hasło zdalnej kopii zapasowej:", Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_HasloKopii, true);
        }
        //--
        private void UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The temporary folder, asked in a plain box like the FTP address.
            Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_FolderTymczasowy = UstawienieZdalnejKopii("Synchronizacja_FolderTymczasowy", "Folder tymczasowy zdalnej kopii:", Allemex.Dodatki.KonfiguracjaUstawien.Synchronizacja_FolderTymczasowy, false);
        }
        //--
        private void MenuSystem_ZdalnaKopia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuPomoc_Informacje_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The information window, modal with no owner and disposed when it closes.
            using (var okno = new StacjaDemontazu.OknoInformacje()) okno.ShowDialog();
        }
        //--
        private void Ustawienia_KasaBank_Kasa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSystem_KopiaZapasowa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void GrupaZPO_ZPR_ListaZPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ZPO_PojazdyLista_Okno());
        }
        //--
        private void GrupaZPO_ZPR_ListaZPR_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ZPR_PojazdyLista_Okno());
        }
        //--
        private void OknoGlowne_Shown(object sender, EventArgs e)
        {
            // Started with UPDATEALL: every database is brought up to date first.
            if (Allemex.Dodatki.Moduly.AktualizujBazy) AktualizujWszystkieBazy();
        }
        //--
        private void GrupaKasaBank_RejestryBankowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The bank registers, from the Kasa i bank group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.RejestrBankowy_Lista());
        }
        //--
        private void MenuUstawienia_Dokumenty_FVAT_Jednostki_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The unit definitions, reached from the Ustawienia menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.DefinicjaJednostki_ListaOkno());
        }
        //--
        private void MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.FormaPlatnosciListaOkno());
        }
        //--
        private void GrupaKasaBank_KontaBankowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The bank accounts, from the Kasa i bank group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.KontoBankoweListaOkno());
        }
        //--
        private void GrupaEwidencjaOdpadow_PWO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The Odpady menu's PW Odpady item opens this same list.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaPWO_Okno());
        }
        //--
        private void MenuUstawienia_DrukarkaGraficzna_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The printer the documents print on (program.ini [Drukarki] Drukarka1, read by Odpady.Drukarki); empty: the default printer.
            DevExpress.XtraEditors.ComboBoxEdit Drukarki = new DevExpress.XtraEditors.ComboBoxEdit();
            // The printers installed on this machine fill the list; the combo stays editable, so
            // any name can still be typed.
            foreach (string Drukarka in System.Drawing.Printing.PrinterSettings.InstalledPrinters) Drukarki.Properties.Items.Add(Drukarka);
            // Preselects the current first document printer, as Odpady.Drukarki.Drukarka(1)
            // returns it.
            object Wybrana = DevExpress.XtraEditors.XtraInputBox.Show(new DevExpress.XtraEditors.XtraInputBoxArgs { Owner = this, Caption = "Drukarka graficzna", Prompt = "Drukarka dokumentów (pusta: domyślna):", Editor = Drukarki, DefaultResponse = Allemex.Odpady.Drukarki.Drukarka(1) });
            // Cancel writes nothing; OK writes the trimmed text to [Drukarki] Drukarka1 of the ini
            // file, so a cleared box stores an empty entry.
            if (Wybrana != null) Allemex.Program.plikIni.WriteValue("Drukarki", "Drukarka1", Convert.ToString(Wybrana).Trim());
        }
        //--
        private void GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The DZ vehicle intakes of the Ewidencja pojazdów group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.Lista_PrzyjeciePojazdu_DZ());
        }
        //--
        private void GrupaEwidencjaOdpadow_PPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new PPO document of today, in its own unit of work.
            var sesja = new DevExpress.Xpo.UnitOfWork();
            // The parameterless UnitOfWork works on XpoDefault.DataLayer, the layer Polacz made
            // default; the window gets both the session and an xPPO created in it, and is shown
            // modally and disposed. Nothing here commits or disposes the unit of work.
            using (var okno = new Allemex.Odpady.xPPO_Okno { Sesja = sesja, xModel = new Allemex.Odpady.xPPO(sesja) { DataWystawienia = DateTime.Today } }) okno.ShowDialog();
        }
        //--
        private void MenuSlowniki_KatalogOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The waste catalogue, first item of the Słowniki menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.KatalogOdpadow_Okno());
        }
        //--
        private void MenuSlowniki_OddzialyFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Kontrahenci.ListaOddzialowOkno());
        }
        //--
        private void MenuSlowniki_KomentarzePrzyjecPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Slownik_Lista is a generic dictionary window: a title, the persistent type, then one
            // (member, caption) tuple per column; the offices, currencies, dismantling schemes,
            // packagings, countries and auction dictionaries below use it too.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Komentarze przyjęć pojazdów", typeof(Allemex.DemontazPojazdow.Slowniki_PrzyjeciePojazdu_DomysleZdanie), ("Tresc", "Treść")));
        }
        //--
        private void MenuSlowniki_KatalogPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.KatalogPojazdow_Okno());
        }
        //--
        private void MenuSlowniki_KatalogCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.KatalogCzesci_Okno());
        }
        //--
        private void MenuSlowniki_DefinicjeTowarow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The goods definitions, in the Słowniki towarów submenu with equipment and
            // packagings.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.KatalogTowarow_Okno());
        }
        //--
        private void MenuSlowniki_KatalogRodzajowCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.KatalogRodzajowCzesci_Okno());
        }
        //--
        private void MenuSlowniki_Instalacje_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Instalacja_Lista());
        }
        //--
        private void MenuSlowniki_MagazynyPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The vehicle warehouses, beside the waste and parts warehouses below.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaMagazynowPojazdow_Okno());
        }
        //--
        private void MenuSlowniki_MagazynyOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaMagazynow_Okno());
        }
        //--
        private void MenuSlowniki_MagazynyCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.ListaMagazynowCzesci_Okno());
        }
        //--
        private void MenuSystem_ImportujDaneFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_KEOP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The KEOP list of the Ewidencja odpadów group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.KEOP_Lista());
        }
        //--
        private void MenuSlowniki_StawkiVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The VAT rates dictionary.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.StawkaVAT_Lista());
        }
        //--
        private void MenuPomoc_ListaZmian_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_Operatorzy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same user list the sign-in uses as its picker, here opened on a tab to manage
            // operators.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Uzytkownicy.Uzytkownik_Lista());
        }

        //--
        private void GrupaCzesci_ZlomowanieCzesci_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Parts scrapping, from the Części group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.DemontazPojazdow.ZlomowanieCzesci_Lista());
        }
        //--
        private void MenuSlowniki_DecyzjeOdpadowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The waste decisions; the Skróty report on quantities used from decisions reads
            // against them.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaDecyzjiOkno());
        }

        //--
        private void MenuFaktury_FVATWewnetrzna_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Internal VAT invoices, first item of the Faktury menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Faktury.FVAT_Wewnetrzna_Lista());
        }
        //-- Opłaty: each fee list opens as a tab, the vehicle list as a window of its own.
        private void MenuOplaty_Pojazdy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The vehicle list shows its vehicle window as a dialog it owns.
            new Allemex.Oplaty.ListaPojazdow().Show(this);
        }
        private void MenuOplaty_Spalanie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Fuel burnt by vehicles; the remaining fee lists open on tabs the same way.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.Pojazd_Spalanie_ListaPozycji());
        }
        private void MenuOplaty_Kotly_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.Kociol_5MW_Lista());
        }
        private void MenuOplaty_OdbiornikiSciekow_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.Odbiornik_Sciekow_Lista());
        }
        private void MenuOplaty_WodyOpadowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.WodyOpadowe_Parking_Lista());
        }
        private void MenuOplaty_MiejscaKorzystania_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.MiejsceKorzystania_Lista());
        }
        private void MenuOplaty_ZrodlaPowstania_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Oplaty.Lista_ZrodelPowstania());
        }
        //--
        private void MenuSlowniki_UrzedyMarszalkowskie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The offices dictionary with five columns: name, NIP, address, region mark and
            // register number.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Urzędy marszałkowskie", typeof(Allemex.Dodatki.BDO.Model.BDO_UrzadMarszalkowski), ("Nazwa", "Nazwa"), ("NIP", "NIP"), ("Adres", "Adres"), ("OznaczenieRejonu", "Oznaczenie rejonu"), ("NumerRejestru", "Numer rejestru")));
        }
        //--
        private void MenuSlowniki_NazwaCzesci_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The names used for parts sales.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.CzesciSprzedazyNazwy_Lista());
        }

        //--
        private void GrupaCzesci_SprzedazCzesci_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Parts sales, from the Części group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.SprzedazCzesci_Lista());
        }
        //--
        private void Przycisk_ZdalnaPomoc_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_KupLicencje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_SchematDemontazu_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dismantling schemes with name, description, make, model and production year columns.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Schematy demontażu", typeof(Allemex.DemontazPojazdow.SchematDemontazu), ("Nazwa", "Nazwa"), ("Opis", "Opis"), ("Marka", "Marka"), ("Model", "Model"), ("RokProdukcji", "Rok produkcji")));
        }
        //--
        private void MenuUstawienia_LewyPanel_EditValueChanged(object sender, EventArgs e)
        {
            // The check shows or hides the left navigation panel; the choice is kept for the next start (read in OknoGlowne_Load).
            bool Widoczny = MenuUstawienia_LewyPanel.EditValue is bool Zaznaczony && Zaznaczony;
            // A value that is not a bool (null included) counts as unchecked and hides the panel.
            PanelPolecenia.Visible = Widoczny;
            // Stored inverted: the setting says hide, the check says show. Example: checked gives
            // Widoczny true and stores false.
            Properties.Settings.Default.Interfejs_AutoukrywanieLewegoPanelu = !Widoczny;
            // Saved on each change, the one OknoGlowne_Load causes at start included.
            Properties.Settings.Default.Save();
        }
        //--
        private void MenuPomoc_AktyPrawne_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuPomoc_Prezentacja_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuPomoc_Szkolenia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void PanelPolecenia_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
        }

        //--
        private void MenuFaktury_FakturyVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            var okno = new Allemex.Faktury.ListaFVAT_Okno();
            // Otworz is called on the new window before it is handed to OtworzOknoNaKarcie; the
            // waste products and BO equipment lists follow the same order.
            okno.Otworz();
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
        //--
        private void MenuFaktury_FakturyKorygujace_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Correcting VAT invoices.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.xFVATKorekta_Lista());
        }

        //--
        private void MenuUstawienia_KonfiguracjaUstawien_Okna_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuFaktury_FakturaWE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The WE invoices; its correction list is a separate item of the same menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.FakturaWE_Lista());
        }

        //--
        private void MenuMagazyn_ListaUKS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list's period has no editor of its own: like the UKS settings' default, it opens on
            // today, up to its last second, as a document keeps the time it was issued at.
            var dzis = DateTime.Today.ToString("yyyy-MM-dd");
            // For a day D the list gets DataOd "D" and DataDo "D 23:59:59", both as text in
            // yyyy-MM-dd form.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaUKS_Okno { DataOd = dzis, DataDo = dzis + " 23:59:59" });
        }
        //--
        private void MenuMagazyn_DWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The DW waste documents.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaDWOdpady_Okno());
        }
        //--
        private void MenuMagazyn_PMMOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The PMM waste documents.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xPMMOdpady_Lista());
        }
        //--
        private void MenuMagazyn_BO_Odpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The waste opening balances (BO).
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaBOMOdpady_Okno());
        }
        //--
        private void MenuMagazyn_FPOM_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same purchase list as the Magazyn group's FPOM lista link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xFPOM_Lista());
        }
        //--
        private void MenuMagazyn_WZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same waste issue list as the Magazyn group's WZ Odpady link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xWZOdpady_Lista());
        }
        //--
        private void MenuSlowniki_Waluty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes sure the default currencies exist before the list reads them, as Polacz also
            // does when it connects.
            Allemex.Dodatki.Slowniki.Slownik_Waluta.UtworzDomyslne();
            // Two columns: the short code and the name.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Waluty", typeof(Allemex.Dodatki.Slowniki.Slownik_Waluta), ("Skrot", "Skrót"), ("Nazwa", "Nazwa")));
        }
        //--
        private void MenuMagazyn_KwitWagowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // KwitWagowy_Lista, whereas the Magazyn group's Kwit wagowy link opens
            // KwitWagowyBS_Lista.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.KwitWagowy_Lista());
        }
        //--
        private void MenuUstawienia_MiernikWagowy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The weighing meters, reached from the Ustawienia menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Waga.MiernikWagowy_Lista());
        }
        //--
        private void MenuSystem_UaktualnijWszystkieBazy_ItemClick(object sender, ItemClickEventArgs e)
        {
            AktualizujWszystkieBazy();
        }
        //--
        private void MenuSlowniki_Kierowcy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_ProduktyOdpadowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            var okno = new Allemex.Odpady.ListaProduktowOdpadowychOkno();
            okno.Otworz();
            // Same order as the VAT invoice list: Otworz on the new window, then the tab.
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
        //--
        private void MenuSlowniki_ZrodlaPochodzeniaOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The sources of waste origin.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaZrodelPochodzeniaOdpadu_Okno());
        }
        //--
        private void MenuMagazyn_PZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu lists the PZ waste receipts (as Magazyn > FPOM lists the purchases).
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xPZOdpady_Lista());
        }

        //--
        private void PoziomyOdzysku_Odswiez_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The spin's decimal value converted to int; 2023 gives rok 2023, and a null value
            // gives 0.
            int rok = Convert.ToInt32(RokEwidencji.EditValue);
            // The recovery percentage for that year from StacjaDemontazu_Poziomy, written as
            // "Odzysk: X %".
            Odzysk_Info.Text = "Odzysk: " + Allemex.Odpady.DemontazPojazdow.StacjaDemontazu_Poziomy.PoziomOdzysku(rok) + " %";
            // The recycling percentage for the same year, written the same way.
            Recykling_Info.Text = "Recykling: " + Allemex.Odpady.DemontazPojazdow.StacjaDemontazu_Poziomy.PoziomRecyklingu(rok) + " %";
        }
        //--
        private void MenuMagazyn_BO_Czesci_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Parts opening balances.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.BO_Czesci_Lista());
        }

        //--
        private void Przycisk_FPOM_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new purchase document, in its own unit of work.
            var sesja = new DevExpress.Xpo.UnitOfWork();
            // TrybZapisu Nowy marks the window as adding a record; the new xFPOM lives in the new
            // unit of work, and the window is modal and disposed at the end.
            using (var okno = new Allemex.Odpady.xFPOM_Okno { Sesja = sesja, xModel = new Allemex.Odpady.xFPOM(sesja), TrybZapisu = Allemex.Dodatki.Interfejs.dsTrybiZapisu.Nowy }) okno.ShowDialog();
        }
        //--
        private void Przycisk_KPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new KPO card, as the KPO list (Ewidencja odpadów → KPO) adds one: stored, it is listed there.
            Allemex.Odpady.KPO_RIPOK_Lista.NowaKarta();
        }

        //--
        private void PanelStatystyki_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
        }
        //--
        private void MenuDokumenty_RWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RW waste operations, shown modally with no owner and disposed.
            using (var okno = new Allemex.Odpady.OknoOperacjeRWOdpady()) okno.ShowDialog();
        }
        //--
        private void MenuDokumenty_PWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same PWO list as the Ewidencja odpadów group's PWO link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaPWO_Okno());
        }
        //--
        private void Przycisk_SprawdzAktualizacje_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void MenuSkroty_Raport_WykorzystanieIlosciZDecyzji_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A report opened from the Skróty group rather than from the reports tree.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Raporty.Raport_WykorzystanieIlosciZDecyzji());
        }
        //--
        private void MenuSkroty_MapaKontrahetow_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The annex 7 list of the Ewidencja odpadów group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Zalacznik7_Lista());
        }
        //--
        private void GrupaEwidencjaOdpadow_PPOF_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The PPOF transfer protocols.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ProtokolPrzekazania_OF_Lista());
        }
        //--
        private void GrupaCzesci_Paragony_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Receipts, from the Części group; the Magazyn menu opens the waste receipts
            // separately.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Paragon_Lista());
        }
        //--
        private void MenuMagazyn_ParagonOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ParagonOdpady_Lista());
        }

        //--
        private void MenuAkcyza_DokumentDostawy_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The excise delivery documents.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.DokumentDostawy_Lista());
        }
        //--
        private void MenuAkcyza_RaportMiesieczny_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One window class serves four excise statements and the Rodzaj value chooses which:
            // here the monthly report.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Akcyza_Zestawienie_Okno(Allemex.Akcyza.Akcyza_Zestawienie_Okno.Rodzaj.RaportMiesieczny));
        }
        //--
        private void MenuAkcyza_RaportMiesieczny_Zwolnionych_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The monthly report of exempt deliveries.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Akcyza_Zestawienie_Okno(Allemex.Akcyza.Akcyza_Zestawienie_Okno.Rodzaj.RaportZwolnionych));
        }
        //--
        private void MenuAkcyza_DeklaracjaAKCWW_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The AKCWW declaration.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Akcyza_Zestawienie_Okno(Allemex.Akcyza.Akcyza_Zestawienie_Okno.Rodzaj.DeklaracjaAKCWW));
        }
        //--
        private void MenuAkcyza_Ustawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Modal, owned by this window, and disposed when it closes.
            using (var okno = new Allemex.Akcyza.DokumentDostawy_Ustawienia_Okno())
                okno.ShowDialog(this);
        }

        //--
        private void MenuPomoc_SprawdzWersje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Raporty_Drzewo_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on a report's node opens that report on a tab; group nodes only expand.
            ElementDrzewa Element = Raporty_Drzewo.GetDataRecordByNode(Raporty_Drzewo.FocusedNode) as ElementDrzewa;
            // Null when no node is focused or its record is not an ElementDrzewa; a container node
            // has Klasa null.
            if (Element?.Klasa == null) return;
            // Needs a public parameterless constructor: the tree's filter demands one for classes
            // found by namespace, while those listed in Dolaczone are taken as listed. A new
            // instance is made on every click.
            Form Okno = (Form)Activator.CreateInstance(Element.Klasa);
            // A report whose designer gives it no title is named on its tab as on its node.
            if (string.IsNullOrEmpty(Okno.Text)) Okno.Text = Element.NazwaWezla;
            // Handed over like any window opened from a menu.
            Allemex.Program.OtworzOknoNaKarcie(Okno);
        }

        private void Raporty_Drzewo_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
        }

        //--
        private void MenuSkroty_Konsultant_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void MenuUstawienia_Raport_Polaczenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The operator line names him only when IdOperatora is 0 or more; otherwise it stays
            // empty.
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "Serwer: " + Allemex.Dodatki.BazaDanychPolaczenie.xpo_adres_sql
                + "\nBaza danych: " + Allemex.Dodatki.BazaDanychPolaczenie.xpo_baza
                + "\nUżytkownik bazy: " + Allemex.Dodatki.BazaDanychPolaczenie.xpo_uzytkownik
                + "\nProfil: " + Properties.Settings.Default.PolaczenieSQLProfile
                + "\nOperator: " + (Allemex.Dodatki.Moduly.IdOperatora >= 0 ? Allemex.Dodatki.Moduly.NazwaUzytkownika : ""), "Raport połączenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        //--
        private void MenuAllegro_Ustawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_Aukcja_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The auction list.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.Allegro.Aukcja_Lista());
        }

        //--
        private void MenuAllegro_SzablonLista_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Allegro.Edytor.SzablonAukcji_Lista());
        }

        //--
        private void MenuFaktury_FakturaVATZakup_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The purchase VAT invoices.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.FakturaVATZakup_Lista());
        }

        //--
        /// <summary>The CRM tasks (activities) of the program's database in the tasks panel, by the day they are due.</summary>
        internal void PokazZadaniaCRM()
        {
            // All Czynnosc objects (null criteria), sorted by DataWykonania ascending; the
            // collection loads when the grid first reads it and stays on the session that was
            // default at the time of the call.
            CRM_Lista_Zadania.DataSource = new DevExpress.Xpo.XPCollection<Allemex.CRM.Czynnosc>(DevExpress.Xpo.Session.DefaultSession, null, new DevExpress.Xpo.SortProperty("DataWykonania", DevExpress.Xpo.DB.SortingDirection.Ascending));
        }
        private void CRM_WidokListy_Zadania_DoubleClick(object sender, EventArgs e)
        {
            // The focused task opens in the activity editor; its OK saves into the task's own session.
            if (!(CRM_WidokListy_Zadania.GetFocusedRow() is Allemex.CRM.Czynnosc Zadanie)) return;
            // The editor works on the grid's own object; CommitChanges follows only OK and only
            // for a task held in a UnitOfWork, the session type that keeps changes until they are
            // committed.
            using (Allemex.CRM.Czynnosc_Okno Okno = new Allemex.CRM.Czynnosc_Okno { Czynnosc = Zadanie })
                if (Okno.ShowDialog(this) == DialogResult.OK && Zadanie.Session is DevExpress.Xpo.UnitOfWork Sesja) Sesja.CommitChanges();
        }
        //--
        private void Link_PanelKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The contractor's documents of the period (Raport_DokumentyDlaKontrahenta), on the
            // focused CRM task's contractor when it names one.
            var Okno = new Allemex.Raporty.Raport_DokumentyDlaKontrahenta { Text = "Panel kontrahenta" };
            // No focused task, or one without Kontrahent, leaves IdKontrahenta as the report
            // window sets it.
            if (CRM_WidokListy_Zadania.GetFocusedRow() is Allemex.CRM.Czynnosc Zadanie && Zadanie.Kontrahent != null)
                Okno.IdKontrahenta = Zadanie.Kontrahent.Id;
            Allemex.Program.OtworzOknoNaKarcie(Okno);
        }
        //--
        private void MenuFaktury_WezwaniaDoZaplaty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Payment demands, from the Faktury menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.WezwanieDoZaplaty_Lista());
        }

        //--
        private void MenuSlowniki_SprzetLista_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Sprzet_Lista());
        }

        //--
        private void MenuAllegro_KontoAllegro_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The accounts dictionary with login, e-mail, phone, town, after-sale terms and
            // default columns.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Konto Allegro", typeof(Allemex.Allegro.KontoAllegro), ("Login", "Login"), ("AdresEmail", "Adres e-mail"), ("TelefonKontaktowy", "Telefon"), ("Miasto", "Miasto"), ("WarunkiPoSprzedazy", "Warunki po sprzedaży"), ("Domyslne", "Domyślne")));
        }

        //--
        private void MenuMagazyn_BOSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
            var okno = new Allemex.Odpady.ListaBOMSprzet_Okno();
            okno.Otworz();
            // Same order as the VAT invoice list: Otworz on the new window, then the tab.
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }

        //--
        private void MenuAllegro_Aukcja_Formularz_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.DemontazPojazdow.Allegro.Aukcja_Formularz_Lista());
        }
        //--
        private void MenuSlowniki_ZwoleniaOdAkcyzy_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Slowniki.ZwolnienieOdAkcyzy_ListaOkno());
        }
        //--
        private void MenuAkcyza_ZestawienieDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same excise window as the reports above, as a document listing.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Akcyza_Zestawienie_Okno(Allemex.Akcyza.Akcyza_Zestawienie_Okno.Rodzaj.ZestawienieDokumentow));
        }
        //--
        private void MenuAkcyza_KEWW_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The KEWW register.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Akcyza.Ewidencja.KEWW_Lista());
        }
        //--
        private void MenuMagazyn_Inwentaryzacja_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stocktaking.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Inwentaryzacja_Lista());
        }

        //--
        private void MenuSlowniki_Slownik_RodzajNadwozia_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_PZSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The equipment receipts, shown by the PW equipment list.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.PW_Sprzet_Lista());
        }

        //--
        private void MenuSlowniki_KontoPocztowe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mail accounts.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Mail.GUI.KontoPocztowe_Lista());
        }

        //--
        private void MenuSlowniki_SzabloWiadomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The message templates.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Szablon_Wiadomosci_Lista());
        }

        //--
        private void MenuUstawienia_Wydruki_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new print template, edited in its own unit of work and stored on OK.
            using (DevExpress.Xpo.UnitOfWork Sesja = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.DataLayer))
            using (var okno = new Allemex.Dodatki.MagazynWydrukow_Okno { Sesja = Sesja, xModel = new Allemex.Dodatki.MagazynWydrukow(Sesja) { UUID = Guid.NewGuid().ToString() } })
                if (okno.ShowDialog(this) == DialogResult.OK) Sesja.CommitChanges();
        }

        //--
        private void MenuMagazyn_UKSZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The UKS list for electrical and electronic equipment.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.UKS_Sprzet_Lista());
        }
        //--
        private void Dokumenty_Wniosek_DPODPR_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The DPODPR requests.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dokumenty.WniosekDPR_Lista());
        }

        //--
        private void MenuSlowniki_Komentarz_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The comments dictionary.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Komentarz_Lista());
        }
        //--
        private void MenuAllegro_ParametryAukcji_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuUstawienia_Konfiguracja_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The stamp window behind Konfiguracja, modal with no owner and disposed.
            using (var okno = new Allemex.Ustawienia.PieczatkaOkno()) okno.ShowDialog();
        }

        //--
        private void MenuMagazyn_PZCzesci_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Parts receipts (PZ).
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.DemontazPojazdow.PZCzesci_Lista());
        }

        //--
        private void MenuMagazyn_WZSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Equipment issues (WZ).
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaWZSprzet_Okno());
        }

        //--
        private void Link_ArkuszKalkulacyjny_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void Link_EdytorTekstu_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The text editor is a dialog, as its other caller (dsHTMLEdit) opens it.
            using (Allemex.Dodatki.Interfejs.Edytor_Tekst_Okno Okno = new Allemex.Dodatki.Interfejs.Edytor_Tekst_Okno())
                Okno.ShowDialog(this);
        }
        //--
        private void Link_PrzegladarkaPDF_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The viewer shows the documents handed to it (PokazPDFa); from here it opens empty.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.PdfViewer_Okno { Text = "Przeglądarka PDF" });
        }

        //--
        public void PokazWiadomosc()
        {
        }
        //--
        private void Powiadomienia_AlertClick(object sender, AlertClickEventArgs e)
        {
            // A click on any alert opens the message list, as the Wiadomości toolbar button does.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Wiadomosc_Lista());
        }
        //--
        private void Przycisk_Wiadomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Wiadomosc_Lista());
        }

        //--
        private void GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The PPO 2 list of the Ewidencja odpadów group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaPPO2_Okno());
        }

        //--
        private void MenuFaktury_FakturaWE_Korekta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Corrections of WE invoices.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Faktury.FakturaWE_Korekta_Lista());
        }

        //--
        private void MenuFaktury_NotaKsiegowa_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Accounting notes.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Faktury.NotaKsiegowa_Lista());
        }
        //--
        private void Przycisk_Wyloguj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no active operator nobody could sign in again: the operator stays.
            if (!Allemex.Dodatki.Uzytkownik.CzyMozliweLogowanie())
            {
                // Shown when CzyMozliweLogowanie reports that no operator could sign in; the
                // current operator and permissions stay as they are.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Brak aktywnych operatorów: dodaj operatora (Ustawienia → Operatorzy).", "Logowanie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Cleared before the picker opens; if the sign-in ends with Close, they stay cleared.
            Allemex.Dodatki.Moduly.IdOperatora = -1;
            Allemex.Dodatki.Moduly.NazwaUzytkownika = "";
            // Zaloguj ends by refreshing the status bar for the new operator.
            Zaloguj();
            // Re-run so that the new operator's locks replace the previous one's; the resets in
            // WeryfikujUprawnienia undo locks the new operator does not have.
            WeryfikujUprawnienia();
        }
        //--
        private void MenuSlowniki_Opakowania_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The packagings dictionary with name, unit and tare.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Opakowania", typeof(Allemex.Dodatki.Slowniki.Opakowanie), ("Nazwa", "Nazwa"), ("Jednostka", "Jednostka"), ("Tara", "Tara")));
        }

        //--
        private void GrupaKasaBank_Przelewy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Bank transfers, from the Kasa i bank group.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Faktury.ListaPrzelewowBankowych_Okno());
        }
        //--
        private void MenuEksportuj_WFFAKIR_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export window of the Eksportuj menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Eksport.EksportFakir_Okno());
        }
        //--
        private void MenuUstawienia_ProfileSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The name of the current connection's profile (the code keeps one), which Raport połączenia shows.
            string Nazwa = DevExpress.XtraEditors.XtraInputBox.Show("Nazwa profilu bieżącego połączenia:", "Profile SQL", Properties.Settings.Default.PolaczenieSQLProfile);
            if (Nazwa == null) return;
            // Trimmed before saving; an all-blank entry saves an empty profile name, which Polacz
            // then gives to the profile.
            Properties.Settings.Default.PolaczenieSQLProfile = Nazwa.Trim();
            Properties.Settings.Default.Save();
        }
        //--
        private void Link_JPK_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The JPK window, from the tool links panel.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.JPK.JPK_Okno());
        }
        //--
        private void MenuCRM_Zamowienia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The orders list of the CRM menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Zamowienie_Lista());
        }
        //--
        private void MenuCRM_ListaKontenerow_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaKontenerow_Okno());
        }
        //--
        private void MenuCRM_TerminarzOdbioruKontenerow_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            Allemex.Odpady.TerminarzOdbioruKontenerow_Okno okno = new Allemex.Odpady.TerminarzOdbioruKontenerow_Okno();
            // Connect is called on the schedule window before it is handed to a tab.
            okno.Connect();
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
        //--
        private void MenuCRM_ListaPWK_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The PWK list of the CRM menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.ListaPWK_Okno());
        }
        //--
        private void MenuUstawienia_ZapisaneListy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_WarunkiPoSprzedazy_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The after-sale terms dictionary with a single name column.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Warunki po sprzedaży", typeof(Allemex.Allegro.WarunkiPoSprzedazy), ("Nazwa", "Nazwa")));
        }
        //--
        private void MenuAllegro_KosztWysylki_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shipping costs with name, default, personal pickup and first-parcel columns.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Koszt wysyłki", typeof(Allemex.Allegro.Model.KosztWysylki), ("Nazwa", "Nazwa"), ("Domyslny", "Domyślny"), ("OdbiorOsobisty", "Odbiór osobisty"), ("PrzesylkaKurierska_PierwszaPaczka", "Kurier: pierwsza paczka"), ("PaczkomatyInpost_PierwszaPaczka", "Paczkomat: pierwsza paczka")));
        }
        //--
        private void Przycisk_Sprawozdanie_Komunalne_2016_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The municipal waste report window.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Okno());
        }
        //--
        private void Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The supplements list of the same municipal waste report.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.Komunalne.GUI.Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista());
        }
        //--
        private void OdswiezanieTokenow_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        //--
        private void Przycisk_UtworzZgloszenie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuOdpady_Przycisk_BDO_KPO_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The download window of the Odpady menu's first item.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPO());
        }
        //--
        private void GrupaSkroty_StrefaKlienta_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSprawozdania_BDO_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The annual waste report of last year (the stored one or a new one), in its own unit of
            // work: the window's OK commits what its sections changed.
            var sesja = new DevExpress.Xpo.UnitOfWork();
            // Example: run in year Y, the report is for Y - 1.
            int rok = DateTime.Today.Year - 1;
            // Looked up by year in the new unit of work; a null result brings a new, unsaved
            // report for that year.
            var sprawozdanie = sesja.FindObject<Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Rok = ?", rok)) ?? new Allemex.Dodatki.BDO.Model.BDO_Sprawozdanie_Odpady(sesja) { Rok = rok };
            // The window edits the report in that same unit of work.
            var okno = new Allemex.Dodatki.BDO.GUI.SprawozdaniaOdpadowe.BDO_Sprawozdanie_Odpady_Okno { Sesja = sesja, xModel = sprawozdanie };
            // The commit waits until the tab closes, and only a DialogResult of OK commits; any
            // other close leaves the changes uncommitted.
            okno.FormClosed += (s, a) => { if (okno.DialogResult == DialogResult.OK) sesja.CommitChanges(); };
            // On a tab, not modal, so the unit of work lives as long as the window.
            Allemex.Program.OtworzOknoNaKarcie(okno);
        }
        //--
        private void MenuSlowniki_JPK_Procedura_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The list of the procedures; it adds and modifies them in their editor, shown as a dialog.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.GUI.JPK_ProceduraVAT_Lista());
        }
        //--
        private void MenuSlowniki_Gmina_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The municipalities dictionary.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Gmina_Lista());
        }
        //--
        private void Przycisk_BDO_Integracja_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaMagazyn_FPOM_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The same purchase list as the Magazyn menu's FPOM item.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xFPOM_Lista());
        }
        //--
        private void GrupaMagazyn_KwitWagowy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // KwitWagowyBS_Lista, a different class from the Magazyn menu's KwitWagowy_Lista.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.KwitWagowyBS_Lista());
        }
        //--
        private void GrupaMagazyn_PZOdpady_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // A new PZ waste receipt, in its own unit of work (as the FPOM link opens a new purchase).
            var sesja = new DevExpress.Xpo.UnitOfWork();
            // Unlike the modal FPOM form, this document stays on a tab, with its unit of work
            // living as long as the window holds it.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xPZOdpady_Okno { Sesja = sesja, xModel = new Allemex.Odpady.xPZOdpady(sesja) });
        }
        //--
        private void GrupaMagazyn_WZOdpady_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The same waste issue list as the Magazyn menu's WZ Odpady item.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Odpady.xWZOdpady_Lista());
        }
        //--
        private void MenuUstawienia_ZablokowaneOkresy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The blocked periods, from the Ustawienia menu.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.OkresBlokowania_Lista());
        }
        //--
        private void MenuSlowniki_Urzadzenia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The devices dictionary.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Urzadzenie_Lista());
        }
        //--
        private void MenuSlowniki_StanowiskaRobocze_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The workstations dictionary.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.StanowiskoRobocze_Lista());
        }
        //--
        private void MenuSlownik_Kraj_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The countries dictionary with name, code and identifier.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Slowniki.Slownik_Lista("Kraje", typeof(Allemex.Dodatki.BDO.Model.BDO_Kraj), ("Nazwa", "Nazwa"), ("Kod", "Kod"), ("Identyfikator", "Identyfikator")));
        }
        //--
        private void MenuOdpady_KPOK_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally with a new, empty Kontekst and a new Oddzial_ViewModel as the chosen
            // place, then disposed.
            using (var okno = new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKPOK { Kontekst = new Allemex.Dodatki.Karta.Klient.Kontekst(), WybraneMiejsce = new Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel() }) okno.ShowDialog();
        }
        //--
        private void MenuOdpady_KEOK_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The window fetches for the sites it is handed; none is known before the registry gives them.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.BDO.GUI.BDO_PobieranieKEOK { MiejscaDzialalnosci = new System.Collections.Generic.List<Allemex.Dodatki.BDO.ViewModel.Oddzial_ViewModel>() });
        }
        //--
        private void Link_GeneratorRaportow_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // The report definitions list behind the Generator raportów link.
            Allemex.Program.OtworzOknoNaKarcie(new Allemex.Dodatki.Raporty.DefinicjaRaportu_Lista());
        }

        //--
        protected override void Dispose(bool disposing)
        {
            // components holds the managers and other components created with it; they are
            // disposed first, then the base form disposes the controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called on both paths, with disposing true or false.
            base.Dispose(disposing);
        }

        //--
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.MenuGlowne = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.LewyPanel = new DevExpress.XtraNavBar.NavBarControl();
            this.GrupaKontrahenci = new DevExpress.XtraNavBar.NavBarGroup();
            this.Ustawienia_ListaBaz = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_WybierzBaze = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_AktualizujBaze = new DevExpress.XtraBars.BarButtonItem();
            this.Ustawienia_PolaczenieSQL = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskWybierzBaze = new DevExpress.XtraBars.BarButtonItem();
            this.wyglad = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.GrupaKontrahenci_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.Ustawienia_Wyglad = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKontrahenci_ListaGrup = new DevExpress.XtraNavBar.NavBarItem();
            this.PrzyciskPrzyjmijPojazd = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaEwidencjaOdpadow = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaEwidencjaOdpadow_KPO = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_KEO = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaPojazdow = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaEwidencjaPojazdow_PPNK = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaPojazdow_MagazynPojazdow = new DevExpress.XtraNavBar.NavBarItem();
            this.PasekStanu_Serwer = new DevExpress.XtraBars.BarStaticItem();
            this.PasekStanu_BazaDanych = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaEwidencjaPojazdow_PDP = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaCzesci = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaCzesci_MagazynCzesci = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_Licencja = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskMagazynCzesci = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskMagazynOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskMagazynPojazdow = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDemontazPojazdow = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskEmail = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Wiadomosci = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKasaBank = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaKasaBank_RejestryKasowe = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_ListaKP = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_ListaKW = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaCzesci_WZCzesciLista = new DevExpress.XtraNavBar.NavBarItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_ZdalnaKopia_SerwerFTP = new DevExpress.XtraBars.BarButtonItem();
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo = new DevExpress.XtraBars.BarButtonItem();
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_ZdalnaKopia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_Informacje = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.Ustawienia_KasaBank_Kasa = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_KopiaZapasowa = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaZPO_ZPR = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaZPO_ZPR_ListaZPO = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaZPO_ZPR_ListaZPR = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaKasaBank_RejestryBankowe = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_Dokumenty_FVAT_Jednostki = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKasaBank_KontaBankowe = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_PWO = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_DrukarkaGraficzna = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_PPO = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSlowniki = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_KatalogOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_OddzialyFirmy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_KomentarzePrzyjecPojazdow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_KatalogPojazdow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_KatalogCzesci = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_DefinicjeTowarow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_KatalogRodzajowCzesci = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Instalacje = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_MagazynyPojazdow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_MagazynyOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_MagazynyCzesci = new DevExpress.XtraBars.BarButtonItem();
            this.PasekStanu_Informacje = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_ImportujDaneFirmy = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaEwidencjaOdpadow_KEOP = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSlowniki_StawkiVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSprawozdania = new DevExpress.XtraBars.BarSubItem();
            this.MenuPomoc_ListaZmian = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Operatorzy = new DevExpress.XtraBars.BarButtonItem();
            this.PasekStanu_Uzytkownik = new DevExpress.XtraBars.BarStaticItem();
            this.GrupaCzesci_ZlomowanieCzesci = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSlowniki_DecyzjeOdpadowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury = new DevExpress.XtraBars.BarSubItem();
            this.MenuFaktury_FVATWewnetrzna = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_UrzedyMarszalkowskie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty = new DevExpress.XtraBars.BarSubItem();
            this.MenuOplaty_Pojazdy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_Spalanie = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_Kotly = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_OdbiornikiSciekow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_WodyOpadowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_MiejscaKorzystania = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOplaty_ZrodlaPowstania = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_NazwaCzesci_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaCzesci_SprzedazCzesci_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.Przycisk_ZdalnaPomoc = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_KupLicencje = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_SchematDemontazu_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.PanelPolecenia = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.MenuUstawienia_LewyPanel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_AktyPrawne = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_Prezentacja = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_Szkolenia = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaSkroty = new DevExpress.XtraNavBar.NavBarGroup();
            this.MenuFaktury_FakturyVAT = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_FakturyKorygujace = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_KonfiguracjaUstawien_Okna = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_FakturaWE = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_ListaUKS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_DWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_PMMOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_BO_Odpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_FPOM = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_WZOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Waluty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_KwitWagowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_MiernikWagowy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSystem_UaktualnijWszystkieBazy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Kierowcy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_SlownikiTowary = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_ProduktyOdpadowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_ZrodlaPochodzeniaOdpadow = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_SynchronizacjaKatalogow = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuMagazyn_PZOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.PanelStatystyki = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.Grupa_PoziomyOR = new DevExpress.XtraNavBar.NavBarGroup();
            this.PoziomyOdzysku_Odswiez = new DevExpress.XtraEditors.HyperLinkEdit();
            this.StacjaDemontazu_PoziomOdzysku = new DevExpress.XtraGauges.Win.GaugeControl();
            this.StacjaDemontazu_PoziomOdzysku_Licznik = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleEffectLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleEffectLayerComponent();
            this.arcScaleNeedleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.Recykling_Info = new DevExpress.XtraEditors.LabelControl();
            this.Odzysk_Info = new DevExpress.XtraEditors.LabelControl();
            this.MenuMagazyn_BO_Czesci = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_FPOM = new DevExpress.XtraNavBar.NavBarItem();
            this.Przycisk_KPO = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuDokumenty_RWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDokumenty_PWOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_SprawdzAktualizacje = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSkroty_MapaKontrahetow = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_Zalacznik7 = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaEwidencjaOdpadow_PPOF = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaCzesci_Paragony = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuMagazyn_ParagonOdpady = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza = new DevExpress.XtraBars.BarSubItem();
            this.MenuAkcyza_DokumentDostawy_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_RaportMiesieczny = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_RaportMiesieczny_Zwolnionych = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_DeklaracjaAKCWW = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.RokEwidencji = new DevExpress.XtraEditors.SpinEdit();
            this.MenuAkcyza_Ustawienia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuPomoc_SprawdzWersje = new DevExpress.XtraBars.BarButtonItem();
            this.PanelNarzedzi = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.Raporty_Drzewo = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.MenuSkroty_Konsultant = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_Raport_Polaczenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_Ustawienia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro = new DevExpress.XtraBars.BarSubItem();
            this.MenuAllegro_Aukcja_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_SzablonLista_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_FakturaVATZakup_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.CRM_Lista_Zadania = new DevExpress.XtraGrid.GridControl();
            this.CRM_WidokListy_Zadania = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTemat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Link_PanelKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.MenuFaktury_WezwaniaDoZaplaty = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_SprzetLista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_KontoAllegro_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_BOSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_Aukcja_Formularz_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_ZwoleniaOdAkcyzy = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.MenuAkcyza_KEWW_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAkcyza_ZestawienieDokumentow = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_Inwentaryzacja = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Slownik_RodzajNadwozia_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.Kontroler_PaskiNarzedzi = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.MenuMagazyn_PZSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_KontoPocztowe = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_SzabloWiadomosci = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Wydruki = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_UKSZSEiE = new DevExpress.XtraBars.BarButtonItem();
            this.Dokumenty_Wniosek_DPODPR = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSlowniki_Komentarz_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.MenuAllegro_ParametryAukcji_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_Konfiguracja = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_PZCzesci_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuMagazyn_WZSprzet = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Link_ArkuszKalkulacyjny = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Link_PrzegladarkaPDF = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Link_EdytorTekstu = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Powiadomienia = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.OdbieranieWiadomosci = new System.ComponentModel.BackgroundWorker();
            this.GrupaPrzetwarzanieOdpadow_PPO2 = new DevExpress.XtraNavBar.NavBarItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.MenuFaktury_FakturaWE_Korekta = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFaktury_NotaKsiegowa = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Wyloguj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Opakowania = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaKasaBank_Przelewy = new DevExpress.XtraNavBar.NavBarItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_WFFAKIR = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_ProfileSQL = new DevExpress.XtraBars.BarButtonItem();
            this.Link_JPK = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCRM_Zamowienia = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.MenuCRM_ListaKontenerow_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuCRM_ListaPWK_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.MenuUstawienia_ZapisaneListy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_WarunkiPoSprzedazy_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuAllegro_KosztWysylki_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.Przycisk_Sprawozdanie_Komunalne_2016_Okno = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.OdswiezanieTokenow = new System.ComponentModel.BackgroundWorker();
            this.Przycisk_UtworzZgloszenie = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem22 = new DevExpress.XtraBars.BarSubItem();
            this.MenuOdpady_Przycisk_BDO_KPO_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.GrupaSkroty_StrefaKlienta = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuSprawozdania_BDO = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_JPK_Procedura_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.MenuSlowniki_Gmina_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_BDO_Integracja = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaMagazyn = new DevExpress.XtraNavBar.NavBarGroup();
            this.GrupaMagazyn_FPOM_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaMagazyn_KwitWagowy = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaMagazyn_PZOdpady = new DevExpress.XtraNavBar.NavBarItem();
            this.GrupaMagazyn_WZOdpady = new DevExpress.XtraNavBar.NavBarItem();
            this.MenuUstawienia_ZablokowaneOkresy = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlownik_Kraj_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_Urzadzenia = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSlowniki_StanowiskaRobocze = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOdpady_KPOK_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOdpady_KEOK_Lista = new DevExpress.XtraBars.BarButtonItem();
            this.Link_GeneratorRaportow = new DevExpress.XtraEditors.HyperLinkEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BDO_Status = new DevExpress.XtraBars.BarStaticItem();
            this.LicencjaInfo = new DevExpress.XtraBars.BarStaticItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LewyPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Raporty_Drzewo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_Lista_Zadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_WidokListy_Zadania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RokEwidencji.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // PaskiNarzedzi
            //
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.MenuGlowne, this.bar3, this.bar2 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Controller = this.Kontroler_PaskiNarzedzi;
            this.PaskiNarzedzi.DockManager = this.dockManager1;
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                        this.barSubItem1,
                        this.MenuUstawienia,
                        this.barButtonItem1,
                        this.Ustawienia_ListaBaz,
                        this.Ustawienia_WybierzBaze,
                        this.Ustawienia_AktualizujBaze,
                        this.Ustawienia_PolaczenieSQL,
                        this.PrzyciskWybierzBaze,
                        this.Ustawienia_Wyglad,
                        this.PrzyciskPrzyjmijPojazd,
                        this.PasekStanu_Serwer,
                        this.PasekStanu_BazaDanych,
                        this.barButtonItem2,
                        this.MenuUstawienia_Licencja,
                        this.PrzyciskMagazynCzesci,
                        this.PrzyciskMagazynOdpadow,
                        this.PrzyciskMagazynPojazdow,
                        this.PrzyciskDemontazPojazdow,
                        this.PrzyciskEmail,
                        this.Przycisk_Wiadomosci,
                        this.barSubItem4,
                        this.barSubItem5,
                        this.MenuUstawienia_ZdalnaKopia_SerwerFTP,
                        this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo,
                        this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy,
                        this.MenuSystem_ZdalnaKopia,
                        this.MenuPomoc_Informacje,
                        this.barSubItem6,
                        this.Ustawienia_KasaBank_Kasa,
                        this.barButtonItem3,
                        this.MenuSystem_KopiaZapasowa,
                        this.MenuUstawienia_Dokumenty_FVAT_Jednostki,
                        this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci,
                        this.MenuUstawienia_DrukarkaGraficzna,
                        this.MenuSlowniki,
                        this.MenuSlowniki_KatalogOdpadow,
                        this.MenuSlowniki_OddzialyFirmy,
                        this.MenuSlowniki_KomentarzePrzyjecPojazdow,
                        this.MenuSlowniki_KatalogPojazdow,
                        this.MenuSlowniki_KatalogCzesci,
                        this.MenuSlowniki_DefinicjeTowarow,
                        this.MenuSlowniki_KatalogRodzajowCzesci,
                        this.MenuSlowniki_Instalacje,
                        this.barSubItem2,
                        this.barButtonItem4,
                        this.MenuSlowniki_MagazynyPojazdow,
                        this.MenuSlowniki_MagazynyOdpadow,
                        this.MenuSlowniki_MagazynyCzesci,
                        this.PasekStanu_Informacje,
                        this.barButtonItem5,
                        this.MenuSystem_ImportujDaneFirmy,
                        this.MenuSlowniki_StawkiVAT,
                        this.MenuSprawozdania,
                        this.MenuPomoc_ListaZmian,
                        this.MenuUstawienia_Operatorzy,
                        this.PasekStanu_Uzytkownik,
                        this.MenuSlowniki_DecyzjeOdpadowe,
                        this.MenuFaktury,
                        this.MenuFaktury_FVATWewnetrzna,
                        this.MenuSlowniki_UrzedyMarszalkowskie,
                        this.MenuOplaty,
                        this.MenuOplaty_Pojazdy,
                        this.MenuOplaty_Spalanie,
                        this.MenuOplaty_Kotly,
                        this.MenuOplaty_OdbiornikiSciekow,
                        this.MenuOplaty_WodyOpadowe,
                        this.MenuOplaty_MiejscaKorzystania,
                        this.MenuOplaty_ZrodlaPowstania,
                        this.MenuSlowniki_NazwaCzesci_Lista,
                        this.Przycisk_ZdalnaPomoc,
                        this.Przycisk_KupLicencje,
                        this.MenuSlowniki_SchematDemontazu_Lista,
                        this.barSubItem9,
                        this.MenuUstawienia_LewyPanel,
                        this.barButtonItem6,
                        this.MenuPomoc_AktyPrawne,
                        this.MenuPomoc_Prezentacja,
                        this.MenuPomoc_Szkolenia,
                        this.MenuFaktury_FakturyVAT,
                        this.MenuFaktury_FakturyKorygujace,
                        this.MenuUstawienia_KonfiguracjaUstawien_Okna,
                        this.MenuFaktury_FakturaWE,
                        this.MenuMagazyn,
                        this.MenuMagazyn_ListaUKS,
                        this.MenuMagazyn_DWOdpady,
                        this.MenuMagazyn_PMMOdpady,
                        this.MenuMagazyn_BO_Odpady,
                        this.MenuMagazyn_FPOM,
                        this.MenuMagazyn_WZOdpady,
                        this.MenuSlowniki_Waluty,
                        this.MenuMagazyn_KwitWagowy,
                        this.MenuUstawienia_MiernikWagowy,
                        this.MenuSystem_UaktualnijWszystkieBazy,
                        this.MenuSlowniki_Kierowcy,
                        this.MenuSlowniki_SlownikiTowary,
                        this.MenuSlowniki_ProduktyOdpadowe,
                        this.MenuSlowniki_ZrodlaPochodzeniaOdpadow,
                        this.MenuMagazyn_PZOdpady,
                        this.MenuMagazyn_BO_Czesci,
                        this.MenuDokumenty_RWOdpady,
                        this.MenuDokumenty_PWOdpady,
                        this.MenuMagazyn_ParagonOdpady,
                        this.MenuAkcyza,
                        this.MenuAkcyza_DokumentDostawy_Lista,
                        this.MenuAkcyza_RaportMiesieczny,
                        this.MenuAkcyza_RaportMiesieczny_Zwolnionych,
                        this.MenuAkcyza_DeklaracjaAKCWW,
                        this.MenuAkcyza_Ustawienia,
                        this.MenuPomoc_SprawdzWersje,
                        this.MenuUstawienia_Raport_Polaczenia,
                        this.MenuAllegro_Ustawienia,
                        this.MenuAllegro,
                        this.MenuAllegro_Aukcja_Lista,
                        this.MenuAllegro_SzablonLista_Okno,
                        this.MenuFaktury_FakturaVATZakup_Lista,
                        this.MenuFaktury_WezwaniaDoZaplaty,
                        this.MenuSlowniki_SprzetLista,
                        this.MenuAllegro_KontoAllegro_Lista,
                        this.barSubItem10,
                        this.MenuMagazyn_BOSprzet,
                        this.MenuAllegro_Aukcja_Formularz_Lista,
                        this.MenuSlowniki_ZwoleniaOdAkcyzy,
                        this.barSubItem11,
                        this.MenuAkcyza_KEWW_Lista,
                        this.MenuAkcyza_ZestawienieDokumentow,
                        this.MenuMagazyn_Inwentaryzacja,
                        this.MenuSlowniki_Slownik_RodzajNadwozia_Lista,
                        this.barSubItem12,
                        this.barSubItem13,
                        this.MenuMagazyn_PZSprzet,
                        this.barSubItem15,
                        this.barSubItem16,
                        this.barSubItem17,
                        this.MenuSlowniki_KontoPocztowe,
                        this.MenuSlowniki_SzabloWiadomosci,
                        this.MenuUstawienia_Wydruki,
                        this.MenuMagazyn_UKSZSEiE,
                        this.MenuSlowniki_Komentarz_Lista,
                        this.barSubItem18,
                        this.MenuAllegro_ParametryAukcji_Lista,
                        this.MenuUstawienia_Konfiguracja,
                        this.MenuMagazyn_PZCzesci_Lista,
                        this.MenuMagazyn_WZSprzet,
                        this.barSubItem3,
                        this.barSubItem7,
                        this.MenuFaktury_FakturaWE_Korekta,
                        this.MenuFaktury_NotaKsiegowa,
                        this.Przycisk_Wyloguj,
                        this.MenuSlowniki_Opakowania,
                        this.barStaticItem1,
                        this.barSubItem8,
                        this.barSubItem14,
                        this.MenuEksportuj_WFFAKIR,
                        this.MenuUstawienia_ProfileSQL,
                        this.barSubItem19,
                        this.MenuCRM_Zamowienia,
                        this.barSubItem20,
                        this.MenuCRM_ListaKontenerow_Okno,
                        this.MenuCRM_TerminarzOdbioruKontenerow_Okno,
                        this.MenuCRM_ListaPWK_Okno,
                        this.MenuUstawienia_ZapisaneListy,
                        this.MenuAllegro_WarunkiPoSprzedazy_Lista,
                        this.MenuAllegro_KosztWysylki_Lista,
                        this.barSubItem21,
                        this.Przycisk_Sprawozdanie_Komunalne_2016_Okno,
                        this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista,
                        this.Przycisk_UtworzZgloszenie,
                        this.barSubItem22,
                        this.MenuOdpady_Przycisk_BDO_KPO_Lista,
                        this.MenuSprawozdania_BDO,
                        this.MenuSlowniki_JPK_Procedura_Lista,
                        this.barSubItem23,
                        this.MenuSlowniki_Gmina_Lista,
                        this.MenuUstawienia_ZablokowaneOkresy,
                        this.MenuSlownik_Kraj_Lista,
                        this.MenuSlowniki_Urzadzenia,
                        this.MenuSlowniki_StanowiskaRobocze,
                        this.MenuOdpady_KPOK_Lista,
                        this.MenuOdpady_KEOK_Lista,
                        this.BDO_Status,
                        this.LicencjaInfo});
            this.PaskiNarzedzi.MainMenu = this.MenuGlowne;
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemMemoEdit1, this.repositoryItemTextEdit7 });
            this.PaskiNarzedzi.StatusBar = this.bar3;
            //
            // MenuGlowne
            //
            this.MenuGlowne.BarName = "Menu główne";
            this.MenuGlowne.DockCol = 0;
            this.MenuGlowne.DockRow = 0;
            this.MenuGlowne.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MenuGlowne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5)});
            this.MenuGlowne.OptionsBar.MultiLine = true;
            this.MenuGlowne.OptionsBar.UseWholeRow = true;
            this.MenuGlowne.Text = "Menu główne";
            //
            // bar1
            //
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskWybierzBaze),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskPrzyjmijPojazd),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskMagazynPojazdow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDemontazPojazdow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskMagazynCzesci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskMagazynOdpadow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskEmail),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Wiadomosci)});
            this.bar1.Text = "Narzędzia";
            //
            // bar2
            //
            this.bar2.BarName = "Polecenia";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 2;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.Text = "Polecenia";
            //
            // bar3
            //
            this.bar3.BarName = "Pasek stanu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Serwer),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_BazaDanych),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Uzytkownik),
                        new DevExpress.XtraBars.LinkPersistInfo(this.PasekStanu_Informacje),
                        new DevExpress.XtraBars.LinkPersistInfo(this.BDO_Status),
                        new DevExpress.XtraBars.LinkPersistInfo(this.LicencjaInfo),
                        new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Pasek stanu";
            //
            // barDockControlTop
            //
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            //
            // barDockControlRight
            //
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            //
            // barSubItem1
            //
            this.barSubItem1.Caption = "System";
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_ZdalnaKopia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_KopiaZapasowa),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_ImportujDaneFirmy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSystem_UaktualnijWszystkieBazy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Wyloguj)});
            this.barSubItem1.Name = "barSubItem1";
            //
            // MenuUstawienia
            //
            this.MenuUstawienia.Caption = "Ustawienia";
            this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_ListaBaz),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_WybierzBaze),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_AktualizujBaze),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_PolaczenieSQL),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_Wyglad),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Licencja),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ZdalnaKopia_SerwerFTP),
                        new DevExpress.XtraBars.LinkPersistInfo(this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo),
                        new DevExpress.XtraBars.LinkPersistInfo(this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Ustawienia_KasaBank_Kasa),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Dokumenty_FVAT_Jednostki),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_DrukarkaGraficzna),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Operatorzy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_LewyPanel),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_KonfiguracjaUstawien_Okna),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_MiernikWagowy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Raport_Polaczenia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Wydruki),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Konfiguracja),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ProfileSQL),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ZapisaneListy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_ZablokowaneOkresy)});
            this.MenuUstawienia.Name = "MenuUstawienia";
            //
            // barButtonItem1
            //
            this.barButtonItem1.Caption = "";
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // Ustawienia_ListaBaz
            //
            this.Ustawienia_ListaBaz.Caption = "Lista baz danych";
            this.Ustawienia_ListaBaz.Name = "Ustawienia_ListaBaz";
            this.Ustawienia_ListaBaz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_ListaBaz_ItemClick);
            //
            // Ustawienia_WybierzBaze
            //
            this.Ustawienia_WybierzBaze.Caption = "Wybierz bazę";
            this.Ustawienia_WybierzBaze.Name = "Ustawienia_WybierzBaze";
            this.Ustawienia_WybierzBaze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_WybierzBaze_ItemClick);
            //
            // Ustawienia_AktualizujBaze
            //
            this.Ustawienia_AktualizujBaze.Caption = "Aktualizuj bazę";
            this.Ustawienia_AktualizujBaze.Name = "Ustawienia_AktualizujBaze";
            this.Ustawienia_AktualizujBaze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_AktualizujBaze_ItemClick);
            //
            // Ustawienia_PolaczenieSQL
            //
            this.Ustawienia_PolaczenieSQL.Caption = "Połączenie SQL";
            this.Ustawienia_PolaczenieSQL.Name = "Ustawienia_PolaczenieSQL";
            this.Ustawienia_PolaczenieSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_PolaczenieSQL_ItemClick);
            //
            // PrzyciskWybierzBaze
            //
            this.PrzyciskWybierzBaze.Caption = "Wybierz bazę";
            this.PrzyciskWybierzBaze.Name = "PrzyciskWybierzBaze";
            this.PrzyciskWybierzBaze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_WybierzBaze_ItemClick);
            //
            // Ustawienia_Wyglad
            //
            this.Ustawienia_Wyglad.Caption = "Wygląd";
            this.Ustawienia_Wyglad.Name = "Ustawienia_Wyglad";
            this.Ustawienia_Wyglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_Wyglad_ItemClick);
            //
            // PrzyciskPrzyjmijPojazd
            //
            this.PrzyciskPrzyjmijPojazd.Caption = "Przyjmij pojazd";
            this.PrzyciskPrzyjmijPojazd.Name = "PrzyciskPrzyjmijPojazd";
            this.PrzyciskPrzyjmijPojazd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskPrzyjmijPojazd_ItemClick);
            //
            // PasekStanu_Serwer
            //
            this.PasekStanu_Serwer.Caption = "Serwer:";
            this.PasekStanu_Serwer.Name = "PasekStanu_Serwer";
            //
            // PasekStanu_BazaDanych
            //
            this.PasekStanu_BazaDanych.Caption = "Baza danych:";
            this.PasekStanu_BazaDanych.Name = "PasekStanu_BazaDanych";
            //
            // barButtonItem2
            //
            this.barButtonItem2.Caption = "";
            this.barButtonItem2.Name = "barButtonItem2";
            //
            // MenuUstawienia_Licencja
            //
            this.MenuUstawienia_Licencja.Caption = "Licencja";
            this.MenuUstawienia_Licencja.Name = "MenuUstawienia_Licencja";
            this.MenuUstawienia_Licencja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Licencja_ItemClick);
            //
            // PrzyciskMagazynCzesci
            //
            this.PrzyciskMagazynCzesci.Caption = "Magazyn części";
            this.PrzyciskMagazynCzesci.Name = "PrzyciskMagazynCzesci";
            this.PrzyciskMagazynCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskMagazynCzesci_ItemClick);
            //
            // PrzyciskMagazynOdpadow
            //
            this.PrzyciskMagazynOdpadow.Caption = "Magazyn odpadów";
            this.PrzyciskMagazynOdpadow.Name = "PrzyciskMagazynOdpadow";
            this.PrzyciskMagazynOdpadow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskMagazynOdpadow_ItemClick);
            //
            // PrzyciskMagazynPojazdow
            //
            this.PrzyciskMagazynPojazdow.Caption = "Magazyn pojazdów";
            this.PrzyciskMagazynPojazdow.Name = "PrzyciskMagazynPojazdow";
            this.PrzyciskMagazynPojazdow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskMagazynPojazdow_ItemClick);
            //
            // PrzyciskDemontazPojazdow
            //
            this.PrzyciskDemontazPojazdow.Caption = "Demontaż pojazdów";
            this.PrzyciskDemontazPojazdow.Name = "PrzyciskDemontazPojazdow";
            this.PrzyciskDemontazPojazdow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDemontazPojazdow_ItemClick);
            //
            // PrzyciskEmail
            //
            this.PrzyciskEmail.Caption = "E-mail";
            this.PrzyciskEmail.Name = "PrzyciskEmail";
            this.PrzyciskEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskEmail_ItemClick);
            //
            // Przycisk_Wiadomosci
            //
            this.Przycisk_Wiadomosci.Caption = "Wiadomości";
            this.Przycisk_Wiadomosci.Name = "Przycisk_Wiadomosci";
            this.Przycisk_Wiadomosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Wiadomosci_ItemClick);
            //
            // barSubItem4
            //
            this.barSubItem4.Caption = "Eksportuj";
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_WFFAKIR)});
            this.barSubItem4.Name = "barSubItem4";
            //
            // barSubItem5
            //
            this.barSubItem5.Caption = "Pomoc";
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_Informacje),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_ListaZmian),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_AktyPrawne),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_Prezentacja),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_Szkolenia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuPomoc_SprawdzWersje),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_ZdalnaPomoc),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_KupLicencje),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UtworzZgloszenie)});
            this.barSubItem5.Name = "barSubItem5";
            //
            // MenuUstawienia_ZdalnaKopia_SerwerFTP
            //
            this.MenuUstawienia_ZdalnaKopia_SerwerFTP.Caption = "Zdalna kopia serwer FTP";
            this.MenuUstawienia_ZdalnaKopia_SerwerFTP.Name = "MenuUstawienia_ZdalnaKopia_SerwerFTP";
            this.MenuUstawienia_ZdalnaKopia_SerwerFTP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ZdalnaKopia_SerwerFTP_ItemClick);
            //
            // UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo
            //
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo.Caption = "Zdalna kopia zapasowa hasło";
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo.Name = "UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo";
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo_ItemClick);
            //
            // UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy
            //
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy.Caption = "Zdalna kopia zapasowa Folder tymczasowy";
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy.Name = "UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy";
            this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy_ItemClick);
            //
            // MenuSystem_ZdalnaKopia
            //
            this.MenuSystem_ZdalnaKopia.Caption = "Zdalna kopia";
            this.MenuSystem_ZdalnaKopia.Name = "MenuSystem_ZdalnaKopia";
            this.MenuSystem_ZdalnaKopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSystem_ZdalnaKopia_ItemClick);
            //
            // MenuPomoc_Informacje
            //
            this.MenuPomoc_Informacje.Caption = "Informacje";
            this.MenuPomoc_Informacje.Name = "MenuPomoc_Informacje";
            this.MenuPomoc_Informacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_Informacje_ItemClick);
            //
            // barSubItem6
            //
            this.barSubItem6.Caption = "";
            this.barSubItem6.Name = "barSubItem6";
            //
            // Ustawienia_KasaBank_Kasa
            //
            this.Ustawienia_KasaBank_Kasa.Caption = "Kasa bank Kasa";
            this.Ustawienia_KasaBank_Kasa.Name = "Ustawienia_KasaBank_Kasa";
            this.Ustawienia_KasaBank_Kasa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Ustawienia_KasaBank_Kasa_ItemClick);
            //
            // barButtonItem3
            //
            this.barButtonItem3.Caption = "";
            this.barButtonItem3.Name = "barButtonItem3";
            //
            // MenuSystem_KopiaZapasowa
            //
            this.MenuSystem_KopiaZapasowa.Caption = "Kopia zapasowa";
            this.MenuSystem_KopiaZapasowa.Name = "MenuSystem_KopiaZapasowa";
            this.MenuSystem_KopiaZapasowa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSystem_KopiaZapasowa_ItemClick);
            //
            // MenuUstawienia_Dokumenty_FVAT_Jednostki
            //
            this.MenuUstawienia_Dokumenty_FVAT_Jednostki.Caption = "FVAT jednostki";
            this.MenuUstawienia_Dokumenty_FVAT_Jednostki.Name = "MenuUstawienia_Dokumenty_FVAT_Jednostki";
            this.MenuUstawienia_Dokumenty_FVAT_Jednostki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Dokumenty_FVAT_Jednostki_ItemClick);
            //
            // MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci
            //
            this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci.Caption = "FVAT Formy płatności";
            this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci.Name = "MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci";
            this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci_ItemClick);
            //
            // MenuUstawienia_DrukarkaGraficzna
            //
            this.MenuUstawienia_DrukarkaGraficzna.Caption = "Drukarka graficzna";
            this.MenuUstawienia_DrukarkaGraficzna.Name = "MenuUstawienia_DrukarkaGraficzna";
            this.MenuUstawienia_DrukarkaGraficzna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_DrukarkaGraficzna_ItemClick);
            //
            // MenuSlowniki
            //
            this.MenuSlowniki.Caption = "Słowniki";
            this.MenuSlowniki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KatalogOdpadow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_OddzialyFirmy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KomentarzePrzyjecPojazdow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KatalogPojazdow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KatalogCzesci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KatalogRodzajowCzesci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Instalacje),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_MagazynyPojazdow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_MagazynyOdpadow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_MagazynyCzesci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_StawkiVAT),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_DecyzjeOdpadowe),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_UrzedyMarszalkowskie),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_NazwaCzesci_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SchematDemontazu_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Waluty),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Kierowcy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SlownikiTowary),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ProduktyOdpadowe),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ZrodlaPochodzeniaOdpadow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_ZwoleniaOdAkcyzy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Slownik_RodzajNadwozia_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_KontoPocztowe),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SzabloWiadomosci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Komentarz_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_JPK_Procedura_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Gmina_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlownik_Kraj_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Urzadzenia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_StanowiskaRobocze),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SlownikiTowary)});
            this.MenuSlowniki.Name = "MenuSlowniki";
            //
            // MenuSlowniki_KatalogOdpadow
            //
            this.MenuSlowniki_KatalogOdpadow.Caption = "Katalog odpadów";
            this.MenuSlowniki_KatalogOdpadow.Name = "MenuSlowniki_KatalogOdpadow";
            this.MenuSlowniki_KatalogOdpadow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KatalogOdpadow_ItemClick);
            //
            // MenuSlowniki_OddzialyFirmy
            //
            this.MenuSlowniki_OddzialyFirmy.Caption = "Oddziały firmy";
            this.MenuSlowniki_OddzialyFirmy.Name = "MenuSlowniki_OddzialyFirmy";
            this.MenuSlowniki_OddzialyFirmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_OddzialyFirmy_ItemClick);
            //
            // MenuSlowniki_KomentarzePrzyjecPojazdow
            //
            this.MenuSlowniki_KomentarzePrzyjecPojazdow.Caption = "Komentarze przyjęć pojazdów";
            this.MenuSlowniki_KomentarzePrzyjecPojazdow.Name = "MenuSlowniki_KomentarzePrzyjecPojazdow";
            this.MenuSlowniki_KomentarzePrzyjecPojazdow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KomentarzePrzyjecPojazdow_ItemClick);
            //
            // MenuSlowniki_KatalogPojazdow
            //
            this.MenuSlowniki_KatalogPojazdow.Caption = "Katalog pojazdów";
            this.MenuSlowniki_KatalogPojazdow.Name = "MenuSlowniki_KatalogPojazdow";
            this.MenuSlowniki_KatalogPojazdow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KatalogPojazdow_ItemClick);
            //
            // MenuSlowniki_KatalogCzesci
            //
            this.MenuSlowniki_KatalogCzesci.Caption = "Katalog części";
            this.MenuSlowniki_KatalogCzesci.Name = "MenuSlowniki_KatalogCzesci";
            this.MenuSlowniki_KatalogCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KatalogCzesci_ItemClick);
            //
            // MenuSlowniki_DefinicjeTowarow
            //
            this.MenuSlowniki_DefinicjeTowarow.Caption = "Definicje towarów";
            this.MenuSlowniki_DefinicjeTowarow.Name = "MenuSlowniki_DefinicjeTowarow";
            this.MenuSlowniki_DefinicjeTowarow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_DefinicjeTowarow_ItemClick);
            //
            // MenuSlowniki_KatalogRodzajowCzesci
            //
            this.MenuSlowniki_KatalogRodzajowCzesci.Caption = "Katalog rodzajów części";
            this.MenuSlowniki_KatalogRodzajowCzesci.Name = "MenuSlowniki_KatalogRodzajowCzesci";
            this.MenuSlowniki_KatalogRodzajowCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KatalogRodzajowCzesci_ItemClick);
            //
            // MenuSlowniki_Instalacje
            //
            this.MenuSlowniki_Instalacje.Caption = "Instalacje";
            this.MenuSlowniki_Instalacje.Name = "MenuSlowniki_Instalacje";
            this.MenuSlowniki_Instalacje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Instalacje_ItemClick);
            //
            // barSubItem2
            //
            this.barSubItem2.Caption = "Odpady";
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOdpady_Przycisk_BDO_KPO_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOdpady_KPOK_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOdpady_KEOK_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuDokumenty_RWOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuDokumenty_PWOdpady)});
            this.barSubItem2.Name = "barSubItem2";
            //
            // barButtonItem4
            //
            this.barButtonItem4.Caption = "";
            this.barButtonItem4.Name = "barButtonItem4";
            //
            // MenuSlowniki_MagazynyPojazdow
            //
            this.MenuSlowniki_MagazynyPojazdow.Caption = "Magazyny pojazdów";
            this.MenuSlowniki_MagazynyPojazdow.Name = "MenuSlowniki_MagazynyPojazdow";
            this.MenuSlowniki_MagazynyPojazdow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_MagazynyPojazdow_ItemClick);
            //
            // MenuSlowniki_MagazynyOdpadow
            //
            this.MenuSlowniki_MagazynyOdpadow.Caption = "Magazyny odpadów";
            this.MenuSlowniki_MagazynyOdpadow.Name = "MenuSlowniki_MagazynyOdpadow";
            this.MenuSlowniki_MagazynyOdpadow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_MagazynyOdpadow_ItemClick);
            //
            // MenuSlowniki_MagazynyCzesci
            //
            this.MenuSlowniki_MagazynyCzesci.Caption = "Magazyny części";
            this.MenuSlowniki_MagazynyCzesci.Name = "MenuSlowniki_MagazynyCzesci";
            this.MenuSlowniki_MagazynyCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_MagazynyCzesci_ItemClick);
            //
            // PasekStanu_Informacje
            //
            this.PasekStanu_Informacje.Caption = "";
            this.PasekStanu_Informacje.Name = "PasekStanu_Informacje";
            //
            // barButtonItem5
            //
            this.barButtonItem5.Caption = "";
            this.barButtonItem5.Name = "barButtonItem5";
            //
            // MenuSystem_ImportujDaneFirmy
            //
            this.MenuSystem_ImportujDaneFirmy.Caption = "Importuj dane firmy";
            this.MenuSystem_ImportujDaneFirmy.Name = "MenuSystem_ImportujDaneFirmy";
            this.MenuSystem_ImportujDaneFirmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSystem_ImportujDaneFirmy_ItemClick);
            //
            // MenuSlowniki_StawkiVAT
            //
            this.MenuSlowniki_StawkiVAT.Caption = "Stawki VAT";
            this.MenuSlowniki_StawkiVAT.Name = "MenuSlowniki_StawkiVAT";
            this.MenuSlowniki_StawkiVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_StawkiVAT_ItemClick);
            //
            // MenuSprawozdania
            //
            this.MenuSprawozdania.Caption = "Sprawozdania";
            this.MenuSprawozdania.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSprawozdania_BDO),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Sprawozdanie_Komunalne_2016_Okno),
                        new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista)});
            this.MenuSprawozdania.Name = "MenuSprawozdania";
            //
            // MenuPomoc_ListaZmian
            //
            this.MenuPomoc_ListaZmian.Caption = "Lista zmian";
            this.MenuPomoc_ListaZmian.Name = "MenuPomoc_ListaZmian";
            this.MenuPomoc_ListaZmian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_ListaZmian_ItemClick);
            //
            // MenuUstawienia_Operatorzy
            //
            this.MenuUstawienia_Operatorzy.Caption = "Operatorzy";
            this.MenuUstawienia_Operatorzy.Name = "MenuUstawienia_Operatorzy";
            this.MenuUstawienia_Operatorzy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Operatorzy_ItemClick);
            //
            // PasekStanu_Uzytkownik
            //
            this.PasekStanu_Uzytkownik.Caption = "Użytkownik:";
            this.PasekStanu_Uzytkownik.Name = "PasekStanu_Uzytkownik";
            //
            // MenuSlowniki_DecyzjeOdpadowe
            //
            this.MenuSlowniki_DecyzjeOdpadowe.Caption = "Decyzje odpadowe";
            this.MenuSlowniki_DecyzjeOdpadowe.Name = "MenuSlowniki_DecyzjeOdpadowe";
            this.MenuSlowniki_DecyzjeOdpadowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_DecyzjeOdpadowe_ItemClick);
            //
            // MenuFaktury
            //
            this.MenuFaktury.Caption = "Faktury";
            this.MenuFaktury.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FVATWewnetrzna),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturyVAT),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturyKorygujace),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturaWE),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturaVATZakup_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_WezwaniaDoZaplaty),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_FakturaWE_Korekta),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuFaktury_NotaKsiegowa)});
            this.MenuFaktury.Name = "MenuFaktury";
            //
            // MenuFaktury_FVATWewnetrzna
            //
            this.MenuFaktury_FVATWewnetrzna.Caption = "FVAT wewnętrzna";
            this.MenuFaktury_FVATWewnetrzna.Name = "MenuFaktury_FVATWewnetrzna";
            this.MenuFaktury_FVATWewnetrzna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FVATWewnetrzna_ItemClick);
            //
            // MenuSlowniki_UrzedyMarszalkowskie
            //
            this.MenuSlowniki_UrzedyMarszalkowskie.Caption = "Urzędy marszałkowskie";
            this.MenuSlowniki_UrzedyMarszalkowskie.Name = "MenuSlowniki_UrzedyMarszalkowskie";
            this.MenuSlowniki_UrzedyMarszalkowskie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_UrzedyMarszalkowskie_ItemClick);
            //
            // MenuOplaty
            //
            this.MenuOplaty.Caption = "Opłaty";
            this.MenuOplaty.Name = "MenuOplaty";
            this.MenuOplaty.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_Pojazdy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_Spalanie),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_Kotly),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_OdbiornikiSciekow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_WodyOpadowe),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_MiejscaKorzystania),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuOplaty_ZrodlaPowstania)});
            this.MenuOplaty_Pojazdy.Caption = "Pojazdy";
            this.MenuOplaty_Pojazdy.Name = "MenuOplaty_Pojazdy";
            this.MenuOplaty_Pojazdy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_Pojazdy_ItemClick);
            this.MenuOplaty_Spalanie.Caption = "Spalanie paliwa przez pojazdy";
            this.MenuOplaty_Spalanie.Name = "MenuOplaty_Spalanie";
            this.MenuOplaty_Spalanie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_Spalanie_ItemClick);
            this.MenuOplaty_Kotly.Caption = "Kotły do 5 MW";
            this.MenuOplaty_Kotly.Name = "MenuOplaty_Kotly";
            this.MenuOplaty_Kotly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_Kotly_ItemClick);
            this.MenuOplaty_OdbiornikiSciekow.Caption = "Odbiorniki ścieków";
            this.MenuOplaty_OdbiornikiSciekow.Name = "MenuOplaty_OdbiornikiSciekow";
            this.MenuOplaty_OdbiornikiSciekow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_OdbiornikiSciekow_ItemClick);
            this.MenuOplaty_WodyOpadowe.Caption = "Parkingi - wody opadowe";
            this.MenuOplaty_WodyOpadowe.Name = "MenuOplaty_WodyOpadowe";
            this.MenuOplaty_WodyOpadowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_WodyOpadowe_ItemClick);
            this.MenuOplaty_MiejscaKorzystania.Caption = "Miejsca korzystania ze środowiska";
            this.MenuOplaty_MiejscaKorzystania.Name = "MenuOplaty_MiejscaKorzystania";
            this.MenuOplaty_MiejscaKorzystania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_MiejscaKorzystania_ItemClick);
            this.MenuOplaty_ZrodlaPowstania.Caption = "Źródła powstania zanieczyszczeń";
            this.MenuOplaty_ZrodlaPowstania.Name = "MenuOplaty_ZrodlaPowstania";
            this.MenuOplaty_ZrodlaPowstania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOplaty_ZrodlaPowstania_ItemClick);
            //
            // MenuSlowniki_NazwaCzesci_Lista
            //
            this.MenuSlowniki_NazwaCzesci_Lista.Caption = "Nazwy części lista";
            this.MenuSlowniki_NazwaCzesci_Lista.Name = "MenuSlowniki_NazwaCzesci_Lista";
            this.MenuSlowniki_NazwaCzesci_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_NazwaCzesci_Lista_ItemClick);
            //
            // Przycisk_ZdalnaPomoc
            //
            this.Przycisk_ZdalnaPomoc.Caption = "Zdalna pomoc";
            this.Przycisk_ZdalnaPomoc.Name = "Przycisk_ZdalnaPomoc";
            this.Przycisk_ZdalnaPomoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_ZdalnaPomoc_ItemClick);
            //
            // Przycisk_KupLicencje
            //
            this.Przycisk_KupLicencje.Caption = "Kup licencję";
            this.Przycisk_KupLicencje.Name = "Przycisk_KupLicencje";
            this.Przycisk_KupLicencje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_KupLicencje_ItemClick);
            //
            // MenuSlowniki_SchematDemontazu_Lista
            //
            this.MenuSlowniki_SchematDemontazu_Lista.Caption = "Schematy demontażu lista";
            this.MenuSlowniki_SchematDemontazu_Lista.Name = "MenuSlowniki_SchematDemontazu_Lista";
            this.MenuSlowniki_SchematDemontazu_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_SchematDemontazu_Lista_ItemClick);
            //
            // barSubItem9
            //
            this.barSubItem9.Caption = "";
            this.barSubItem9.Name = "barSubItem9";
            //
            // MenuUstawienia_LewyPanel
            //
            this.MenuUstawienia_LewyPanel.Caption = "Lewy panel";
            this.MenuUstawienia_LewyPanel.Edit = this.repositoryItemCheckEdit1;
            this.MenuUstawienia_LewyPanel.Name = "MenuUstawienia_LewyPanel";
            this.MenuUstawienia_LewyPanel.EditValueChanged += new System.EventHandler(this.MenuUstawienia_LewyPanel_EditValueChanged);
            //
            // barButtonItem6
            //
            this.barButtonItem6.Caption = "";
            this.barButtonItem6.Name = "barButtonItem6";
            //
            // MenuPomoc_AktyPrawne
            //
            this.MenuPomoc_AktyPrawne.Caption = "Akty prawne";
            this.MenuPomoc_AktyPrawne.Name = "MenuPomoc_AktyPrawne";
            this.MenuPomoc_AktyPrawne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_AktyPrawne_ItemClick);
            //
            // MenuPomoc_Prezentacja
            //
            this.MenuPomoc_Prezentacja.Caption = "Prezentacja";
            this.MenuPomoc_Prezentacja.Name = "MenuPomoc_Prezentacja";
            this.MenuPomoc_Prezentacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_Prezentacja_ItemClick);
            //
            // MenuPomoc_Szkolenia
            //
            this.MenuPomoc_Szkolenia.Caption = "Szkolenia";
            this.MenuPomoc_Szkolenia.Name = "MenuPomoc_Szkolenia";
            this.MenuPomoc_Szkolenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_Szkolenia_ItemClick);
            //
            // MenuFaktury_FakturyVAT
            //
            this.MenuFaktury_FakturyVAT.Caption = "Faktury VAT";
            this.MenuFaktury_FakturyVAT.Name = "MenuFaktury_FakturyVAT";
            this.MenuFaktury_FakturyVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FakturyVAT_ItemClick);
            //
            // MenuFaktury_FakturyKorygujace
            //
            this.MenuFaktury_FakturyKorygujace.Caption = "Faktury korygujące";
            this.MenuFaktury_FakturyKorygujace.Name = "MenuFaktury_FakturyKorygujace";
            this.MenuFaktury_FakturyKorygujace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FakturyKorygujace_ItemClick);
            //
            // MenuUstawienia_KonfiguracjaUstawien_Okna
            //
            this.MenuUstawienia_KonfiguracjaUstawien_Okna.Caption = "Konfiguracja ustawień okna";
            this.MenuUstawienia_KonfiguracjaUstawien_Okna.Name = "MenuUstawienia_KonfiguracjaUstawien_Okna";
            this.MenuUstawienia_KonfiguracjaUstawien_Okna.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_KonfiguracjaUstawien_Okna_ItemClick);
            //
            // MenuFaktury_FakturaWE
            //
            this.MenuFaktury_FakturaWE.Caption = "Faktura WE";
            this.MenuFaktury_FakturaWE.Name = "MenuFaktury_FakturaWE";
            this.MenuFaktury_FakturaWE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FakturaWE_ItemClick);
            //
            // MenuMagazyn
            //
            this.MenuMagazyn.Caption = "Magazyn";
            this.MenuMagazyn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_ListaUKS),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_DWOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PMMOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_BO_Odpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_FPOM),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_WZOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_KwitWagowy),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PZOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_BO_Czesci),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_ParagonOdpady),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_BOSprzet),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_Inwentaryzacja),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PZSprzet),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_UKSZSEiE),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_PZCzesci_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuMagazyn_WZSprzet)});
            this.MenuMagazyn.Name = "MenuMagazyn";
            //
            // MenuMagazyn_ListaUKS
            //
            this.MenuMagazyn_ListaUKS.Caption = "Lista UKS";
            this.MenuMagazyn_ListaUKS.Name = "MenuMagazyn_ListaUKS";
            this.MenuMagazyn_ListaUKS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_ListaUKS_ItemClick);
            //
            // MenuMagazyn_DWOdpady
            //
            this.MenuMagazyn_DWOdpady.Caption = "DW Odpady";
            this.MenuMagazyn_DWOdpady.Name = "MenuMagazyn_DWOdpady";
            this.MenuMagazyn_DWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_DWOdpady_ItemClick);
            //
            // MenuMagazyn_PMMOdpady
            //
            this.MenuMagazyn_PMMOdpady.Caption = "PMM Odpady";
            this.MenuMagazyn_PMMOdpady.Name = "MenuMagazyn_PMMOdpady";
            this.MenuMagazyn_PMMOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_PMMOdpady_ItemClick);
            //
            // MenuMagazyn_BO_Odpady
            //
            this.MenuMagazyn_BO_Odpady.Caption = "BO Odpady";
            this.MenuMagazyn_BO_Odpady.Name = "MenuMagazyn_BO_Odpady";
            this.MenuMagazyn_BO_Odpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_BO_Odpady_ItemClick);
            //
            // MenuMagazyn_FPOM
            //
            this.MenuMagazyn_FPOM.Caption = "FPOM";
            this.MenuMagazyn_FPOM.Name = "MenuMagazyn_FPOM";
            this.MenuMagazyn_FPOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_FPOM_ItemClick);
            //
            // MenuMagazyn_WZOdpady
            //
            this.MenuMagazyn_WZOdpady.Caption = "WZ Odpady";
            this.MenuMagazyn_WZOdpady.Name = "MenuMagazyn_WZOdpady";
            this.MenuMagazyn_WZOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_WZOdpady_ItemClick);
            //
            // MenuSlowniki_Waluty
            //
            this.MenuSlowniki_Waluty.Caption = "Waluty";
            this.MenuSlowniki_Waluty.Name = "MenuSlowniki_Waluty";
            this.MenuSlowniki_Waluty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Waluty_ItemClick);
            //
            // MenuMagazyn_KwitWagowy
            //
            this.MenuMagazyn_KwitWagowy.Caption = "Kwit wagowy";
            this.MenuMagazyn_KwitWagowy.Name = "MenuMagazyn_KwitWagowy";
            this.MenuMagazyn_KwitWagowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_KwitWagowy_ItemClick);
            //
            // MenuUstawienia_MiernikWagowy
            //
            this.MenuUstawienia_MiernikWagowy.Caption = "Miernik wagowy";
            this.MenuUstawienia_MiernikWagowy.Name = "MenuUstawienia_MiernikWagowy";
            this.MenuUstawienia_MiernikWagowy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_MiernikWagowy_ItemClick);
            //
            // MenuSystem_UaktualnijWszystkieBazy
            //
            this.MenuSystem_UaktualnijWszystkieBazy.Caption = "Uaktualnij wszystkie bazy";
            this.MenuSystem_UaktualnijWszystkieBazy.Name = "MenuSystem_UaktualnijWszystkieBazy";
            this.MenuSystem_UaktualnijWszystkieBazy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSystem_UaktualnijWszystkieBazy_ItemClick);
            //
            // MenuSlowniki_Kierowcy
            //
            this.MenuSlowniki_Kierowcy.Caption = "Kierowcy";
            this.MenuSlowniki_Kierowcy.Name = "MenuSlowniki_Kierowcy";
            this.MenuSlowniki_Kierowcy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Kierowcy_ItemClick);
            //
            // MenuSlowniki_SlownikiTowary
            //
            this.MenuSlowniki_SlownikiTowary.Caption = "Słowniki towarów";
            this.MenuSlowniki_SlownikiTowary.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_DefinicjeTowarow),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_SprzetLista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuSlowniki_Opakowania)});
            this.MenuSlowniki_SlownikiTowary.Name = "MenuSlowniki_SlownikiTowary";
            //
            // MenuSlowniki_ProduktyOdpadowe
            //
            this.MenuSlowniki_ProduktyOdpadowe.Caption = "Produkty odpadowe";
            this.MenuSlowniki_ProduktyOdpadowe.Name = "MenuSlowniki_ProduktyOdpadowe";
            this.MenuSlowniki_ProduktyOdpadowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_ProduktyOdpadowe_ItemClick);
            //
            // MenuSlowniki_ZrodlaPochodzeniaOdpadow
            //
            this.MenuSlowniki_ZrodlaPochodzeniaOdpadow.Caption = "Źródła pochodzenia odpadów";
            this.MenuSlowniki_ZrodlaPochodzeniaOdpadow.Name = "MenuSlowniki_ZrodlaPochodzeniaOdpadow";
            this.MenuSlowniki_ZrodlaPochodzeniaOdpadow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_ZrodlaPochodzeniaOdpadow_ItemClick);
            //
            // MenuMagazyn_PZOdpady
            //
            this.MenuMagazyn_PZOdpady.Caption = "PZ Odpady";
            this.MenuMagazyn_PZOdpady.Name = "MenuMagazyn_PZOdpady";
            this.MenuMagazyn_PZOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_PZOdpady_ItemClick);
            //
            // MenuMagazyn_BO_Czesci
            //
            this.MenuMagazyn_BO_Czesci.Caption = "BO części";
            this.MenuMagazyn_BO_Czesci.Name = "MenuMagazyn_BO_Czesci";
            this.MenuMagazyn_BO_Czesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_BO_Czesci_ItemClick);
            //
            // MenuDokumenty_RWOdpady
            //
            this.MenuDokumenty_RWOdpady.Caption = "RW Odpady";
            this.MenuDokumenty_RWOdpady.Name = "MenuDokumenty_RWOdpady";
            this.MenuDokumenty_RWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDokumenty_RWOdpady_ItemClick);
            //
            // MenuDokumenty_PWOdpady
            //
            this.MenuDokumenty_PWOdpady.Caption = "PW Odpady";
            this.MenuDokumenty_PWOdpady.Name = "MenuDokumenty_PWOdpady";
            this.MenuDokumenty_PWOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDokumenty_PWOdpady_ItemClick);
            //
            // MenuMagazyn_ParagonOdpady
            //
            this.MenuMagazyn_ParagonOdpady.Caption = "Paragon Odpady";
            this.MenuMagazyn_ParagonOdpady.Name = "MenuMagazyn_ParagonOdpady";
            this.MenuMagazyn_ParagonOdpady.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_ParagonOdpady_ItemClick);
            //
            // MenuAkcyza
            //
            this.MenuAkcyza.Caption = "Akcyza";
            this.MenuAkcyza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_DokumentDostawy_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_RaportMiesieczny),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_RaportMiesieczny_Zwolnionych),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_DeklaracjaAKCWW),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_Ustawienia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_KEWW_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAkcyza_ZestawienieDokumentow)});
            this.MenuAkcyza.Name = "MenuAkcyza";
            //
            // MenuAkcyza_DokumentDostawy_Lista
            //
            this.MenuAkcyza_DokumentDostawy_Lista.Caption = "Dokument dostawy lista";
            this.MenuAkcyza_DokumentDostawy_Lista.Name = "MenuAkcyza_DokumentDostawy_Lista";
            this.MenuAkcyza_DokumentDostawy_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_DokumentDostawy_Lista_ItemClick);
            //
            // MenuAkcyza_RaportMiesieczny
            //
            this.MenuAkcyza_RaportMiesieczny.Caption = "Raport miesięczny";
            this.MenuAkcyza_RaportMiesieczny.Name = "MenuAkcyza_RaportMiesieczny";
            this.MenuAkcyza_RaportMiesieczny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_RaportMiesieczny_ItemClick);
            //
            // MenuAkcyza_RaportMiesieczny_Zwolnionych
            //
            this.MenuAkcyza_RaportMiesieczny_Zwolnionych.Caption = "Raport miesięczny zwolnionych";
            this.MenuAkcyza_RaportMiesieczny_Zwolnionych.Name = "MenuAkcyza_RaportMiesieczny_Zwolnionych";
            this.MenuAkcyza_RaportMiesieczny_Zwolnionych.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_RaportMiesieczny_Zwolnionych_ItemClick);
            //
            // MenuAkcyza_DeklaracjaAKCWW
            //
            this.MenuAkcyza_DeklaracjaAKCWW.Caption = "Deklaracja AKCWW";
            this.MenuAkcyza_DeklaracjaAKCWW.Name = "MenuAkcyza_DeklaracjaAKCWW";
            this.MenuAkcyza_DeklaracjaAKCWW.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_DeklaracjaAKCWW_ItemClick);
            //
            // MenuAkcyza_Ustawienia
            //
            this.MenuAkcyza_Ustawienia.Caption = "Ustawienia";
            this.MenuAkcyza_Ustawienia.Name = "MenuAkcyza_Ustawienia";
            this.MenuAkcyza_Ustawienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_Ustawienia_ItemClick);
            //
            // MenuPomoc_SprawdzWersje
            //
            this.MenuPomoc_SprawdzWersje.Caption = "Sprawdź wersję";
            this.MenuPomoc_SprawdzWersje.Name = "MenuPomoc_SprawdzWersje";
            this.MenuPomoc_SprawdzWersje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuPomoc_SprawdzWersje_ItemClick);
            //
            // MenuUstawienia_Raport_Polaczenia
            //
            this.MenuUstawienia_Raport_Polaczenia.Caption = "Raport połączenia";
            this.MenuUstawienia_Raport_Polaczenia.Name = "MenuUstawienia_Raport_Polaczenia";
            this.MenuUstawienia_Raport_Polaczenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Raport_Polaczenia_ItemClick);
            //
            // MenuAllegro_Ustawienia
            //
            this.MenuAllegro_Ustawienia.Caption = "Ustawienia";
            this.MenuAllegro_Ustawienia.Name = "MenuAllegro_Ustawienia";
            this.MenuAllegro_Ustawienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_Ustawienia_ItemClick);
            //
            // MenuAllegro
            //
            this.MenuAllegro.Caption = "Aukcje";
            this.MenuAllegro.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_Ustawienia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_Aukcja_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_SzablonLista_Okno),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_KontoAllegro_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_Aukcja_Formularz_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_ParametryAukcji_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_WarunkiPoSprzedazy_Lista),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuAllegro_KosztWysylki_Lista)});
            this.MenuAllegro.Name = "MenuAllegro";
            //
            // MenuAllegro_Aukcja_Lista
            //
            this.MenuAllegro_Aukcja_Lista.Caption = "Aukcje lista";
            this.MenuAllegro_Aukcja_Lista.Name = "MenuAllegro_Aukcja_Lista";
            this.MenuAllegro_Aukcja_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_Aukcja_Lista_ItemClick);
            //
            // MenuAllegro_SzablonLista_Okno
            //
            this.MenuAllegro_SzablonLista_Okno.Caption = "Szablony lista";
            this.MenuAllegro_SzablonLista_Okno.Name = "MenuAllegro_SzablonLista_Okno";
            this.MenuAllegro_SzablonLista_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_SzablonLista_Okno_ItemClick);
            //
            // MenuFaktury_FakturaVATZakup_Lista
            //
            this.MenuFaktury_FakturaVATZakup_Lista.Caption = "Faktura VAT zakup lista";
            this.MenuFaktury_FakturaVATZakup_Lista.Name = "MenuFaktury_FakturaVATZakup_Lista";
            this.MenuFaktury_FakturaVATZakup_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FakturaVATZakup_Lista_ItemClick);
            //
            // MenuFaktury_WezwaniaDoZaplaty
            //
            this.MenuFaktury_WezwaniaDoZaplaty.Caption = "Wezwania do zapłaty";
            this.MenuFaktury_WezwaniaDoZaplaty.Name = "MenuFaktury_WezwaniaDoZaplaty";
            this.MenuFaktury_WezwaniaDoZaplaty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_WezwaniaDoZaplaty_ItemClick);
            //
            // MenuSlowniki_SprzetLista
            //
            this.MenuSlowniki_SprzetLista.Caption = "Sprzęt lista";
            this.MenuSlowniki_SprzetLista.Name = "MenuSlowniki_SprzetLista";
            this.MenuSlowniki_SprzetLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_SprzetLista_ItemClick);
            //
            // MenuAllegro_KontoAllegro_Lista
            //
            this.MenuAllegro_KontoAllegro_Lista.Caption = "Konto Allegro lista";
            this.MenuAllegro_KontoAllegro_Lista.Name = "MenuAllegro_KontoAllegro_Lista";
            this.MenuAllegro_KontoAllegro_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_KontoAllegro_Lista_ItemClick);
            //
            // barSubItem10
            //
            this.barSubItem10.Caption = "";
            this.barSubItem10.Name = "barSubItem10";
            //
            // MenuMagazyn_BOSprzet
            //
            this.MenuMagazyn_BOSprzet.Caption = "BO Sprzęt";
            this.MenuMagazyn_BOSprzet.Name = "MenuMagazyn_BOSprzet";
            this.MenuMagazyn_BOSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_BOSprzet_ItemClick);
            //
            // MenuAllegro_Aukcja_Formularz_Lista
            //
            this.MenuAllegro_Aukcja_Formularz_Lista.Caption = "Aukcje formularz lista";
            this.MenuAllegro_Aukcja_Formularz_Lista.Name = "MenuAllegro_Aukcja_Formularz_Lista";
            this.MenuAllegro_Aukcja_Formularz_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_Aukcja_Formularz_Lista_ItemClick);
            //
            // MenuSlowniki_ZwoleniaOdAkcyzy
            //
            this.MenuSlowniki_ZwoleniaOdAkcyzy.Caption = "Zwolnienia od Akcyzy";
            this.MenuSlowniki_ZwoleniaOdAkcyzy.Name = "MenuSlowniki_ZwoleniaOdAkcyzy";
            this.MenuSlowniki_ZwoleniaOdAkcyzy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_ZwoleniaOdAkcyzy_ItemClick);
            //
            // barSubItem11
            //
            this.barSubItem11.Caption = "";
            this.barSubItem11.Name = "barSubItem11";
            //
            // MenuAkcyza_KEWW_Lista
            //
            this.MenuAkcyza_KEWW_Lista.Caption = "KEWW lista";
            this.MenuAkcyza_KEWW_Lista.Name = "MenuAkcyza_KEWW_Lista";
            this.MenuAkcyza_KEWW_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_KEWW_Lista_ItemClick);
            //
            // MenuAkcyza_ZestawienieDokumentow
            //
            this.MenuAkcyza_ZestawienieDokumentow.Caption = "Zestawienie dokumentów";
            this.MenuAkcyza_ZestawienieDokumentow.Name = "MenuAkcyza_ZestawienieDokumentow";
            this.MenuAkcyza_ZestawienieDokumentow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAkcyza_ZestawienieDokumentow_ItemClick);
            //
            // MenuMagazyn_Inwentaryzacja
            //
            this.MenuMagazyn_Inwentaryzacja.Caption = "Inwentaryzacja";
            this.MenuMagazyn_Inwentaryzacja.Name = "MenuMagazyn_Inwentaryzacja";
            this.MenuMagazyn_Inwentaryzacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_Inwentaryzacja_ItemClick);
            //
            // MenuSlowniki_Slownik_RodzajNadwozia_Lista
            //
            this.MenuSlowniki_Slownik_RodzajNadwozia_Lista.Caption = "Słownik Rodzaje nadwozia lista";
            this.MenuSlowniki_Slownik_RodzajNadwozia_Lista.Name = "MenuSlowniki_Slownik_RodzajNadwozia_Lista";
            this.MenuSlowniki_Slownik_RodzajNadwozia_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Slownik_RodzajNadwozia_Lista_ItemClick);
            //
            // barSubItem12
            //
            this.barSubItem12.Caption = "";
            this.barSubItem12.Name = "barSubItem12";
            //
            // barSubItem13
            //
            this.barSubItem13.Caption = "";
            this.barSubItem13.Name = "barSubItem13";
            //
            // MenuMagazyn_PZSprzet
            //
            this.MenuMagazyn_PZSprzet.Caption = "PZ Sprzęt";
            this.MenuMagazyn_PZSprzet.Name = "MenuMagazyn_PZSprzet";
            this.MenuMagazyn_PZSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_PZSprzet_ItemClick);
            //
            // barSubItem15
            //
            this.barSubItem15.Caption = "";
            this.barSubItem15.Name = "barSubItem15";
            //
            // barSubItem16
            //
            this.barSubItem16.Caption = "";
            this.barSubItem16.Name = "barSubItem16";
            //
            // barSubItem17
            //
            this.barSubItem17.Caption = "";
            this.barSubItem17.Name = "barSubItem17";
            //
            // MenuSlowniki_KontoPocztowe
            //
            this.MenuSlowniki_KontoPocztowe.Caption = "Konto pocztowe";
            this.MenuSlowniki_KontoPocztowe.Name = "MenuSlowniki_KontoPocztowe";
            this.MenuSlowniki_KontoPocztowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_KontoPocztowe_ItemClick);
            //
            // MenuSlowniki_SzabloWiadomosci
            //
            this.MenuSlowniki_SzabloWiadomosci.Caption = "Szablony wiadomości";
            this.MenuSlowniki_SzabloWiadomosci.Name = "MenuSlowniki_SzabloWiadomosci";
            this.MenuSlowniki_SzabloWiadomosci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_SzabloWiadomosci_ItemClick);
            //
            // MenuUstawienia_Wydruki
            //
            this.MenuUstawienia_Wydruki.Caption = "Wydruki";
            this.MenuUstawienia_Wydruki.Name = "MenuUstawienia_Wydruki";
            this.MenuUstawienia_Wydruki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Wydruki_ItemClick);
            //
            // MenuMagazyn_UKSZSEiE
            //
            this.MenuMagazyn_UKSZSEiE.Caption = "UKSZS EiE E";
            this.MenuMagazyn_UKSZSEiE.Name = "MenuMagazyn_UKSZSEiE";
            this.MenuMagazyn_UKSZSEiE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_UKSZSEiE_ItemClick);
            //
            // MenuSlowniki_Komentarz_Lista
            //
            this.MenuSlowniki_Komentarz_Lista.Caption = "Komentarze lista";
            this.MenuSlowniki_Komentarz_Lista.Name = "MenuSlowniki_Komentarz_Lista";
            this.MenuSlowniki_Komentarz_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Komentarz_Lista_ItemClick);
            //
            // barSubItem18
            //
            this.barSubItem18.Caption = "";
            this.barSubItem18.Name = "barSubItem18";
            //
            // MenuAllegro_ParametryAukcji_Lista
            //
            this.MenuAllegro_ParametryAukcji_Lista.Caption = "Parametry aukcji lista";
            this.MenuAllegro_ParametryAukcji_Lista.Name = "MenuAllegro_ParametryAukcji_Lista";
            this.MenuAllegro_ParametryAukcji_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_ParametryAukcji_Lista_ItemClick);
            //
            // MenuUstawienia_Konfiguracja
            //
            this.MenuUstawienia_Konfiguracja.Caption = "Konfiguracja";
            this.MenuUstawienia_Konfiguracja.Name = "MenuUstawienia_Konfiguracja";
            this.MenuUstawienia_Konfiguracja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Konfiguracja_ItemClick);
            //
            // MenuMagazyn_PZCzesci_Lista
            //
            this.MenuMagazyn_PZCzesci_Lista.Caption = "PZ części lista";
            this.MenuMagazyn_PZCzesci_Lista.Name = "MenuMagazyn_PZCzesci_Lista";
            this.MenuMagazyn_PZCzesci_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_PZCzesci_Lista_ItemClick);
            //
            // MenuMagazyn_WZSprzet
            //
            this.MenuMagazyn_WZSprzet.Caption = "WZ Sprzęt";
            this.MenuMagazyn_WZSprzet.Name = "MenuMagazyn_WZSprzet";
            this.MenuMagazyn_WZSprzet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuMagazyn_WZSprzet_ItemClick);
            //
            // barSubItem3
            //
            this.barSubItem3.Caption = "CRM";
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_Zamowienia),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_ListaKontenerow_Okno),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_TerminarzOdbioruKontenerow_Okno),
                        new DevExpress.XtraBars.LinkPersistInfo(this.MenuCRM_ListaPWK_Okno)});
            this.barSubItem3.Name = "barSubItem3";
            //
            // barSubItem7
            //
            this.barSubItem7.Caption = "";
            this.barSubItem7.Name = "barSubItem7";
            //
            // MenuFaktury_FakturaWE_Korekta
            //
            this.MenuFaktury_FakturaWE_Korekta.Caption = "Faktura WE korekta";
            this.MenuFaktury_FakturaWE_Korekta.Name = "MenuFaktury_FakturaWE_Korekta";
            this.MenuFaktury_FakturaWE_Korekta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_FakturaWE_Korekta_ItemClick);
            //
            // MenuFaktury_NotaKsiegowa
            //
            this.MenuFaktury_NotaKsiegowa.Caption = "Nota księgowa";
            this.MenuFaktury_NotaKsiegowa.Name = "MenuFaktury_NotaKsiegowa";
            this.MenuFaktury_NotaKsiegowa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFaktury_NotaKsiegowa_ItemClick);
            //
            // Przycisk_Wyloguj
            //
            this.Przycisk_Wyloguj.Caption = "Wyloguj";
            this.Przycisk_Wyloguj.Name = "Przycisk_Wyloguj";
            this.Przycisk_Wyloguj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Wyloguj_ItemClick);
            //
            // MenuSlowniki_Opakowania
            //
            this.MenuSlowniki_Opakowania.Caption = "Opakowania";
            this.MenuSlowniki_Opakowania.Name = "MenuSlowniki_Opakowania";
            this.MenuSlowniki_Opakowania.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Opakowania_ItemClick);
            //
            // barStaticItem1
            //
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Name = "barStaticItem1";
            //
            // barSubItem8
            //
            this.barSubItem8.Caption = "";
            this.barSubItem8.Name = "barSubItem8";
            //
            // barSubItem14
            //
            this.barSubItem14.Caption = "";
            this.barSubItem14.Name = "barSubItem14";
            //
            // MenuEksportuj_WFFAKIR
            //
            this.MenuEksportuj_WFFAKIR.Caption = "WFFAKIR";
            this.MenuEksportuj_WFFAKIR.Name = "MenuEksportuj_WFFAKIR";
            this.MenuEksportuj_WFFAKIR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_WFFAKIR_ItemClick);
            //
            // MenuUstawienia_ProfileSQL
            //
            this.MenuUstawienia_ProfileSQL.Caption = "Profile SQL";
            this.MenuUstawienia_ProfileSQL.Name = "MenuUstawienia_ProfileSQL";
            this.MenuUstawienia_ProfileSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ProfileSQL_ItemClick);
            //
            // barSubItem19
            //
            this.barSubItem19.Caption = "";
            this.barSubItem19.Name = "barSubItem19";
            //
            // MenuCRM_Zamowienia
            //
            this.MenuCRM_Zamowienia.Caption = "Zamówienia";
            this.MenuCRM_Zamowienia.Name = "MenuCRM_Zamowienia";
            this.MenuCRM_Zamowienia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCRM_Zamowienia_ItemClick);
            //
            // barSubItem20
            //
            this.barSubItem20.Caption = "";
            this.barSubItem20.Name = "barSubItem20";
            //
            // MenuCRM_ListaKontenerow_Okno
            //
            this.MenuCRM_ListaKontenerow_Okno.Caption = "Lista kontenerów";
            this.MenuCRM_ListaKontenerow_Okno.Name = "MenuCRM_ListaKontenerow_Okno";
            this.MenuCRM_ListaKontenerow_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCRM_ListaKontenerow_Okno_ItemClick);
            //
            // MenuCRM_TerminarzOdbioruKontenerow_Okno
            //
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.Caption = "Terminarz odbioru kontenerów";
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.Name = "MenuCRM_TerminarzOdbioruKontenerow_Okno";
            this.MenuCRM_TerminarzOdbioruKontenerow_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCRM_TerminarzOdbioruKontenerow_Okno_ItemClick);
            //
            // MenuCRM_ListaPWK_Okno
            //
            this.MenuCRM_ListaPWK_Okno.Caption = "Lista PWK";
            this.MenuCRM_ListaPWK_Okno.Name = "MenuCRM_ListaPWK_Okno";
            this.MenuCRM_ListaPWK_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuCRM_ListaPWK_Okno_ItemClick);
            //
            // MenuUstawienia_ZapisaneListy
            //
            this.MenuUstawienia_ZapisaneListy.Caption = "Zapisane listy";
            this.MenuUstawienia_ZapisaneListy.Name = "MenuUstawienia_ZapisaneListy";
            this.MenuUstawienia_ZapisaneListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ZapisaneListy_ItemClick);
            //
            // MenuAllegro_WarunkiPoSprzedazy_Lista
            //
            this.MenuAllegro_WarunkiPoSprzedazy_Lista.Caption = "Warunki po sprzedaży lista";
            this.MenuAllegro_WarunkiPoSprzedazy_Lista.Name = "MenuAllegro_WarunkiPoSprzedazy_Lista";
            this.MenuAllegro_WarunkiPoSprzedazy_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_WarunkiPoSprzedazy_Lista_ItemClick);
            //
            // MenuAllegro_KosztWysylki_Lista
            //
            this.MenuAllegro_KosztWysylki_Lista.Caption = "Koszt wysyłki lista";
            this.MenuAllegro_KosztWysylki_Lista.Name = "MenuAllegro_KosztWysylki_Lista";
            this.MenuAllegro_KosztWysylki_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuAllegro_KosztWysylki_Lista_ItemClick);
            //
            // barSubItem21
            //
            this.barSubItem21.Caption = "";
            this.barSubItem21.Name = "barSubItem21";
            //
            // Przycisk_Sprawozdanie_Komunalne_2016_Okno
            //
            this.Przycisk_Sprawozdanie_Komunalne_2016_Okno.Caption = "Sprawozdanie komunalne 2016";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Okno.Name = "Przycisk_Sprawozdanie_Komunalne_2016_Okno";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Okno.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Sprawozdanie_Komunalne_2016_Okno_ItemClick);
            //
            // Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista
            //
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.Caption = "Sprawozdanie komunalne 2016 uzupełnienie lista";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.Name = "Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista";
            this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista_ItemClick);
            //
            // Przycisk_UtworzZgloszenie
            //
            this.Przycisk_UtworzZgloszenie.Caption = "Utwórz zgłoszenie";
            this.Przycisk_UtworzZgloszenie.Name = "Przycisk_UtworzZgloszenie";
            this.Przycisk_UtworzZgloszenie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UtworzZgloszenie_ItemClick);
            //
            // barSubItem22
            //
            this.barSubItem22.Caption = "";
            this.barSubItem22.Name = "barSubItem22";
            //
            // MenuOdpady_Przycisk_BDO_KPO_Lista
            //
            this.MenuOdpady_Przycisk_BDO_KPO_Lista.Caption = "BDO KPO lista";
            this.MenuOdpady_Przycisk_BDO_KPO_Lista.Name = "MenuOdpady_Przycisk_BDO_KPO_Lista";
            this.MenuOdpady_Przycisk_BDO_KPO_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOdpady_Przycisk_BDO_KPO_Lista_ItemClick);
            //
            // MenuSprawozdania_BDO
            //
            this.MenuSprawozdania_BDO.Caption = "BDO";
            this.MenuSprawozdania_BDO.Name = "MenuSprawozdania_BDO";
            this.MenuSprawozdania_BDO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSprawozdania_BDO_ItemClick);
            //
            // MenuSlowniki_JPK_Procedura_Lista
            //
            this.MenuSlowniki_JPK_Procedura_Lista.Caption = "JPK procedury lista";
            this.MenuSlowniki_JPK_Procedura_Lista.Name = "MenuSlowniki_JPK_Procedura_Lista";
            this.MenuSlowniki_JPK_Procedura_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_JPK_Procedura_Lista_ItemClick);
            //
            // barSubItem23
            //
            this.barSubItem23.Caption = "";
            this.barSubItem23.Name = "barSubItem23";
            //
            // MenuSlowniki_Gmina_Lista
            //
            this.MenuSlowniki_Gmina_Lista.Caption = "Gminy lista";
            this.MenuSlowniki_Gmina_Lista.Name = "MenuSlowniki_Gmina_Lista";
            this.MenuSlowniki_Gmina_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Gmina_Lista_ItemClick);
            //
            // MenuUstawienia_ZablokowaneOkresy
            //
            this.MenuUstawienia_ZablokowaneOkresy.Caption = "Zablokowane okresy";
            this.MenuUstawienia_ZablokowaneOkresy.Name = "MenuUstawienia_ZablokowaneOkresy";
            this.MenuUstawienia_ZablokowaneOkresy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_ZablokowaneOkresy_ItemClick);
            //
            // MenuSlownik_Kraj_Lista
            //
            this.MenuSlownik_Kraj_Lista.Caption = "Kraje lista";
            this.MenuSlownik_Kraj_Lista.Name = "MenuSlownik_Kraj_Lista";
            this.MenuSlownik_Kraj_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlownik_Kraj_Lista_ItemClick);
            //
            // MenuSlowniki_Urzadzenia, MenuSlowniki_StanowiskaRobocze
            //
            this.MenuSlowniki_Urzadzenia.Caption = "Urządzenia";
            this.MenuSlowniki_Urzadzenia.Name = "MenuSlowniki_Urzadzenia";
            this.MenuSlowniki_Urzadzenia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_Urzadzenia_ItemClick);
            this.MenuSlowniki_StanowiskaRobocze.Caption = "Stanowiska robocze";
            this.MenuSlowniki_StanowiskaRobocze.Name = "MenuSlowniki_StanowiskaRobocze";
            this.MenuSlowniki_StanowiskaRobocze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSlowniki_StanowiskaRobocze_ItemClick);
            //
            // MenuOdpady_KPOK_Lista
            //
            this.MenuOdpady_KPOK_Lista.Caption = "KPOK lista";
            this.MenuOdpady_KPOK_Lista.Name = "MenuOdpady_KPOK_Lista";
            this.MenuOdpady_KPOK_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOdpady_KPOK_Lista_ItemClick);
            //
            // MenuOdpady_KEOK_Lista
            //
            this.MenuOdpady_KEOK_Lista.Caption = "KEOK lista";
            this.MenuOdpady_KEOK_Lista.Name = "MenuOdpady_KEOK_Lista";
            this.MenuOdpady_KEOK_Lista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOdpady_KEOK_Lista_ItemClick);
            //
            // BDO_Status
            //
            this.BDO_Status.Caption = "BDO";
            this.BDO_Status.Name = "BDO_Status";
            //
            // LicencjaInfo
            //
            this.LicencjaInfo.Caption = "Licencja";
            this.LicencjaInfo.Name = "LicencjaInfo";
            //
            // repositoryItemCheckEdit1
            //
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            //
            // dockManager1
            //
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.PaskiNarzedzi;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.PanelPolecenia, this.dockPanel1, this.PanelStatystyki, this.PanelNarzedzi });
            //
            // PanelPolecenia
            //
            this.PanelPolecenia.Controls.Add(this.dockPanel1_Container);
            this.PanelPolecenia.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.PanelPolecenia.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000001");
            this.PanelPolecenia.Name = "PanelPolecenia";
            this.PanelPolecenia.OriginalSize = new System.Drawing.Size(220, 200);
            this.PanelPolecenia.Size = new System.Drawing.Size(220, 200);
            this.PanelPolecenia.Text = "Polecenia";
            this.PanelPolecenia.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.PanelPolecenia_VisibilityChanged);
            //
            // dockPanel1_Container
            //
            this.dockPanel1_Container.Controls.Add(this.LewyPanel);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            //
            // dockPanel1
            //
            this.dockPanel1.Controls.Add(this.controlContainer2);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000002");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(220, 200);
            this.dockPanel1.Size = new System.Drawing.Size(220, 200);
            this.dockPanel1.Text = "Raporty";
            //
            // controlContainer2
            //
            this.controlContainer2.Controls.Add(this.Raporty_Drzewo);
            this.controlContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer2.Name = "controlContainer2";
            //
            // PanelStatystyki
            //
            this.PanelStatystyki.Controls.Add(this.controlContainer1);
            this.PanelStatystyki.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PanelStatystyki.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000003");
            this.PanelStatystyki.Name = "PanelStatystyki";
            this.PanelStatystyki.OriginalSize = new System.Drawing.Size(230, 200);
            this.PanelStatystyki.Size = new System.Drawing.Size(230, 200);
            this.PanelStatystyki.Text = "Statystyki";
            this.PanelStatystyki.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.PanelStatystyki_VisibilityChanged);
            //
            // controlContainer1
            //
            this.controlContainer1.Controls.Add(this.navBarControl1);
            this.controlContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer1.Name = "controlContainer1";
            //
            // PanelNarzedzi
            //
            this.PanelNarzedzi.Controls.Add(this.dockPanel3);
            this.PanelNarzedzi.Controls.Add(this.dockPanel2);
            this.PanelNarzedzi.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.PanelNarzedzi.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000004");
            this.PanelNarzedzi.Name = "PanelNarzedzi";
            this.PanelNarzedzi.OriginalSize = new System.Drawing.Size(230, 200);
            this.PanelNarzedzi.Size = new System.Drawing.Size(230, 200);
            this.PanelNarzedzi.Text = "Narzędzia";
            //
            // dockPanel2
            //
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000005");
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(230, 300);
            this.dockPanel2.Size = new System.Drawing.Size(230, 300);
            this.dockPanel2.Text = "Zadania CRM";
            //
            // dockPanel2_Container
            //
            this.dockPanel2_Container.Controls.Add(this.layoutControl1);
            this.dockPanel2_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            //
            // dockPanel3
            //
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel3.ID = new System.Guid("a1b2c3d4-0001-4000-8000-000000000006");
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.Text = "Narzędzia";
            //
            // dockPanel3_Container
            //
            this.dockPanel3_Container.Controls.Add(this.layoutControl2);
            this.dockPanel3_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            //
            // LewyPanel
            //
            this.LewyPanel.ActiveGroup = this.GrupaKontrahenci;
            this.LewyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LewyPanel.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
                        this.GrupaKontrahenci,
                        this.GrupaEwidencjaOdpadow,
                        this.GrupaMagazyn,
                        this.GrupaEwidencjaPojazdow,
                        this.GrupaCzesci,
                        this.GrupaZPO_ZPR,
                        this.GrupaKasaBank,
                        this.GrupaSkroty});
            this.LewyPanel.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
                        this.GrupaKontrahenci_Lista,
                        this.GrupaKontrahenci_ListaGrup,
                        this.GrupaEwidencjaOdpadow_KPO,
                        this.GrupaEwidencjaOdpadow_KEO,
                        this.GrupaEwidencjaPojazdow_PPNK,
                        this.GrupaEwidencjaPojazdow_MagazynPojazdow,
                        this.GrupaEwidencjaPojazdow_PDP,
                        this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny,
                        this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen,
                        this.GrupaCzesci_MagazynCzesci,
                        this.GrupaKasaBank_RejestryKasowe,
                        this.GrupaKasaBank_ListaKP,
                        this.GrupaKasaBank_ListaKW,
                        this.GrupaCzesci_WZCzesciLista,
                        this.GrupaZPO_ZPR_ListaZPO,
                        this.GrupaZPO_ZPR_ListaZPR,
                        this.GrupaKasaBank_RejestryBankowe,
                        this.GrupaKasaBank_KontaBankowe,
                        this.GrupaEwidencjaOdpadow_PWO,
                        this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ,
                        this.GrupaEwidencjaOdpadow_PPO,
                        this.GrupaEwidencjaOdpadow_KEOP,
                        this.GrupaCzesci_ZlomowanieCzesci,
                        this.GrupaCzesci_SprzedazCzesci_Lista,
                        this.Przycisk_SynchronizacjaKatalogow,
                        this.Przycisk_FPOM,
                        this.Przycisk_KPO,
                        this.Przycisk_SprawdzAktualizacje,
                        this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji,
                        this.MenuSkroty_MapaKontrahetow,
                        this.GrupaEwidencjaOdpadow_Zalacznik7,
                        this.GrupaEwidencjaOdpadow_PPOF,
                        this.GrupaCzesci_Paragony,
                        this.MenuSkroty_Konsultant,
                        this.Dokumenty_Wniosek_DPODPR,
                        this.GrupaPrzetwarzanieOdpadow_PPO2,
                        this.GrupaKasaBank_Przelewy,
                        this.GrupaSkroty_StrefaKlienta,
                        this.Przycisk_BDO_Integracja,
                        this.GrupaMagazyn_FPOM_Lista,
                        this.GrupaMagazyn_KwitWagowy,
                        this.GrupaMagazyn_PZOdpady,
                        this.GrupaMagazyn_WZOdpady});
            this.LewyPanel.Name = "LewyPanel";
            this.LewyPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LewyPanel_MouseDown);
            //
            // GrupaKontrahenci
            //
            this.GrupaKontrahenci.Caption = "Kontrahenci";
            this.GrupaKontrahenci.Expanded = true;
            this.GrupaKontrahenci.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKontrahenci_Lista),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKontrahenci_ListaGrup)});
            this.GrupaKontrahenci.Name = "GrupaKontrahenci";
            //
            // GrupaEwidencjaOdpadow
            //
            this.GrupaEwidencjaOdpadow.Caption = "Ewidencja odpadów";
            this.GrupaEwidencjaOdpadow.Expanded = true;
            this.GrupaEwidencjaOdpadow.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_KPO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_KEO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_PWO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_PPO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_KEOP),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_Zalacznik7),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaOdpadow_PPOF),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_KPO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaPrzetwarzanieOdpadow_PPO2),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Dokumenty_Wniosek_DPODPR)});
            this.GrupaEwidencjaOdpadow.Name = "GrupaEwidencjaOdpadow";
            //
            // GrupaMagazyn
            //
            this.GrupaMagazyn.Caption = "Magazyn";
            this.GrupaMagazyn.Expanded = true;
            this.GrupaMagazyn.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaMagazyn_FPOM_Lista),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaMagazyn_KwitWagowy),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaMagazyn_PZOdpady),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaMagazyn_WZOdpady),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_FPOM)});
            this.GrupaMagazyn.Name = "GrupaMagazyn";
            //
            // GrupaEwidencjaPojazdow
            //
            this.GrupaEwidencjaPojazdow.Caption = "Ewidencja pojazdów";
            this.GrupaEwidencjaPojazdow.Expanded = true;
            this.GrupaEwidencjaPojazdow.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaPojazdow_PPNK),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaPojazdow_MagazynPojazdow),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaPojazdow_PDP),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ)});
            this.GrupaEwidencjaPojazdow.Name = "GrupaEwidencjaPojazdow";
            //
            // GrupaCzesci
            //
            this.GrupaCzesci.Caption = "Części";
            this.GrupaCzesci.Expanded = true;
            this.GrupaCzesci.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaCzesci_MagazynCzesci),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaCzesci_WZCzesciLista),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaCzesci_ZlomowanieCzesci),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaCzesci_SprzedazCzesci_Lista),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaCzesci_Paragony)});
            this.GrupaCzesci.Name = "GrupaCzesci";
            //
            // GrupaZPO_ZPR
            //
            this.GrupaZPO_ZPR.Caption = "ZPO / ZPR";
            this.GrupaZPO_ZPR.Expanded = true;
            this.GrupaZPO_ZPR.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaZPO_ZPR_ListaZPO),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaZPO_ZPR_ListaZPR)});
            this.GrupaZPO_ZPR.Name = "GrupaZPO_ZPR";
            //
            // GrupaKasaBank
            //
            this.GrupaKasaBank.Caption = "Kasa i bank";
            this.GrupaKasaBank.Expanded = true;
            this.GrupaKasaBank.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_RejestryKasowe),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_ListaKP),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_ListaKW),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_RejestryBankowe),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_KontaBankowe),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaKasaBank_Przelewy)});
            this.GrupaKasaBank.Name = "GrupaKasaBank";
            //
            // GrupaSkroty
            //
            this.GrupaSkroty.Caption = "Skróty";
            this.GrupaSkroty.Expanded = true;
            this.GrupaSkroty.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
                        new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_MapaKontrahetow),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.MenuSkroty_Konsultant),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.GrupaSkroty_StrefaKlienta),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_BDO_Integracja),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_SprawdzAktualizacje),
                        new DevExpress.XtraNavBar.NavBarItemLink(this.Przycisk_SynchronizacjaKatalogow)});
            this.GrupaSkroty.Name = "GrupaSkroty";
            //
            // GrupaKontrahenci_Lista
            //
            this.GrupaKontrahenci_Lista.Caption = "Lista";
            this.GrupaKontrahenci_Lista.Name = "GrupaKontrahenci_Lista";
            this.GrupaKontrahenci_Lista.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKontrahenci_Lista_LinkClicked);
            //
            // GrupaKontrahenci_ListaGrup
            //
            this.GrupaKontrahenci_ListaGrup.Caption = "Lista grup";
            this.GrupaKontrahenci_ListaGrup.Name = "GrupaKontrahenci_ListaGrup";
            this.GrupaKontrahenci_ListaGrup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKontrahenci_ListaGrup_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_KPO
            //
            this.GrupaEwidencjaOdpadow_KPO.Caption = "KPO";
            this.GrupaEwidencjaOdpadow_KPO.Name = "GrupaEwidencjaOdpadow_KPO";
            this.GrupaEwidencjaOdpadow_KPO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_KPO_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_KEO
            //
            this.GrupaEwidencjaOdpadow_KEO.Caption = "KEO";
            this.GrupaEwidencjaOdpadow_KEO.Name = "GrupaEwidencjaOdpadow_KEO";
            this.GrupaEwidencjaOdpadow_KEO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_KEO_LinkClicked);
            //
            // GrupaEwidencjaPojazdow_PPNK
            //
            this.GrupaEwidencjaPojazdow_PPNK.Caption = "PPNK";
            this.GrupaEwidencjaPojazdow_PPNK.Name = "GrupaEwidencjaPojazdow_PPNK";
            this.GrupaEwidencjaPojazdow_PPNK.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaPojazdow_PPNK_LinkClicked);
            //
            // GrupaEwidencjaPojazdow_MagazynPojazdow
            //
            this.GrupaEwidencjaPojazdow_MagazynPojazdow.Caption = "Magazyn pojazdów";
            this.GrupaEwidencjaPojazdow_MagazynPojazdow.Name = "GrupaEwidencjaPojazdow_MagazynPojazdow";
            this.GrupaEwidencjaPojazdow_MagazynPojazdow.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked);
            //
            // GrupaEwidencjaPojazdow_PDP
            //
            this.GrupaEwidencjaPojazdow_PDP.Caption = "PDP";
            this.GrupaEwidencjaPojazdow_PDP.Name = "GrupaEwidencjaPojazdow_PDP";
            this.GrupaEwidencjaPojazdow_PDP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaPojazdow_PDP_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny
            //
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny.Caption = "Widok magazynu odpadów z cenami";
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny.Name = "GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny";
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen
            //
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen.Caption = "Widok magazynu odpadów bez cen";
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen.Name = "GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen";
            this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen_LinkClicked);
            //
            // GrupaCzesci_MagazynCzesci
            //
            this.GrupaCzesci_MagazynCzesci.Caption = "Magazyn części";
            this.GrupaCzesci_MagazynCzesci.Name = "GrupaCzesci_MagazynCzesci";
            this.GrupaCzesci_MagazynCzesci.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaCzesci_MagazynCzesci_LinkClicked);
            //
            // GrupaKasaBank_RejestryKasowe
            //
            this.GrupaKasaBank_RejestryKasowe.Caption = "Rejestry kasowe";
            this.GrupaKasaBank_RejestryKasowe.Name = "GrupaKasaBank_RejestryKasowe";
            this.GrupaKasaBank_RejestryKasowe.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_RejestryKasowe_LinkClicked);
            //
            // GrupaKasaBank_ListaKP
            //
            this.GrupaKasaBank_ListaKP.Caption = "Lista KP";
            this.GrupaKasaBank_ListaKP.Name = "GrupaKasaBank_ListaKP";
            this.GrupaKasaBank_ListaKP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_ListaKP_LinkClicked);
            //
            // GrupaKasaBank_ListaKW
            //
            this.GrupaKasaBank_ListaKW.Caption = "Lista KW";
            this.GrupaKasaBank_ListaKW.Name = "GrupaKasaBank_ListaKW";
            this.GrupaKasaBank_ListaKW.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_ListaKW_LinkClicked);
            //
            // GrupaCzesci_WZCzesciLista
            //
            this.GrupaCzesci_WZCzesciLista.Caption = "WZ części lista";
            this.GrupaCzesci_WZCzesciLista.Name = "GrupaCzesci_WZCzesciLista";
            this.GrupaCzesci_WZCzesciLista.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaCzesci_WZCzesciLista_LinkClicked);
            //
            // GrupaZPO_ZPR_ListaZPO
            //
            this.GrupaZPO_ZPR_ListaZPO.Caption = "Lista ZPO";
            this.GrupaZPO_ZPR_ListaZPO.Name = "GrupaZPO_ZPR_ListaZPO";
            this.GrupaZPO_ZPR_ListaZPO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaZPO_ZPR_ListaZPO_LinkClicked);
            //
            // GrupaZPO_ZPR_ListaZPR
            //
            this.GrupaZPO_ZPR_ListaZPR.Caption = "Lista ZPR";
            this.GrupaZPO_ZPR_ListaZPR.Name = "GrupaZPO_ZPR_ListaZPR";
            this.GrupaZPO_ZPR_ListaZPR.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaZPO_ZPR_ListaZPR_LinkClicked);
            //
            // GrupaKasaBank_RejestryBankowe
            //
            this.GrupaKasaBank_RejestryBankowe.Caption = "Rejestry bankowe";
            this.GrupaKasaBank_RejestryBankowe.Name = "GrupaKasaBank_RejestryBankowe";
            this.GrupaKasaBank_RejestryBankowe.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_RejestryBankowe_LinkClicked);
            //
            // GrupaKasaBank_KontaBankowe
            //
            this.GrupaKasaBank_KontaBankowe.Caption = "Konta bankowe";
            this.GrupaKasaBank_KontaBankowe.Name = "GrupaKasaBank_KontaBankowe";
            this.GrupaKasaBank_KontaBankowe.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_KontaBankowe_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_PWO
            //
            this.GrupaEwidencjaOdpadow_PWO.Caption = "PWO";
            this.GrupaEwidencjaOdpadow_PWO.Name = "GrupaEwidencjaOdpadow_PWO";
            this.GrupaEwidencjaOdpadow_PWO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_PWO_LinkClicked);
            //
            // GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ
            //
            this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ.Caption = "Przyjęcia pojazdów DZ";
            this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ.Name = "GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ";
            this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_PPO
            //
            this.GrupaEwidencjaOdpadow_PPO.Caption = "PPO";
            this.GrupaEwidencjaOdpadow_PPO.Name = "GrupaEwidencjaOdpadow_PPO";
            this.GrupaEwidencjaOdpadow_PPO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_PPO_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_KEOP
            //
            this.GrupaEwidencjaOdpadow_KEOP.Caption = "KEOP";
            this.GrupaEwidencjaOdpadow_KEOP.Name = "GrupaEwidencjaOdpadow_KEOP";
            this.GrupaEwidencjaOdpadow_KEOP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_KEOP_LinkClicked);
            //
            // GrupaCzesci_ZlomowanieCzesci
            //
            this.GrupaCzesci_ZlomowanieCzesci.Caption = "Złomowanie części";
            this.GrupaCzesci_ZlomowanieCzesci.Name = "GrupaCzesci_ZlomowanieCzesci";
            this.GrupaCzesci_ZlomowanieCzesci.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaCzesci_ZlomowanieCzesci_LinkClicked);
            //
            // GrupaCzesci_SprzedazCzesci_Lista
            //
            this.GrupaCzesci_SprzedazCzesci_Lista.Caption = "Sprzedaż części lista";
            this.GrupaCzesci_SprzedazCzesci_Lista.Name = "GrupaCzesci_SprzedazCzesci_Lista";
            this.GrupaCzesci_SprzedazCzesci_Lista.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaCzesci_SprzedazCzesci_Lista_LinkClicked);
            //
            // Przycisk_SynchronizacjaKatalogow
            //
            this.Przycisk_SynchronizacjaKatalogow.Caption = "Synchronizacja katalogów";
            this.Przycisk_SynchronizacjaKatalogow.Name = "Przycisk_SynchronizacjaKatalogow";
            //
            // Przycisk_FPOM
            //
            this.Przycisk_FPOM.Caption = "FPOM";
            this.Przycisk_FPOM.Name = "Przycisk_FPOM";
            this.Przycisk_FPOM.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Przycisk_FPOM_LinkClicked);
            //
            // Przycisk_KPO
            //
            this.Przycisk_KPO.Caption = "KPO";
            this.Przycisk_KPO.Name = "Przycisk_KPO";
            this.Przycisk_KPO.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Przycisk_KPO_LinkClicked);
            //
            // Przycisk_SprawdzAktualizacje
            //
            this.Przycisk_SprawdzAktualizacje.Caption = "Sprawdź aktualizacje";
            this.Przycisk_SprawdzAktualizacje.Name = "Przycisk_SprawdzAktualizacje";
            this.Przycisk_SprawdzAktualizacje.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Przycisk_SprawdzAktualizacje_LinkClicked);
            //
            // MenuSkroty_Raport_WykorzystanieIlosciZDecyzji
            //
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji.Caption = "Raport Wykorzystanie ilości z decyzji";
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji.Name = "MenuSkroty_Raport_WykorzystanieIlosciZDecyzji";
            this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.MenuSkroty_Raport_WykorzystanieIlosciZDecyzji_LinkClicked);
            //
            // MenuSkroty_MapaKontrahetow
            //
            this.MenuSkroty_MapaKontrahetow.Caption = "Mapa kontrahentów";
            this.MenuSkroty_MapaKontrahetow.Name = "MenuSkroty_MapaKontrahetow";
            this.MenuSkroty_MapaKontrahetow.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.MenuSkroty_MapaKontrahetow_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_Zalacznik7
            //
            this.GrupaEwidencjaOdpadow_Zalacznik7.Caption = "Załącznik 7";
            this.GrupaEwidencjaOdpadow_Zalacznik7.Name = "GrupaEwidencjaOdpadow_Zalacznik7";
            this.GrupaEwidencjaOdpadow_Zalacznik7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked);
            //
            // GrupaEwidencjaOdpadow_PPOF
            //
            this.GrupaEwidencjaOdpadow_PPOF.Caption = "PPOF";
            this.GrupaEwidencjaOdpadow_PPOF.Name = "GrupaEwidencjaOdpadow_PPOF";
            this.GrupaEwidencjaOdpadow_PPOF.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaEwidencjaOdpadow_PPOF_LinkClicked);
            //
            // GrupaCzesci_Paragony
            //
            this.GrupaCzesci_Paragony.Caption = "Paragony";
            this.GrupaCzesci_Paragony.Name = "GrupaCzesci_Paragony";
            this.GrupaCzesci_Paragony.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaCzesci_Paragony_LinkClicked);
            //
            // MenuSkroty_Konsultant
            //
            this.MenuSkroty_Konsultant.Caption = "Konsultant";
            this.MenuSkroty_Konsultant.Name = "MenuSkroty_Konsultant";
            this.MenuSkroty_Konsultant.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.MenuSkroty_Konsultant_LinkClicked);
            //
            // Dokumenty_Wniosek_DPODPR
            //
            this.Dokumenty_Wniosek_DPODPR.Caption = "Wniosek DPODPR";
            this.Dokumenty_Wniosek_DPODPR.Name = "Dokumenty_Wniosek_DPODPR";
            this.Dokumenty_Wniosek_DPODPR.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Dokumenty_Wniosek_DPODPR_LinkClicked);
            //
            // GrupaPrzetwarzanieOdpadow_PPO2
            //
            this.GrupaPrzetwarzanieOdpadow_PPO2.Caption = "PPO 2";
            this.GrupaPrzetwarzanieOdpadow_PPO2.Name = "GrupaPrzetwarzanieOdpadow_PPO2";
            this.GrupaPrzetwarzanieOdpadow_PPO2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked);
            //
            // GrupaKasaBank_Przelewy
            //
            this.GrupaKasaBank_Przelewy.Caption = "Przelewy";
            this.GrupaKasaBank_Przelewy.Name = "GrupaKasaBank_Przelewy";
            this.GrupaKasaBank_Przelewy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaKasaBank_Przelewy_LinkClicked);
            //
            // GrupaSkroty_StrefaKlienta
            //
            this.GrupaSkroty_StrefaKlienta.Caption = "Strefa klienta";
            this.GrupaSkroty_StrefaKlienta.Name = "GrupaSkroty_StrefaKlienta";
            this.GrupaSkroty_StrefaKlienta.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaSkroty_StrefaKlienta_LinkClicked);
            //
            // Przycisk_BDO_Integracja
            //
            this.Przycisk_BDO_Integracja.Caption = "BDO integracja";
            this.Przycisk_BDO_Integracja.Name = "Przycisk_BDO_Integracja";
            this.Przycisk_BDO_Integracja.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.Przycisk_BDO_Integracja_LinkClicked);
            //
            // GrupaMagazyn_FPOM_Lista
            //
            this.GrupaMagazyn_FPOM_Lista.Caption = "FPOM lista";
            this.GrupaMagazyn_FPOM_Lista.Name = "GrupaMagazyn_FPOM_Lista";
            this.GrupaMagazyn_FPOM_Lista.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaMagazyn_FPOM_Lista_LinkClicked);
            //
            // GrupaMagazyn_KwitWagowy
            //
            this.GrupaMagazyn_KwitWagowy.Caption = "Kwit wagowy";
            this.GrupaMagazyn_KwitWagowy.Name = "GrupaMagazyn_KwitWagowy";
            this.GrupaMagazyn_KwitWagowy.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaMagazyn_KwitWagowy_LinkClicked);
            //
            // GrupaMagazyn_PZOdpady
            //
            this.GrupaMagazyn_PZOdpady.Caption = "PZ Odpady";
            this.GrupaMagazyn_PZOdpady.Name = "GrupaMagazyn_PZOdpady";
            this.GrupaMagazyn_PZOdpady.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaMagazyn_PZOdpady_LinkClicked);
            //
            // GrupaMagazyn_WZOdpady
            //
            this.GrupaMagazyn_WZOdpady.Caption = "WZ Odpady";
            this.GrupaMagazyn_WZOdpady.Name = "GrupaMagazyn_WZOdpady";
            this.GrupaMagazyn_WZOdpady.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.GrupaMagazyn_WZOdpady_LinkClicked);
            //
            // navBarControl1
            //
            this.navBarControl1.ActiveGroup = this.Grupa_PoziomyOR;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.Grupa_PoziomyOR });
            this.navBarControl1.Name = "navBarControl1";
            //
            // Grupa_PoziomyOR
            //
            this.Grupa_PoziomyOR.Caption = "Poziomy odzysku i recyklingu";
            this.Grupa_PoziomyOR.ControlContainer = this.navBarGroupControlContainer1;
            this.Grupa_PoziomyOR.Expanded = true;
            this.Grupa_PoziomyOR.GroupClientHeight = 420;
            this.Grupa_PoziomyOR.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.Grupa_PoziomyOR.Name = "Grupa_PoziomyOR";
            //
            // navBarGroupControlContainer1
            //
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.navBarGroupControlContainer1.Controls.Add(this.RokEwidencji);
            this.navBarGroupControlContainer1.Controls.Add(this.StacjaDemontazu_PoziomOdzysku);
            this.navBarGroupControlContainer1.Controls.Add(this.Odzysk_Info);
            this.navBarGroupControlContainer1.Controls.Add(this.gaugeControl1);
            this.navBarGroupControlContainer1.Controls.Add(this.Recykling_Info);
            this.navBarGroupControlContainer1.Controls.Add(this.PoziomyOdzysku_Odswiez);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            //
            // labelControl1
            //
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Rok ewidencji:";
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Size = new System.Drawing.Size(90, 16);
            //
            // RokEwidencji
            //
            this.RokEwidencji.EditValue = new decimal(new int[] { 2024, 0, 0, 0 });
            this.RokEwidencji.Name = "RokEwidencji";
            this.RokEwidencji.Location = new System.Drawing.Point(104, 6);
            this.RokEwidencji.Size = new System.Drawing.Size(90, 20);
            //
            // StacjaDemontazu_PoziomOdzysku
            //
            this.StacjaDemontazu_PoziomOdzysku.Name = "StacjaDemontazu_PoziomOdzysku";
            this.StacjaDemontazu_PoziomOdzysku.Location = new System.Drawing.Point(8, 34);
            this.StacjaDemontazu_PoziomOdzysku.Size = new System.Drawing.Size(200, 150);
            //
            // StacjaDemontazu_PoziomOdzysku_Licznik
            //
            this.StacjaDemontazu_PoziomOdzysku_Licznik.Name = "StacjaDemontazu_PoziomOdzysku_Licznik";
            //
            // arcScaleComponent1
            //
            this.arcScaleComponent1.Name = "arcScaleComponent1";
            this.arcScaleBackgroundLayerComponent1.Name = "arcScaleBackgroundLayerComponent1";
            this.arcScaleEffectLayerComponent1.Name = "arcScaleEffectLayerComponent1";
            this.arcScaleNeedleComponent1.Name = "arcScaleNeedleComponent1";
            //
            // Odzysk_Info
            //
            this.Odzysk_Info.Name = "Odzysk_Info";
            this.Odzysk_Info.Text = "Odzysk: 0 %";
            this.Odzysk_Info.Location = new System.Drawing.Point(8, 186);
            this.Odzysk_Info.Size = new System.Drawing.Size(200, 16);
            //
            // gaugeControl1
            //
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Location = new System.Drawing.Point(8, 214);
            this.gaugeControl1.Size = new System.Drawing.Size(200, 150);
            //
            // circularGauge1
            //
            this.circularGauge1.Name = "circularGauge1";
            //
            // arcScaleComponent2
            //
            this.arcScaleComponent2.Name = "arcScaleComponent2";
            this.arcScaleBackgroundLayerComponent2.Name = "arcScaleBackgroundLayerComponent2";
            this.arcScaleEffectLayerComponent2.Name = "arcScaleEffectLayerComponent2";
            this.arcScaleNeedleComponent2.Name = "arcScaleNeedleComponent2";
            //
            // Recykling_Info
            //
            this.Recykling_Info.Name = "Recykling_Info";
            this.Recykling_Info.Text = "Recykling: 0 %";
            this.Recykling_Info.Location = new System.Drawing.Point(8, 366);
            this.Recykling_Info.Size = new System.Drawing.Size(200, 16);
            //
            // PoziomyOdzysku_Odswiez
            //
            this.PoziomyOdzysku_Odswiez.EditValue = "Odśwież";
            this.PoziomyOdzysku_Odswiez.Name = "PoziomyOdzysku_Odswiez";
            this.PoziomyOdzysku_Odswiez.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.PoziomyOdzysku_Odswiez_OpenLink);
            this.PoziomyOdzysku_Odswiez.Location = new System.Drawing.Point(8, 396);
            this.PoziomyOdzysku_Odswiez.Size = new System.Drawing.Size(200, 20);
            //
            // Raporty_Drzewo
            //
            this.Raporty_Drzewo.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.treeListColumn1 });
            this.Raporty_Drzewo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Raporty_Drzewo.KeyFieldName = "ID";
            this.Raporty_Drzewo.Name = "Raporty_Drzewo";
            this.Raporty_Drzewo.OptionsBehavior.Editable = false;
            this.Raporty_Drzewo.ParentFieldName = "IdNadrzednego";
            this.Raporty_Drzewo.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.Raporty_Drzewo_NodeCellStyle);
            this.Raporty_Drzewo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Raporty_Drzewo_MouseClick);
            //
            // treeListColumn1
            //
            this.treeListColumn1.Caption = "Raporty";
            this.treeListColumn1.FieldName = "NazwaWezla";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.CRM_Lista_Zadania);
            this.layoutControl1.Controls.Add(this.Link_PanelKontrahenta);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem7, this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            //
            // CRM_Lista_Zadania
            //
            this.CRM_Lista_Zadania.MainView = this.CRM_WidokListy_Zadania;
            this.CRM_Lista_Zadania.Name = "CRM_Lista_Zadania";
            this.CRM_Lista_Zadania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.CRM_WidokListy_Zadania });
            //
            // CRM_WidokListy_Zadania
            //
            this.CRM_WidokListy_Zadania.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTemat });
            this.CRM_WidokListy_Zadania.GridControl = this.CRM_Lista_Zadania;
            this.CRM_WidokListy_Zadania.Name = "CRM_WidokListy_Zadania";
            this.CRM_WidokListy_Zadania.OptionsBehavior.Editable = false;
            this.CRM_WidokListy_Zadania.OptionsView.ShowGroupPanel = false;
            this.CRM_WidokListy_Zadania.DoubleClick += new System.EventHandler(this.CRM_WidokListy_Zadania_DoubleClick);
            //
            // colTemat
            //
            this.colTemat.Caption = "Temat";
            this.colTemat.FieldName = "Temat";
            this.colTemat.Name = "colTemat";
            this.colTemat.Visible = true;
            this.colTemat.VisibleIndex = 0;
            //
            // Link_PanelKontrahenta
            //
            this.Link_PanelKontrahenta.EditValue = "Panel kontrahenta";
            this.Link_PanelKontrahenta.Name = "Link_PanelKontrahenta";
            this.Link_PanelKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_PanelKontrahenta_OpenLink);
            //
            // Link_ArkuszKalkulacyjny
            //
            this.Link_ArkuszKalkulacyjny.EditValue = "Arkusz kalkulacyjny";
            this.Link_ArkuszKalkulacyjny.Name = "Link_ArkuszKalkulacyjny";
            this.Link_ArkuszKalkulacyjny.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_ArkuszKalkulacyjny_OpenLink);
            //
            // Link_PrzegladarkaPDF
            //
            this.Link_PrzegladarkaPDF.EditValue = "Przeglądarka PDF";
            this.Link_PrzegladarkaPDF.Name = "Link_PrzegladarkaPDF";
            this.Link_PrzegladarkaPDF.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_PrzegladarkaPDF_OpenLink);
            //
            // Link_EdytorTekstu
            //
            this.Link_EdytorTekstu.EditValue = "Edytor tekstu";
            this.Link_EdytorTekstu.Name = "Link_EdytorTekstu";
            this.Link_EdytorTekstu.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_EdytorTekstu_OpenLink);
            //
            // Link_JPK
            //
            this.Link_JPK.EditValue = "JPK";
            this.Link_JPK.Name = "Link_JPK";
            this.Link_JPK.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_JPK_OpenLink);
            //
            // Link_GeneratorRaportow
            //
            this.Link_GeneratorRaportow.EditValue = "Generator raportów";
            this.Link_GeneratorRaportow.Name = "Link_GeneratorRaportow";
            this.Link_GeneratorRaportow.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_GeneratorRaportow_OpenLink);
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.CRM_Lista_Zadania;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.Link_PanelKontrahenta;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            //
            // layoutControl2
            //
            this.layoutControl2.Controls.Add(this.Link_ArkuszKalkulacyjny);
            this.layoutControl2.Controls.Add(this.Link_PrzegladarkaPDF);
            this.layoutControl2.Controls.Add(this.Link_EdytorTekstu);
            this.layoutControl2.Controls.Add(this.Link_JPK);
            this.layoutControl2.Controls.Add(this.Link_GeneratorRaportow);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem6, this.emptySpaceItem1 });
            this.Root.Name = "Root";
            this.Root.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.Link_ArkuszKalkulacyjny;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.Link_PrzegladarkaPDF;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.Link_EdytorTekstu;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.Link_JPK;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.Link_GeneratorRaportow;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.TextVisible = false;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            //
            // Powiadomienia
            //
            this.Powiadomienia.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.Powiadomienia_AlertClick);
            //
            // OdswiezanieTokenow
            //
            this.OdswiezanieTokenow.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OdswiezanieTokenow_DoWork);
            //
            // xtraTabbedMdiManager1
            //
            this.xtraTabbedMdiManager1.MdiParent = this;
            //
            // OknoGlowne
            //
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.PanelNarzedzi);
            this.Controls.Add(this.PanelStatystyki);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.PanelPolecenia);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "OknoGlowne";
            this.Text = "Stacja demontażu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OknoGlowne_Load);
            this.Shown += new System.EventHandler(this.OknoGlowne_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RokEwidencji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_WidokListy_Zadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRM_Lista_Zadania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Raporty_Drzewo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LewyPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
