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
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem();
			this.MenuDokument = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
			this.MenuDokument_FPOM = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDokument_Zamowienie = new DevExpress.XtraBars.BarButtonItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup1 = this.layoutControl1.Root;
			this.cmbKontrahent = new dsSearchLookUpEdit();
			this.LinkWybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Link_DodajKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
			this.BialaKsiega_Sprawdz = new DevExpress.XtraEditors.SimpleButton();
			this.TransportujacySzukaj = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.LinkWybierzTransportujacego = new DevExpress.XtraEditors.HyperLinkEdit();
			this.TransportujeOdbierajacy = new DevExpress.XtraEditors.CheckEdit();
			this.NumerRejestracyjnyPojazdu = new DevExpress.XtraEditors.TextEdit();
			this.Pojazd = new DevExpress.XtraEditors.TextEdit();
			this.KierowcaSzukaj = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.LinkWybierzKierowce = new DevExpress.XtraEditors.HyperLinkEdit();
			this.NazwaKierowcy = new DevExpress.XtraEditors.TextEdit();
			this.PeselKierowcy = new DevExpress.XtraEditors.TextEdit();
			this.DowodKierowcy = new DevExpress.XtraEditors.TextEdit();
			this.BezMagazynu = new DevExpress.XtraEditors.CheckEdit();
			this.cmbSposobPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LinkOtworzDokumentKasowy = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Transport_NrFaktury = new DevExpress.XtraEditors.TextEdit();
			this.Transport_NrFaktury_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
			this.Lista_Towary = new DevExpress.XtraGrid.GridControl();
			this.WidokListy_Towary = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.Przycisk_Cennik = new DevExpress.XtraEditors.SimpleButton();
			this.ListaPozycji = new DevExpress.XtraGrid.GridControl();
			this.WidokListyPozycji = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.kolNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Edytor_Wartosc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.PrzyciskDodajPozycje = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskModyfikujPozycje = new DevExpress.XtraEditors.SimpleButton();
			this.PrzyciskUsunPozycje = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Dodaj_Zamowienie = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Dodaj_Dokument = new DevExpress.XtraEditors.DropDownButton();
			this.LinkPrzeliczCeny = new DevExpress.XtraEditors.HyperLinkEdit();
			this.ListaPodsumowanie = new DevExpress.XtraGrid.GridControl();
			this.WidokListyPodsumowanie = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.kolStawkaVAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscVAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.kolWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Pliki_Lista = new DevExpress.XtraGrid.GridControl();
			this.Pliki_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_Pliki_Dodaj = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Pliki_Pobierz = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Pliki_Usun = new DevExpress.XtraEditors.SimpleButton();
			this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
			this.PrzyciskZapisz = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			this.PaskiNarzedzi.Form = this;
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Podglad.Caption = "Podgląd";
			this.MenuDokument_FPOM.Caption = "Faktura pro forma";
			this.MenuDokument_Zamowienie.Caption = "Zamówienie";
			foreach (DevExpress.XtraBars.BarItem item in new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad, this.MenuDokument_FPOM, this.MenuDokument_Zamowienie })
				this.PaskiNarzedzi.Items.Add(item);
			this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Drukuj);
			this.MenuDrukuj.ItemLinks.Add(this.MenuDrukuj_Podglad);
			this.MenuDokument.ItemLinks.Add(this.MenuDokument_FPOM);
			this.MenuDokument.ItemLinks.Add(this.MenuDokument_Zamowienie);
			this.LinkWybierzKontrahenta.Text = "Wybierz kontrahenta";
			this.Link_DodajKontrahenta.Text = "Dodaj kontrahenta";
			this.BialaKsiega_Sprawdz.Text = "Sprawdź w białej księdze";
			this.LinkWybierzTransportujacego.Text = "Wybierz transportującego";
			this.TransportujeOdbierajacy.Text = "Transportuje odbierający";
			this.LinkWybierzKierowce.Text = "Wybierz kierowcę";
			this.BezMagazynu.Text = "Bez magazynu";
			this.LinkOtworzDokumentKasowy.Text = "Otwórz dokument kasowy";
			this.Transport_NrFaktury_Wybierz.Text = "Wybierz fakturę";
			this.Przycisk_Cennik.Text = "Cennik";
			this.WidokListy_Towary.GridControl = this.Lista_Towary;
			this.Lista_Towary.MainView = this.WidokListy_Towary;
			foreach (var (pole, opis) in new[] { ("NazwaTowaru", "Towar"), ("KodOdpadu", "Kod odpadu"), ("CenaNetto", "Cena netto") })
				this.WidokListy_Towary.Columns.AddVisible(pole, opis);
			this.WidokListy_Towary.OptionsBehavior.Editable = false;
			this.kolNazwaTowaru.FieldName = "NazwaTowaru";
			this.kolNazwaTowaru.Caption = "Nazwa towaru";
			this.kolKodOdpadu.FieldName = "KodOdpadu";
			this.kolKodOdpadu.Caption = "Kod odpadu";
			this.kolIlosc.FieldName = "IloscTowaru";
			this.kolIlosc.Caption = "Ilość";
			this.kolCenaNetto.FieldName = "CenaNetto";
			this.kolCenaNetto.Caption = "Cena netto";
			this.kolCenaNetto.ColumnEdit = this.Edytor_Wartosc;
			this.kolWartoscNetto.FieldName = "WartoscNetto";
			this.kolWartoscNetto.Caption = "Wartość netto";
			this.kolStawkaVAT.FieldName = "Stawka";
			this.kolStawkaVAT.Caption = "Stawka VAT";
			this.kolWartoscN.FieldName = "Netto";
			this.kolWartoscN.Caption = "Netto";
			this.kolWartoscVAT.FieldName = "VAT";
			this.kolWartoscVAT.Caption = "VAT";
			this.kolWartoscBrutto.FieldName = "Brutto";
			this.kolWartoscBrutto.Caption = "Brutto";
			this.gridColumn36.FieldName = "Nazwa";
			this.gridColumn36.Caption = "Nazwa";
			this.gridColumn37.FieldName = "Lokalizacja";
			this.gridColumn37.Caption = "Lokalizacja";
			foreach (DevExpress.XtraGrid.Columns.GridColumn kolumna in new DevExpress.XtraGrid.Columns.GridColumn[] { this.kolNazwaTowaru, this.kolKodOdpadu, this.kolIlosc, this.kolCenaNetto, this.kolWartoscNetto, this.kolStawkaVAT, this.kolWartoscN, this.kolWartoscVAT, this.kolWartoscBrutto, this.gridColumn36, this.gridColumn37 })
				kolumna.Visible = true;
			this.ListaPozycji.RepositoryItems.Add(this.Edytor_Wartosc);
			this.WidokListyPozycji.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.kolNazwaTowaru, this.kolKodOdpadu, this.kolIlosc, this.kolCenaNetto, this.kolWartoscNetto });
			this.WidokListyPozycji.GridControl = this.ListaPozycji;
			this.ListaPozycji.MainView = this.WidokListyPozycji;
			this.WidokListyPodsumowanie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.kolStawkaVAT, this.kolWartoscN, this.kolWartoscVAT, this.kolWartoscBrutto });
			this.WidokListyPodsumowanie.GridControl = this.ListaPodsumowanie;
			this.ListaPodsumowanie.MainView = this.WidokListyPodsumowanie;
			this.Pliki_WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn36, this.gridColumn37 });
			this.Pliki_WidokListy.GridControl = this.Pliki_Lista;
			this.Pliki_Lista.MainView = this.Pliki_WidokListy;
			this.PrzyciskDodajPozycje.Text = "Dodaj";
			this.PrzyciskModyfikujPozycje.Text = "Modyfikuj";
			this.PrzyciskUsunPozycje.Text = "Usuń";
			this.Przycisk_Dodaj_Zamowienie.Text = "Dodaj z zamówienia";
			this.Przycisk_Dodaj_Dokument.Text = "Dokument";
			this.Przycisk_Dodaj_Dokument.DropDownControl = this.MenuDokument;
			this.LinkPrzeliczCeny.Text = "Przelicz ceny";
			this.Przycisk_Pliki_Dodaj.Text = "Dodaj plik";
			this.Przycisk_Pliki_Pobierz.Text = "Pobierz plik";
			this.Przycisk_Pliki_Usun.Text = "Usuń plik";
			this.dropDownButton1.Text = "Drukuj";
			this.dropDownButton1.DropDownControl = this.MenuDrukuj;
			this.PrzyciskZapisz.Text = "Zapisz";
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbSeria = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Numer = new DevExpress.XtraEditors.TextEdit();
			this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
			this.cmbMagazyn = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Komentarz = new DevExpress.XtraEditors.TextEdit();
			this.KontrahentInfo = new RichEditControl();
			this.searchLookUpEdit1View = new GridView();
			this.colKodKontrahenta = new GridColumn { FieldName = "KodKontrahenta", Caption = "Kod", Visible = true };
			this.colNazwa = new GridColumn { FieldName = "Nazwa", Caption = "Nazwa", Visible = true };
			this.colNIP = new GridColumn { FieldName = "NIP", Caption = "NIP", Visible = true };
			this.colMiasto = new GridColumn { FieldName = "Miasto", Caption = "Miasto", Visible = true };
			this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] { this.colKodKontrahenta, this.colNazwa, this.colNIP, this.colMiasto });
			this.cmbKontrahent.Properties.PopupView = this.searchLookUpEdit1View;
			this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
			this.cmbKontrahent.Properties.ValueMember = "Oid";
			this.TransportujacySzukaj.Properties.DisplayMember = "Nazwa";
			this.TransportujacySzukaj.Properties.ValueMember = "Oid";
			this.Numer.Properties.ReadOnly = true;
			this.KontrahentInfo.ReadOnly = true;
			this.KontrahentInfo.Height = 40;
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbSeria) { Text = "Seria" };
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Numer) { Text = "Numer" };
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.DataWystawienia) { Text = "Data wystawienia" };
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbMagazyn) { Text = "Magazyn" };
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbKontrahent) { Text = "Kontrahent" };
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkWybierzKontrahenta);
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Link_DodajKontrahenta);
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KontrahentInfo);
			this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.BialaKsiega_Sprawdz);
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.TransportujacySzukaj) { Text = "Transportujący" };
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkWybierzTransportujacego);
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.TransportujeOdbierajacy);
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NumerRejestracyjnyPojazdu) { Text = "Numer rejestracyjny" };
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Pojazd) { Text = "Pojazd" };
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.KierowcaSzukaj) { Text = "Kierowca" };
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkWybierzKierowce);
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.NazwaKierowcy) { Text = "Nazwa kierowcy" };
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PeselKierowcy) { Text = "PESEL kierowcy" };
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.DowodKierowcy) { Text = "Dowód kierowcy" };
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.BezMagazynu);
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.cmbSposobPlatnosci) { Text = "Sposób płatności" };
			this.Kontener_DokumentKW_Link = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkOtworzDokumentKasowy);
			this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Transport_NrFaktury) { Text = "Nr faktury transportu" };
			this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Transport_NrFaktury_Wybierz);
			this.Kontener_Towary = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Lista_Towary);
			this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Cennik);
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ListaPozycji);
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskDodajPozycje);
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskModyfikujPozycje);
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskUsunPozycje);
			this.Kontener_Przycisk_Dodaj_Zamowienie = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Dodaj_Zamowienie);
			this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Dodaj_Dokument);
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.LinkPrzeliczCeny);
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.ListaPodsumowanie);
			this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Pliki_Lista);
			this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Pliki_Dodaj);
			this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Pliki_Pobierz);
			this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Przycisk_Pliki_Usun);
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.dropDownButton1);
			this.Kontener_Komentarz = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.Komentarz) { Text = "Komentarz" };
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem(this.layoutControl1, this.PrzyciskZapisz);
			this.Controls.Add(this.layoutControl1);
			this.Text = "Dokument PZ odpadów";
			this.KeyPreview = true;
			this.Load += this.xPZOdpady_Okno_Load;
			this.KeyDown += this.xPZOdpady_Okno_KeyDown;
			this.FormClosing += this.xPZOdpady_Okno_FormClosing;
			this.MenuDrukuj_Drukuj.ItemClick += this.Wydruk_ItemClick;
			this.MenuDrukuj_Podglad.ItemClick += this.Wydruk_ItemClick;
			this.MenuDokument_FPOM.ItemClick += this.MenuDokument_FPOM_ItemClick;
			this.MenuDokument_Zamowienie.ItemClick += this.MenuDokument_Zamowienie_ItemClick;
			this.cmbKontrahent.EditValueChanged += this.KontrahentSzukaj_EditValueChanged;
			this.LinkWybierzKontrahenta.OpenLink += this.LinkWybierzKontrahenta_OpenLink;
			this.Link_DodajKontrahenta.OpenLink += this.Link_DodajKontrahenta_OpenLink;
			this.BialaKsiega_Sprawdz.Click += this.BialaKsiega_Sprawdz_Click;
			this.TransportujacySzukaj.EditValueChanged += this.TransportujacySzukaj_EditValueChanged;
			this.LinkWybierzTransportujacego.OpenLink += this.LinkWybierzTransportujacego_OpenLink;
			this.KierowcaSzukaj.EditValueChanged += this.KierowcaSzukaj_EditValueChanged;
			this.LinkWybierzKierowce.OpenLink += this.LinkWybierzKierowce_OpenLink;
			this.cmbSposobPlatnosci.SelectedIndexChanged += this.cmbSposobPlatnosci_SelectedIndexChanged;
			this.LinkOtworzDokumentKasowy.OpenLink += this.LinkOtworzDokumentKasowy_OpenLink;
			this.Transport_NrFaktury_Wybierz.OpenLink += this.Transport_NrFaktury_Wybierz_OpenLink;
			this.WidokListy_Towary.DoubleClick += this.WidokListy_Towary_DoubleClick;
			this.Przycisk_Cennik.Click += this.Przycisk_Cennik_Click;
			this.WidokListyPozycji.DoubleClick += this.WidokListyPozycji_DoubleClick;
			this.WidokListyPozycji.CustomSummaryCalculate += this.WidokListyPozycji_CustomSummaryCalculate;
			this.WidokListyPozycji.ShownEditor += this.WidokListyPozycji_ShownEditor;
			this.WidokListyPozycji.CellValueChanged += this.WidokListyPozycji_CellValueChanged;
			this.WidokListyPozycji.CellValueChanging += this.WidokListyPozycji_CellValueChanging;
			this.WidokListyPozycji.ValidateRow += this.WidokListyPozycji_ValidateRow;
			this.Edytor_Wartosc.MouseUp += this.Edytor_Wartosc_MouseUp;
			this.PrzyciskDodajPozycje.Click += this.PrzyciskDodajPozycje_Click;
			this.PrzyciskModyfikujPozycje.Click += this.PrzyciskModyfikujPozycje_Click;
			this.PrzyciskUsunPozycje.Click += this.PrzyciskUsunPozycje_Click;
			this.Przycisk_Dodaj_Zamowienie.Click += this.Przycisk_Dodaj_Zamowienie_Click;
			this.LinkPrzeliczCeny.OpenLink += this.LinkPrzeliczCeny_OpenLink;
			this.Przycisk_Pliki_Dodaj.Click += this.Przycisk_Pliki_Dodaj_Click;
			this.Przycisk_Pliki_Pobierz.Click += this.Przycisk_Pliki_Pobierz_Click;
			this.Przycisk_Pliki_Usun.Click += this.Przycisk_Pliki_Usun_Click;
			this.PrzyciskZapisz.Click += this.PrzyciskZapisz_Click;
			this.ResumeLayout(false);
		}
	}
}
