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
    /// Main application window. It owns every menu bar, navigation panel, dock panel and status-bar
    /// item as a field, so each control is reachable from the handlers below.
    /// </summary>
    public class OknoGlowne : dsXtraForm
    {
        private Allemex.KluczLicencyjny.KluczLicencyjny klucz;
        private System.DateTime DataPublikacji;
        private Allemex.Dodatki.OknoLadowanie okno_ladowanie;
        private string Wiadomosci;
        private System.Collections.Generic.List<Allemex.Dodatki.pl.allemex.klient.Szkolenie_ViewModel> NajblizszeSzkolenia;
        /// <summary>
        /// Holds the non-visual components the designer creates. The form's lifetime is their
        /// lifetime, so they are disposed along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar MenuGlowne;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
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
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Serwer;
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
        private DevExpress.XtraBars.BarSubItem MenuSlowniki;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogOdpadow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_OddzialyFirmy;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KomentarzePrzyjecPojazdow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogPojazdow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_DefinicjeTowarow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KatalogRodzajowCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Instalacje;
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
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Uzytkownik;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_ZlomowanieCzesci;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_DecyzjeOdpadowe;
        private DevExpress.XtraBars.BarSubItem MenuFaktury;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FVATWewnetrzna;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_UrzedyMarszalkowskie;
        private DevExpress.XtraBars.BarSubItem MenuOplaty;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_NazwaCzesci_Lista;
        private DevExpress.XtraNavBar.NavBarItem GrupaCzesci_SprzedazCzesci_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZdalnaPomoc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KupLicencje;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SchematDemontazu_Lista;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel PanelPolecenia;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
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
        private DevExpress.XtraBars.Docking.DockPanel PanelStatystyki;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup Grupa_PoziomyOR;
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
        private DevExpress.XtraEditors.LabelControl Recykling_Info;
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
        private DevExpress.XtraEditors.SpinEdit RokEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuAkcyza_Ustawienia;
        private DevExpress.XtraBars.BarButtonItem MenuPomoc_SprawdzWersje;
        private DevExpress.XtraBars.Docking.DockPanel PanelNarzedzi;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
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
        private DevExpress.XtraGrid.GridControl CRM_Lista_Zadania;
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
        /// <summary>
        /// Shared appearance controller for the bar manager and the dock panels. Changing it
        /// restyles every bar and panel at once, not one control.
        /// </summary>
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
        private DevExpress.XtraBars.Alerter.AlertControl Powiadomienia;
        /// <summary>
        /// DoWork of a BackgroundWorker runs on a thread-pool thread. Controls on this form must
        /// not be touched from there; results go back to the UI thread via RunWorkerCompleted or
        /// ProgressChanged.
        /// </summary>
        private System.ComponentModel.BackgroundWorker OdbieranieWiadomosci;
        private DevExpress.XtraNavBar.NavBarItem GrupaPrzetwarzanieOdpadow_PPO2;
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
        /// Shows MDI child windows as tabs. It only works while this form acts as the MDI
        /// container, so child windows must set this form as their MdiParent.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// Same threading rule as any BackgroundWorker: OdswiezanieTokenow_DoWork runs off the UI
        /// thread and must not update controls directly.
        /// </summary>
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
        private DevExpress.XtraBars.BarButtonItem MenuOdpady_KPOK_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuOdpady_KEOK_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_GeneratorRaportow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarStaticItem BDO_Status;
        private DevExpress.XtraBars.BarStaticItem LicencjaInfo;
        private DevExpress.XtraBars.Bar bar2;

        /// <summary>
        /// NoInlining keeps this method as its own stack frame. Stack traces and any lookup of the
        /// calling method by name see it, not the caller it would otherwise be merged into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UtworzDrzewoRaportow()
        {
        }
       
        /// <summary>
        /// NoInlining here too, so the constructor stays a distinct frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OknoGlowne()
        {
            // Every control field stays null until this call has run. Code that touches a control
            // must come after it, never before it in the constructor.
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
        }
        //--------------------------------------------
        public void Zaloguj()
        {
        }

        //--------------------------------------------
        private void PrzygotujKartyEwidencji()
        {
        }

        //--
        private void OknoGlowne_Load(object sender, EventArgs e)
        {
        }
        //--------------------------------------------
        public void WeryfikujUprawnienia()
        {
        }
        //--
        private void OtworzNewsBoard()
        {
        }
        //--
        private void Ustawienia_PolaczenieSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Ustawienia_AktualizujBaze_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Ustawienia_ListaBaz_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void okno_UtworzonoBaze(string nowa_baza)
        {
        }
        //--
        private void Ustawienia_WybierzBaze_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaKontrahenci_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_KEO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void Ustawienia_Wyglad_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaKontrahenci_ListaGrup_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void PrzyciskPrzyjmijPojazd_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_KPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaPojazdow_PPNK_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaPojazdow_MagazynPojazdow_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaPojazdow_PDP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_Ceny_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_WidokMagazynuOdpadow_BezCen_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaCzesci_MagazynCzesci_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_Licencja_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskMagazynCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskMagazynOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskMagazynPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskDemontazPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void PrzyciskEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void LewyPanel_MouseDown(object sender, MouseEventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_RejestryKasowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_ListaKP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_ListaKW_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaCzesci_WZCzesciLista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_ZdalnaKopia_SerwerFTP_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSystem_ZdalnaKopia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuPomoc_Informacje_ItemClick(object sender, ItemClickEventArgs e)
        {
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
        }
        //--
        private void GrupaZPO_ZPR_ListaZPR_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void OknoGlowne_Shown(object sender, EventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_RejestryBankowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_Dokumenty_FVAT_Jednostki_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_Dokumenty_FVAT_FormyPlatnosci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaKasaBank_KontaBankowe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_PWO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_DrukarkaGraficzna_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaPojazdow_PrzyjeciaPojazdowDZ_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_PPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_KatalogOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_OddzialyFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_KomentarzePrzyjecPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_KatalogPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_KatalogCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_DefinicjeTowarow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_KatalogRodzajowCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_Instalacje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_MagazynyPojazdow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_MagazynyOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_MagazynyCzesci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSystem_ImportujDaneFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_KEOP_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_StawkiVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuPomoc_ListaZmian_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_Operatorzy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void GrupaCzesci_ZlomowanieCzesci_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_DecyzjeOdpadowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuFaktury_FVATWewnetrzna_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_UrzedyMarszalkowskie_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_NazwaCzesci_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void GrupaCzesci_SprzedazCzesci_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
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
        }
        //--
        private void MenuUstawienia_LewyPanel_EditValueChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Raised whenever the dock panel is shown, hidden or switched to auto-hide. A handler sees
        /// every one of these transitions, not just the user closing the panel.
        /// </summary>
        private void PanelPolecenia_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
        }

        //--
        private void MenuFaktury_FakturyVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuFaktury_FakturyKorygujace_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuUstawienia_KonfiguracjaUstawien_Okna_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuFaktury_FakturaWE_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_ListaUKS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_DWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_PMMOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_BO_Odpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_FPOM_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_WZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_Waluty_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_KwitWagowy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_MiernikWagowy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSystem_UaktualnijWszystkieBazy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_Kierowcy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_ProduktyOdpadowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_ZrodlaPochodzeniaOdpadow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_PZOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void PoziomyOdzysku_Odswiez_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_BO_Czesci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void Przycisk_FPOM_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void Przycisk_KPO_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void PanelStatystyki_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
        }
        //--
        private void MenuDokumenty_RWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuDokumenty_PWOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_SprawdzAktualizacje_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void MenuSkroty_Raport_WykorzystanieIlosciZDecyzji_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSkroty_MapaKontrahetow_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_Zalacznik7_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaEwidencjaOdpadow_PPOF_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaCzesci_Paragony_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_ParagonOdpady_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuAkcyza_DokumentDostawy_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_RaportMiesieczny_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_RaportMiesieczny_Zwolnionych_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_DeklaracjaAKCWW_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_Ustawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuPomoc_SprawdzWersje_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Raporty_Drzewo_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Called for every visible cell each time the tree repaints. Work done here runs often and
        /// should stay cheap.
        /// </summary>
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
        }


        //--
        private void MenuAllegro_Ustawienia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_Aukcja_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuAllegro_SzablonLista_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuFaktury_FakturaVATZakup_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void CRM_WidokListy_Zadania_DoubleClick(object sender, EventArgs e)
        {
            
        }
        //--
        private void Link_PanelKontrahenta_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void MenuFaktury_WezwaniaDoZaplaty_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuSlowniki_SprzetLista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuAllegro_KontoAllegro_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_BOSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuAllegro_Aukcja_Formularz_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_ZwoleniaOdAkcyzy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_ZestawienieDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAkcyza_KEWW_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuMagazyn_Inwentaryzacja_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuSlowniki_Slownik_RodzajNadwozia_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_PZSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuSlowniki_KontoPocztowe_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuSlowniki_SzabloWiadomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuUstawienia_Wydruki_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_UKSZSEiE_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Dokumenty_Wniosek_DPODPR_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void MenuSlowniki_Komentarz_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_ParametryAukcji_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuUstawienia_Konfiguracja_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_PZCzesci_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuMagazyn_WZSprzet_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void Link_ArkuszKalkulacyjny_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void Link_EdytorTekstu_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void Link_PrzegladarkaPDF_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        //--
        public void PokazWiadomosc()
        {
        }
        //--
        private void Powiadomienia_AlertClick(object sender, AlertClickEventArgs e)
        {
        }
        //--
        private void Przycisk_Wiadomosci_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void GrupaPrzetwarzanieOdpadow_PPO2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        //--
        private void MenuFaktury_FakturaWE_Korekta_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void MenuFaktury_NotaKsiegowa_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_Wyloguj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_Opakowania_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        //--
        private void GrupaKasaBank_Przelewy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuEksportuj_WFFAKIR_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_ProfileSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Link_JPK_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }
        //--
        private void MenuCRM_Zamowienia_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuCRM_ListaKontenerow_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuCRM_TerminarzOdbioruKontenerow_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuCRM_ListaPWK_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_ZapisaneListy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_WarunkiPoSprzedazy_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuAllegro_KosztWysylki_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_Sprawozdanie_Komunalne_2016_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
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
        }
        //--
        private void GrupaSkroty_StrefaKlienta_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuSprawozdania_BDO_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_JPK_Procedura_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlowniki_Gmina_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Przycisk_BDO_Integracja_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaMagazyn_FPOM_Lista_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaMagazyn_KwitWagowy_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaMagazyn_PZOdpady_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void GrupaMagazyn_WZOdpady_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
        //--
        private void MenuUstawienia_ZablokowaneOkresy_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuSlownik_Kraj_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuOdpady_KPOK_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void MenuOdpady_KEOK_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        //--
        private void Link_GeneratorRaportow_OpenLink(object sender, OpenLinkEventArgs e)
        {
        }

        //--
        protected override void Dispose(bool disposing)
        {
        }

        //--
        private void InitializeComponent()
        {
        }
    }
}
