#region

using System.Xml.Xsl;
using System.Data.SqlClient;

using System.Media;
using System.Net.Mail;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;

// XtraBars
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
// XtraBars

// XtraEditors
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
// XtraEditors

// XtraGrid
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPdfViewer;
// XtraGrid

using DevExpress.XtraScheduler;

using DevExpress.Xpo;

using DevExpress.XtraEditors.Repository;

using Allemex.Dodatki;
#endregion

using DevExpress.XtraReports.UI;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting.BarCode.Native;

namespace Allemex.DemontazPojazdow 
{
	public partial class ListaPDP_Okno : Allemex.Dodatki.Interfejs.dsXtraForm
	{
		/// <summary> 
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta formularzy systemu Windows
		/// <summary> 
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować 
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.MenuWidok_Wszystkie = new DevExpress.XtraBars.BarButtonItem();
			this.MenuWidok_PozycjeBezKEO = new DevExpress.XtraBars.BarButtonItem();
			this.MenuWidok_BezKEO_Niepodlegajace = new DevExpress.XtraBars.BarButtonItem();
			this.MenuWidok_OkresCzasu = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
			this.MenuSpecjalne_UaktualnijCeny = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PokazOperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_UsunPowiazaniaKEO = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PrzypiszMetode = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_UtworzSchematy = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_UaktualnijNumerRejestracyjny = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_Automatycznie_KartyEwidencji = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PrzeliczPozostaleIlosc = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_PodlegajacyUstawie_Rozne = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_SprawdzMasyBDO = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_Archiwum_Oznacz = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_Archiwum_Usun = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_UsunPozycjeZerowe = new DevExpress.XtraBars.BarButtonItem();
			this.MenuSpecjalne_ZamienOdpad_Czesci = new DevExpress.XtraBars.BarButtonItem();
			this.MenuBDO = new DevExpress.XtraBars.BarSubItem();
			this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem();
			this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem();
			this.MenuBDO_UsunZerowe_Czesci = new DevExpress.XtraBars.BarButtonItem();
			this.MenuBDO_UsunIdentyfikatory = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_PodgladListy = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_PodgladWybranego = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuEksportuj_INSERTGT = new DevExpress.XtraBars.BarButtonItem();
			this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem();
			this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Dane = new DevExpress.Xpo.XPCollection(this.components);
			this.ListaPDP_KolumnaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaPDP_KolumnaDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaPDP_Marka = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaPDP_Model = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKartaEwidencji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ListaPDP_KolumnaDokladny = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProces = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRodzajPrzetwarzania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPodlegajacyUstawie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMasaCzesci = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMasaDemontaz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRoznicaMas = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			this.SuspendLayout();
			this.PaskiNarzedzi.Bars.Add(this.bar1);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzciskModyfikuj, this.PrzyciskUsun, this.barSubItem1, this.MenuWidok_Wszystkie, this.MenuWidok_PozycjeBezKEO, this.MenuWidok_BezKEO_Niepodlegajace, this.MenuWidok_OkresCzasu, this.MenuSpecjalne, this.MenuSpecjalne_UaktualnijCeny, this.MenuSpecjalne_PokazOperacjeMagazynowe, this.MenuSpecjalne_UsunPowiazaniaKEO, this.MenuSpecjalne_PrzypiszMetode, this.MenuSpecjalne_UtworzSchematy, this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa, this.MenuSpecjalne_UaktualnijNumerRejestracyjny, this.MenuSpecjalne_PrzypiszOddzial, this.MenuSpecjalne_Automatycznie_KartyEwidencji, this.MenuSpecjalne_PrzeliczPozostaleIlosc, this.MenuSpecjalne_PodlegajacyUstawie_Rozne, this.MenuSpecjalne_SprawdzMasyBDO, this.MenuSpecjalne_Archiwum_Oznacz, this.MenuSpecjalne_Archiwum_Usun, this.MenuSpecjalne_UsunPozycjeZerowe, this.MenuSpecjalne_ZamienOdpad_Czesci, this.MenuBDO, this.MenuBDO_Wyslij, this.MenuBDO_Wycofaj, this.MenuBDO_UsunZerowe_Czesci, this.MenuBDO_UsunIdentyfikatory, this.barSubItem2, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladListy, this.MenuDrukuj_PodgladWybranego, this.MenuEksportuj, this.MenuEksportuj_INSERTGT, this.MenuUstawienia, this.MenuUstawienia_Resetuj, this.Przycisk_UstawFlage, this.Przycisk_UsunFlage });
			this.PaskiNarzedzi.MainMenu = this.bar1;
			this.bar1.BarName = "Menu";
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne), new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UstawFlage), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_UsunFlage) });
			this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_Wszystkie), new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_PozycjeBezKEO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_BezKEO_Niepodlegajace), new DevExpress.XtraBars.LinkPersistInfo(this.MenuWidok_OkresCzasu) });
			this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UaktualnijCeny), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PokazOperacjeMagazynowe), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunPowiazaniaKEO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszMetode), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UtworzSchematy), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UaktualnijNumerRejestracyjny), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzypiszOddzial), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Automatycznie_KartyEwidencji), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PrzeliczPozostaleIlosc), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_PodlegajacyUstawie_Rozne), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_SprawdzMasyBDO), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Oznacz), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_Archiwum_Usun), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_UsunPozycjeZerowe), new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_ZamienOdpad_Czesci) });
			this.MenuBDO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wyslij), new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_Wycofaj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_UsunZerowe_Czesci), new DevExpress.XtraBars.LinkPersistInfo(this.MenuBDO_UsunIdentyfikatory) });
			this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladListy), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWybranego) });
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_INSERTGT) });
			this.MenuUstawienia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuUstawienia_Resetuj) });
			this.PrzyciskOdswiez.Caption = "Odśwież";
			this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
			this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
			this.PrzyciskDodaj.Caption = "Dodaj";
			this.PrzyciskDodaj.Name = "PrzyciskDodaj";
			this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
			this.PrzciskModyfikuj.Caption = "Modyfikuj";
			this.PrzciskModyfikuj.Name = "PrzciskModyfikuj";
			this.PrzciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzciskModyfikuj_ItemClick);
			this.PrzyciskUsun.Caption = "Usuń";
			this.PrzyciskUsun.Name = "PrzyciskUsun";
			this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
			this.barSubItem1.Caption = "Widok";
			this.barSubItem1.Name = "barSubItem1";
			this.MenuWidok_Wszystkie.Caption = "Wszystkie";
			this.MenuWidok_Wszystkie.Name = "MenuWidok_Wszystkie";
			this.MenuWidok_Wszystkie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_Wszystkie_ItemClick);
			this.MenuWidok_PozycjeBezKEO.Caption = "Pozycje bez KEO";
			this.MenuWidok_PozycjeBezKEO.Name = "MenuWidok_PozycjeBezKEO";
			this.MenuWidok_PozycjeBezKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_PozycjeBezKEO_ItemClick);
			this.MenuWidok_BezKEO_Niepodlegajace.Caption = "Bez KEO, niepodlegające ustawie";
			this.MenuWidok_BezKEO_Niepodlegajace.Name = "MenuWidok_BezKEO_Niepodlegajace";
			this.MenuWidok_BezKEO_Niepodlegajace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_BezKEO_Niepodlegajace_ItemClick);
			this.MenuWidok_OkresCzasu.Caption = "Okres czasu";
			this.MenuWidok_OkresCzasu.Name = "MenuWidok_OkresCzasu";
			this.MenuWidok_OkresCzasu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuWidok_OkresCzasu_ItemClick);
			this.MenuSpecjalne.Caption = "Specjalne";
			this.MenuSpecjalne.Name = "MenuSpecjalne";
			this.MenuSpecjalne_UaktualnijCeny.Caption = "Uaktualnij ceny";
			this.MenuSpecjalne_UaktualnijCeny.Name = "MenuSpecjalne_UaktualnijCeny";
			this.MenuSpecjalne_UaktualnijCeny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UaktualnijCeny_ItemClick);
			this.MenuSpecjalne_PokazOperacjeMagazynowe.Caption = "Pokaż operacje magazynowe";
			this.MenuSpecjalne_PokazOperacjeMagazynowe.Name = "MenuSpecjalne_PokazOperacjeMagazynowe";
			this.MenuSpecjalne_PokazOperacjeMagazynowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PokazOperacjeMagazynowe_ItemClick);
			this.MenuSpecjalne_UsunPowiazaniaKEO.Caption = "Usuń powiązania KEO";
			this.MenuSpecjalne_UsunPowiazaniaKEO.Name = "MenuSpecjalne_UsunPowiazaniaKEO";
			this.MenuSpecjalne_UsunPowiazaniaKEO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunPowiazaniaKEO_ItemClick);
			this.MenuSpecjalne_PrzypiszMetode.Caption = "Przypisz metodę";
			this.MenuSpecjalne_PrzypiszMetode.Name = "MenuSpecjalne_PrzypiszMetode";
			this.MenuSpecjalne_PrzypiszMetode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszMetode_ItemClick);
			this.MenuSpecjalne_UtworzSchematy.Caption = "Utwórz schematy";
			this.MenuSpecjalne_UtworzSchematy.Name = "MenuSpecjalne_UtworzSchematy";
			this.MenuSpecjalne_UtworzSchematy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UtworzSchematy_ItemClick);
			this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa.Caption = "Ponownie wylicz cenę katalogową";
			this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa.Name = "MenuSpecjalne_PonownieWylicz_CenaKatalogowa";
			this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PonownieWylicz_CenaKatalogowa_ItemClick);
			this.MenuSpecjalne_UaktualnijNumerRejestracyjny.Caption = "Uaktualnij numer rejestracyjny";
			this.MenuSpecjalne_UaktualnijNumerRejestracyjny.Name = "MenuSpecjalne_UaktualnijNumerRejestracyjny";
			this.MenuSpecjalne_UaktualnijNumerRejestracyjny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UaktualnijNumerRejestracyjny_ItemClick);
			this.MenuSpecjalne_PrzypiszOddzial.Caption = "Przypisz oddział";
			this.MenuSpecjalne_PrzypiszOddzial.Name = "MenuSpecjalne_PrzypiszOddzial";
			this.MenuSpecjalne_PrzypiszOddzial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzypiszOddzial_ItemClick);
			this.MenuSpecjalne_Automatycznie_KartyEwidencji.Caption = "Automatycznie karty ewidencji";
			this.MenuSpecjalne_Automatycznie_KartyEwidencji.Name = "MenuSpecjalne_Automatycznie_KartyEwidencji";
			this.MenuSpecjalne_Automatycznie_KartyEwidencji.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Automatycznie_KartyEwidencji_ItemClick);
			this.MenuSpecjalne_PrzeliczPozostaleIlosc.Caption = "Przelicz pozostałe ilości";
			this.MenuSpecjalne_PrzeliczPozostaleIlosc.Name = "MenuSpecjalne_PrzeliczPozostaleIlosc";
			this.MenuSpecjalne_PrzeliczPozostaleIlosc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PrzeliczPozostaleIlosc_ItemClick);
			this.MenuSpecjalne_PodlegajacyUstawie_Rozne.Caption = "Podlegający ustawie - różne";
			this.MenuSpecjalne_PodlegajacyUstawie_Rozne.Name = "MenuSpecjalne_PodlegajacyUstawie_Rozne";
			this.MenuSpecjalne_PodlegajacyUstawie_Rozne.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_PodlegajacyUstawie_Rozne_ItemClick);
			this.MenuSpecjalne_SprawdzMasyBDO.Caption = "Sprawdź masy BDO";
			this.MenuSpecjalne_SprawdzMasyBDO.Name = "MenuSpecjalne_SprawdzMasyBDO";
			this.MenuSpecjalne_SprawdzMasyBDO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_SprawdzMasyBDO_ItemClick);
			this.MenuSpecjalne_Archiwum_Oznacz.Caption = "Archiwum - oznacz";
			this.MenuSpecjalne_Archiwum_Oznacz.Name = "MenuSpecjalne_Archiwum_Oznacz";
			this.MenuSpecjalne_Archiwum_Oznacz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Oznacz_ItemClick);
			this.MenuSpecjalne_Archiwum_Usun.Caption = "Archiwum - usuń";
			this.MenuSpecjalne_Archiwum_Usun.Name = "MenuSpecjalne_Archiwum_Usun";
			this.MenuSpecjalne_Archiwum_Usun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_Archiwum_Usun_ItemClick);
			this.MenuSpecjalne_UsunPozycjeZerowe.Caption = "Usuń pozycje zerowe";
			this.MenuSpecjalne_UsunPozycjeZerowe.Name = "MenuSpecjalne_UsunPozycjeZerowe";
			this.MenuSpecjalne_UsunPozycjeZerowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_UsunPozycjeZerowe_ItemClick);
			this.MenuSpecjalne_ZamienOdpad_Czesci.Caption = "Zamień odpad na części";
			this.MenuSpecjalne_ZamienOdpad_Czesci.Name = "MenuSpecjalne_ZamienOdpad_Czesci";
			this.MenuSpecjalne_ZamienOdpad_Czesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_ZamienOdpad_Czesci_ItemClick);
			this.MenuBDO.Caption = "BDO";
			this.MenuBDO.Name = "MenuBDO";
			this.MenuBDO_Wyslij.Caption = "Wyślij";
			this.MenuBDO_Wyslij.Name = "MenuBDO_Wyslij";
			this.MenuBDO_Wyslij.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wyslij_ItemClick);
			this.MenuBDO_Wycofaj.Caption = "Wycofaj";
			this.MenuBDO_Wycofaj.Name = "MenuBDO_Wycofaj";
			this.MenuBDO_Wycofaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_Wycofaj_ItemClick);
			this.MenuBDO_UsunZerowe_Czesci.Caption = "Usuń zerowe części";
			this.MenuBDO_UsunZerowe_Czesci.Name = "MenuBDO_UsunZerowe_Czesci";
			this.MenuBDO_UsunZerowe_Czesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_UsunZerowe_Czesci_ItemClick);
			this.MenuBDO_UsunIdentyfikatory.Caption = "Usuń identyfikatory";
			this.MenuBDO_UsunIdentyfikatory.Name = "MenuBDO_UsunIdentyfikatory";
			this.MenuBDO_UsunIdentyfikatory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuBDO_UsunIdentyfikatory_ItemClick);
			this.barSubItem2.Caption = "Drukuj";
			this.barSubItem2.Name = "barSubItem2";
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			this.MenuDrukuj_PodgladListy.Caption = "Podgląd listy";
			this.MenuDrukuj_PodgladListy.Name = "MenuDrukuj_PodgladListy";
			this.MenuDrukuj_PodgladListy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladListy_ItemClick);
			this.MenuDrukuj_PodgladWybranego.Caption = "Podgląd wybranego";
			this.MenuDrukuj_PodgladWybranego.Name = "MenuDrukuj_PodgladWybranego";
			this.MenuDrukuj_PodgladWybranego.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWybranego_ItemClick);
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Name = "MenuEksportuj";
			this.MenuEksportuj_INSERTGT.Caption = "INSERT GT";
			this.MenuEksportuj_INSERTGT.Name = "MenuEksportuj_INSERTGT";
			this.MenuEksportuj_INSERTGT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_INSERTGT_ItemClick);
			this.MenuUstawienia.Caption = "Ustawienia";
			this.MenuUstawienia.Name = "MenuUstawienia";
			this.MenuUstawienia_Resetuj.Caption = "Resetuj";
			this.MenuUstawienia_Resetuj.Name = "MenuUstawienia_Resetuj";
			this.MenuUstawienia_Resetuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuUstawienia_Resetuj_ItemClick);
			this.Przycisk_UstawFlage.Caption = "Ustaw flagę";
			this.Przycisk_UstawFlage.Name = "Przycisk_UstawFlage";
			this.Przycisk_UstawFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UstawFlage_ItemClick);
			this.Przycisk_UsunFlage.Caption = "Usuń flagę";
			this.Przycisk_UsunFlage.Name = "Przycisk_UsunFlage";
			this.Przycisk_UsunFlage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_UsunFlage_ItemClick);
			this.ListaPDP_KolumnaNumer.Caption = "Numer";
			this.ListaPDP_KolumnaNumer.FieldName = "Numer";
			this.ListaPDP_KolumnaNumer.Name = "ListaPDP_KolumnaNumer";
			this.ListaPDP_KolumnaNumer.Visible = true;
			this.ListaPDP_KolumnaNumer.VisibleIndex = 0;
			this.ListaPDP_KolumnaDataWystawienia.Caption = "Data wystawienia";
			this.ListaPDP_KolumnaDataWystawienia.FieldName = "DataWystawienia";
			this.ListaPDP_KolumnaDataWystawienia.Name = "ListaPDP_KolumnaDataWystawienia";
			this.ListaPDP_KolumnaDataWystawienia.Visible = true;
			this.ListaPDP_KolumnaDataWystawienia.VisibleIndex = 1;
			this.ListaPDP_Marka.Caption = "Marka";
			this.ListaPDP_Marka.FieldName = "Marka";
			this.ListaPDP_Marka.Name = "ListaPDP_Marka";
			this.ListaPDP_Marka.Visible = true;
			this.ListaPDP_Marka.VisibleIndex = 2;
			this.ListaPDP_Model.Caption = "Model";
			this.ListaPDP_Model.FieldName = "Model";
			this.ListaPDP_Model.Name = "ListaPDP_Model";
			this.ListaPDP_Model.Visible = true;
			this.ListaPDP_Model.VisibleIndex = 3;
			this.colKartaEwidencji.Caption = "Karta ewidencji";
			this.colKartaEwidencji.FieldName = "KartaEwidencji";
			this.colKartaEwidencji.Name = "colKartaEwidencji";
			this.colKartaEwidencji.Visible = true;
			this.colKartaEwidencji.VisibleIndex = 4;
			this.ListaPDP_KolumnaDokladny.Caption = "Dokładny";
			this.ListaPDP_KolumnaDokladny.FieldName = "Dokladny";
			this.ListaPDP_KolumnaDokladny.Name = "ListaPDP_KolumnaDokladny";
			this.ListaPDP_KolumnaDokladny.Visible = true;
			this.ListaPDP_KolumnaDokladny.VisibleIndex = 5;
			this.colProces.Caption = "Proces";
			this.colProces.FieldName = "Proces";
			this.colProces.Name = "colProces";
			this.colProces.Visible = true;
			this.colProces.VisibleIndex = 6;
			this.colRodzajPrzetwarzania.Caption = "Rodzaj przetwarzania";
			this.colRodzajPrzetwarzania.FieldName = "RodzajPrzetwarzania_Opis";
			this.colRodzajPrzetwarzania.Name = "colRodzajPrzetwarzania";
			this.colRodzajPrzetwarzania.Visible = true;
			this.colRodzajPrzetwarzania.VisibleIndex = 7;
			this.colPodlegajacyUstawie.Caption = "Podlegający ustawie";
			this.colPodlegajacyUstawie.FieldName = "PodlegajacyUstawie_Opis";
			this.colPodlegajacyUstawie.Name = "colPodlegajacyUstawie";
			this.colPodlegajacyUstawie.Visible = true;
			this.colPodlegajacyUstawie.VisibleIndex = 8;
			this.colMasaCzesci.Caption = "Masa części";
			this.colMasaCzesci.FieldName = "MasaCzesci";
			this.colMasaCzesci.Name = "colMasaCzesci";
			this.colMasaCzesci.Visible = true;
			this.colMasaCzesci.VisibleIndex = 9;
			this.colMasaOdpadow.Caption = "Masa odpadów";
			this.colMasaOdpadow.FieldName = "MasaOdpadow";
			this.colMasaOdpadow.Name = "colMasaOdpadow";
			this.colMasaOdpadow.Visible = true;
			this.colMasaOdpadow.VisibleIndex = 10;
			this.colMasaDemontaz.Caption = "Masa demontażu";
			this.colMasaDemontaz.FieldName = "MasaDemontaz";
			this.colMasaDemontaz.Name = "colMasaDemontaz";
			this.colMasaDemontaz.Visible = true;
			this.colMasaDemontaz.VisibleIndex = 11;
			this.colRoznicaMas.Caption = "Różnica mas";
			this.colRoznicaMas.FieldName = "RoznicaMas";
			this.colRoznicaMas.Name = "colRoznicaMas";
			this.colRoznicaMas.Visible = true;
			this.colRoznicaMas.VisibleIndex = 12;
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ListaPDP_KolumnaNumer, this.ListaPDP_KolumnaDataWystawienia, this.ListaPDP_Marka, this.ListaPDP_Model, this.colKartaEwidencji, this.ListaPDP_KolumnaDokladny, this.colProces, this.colRodzajPrzetwarzania, this.colPodlegajacyUstawie, this.colMasaCzesci, this.colMasaOdpadow, this.colMasaDemontaz, this.colRoznicaMas });
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
			this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
			this.WidokListy.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.WidokListy_RowStyle);
			this.WidokListy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WidokListy_KeyDown);
			this.WidokListy.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.WidokListy_PopupMenuShowing);
			this.Dane.ObjectType = typeof(xPDPPojazdy);
			this.Lista.DataSource = this.Dane;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Name = "ListaPDP_Okno";
			this.Text = "Lista PDP";
			this.Load += new System.EventHandler(this.ListaPDP_Okno_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListaPDP_Okno_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;

		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
		private DevExpress.XtraBars.BarButtonItem PrzciskModyfikuj;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaNumer;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaDataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaDokladny;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynPojazdow;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynCzesci;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_KolumnaMagazynOdpadow;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_NumerZaswiadczenia;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_Marka;
		private DevExpress.XtraGrid.Columns.GridColumn ListaPDP_Model;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_PozycjeBezKEO;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystkie;
		private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijCeny;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PokazOperacjeMagazynowe;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPowiazaniaKEO;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colProces;
		private DevExpress.XtraGrid.Columns.GridColumn colRodzajPrzetwarzania;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colPodlegajacyUstawie;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszMetode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraBars.BarSubItem MenuUstawienia;
		private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
		private DevExpress.XtraGrid.Columns.GridColumn colKartaEwidencji;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaCzesci;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;
		private DevExpress.XtraGrid.Columns.GridColumn colMasaDemontaz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UtworzSchematy;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_OkresCzasu;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladListy;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWybranego;
		private DevExpress.XtraGrid.Columns.GridColumn colRoznicaMas;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_INSERTGT;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PonownieWylicz_CenaKatalogowa;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UaktualnijNumerRejestracyjny;
		private DevExpress.XtraGrid.Columns.GridColumn colBezMagazynu_Opis;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Automatycznie_KartyEwidencji;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzeliczPozostaleIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscPojazdu;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_BezKEO_Niepodlegajace;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PodlegajacyUstawie_Rozne;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn colFlaga;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_Przeslij;
		private DevExpress.XtraBars.BarSubItem MenuBDO;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
		private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
		private DevExpress.XtraGrid.Columns.GridColumn colPojazd_KodOdpadu;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_UsunZerowe_Czesci;
		private DevExpress.XtraGrid.Columns.GridColumn colBDO_UUID_Czesci;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_SprawdzMasyBDO;
		private DevExpress.XtraGrid.Columns.GridColumn colBledneMasy;
		private DevExpress.XtraBars.PopupMenu MenuKontekstowe;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_UsunIdentyfikatory;
		private DevExpress.XtraGrid.Columns.GridColumn colArchiwalny;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwum_Usun;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_UsunPozycjeZerowe;
		private DevExpress.Xpo.UnitOfWork SesjaGlowna;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_ZamienOdpad_Czesci;
	}
}
