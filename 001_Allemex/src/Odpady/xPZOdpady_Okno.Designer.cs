namespace Allemex.Odpady
{
	using DevExpress.XtraEditors.Repository;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Windows.Forms;
	using DevExpress.Xpo;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraRichEdit;
	using DevExpress.Xpo.DB;
	using Allemex.Kontrahenci;
	using Allemex.Dokumenty;
	using Allemex.Narzedzia;
	using Allemex.Dodatki.Interfejs;
	using DevExpress.XtraGrid.Columns;
	using Allemex.Dodatki;

	public partial class xPZOdpady_Okno : DevExpress.XtraEditors.XtraForm
	{
		#region ... Pola i właściwości klasy ....

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private xPZOdpady xDokument;    // Obiekt z danymi aktualnie edytowanego dokumentu

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private UnitOfWork xSesja;    // Sesja danych, w której pobrano dane dokumentu

		/// <summary>
		/// Obiekt dokumentu PZ
		/// </summary>
		public xPZOdpady xModel
		{
			get
			{
				return xDokument;
			}
			set
			{
				this.xDokument = value;
			}
		}

		/// <summary>
		/// Obiekt sesji danych
		/// </summary>
		public UnitOfWork Sesja
		{
			get
			{
				return xSesja;
			}
			set
			{
				this.xSesja = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<PozycjaDokumentu_ViewModel> xPrzyjeciaMagazynowe;


		/// <summary>
		/// Lista przyjęć magazynowych
		/// </summary>
		private List<PozycjaDokumentu_ViewModel> PrzyjeciaMagazynowe
		{
			get
			{
				return xPrzyjeciaMagazynowe;
			}
			set
			{
				this.xPrzyjeciaMagazynowe = value;
			}
		}


		private int Wersja = 0;

		private System.ComponentModel.IContainer components = null;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.HyperLinkEdit LinkPrzeliczCeny;
		private DevExpress.XtraEditors.CalcEdit KosztTransportu;
		private DevExpress.XtraEditors.CheckEdit TransportujeOdbierajacy;
		private DevExpress.XtraEditors.ComboBoxEdit cmbKasa;
		private DevExpress.XtraEditors.CheckEdit BezMagazynu;
		private DevExpress.XtraEditors.ComboBoxEdit cmbMagazyn;
		private RichEditControl KontrahentInfo;
		private dsSearchLookUpEdit cmbKontrahent;
		private GridView searchLookUpEdit1View;
		private DevExpress.XtraEditors.DateEdit DataWystawieniaFVAT;
		private DevExpress.XtraEditors.DateEdit TerminPlatnosci;
		private DevExpress.XtraEditors.TextEdit NumerFVAT;
		private DevExpress.XtraEditors.DateEdit DataWystawienia;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSeria;
		private DevExpress.XtraEditors.TextEdit Numer;
		private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
		private DevExpress.XtraEditors.SimpleButton PrzyciskZapisz;
		private EmptySpaceItem emptySpaceItem2;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlGroup Grupa_Dokument;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlGroup Grupa_Kontrahent;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlGroup Grupa_Opcje;
		private EmptySpaceItem emptySpaceItem5;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem12;
		private EmptySpaceItem emptySpaceItem4;
		private LayoutControlItem layoutControlItem13;
		private LayoutControlItem layoutControlItem14;
		private EmptySpaceItem emptySpaceItem6;
		private LayoutControlItem layoutControlItem15;
		private LayoutControlItem layoutControlItem16;
		private DevExpress.XtraEditors.TextEdit Komentarz;
		private LayoutControlItem Kontener_Komentarz;
		private GridControl ListaPozycji;
		private GridView WidokListyPozycji;
		private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn kolOpisTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn kolJM;
		private DevExpress.XtraGrid.Columns.GridColumn kolCenaNetto;
		private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
		private TabbedControlGroup tabbedControlGroup1;
		private LayoutControlGroup Zakladka_PozycjeDokumentu;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlGroup layoutControlGroup6;
		private LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraEditors.HyperLinkEdit LinkOtworzDokumentKasowy;
		private DevExpress.XtraEditors.TextEdit DokumentKasowy_Numer;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSposobPlatnosci;
		private GridControl ListaPodsumowanie;
		private GridView WidokListyPodsumowanie;
		private DevExpress.XtraGrid.Columns.GridColumn kolStawkaVAT;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscN;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscVAT;
		private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
		private LayoutControlItem layoutControlItem19;
		private LayoutControlGroup Grupa_Platnosci;
		private EmptySpaceItem emptySpaceItem7;
		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem Kontener_DokumentKW;
		private LayoutControlItem Kontener_DokumentKW_Link;
		private DevExpress.XtraEditors.SimpleButton PrzyciskDodajPozycje;
		private DevExpress.XtraEditors.SimpleButton PrzyciskModyfikujPozycje;
		private DevExpress.XtraEditors.SimpleButton PrzyciskUsunPozycje;
		private DevExpress.XtraEditors.TextEdit Wystawil;
		private LayoutControlItem layoutControlItem23;
		private LayoutControlItem layoutControlItem24;
		private LayoutControlItem layoutControlItem25;
		private LayoutControlItem layoutControlItem26;
		private EmptySpaceItem emptySpaceItem9;
		private LayoutControlGroup Grupa_Kierowca;
		private LayoutControlGroup Grupa_Transportujacy;
		private RichEditControl Opis;
		private LayoutControlItem layoutControlItem30;
		private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzTransportujacego;
		private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKierowce;
		private RichEditControl TransportujacyInfo;
		private DevExpress.XtraEditors.SearchLookUpEdit TransportujacySzukaj;
		private GridView searchLookUpEdit2View;
		private DevExpress.XtraEditors.TextEdit NumerRejestracyjnyPojazdu;
		private DevExpress.XtraEditors.TextEdit Pojazd;
		private DevExpress.XtraEditors.TextEdit PeselKierowcy;
		private DevExpress.XtraEditors.TextEdit DowodKierowcy;
		private DevExpress.XtraEditors.TextEdit NazwaKierowcy;
		private DevExpress.XtraEditors.SearchLookUpEdit KierowcaSzukaj;
		private GridView gridView1;
		private LayoutControlItem layoutControlItem31;
		private LayoutControlItem layoutControlItem32;
		private LayoutControlItem layoutControlItem33;
		private LayoutControlItem layoutControlItem34;
		private LayoutControlItem layoutControlItem35;
		private LayoutControlItem layoutControlItem36;
		private LayoutControlItem layoutControlItem39;
		private LayoutControlItem layoutControlItem37;
		private LayoutControlItem layoutControlItem38;
		private LayoutControlItem layoutControlItem40;
		private EmptySpaceItem emptySpaceItem11;
		private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colNIP;
		private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
		private DevExpress.XtraGrid.Columns.GridColumn colUlica;
		private DevExpress.XtraEditors.HyperLinkEdit LinkWybierzKontrahenta;
		private LayoutControlItem layoutControlItem41;
		private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta1;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa2;
		private DevExpress.XtraGrid.Columns.GridColumn colNIP1;
		private DevExpress.XtraGrid.Columns.GridColumn colMiasto1;
		private DevExpress.XtraGrid.Columns.GridColumn colUlica1;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjnyPojazdu;
		private DevExpress.XtraGrid.Columns.GridColumn colPojazd;
		private EmptySpaceItem IloscTowaru_Mg_Info;
		private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta2;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa3;
		private DevExpress.XtraGrid.Columns.GridColumn colMiasto2;
		private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
		private DevExpress.XtraGrid.Columns.GridColumn colUlica2;
		private DevExpress.XtraEditors.ComboBoxEdit cmbOddzial;
		private LayoutControlItem layoutControlItem42;
		private EmptySpaceItem Status_Info;
		private EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.CheckEdit BezKasy;
		private LayoutControlItem layoutControlItem21;
		private DevExpress.XtraEditors.HyperLinkEdit Link_DodajKontrahenta;
		private LayoutControlItem layoutControlItem22;
		private EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.TextEdit MiejsceWystawienia;
		private LayoutControlItem layoutControlItem17;
		private DevExpress.XtraEditors.CheckEdit Wytworzone_Instalacja;
		private LayoutControlGroup layoutControlGroup2;
		private EmptySpaceItem emptySpaceItem14;
		private EmptySpaceItem emptySpaceItem15;
		private LayoutControlItem layoutControlItem43;
		private CheckEdit KPO;
		private EmptySpaceItem emptySpaceItem16;
		private LayoutControlItem layoutControlItem44;
		private BarManager PaskiNarzedzi;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private PopupMenu MenuDrukuj;
		private BarSubItem MenuDrukuj_Drukuj;
		private BarSubItem MenuDrukuj_Podglad;
		private DropDownButton dropDownButton1;
		private LayoutControlItem layoutControlItem45;
		private DropDownButton dropDownButton2;
		private LayoutControlItem layoutControlItem27;
		private PopupMenu MenuZapisz;
		private DevExpress.XtraEditors.DateEdit DataDostawy;
		private LayoutControlItem layoutControlItem28;
		private EmptySpaceItem emptySpaceItem18;
		private GridControl Pliki_Lista;
		private GridView Pliki_WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItem46;
		private EmptySpaceItem emptySpaceItem13;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Dodaj;
		private LayoutControlItem layoutControlItem47;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Pobierz;
		private LayoutControlItem layoutControlItem48;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Pliki_Usun;
		private LayoutControlItem layoutControlItem49;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaSkrocona;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj_Zamowienie;
		private LayoutControlItem Kontener_Przycisk_Dodaj_Zamowienie;
		private EmptySpaceItem emptySpaceItem12;
		private LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraEditors.SpinEdit Transport_IloscKm;
		private DevExpress.XtraEditors.TextEdit Transport_NrFaktury;
		private EmptySpaceItem emptySpaceItem17;
		private LayoutControlItem layoutControlItem50;
		private LayoutControlItem layoutControlItem51;
		private DevExpress.XtraEditors.HyperLinkEdit Transport_NrFaktury_Wybierz;
		private LayoutControlItem layoutControlItem52;
		private DevExpress.XtraEditors.TextEdit Id_Dostawy;
		private LayoutControlItem layoutControlItem53;
		private GridControl Lista_Towary;
		private GridView WidokListy_Towary;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
		private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
		private LayoutControlItem Kontener_Towary;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Cennik;
		private LayoutControlItem layoutControlItem54;
		private RepositoryItemCalcEdit Edytor_Wartosc;
		private DevExpress.XtraEditors.DropDownButton Przycisk_Dodaj_Dokument;
		private LayoutControlItem layoutControlItem55;
		private BarButtonItem MenuDokument_Zamowienie;
		private PopupMenu MenuDokument;
		private BarButtonItem MenuDokument_FPOM;
		private DevExpress.XtraEditors.ComboBoxEdit cmbHandlowiec;
		private LayoutControlItem layoutControlItem29;
		private DevExpress.XtraEditors.CheckEdit PomocnikKierowcy;
		private LayoutControlItem layoutControlItem56;
		private DevExpress.XtraEditors.ComboBoxEdit cmbKontrahent_Adres;
		private LayoutControlItem layoutControlItem57;
		private DevExpress.XtraEditors.TextEdit BialaKsiega_Info;
		private LayoutControlItem layoutControlItem58;
		private DevExpress.XtraEditors.SimpleButton BialaKsiega_Sprawdz;
		private LayoutControlItem layoutControlItem59;
		private DevExpress.XtraEditors.CheckEdit PodzielonaPlatnosc;
		private LayoutControlItem layoutControlItem60;
		private DevExpress.XtraEditors.CheckEdit GotoweDoPrzetworzenia;
		private LayoutControlItem layoutControlItem61;
		private DevExpress.XtraGrid.Columns.GridColumn colProces_Nazwa;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private GridControl PozycjeMagazynowe_Lista;
		private GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private LayoutControlGroup layoutControlGroup8;
		private LayoutControlItem layoutControlItem62;
		private EmptySpaceItem emptySpaceItem8;
		private XPServerCollectionSource Kontrahenci;
		private XPServerCollectionSource DaneTowarow;
		private XPServerCollectionSource DaneKierowcow;
		private DevExpress.XtraEditors.DateEdit DataPlanowanegoTransportu;
		private LayoutControlGroup layoutControlGroup5;
		private EmptySpaceItem emptySpaceItem10;
		private LayoutControlItem layoutControlItem63;

		#endregion ..........

		#region ... Konstruktor ...

		public xPZOdpady_Okno()
		{
			// 
			// Wymagane dla obsługi projektanta Windows.Forms
			//
			InitializeComponent();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{

		}
	}
}
