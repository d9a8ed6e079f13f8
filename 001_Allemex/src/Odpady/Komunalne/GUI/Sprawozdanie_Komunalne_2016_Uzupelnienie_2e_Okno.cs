/*
 * Dialog for editing one supplementary municipal-waste entry, which the caller hands over in
 * xModel_Pozycja and must set before showing the window. On Load the window fills defaults, points
 * the waste-code lookup at the record's own session, and shows the stored installation and code.
 * The installation picker items write their result straight into the record. Save first runs
 * Bindowanie.Zapisz, then requires a disposal method, and closes with OK. Saving the record and
 * any follow-up checks are left to the window that opened this one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using Allemex.Odpady.Uniwersalne;


// Ulica, nr miejsca, nr lokalu, miejscowość
using SpecyfikacjaAdresowa = Allemex.Odpady.Komunalne.Model.SpecyfikacjaAdresowa;
// Instalacja przetwarzająca
using Instalacja = Allemex.Odpady.Instalacja;
// Instalacja docelowa
using InstalacjaDocelowa = Allemex.Odpady.InstalacjaDocelowa;
// Model odpadu z dodatkowymi kodami
using RodzajOdpadu = Allemex.Odpady.Komunalne.Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Odpad;

namespace Allemex.Odpady.Komunalne.GUI {
	public class Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno : XtraForm {
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private SimpleButton PrzyciskAnuluj;
		private SimpleButton PrzyciskZapisz;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlGroup layoutControlGroup2;
		private DropDownButton PrzyciskDrop_WybierzInstalacje;
		private LayoutControlItem layoutControlItem3;
		private EmptySpaceItem emptySpaceItem4;
		private PopupMenu MenuWyborInstalacji;
		private BarButtonItem PrzyciskWybierzInstalacjePrzetwarzajaca;
		private BarButtonItem PrzyciskWybierzInstalacjeDocelowa;
		private BarManager PaskiNarzedzi;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private MemoEdit WybranaInstalacja_Info;
		private LayoutControlItem layoutControlItem4;
		private MemoEdit RodzajInfo;
		private TextEdit KodInfo;
		private SearchLookUpEdit KodSzukaj;
		private GridView searchLookUpEdit1View;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private XPCollection DaneKody;
		private GridColumn colKod;
		private GridColumn colKod2;
		private GridColumn colRodzaj;
		private EmptySpaceItem emptySpaceItem3;
		private LayoutControlGroup layoutControlGroup4;
		private TextEdit SposobZagospodarowania;
		private CalcEdit Masa;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem9;
		private ComboBoxEdit cmbPolrocze;
		private SpinEdit Rok;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem11;
		private EmptySpaceItem emptySpaceItem6;
		private DropDownButton PrzyciskDrop_WybierzSposobZagospodarowania;
		private LayoutControlItem layoutControlItem12;
		private PopupMenu MenuWyborSposobuZagospodarowania;
		private BarButtonItem PrzyciskProcesyR;
		private BarButtonItem PrzyciskProcesyD;

		public Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno() {
			InitializeComponent();
		}

		/// <summary>
		/// The record being edited. Load and both installation handlers dereference it and use its
		/// Session, so it must be set before the form is shown. Changes go straight into this
		/// object, and persisting it is left to the caller.
		/// </summary>
		public Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e xModel_Pozycja { get; set; }

		/// <summary>The session the entry is edited in, given by the window that opens this one.</summary>
		public DevExpress.Xpo.UnitOfWork Sesja { get; set; }

		public bool Nowa { get; set; }

		// Metoda zwraca informacje o instalacji w formacie podstawowym.
		private string NazwaInstalacji(Instalacja Instalacja) {
			// With an address, the result is "Kod Nazwa" followed by a second line holding the
			// street (when present), the place number, an optional "/unit" and the town. For
			// example, no street, NrMiejsca "12", NrLokalu "3" and town "T" give "12/3 T". Without
			// an address, the code and the name go on separate lines.
			SpecyfikacjaAdresowa lokalizacja=Instalacja.Lokalizacja;
			if (lokalizacja==null) {
				return 	Instalacja.Kod+Environment.NewLine+
						Instalacja.Nazwa;
			} else {
				return 	Instalacja.Kod+" "+Instalacja.Nazwa+Environment.NewLine+
						(!string.IsNullOrEmpty(lokalizacja.Ulica) ? lokalizacja.Ulica+" " : "" )+lokalizacja.NrMiejsca+(string.IsNullOrEmpty(lokalizacja.NrLokalu) ?  "" : "/"+lokalizacja.NrLokalu) + " "+ lokalizacja.Miejscowosc ;
			}
		}

		/// <summary>
		/// Builds the same address line as the other overload but reaches the installation through
		/// IdInstalacji. Without an address, the code and the name share one line, separated by a
		/// space.
		/// </summary>
		private string NazwaInstalacji(InstalacjaDocelowa Instalacja) {
			Instalacja instalacja=Instalacja.IdInstalacji;
			SpecyfikacjaAdresowa lokalizacja=instalacja.Lokalizacja;
			if (lokalizacja==null) {
				return 	instalacja.Kod+" "+instalacja.Nazwa;
			} else {
				return 	instalacja.Kod+" "+instalacja.Nazwa+Environment.NewLine+
						(!string.IsNullOrEmpty(lokalizacja.Ulica) ? lokalizacja.Ulica+" " : "" )+lokalizacja.NrMiejsca+(string.IsNullOrEmpty(lokalizacja.NrLokalu) ?  "" : "/"+lokalizacja.NrLokalu) + " "+ lokalizacja.Miejscowosc ;
			}
		}



		// Przycisk wybierania instalacji PRZETWARZAJĄCEJ
		private void PrzyciskWybierzInstalacjePrzetwarzajaca_ItemClick(object sender, ItemClickEventArgs e) {
			// Wyczyść pole z opisem wybranej instalacji
			WybranaInstalacja_Info.Text="";

			// Otwórz widok listy wyboru instalacji/procesów
			Instalacja instalacja=Funkcje.Instalacje.Wybierz(
				xModel_Pozycja.Session)
				;

			// Wyświetl informacje o wybranej instalacji
			if (instalacja!=null) {
				// The assignment below also runs when the picker returns null, so closing it
				// without a choice clears the stored processing installation. Any stored target
				// installation is left unchanged, so both may end up set.
				WybranaInstalacja_Info.Text=NazwaInstalacji(instalacja);
			}

			// Przechowaj informację o wybranej instalacji
			xModel_Pozycja.Instalacja=instalacja;
		}


		// Przycisk wybierania instalacji DOCELOWEJ
		private void PrzyciskWybierzInstalacjeDocelowa_ItemClick(object sender, ItemClickEventArgs e) {
			// Wyczyść pole z opisem wybranej instalacji
			WybranaInstalacja_Info.Text="";

			// Otwórz widok listy wyboru instalacji/procesów
			InstalacjaDocelowa instalacja=Funkcje.InstalacjeDocelowe.Wybierz(
				xModel_Pozycja.Session,
				null)
				;

			// Wyświetl informacje o wybranej instalacji
			if (instalacja!=null) {
				// As with the processing installation, a null result clears the stored target
				// installation and leaves the other one as it is.
				WybranaInstalacja_Info.Text=NazwaInstalacji(instalacja);
			}

			// Przechowaj informację o wybranej instalacji
			xModel_Pozycja.InstalacjaDocelowa=instalacja;
		}


		/// <summary>
		/// Copies the lookup's value into the read-only code box. The value is the Kod string
		/// because the lookup's ValueMember is Kod.
		/// </summary>
		private void KodSzukaj_EditValueChanged(object sender, EventArgs e) {
			// Wyświetl kod odpadu
			KodInfo.Text=KodSzukaj.EditValue==null ? "" : KodSzukaj.EditValue.ToString();
		}


		private void Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno_Load(object sender, EventArgs e) {
			// TrybGUI 0 counts as full mode. Any other value hides the kind box, the code box and
			// the process drop-down below.
			bool trybPelny=Properties.SettingsCache.Instance.TrybGUI==0;

			// Gives the nullable flag a definite false, so the record never keeps null here once
			// the window has opened.
			if (xModel_Pozycja.UlegaIndywidualizacji==null) {
				xModel_Pozycja.UlegaIndywidualizacji=false;
			}

			RodzajInfo.Visible=trybPelny;
			layoutControlItem6.Visibility=trybPelny ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;		
			KodInfo.Visible=trybPelny;		
			layoutControlItem7.Visibility=trybPelny ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItem12.Visibility=trybPelny ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			// Wczytaj dane odpadów
			Session session=xModel_Pozycja.Session;
			// The code list loads through the record's own session, so the lookup's waste objects
			// come from the same session as the record.
			DaneKody.Session=session;
			DaneKody.Reload();

			// Instalacja
			WybranaInstalacja_Info.Text="";
			if (xModel_Pozycja.Instalacja!=null) {
				WybranaInstalacja_Info.Text=NazwaInstalacji(xModel_Pozycja.Instalacja);
			}
			// This check runs after the processing installation, so when both are set the target
			// installation's text is the one shown.
			if (xModel_Pozycja.InstalacjaDocelowa!=null) {
				WybranaInstalacja_Info.Text=NazwaInstalacji(xModel_Pozycja.InstalacjaDocelowa);	
			}

			// Odpad
			if (xModel_Pozycja.xModelOdpadu!=null) {
				KodSzukaj.EditValue=xModel_Pozycja.xModelOdpadu.Kod;
			} else {
				KodSzukaj.EditValue="";
			}
			// Called directly so the code box matches the lookup even when setting EditValue
			// raised no change event.
			KodSzukaj_EditValueChanged(this,e);
		}





		private void PrzyciskZapisz_Click(object sender, EventArgs e) {
			// When this call returns false, the window stays open and the disposal-method check is
			// skipped.
			if (!Bindowanie.Zapisz(xModel_Pozycja,layoutControl1,new BaseEdit[]{KodSzukaj})) {
				return;
			}

			// Sprawdzenie poprawności
			if (string.IsNullOrEmpty(SposobZagospodarowania.Text)) {
				// The disposal method is the field checked here. When it is empty, focus moves to
				// it and the window stays open.
				XtraMessageBox.Show("Podaj 'Sposób zagospodarowania'.","PCG Painter");
				SposobZagospodarowania.Focus();
				return;
			}

			// OK tells the opening window to save the record. Cancel comes from the Anuluj
			// button's own DialogResult and the form's CancelButton, so it needs no handler here.
			DialogResult=DialogResult.OK;
			Close();
		}


		private void PrzyciskProcesyR_ItemClick(object sender, ItemClickEventArgs e) {
			// Only opens the process list. Nothing in this handler writes a choice into
			// SposobZagospodarowania.
			Funkcje.ProcesyR.Pokaz("Procesy R",false);
		}

		private void PrzyciskProcesyD_ItemClick(object sender, ItemClickEventArgs e) {
			Funkcje.ProcesyD.Pokaz("Procesy D",false);
		}

		/// <summary>
		/// The container also owns the two popup menus, the bar manager and the code collection,
		/// all created with it.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the period group, the installation group with its drop-down menu, the
		/// waste-code group, the disposal group and the two buttons. Bar item Ids 0 to 3 stay below
		/// MaxItemId 4. The year spinner takes whole numbers only, and the lookup's popup grid
		/// shows Kod, Kod2 and Rodzaj from DaneKody.
		/// </summary>
		private void InitializeComponent() {
			this.components=new System.ComponentModel.Container();
			this.layoutControl1=new LayoutControl();
			this.layoutControlGroup1=new LayoutControlGroup();
			this.PrzyciskAnuluj=new SimpleButton();
			this.PrzyciskZapisz=new SimpleButton();
			this.emptySpaceItem1=new EmptySpaceItem();
			this.layoutControlItem1=new LayoutControlItem();
			this.layoutControlItem2=new LayoutControlItem();
			this.layoutControlGroup2=new LayoutControlGroup();
			this.PrzyciskDrop_WybierzInstalacje=new DropDownButton();
			this.layoutControlItem3=new LayoutControlItem();
			this.emptySpaceItem4=new EmptySpaceItem();
			this.MenuWyborInstalacji=new PopupMenu(this.components);
			this.PrzyciskWybierzInstalacjePrzetwarzajaca=new BarButtonItem();
			this.PrzyciskWybierzInstalacjeDocelowa=new BarButtonItem();
			this.PaskiNarzedzi=new BarManager(this.components);
			this.barDockControlTop=new BarDockControl();
			this.barDockControlBottom=new BarDockControl();
			this.barDockControlLeft=new BarDockControl();
			this.barDockControlRight=new BarDockControl();
			this.WybranaInstalacja_Info=new MemoEdit();
			this.layoutControlItem4=new LayoutControlItem();
			this.RodzajInfo=new MemoEdit();
			this.KodInfo=new TextEdit();
			this.KodSzukaj=new SearchLookUpEdit();
			this.searchLookUpEdit1View=new GridView();
			this.layoutControlGroup3=new LayoutControlGroup();
			this.layoutControlItem5=new LayoutControlItem();
			this.layoutControlItem6=new LayoutControlItem();
			this.layoutControlItem7=new LayoutControlItem();
			this.DaneKody=new XPCollection(this.components);
			this.colKod=new GridColumn();
			this.colKod2=new GridColumn();
			this.colRodzaj=new GridColumn();
			this.emptySpaceItem3=new EmptySpaceItem();
			this.layoutControlGroup4=new LayoutControlGroup();
			this.SposobZagospodarowania=new TextEdit();
			this.Masa=new CalcEdit();
			this.layoutControlItem8=new LayoutControlItem();
			this.layoutControlItem9=new LayoutControlItem();
			this.cmbPolrocze=new ComboBoxEdit();
			this.Rok=new SpinEdit();
			this.layoutControlGroup5=new LayoutControlGroup();
			this.layoutControlItem10=new LayoutControlItem();
			this.layoutControlItem11=new LayoutControlItem();
			this.emptySpaceItem6=new EmptySpaceItem();
			this.PrzyciskDrop_WybierzSposobZagospodarowania=new DropDownButton();
			this.layoutControlItem12=new LayoutControlItem();
			this.MenuWyborSposobuZagospodarowania=new PopupMenu(this.components);
			this.PrzyciskProcesyR=new BarButtonItem();
			this.PrzyciskProcesyD=new BarButtonItem();
			this.layoutControl1.SuspendLayout();
			this.SuspendLayout();

			// PaskiNarzedzi
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form=this;
			this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
				this.PrzyciskWybierzInstalacjePrzetwarzajaca,
				this.PrzyciskWybierzInstalacjeDocelowa,
				this.PrzyciskProcesyR,
				this.PrzyciskProcesyD});
			this.PaskiNarzedzi.MaxItemId=4;

			// barDockControl
			this.barDockControlTop.CausesValidation=false;
			this.barDockControlTop.Dock=DockStyle.Top;
			this.barDockControlTop.Manager=this.PaskiNarzedzi;
			this.barDockControlBottom.CausesValidation=false;
			this.barDockControlBottom.Dock=DockStyle.Bottom;
			this.barDockControlBottom.Manager=this.PaskiNarzedzi;
			this.barDockControlLeft.CausesValidation=false;
			this.barDockControlLeft.Dock=DockStyle.Left;
			this.barDockControlLeft.Manager=this.PaskiNarzedzi;
			this.barDockControlRight.CausesValidation=false;
			this.barDockControlRight.Dock=DockStyle.Right;
			this.barDockControlRight.Manager=this.PaskiNarzedzi;

			// PrzyciskWybierzInstalacjePrzetwarzajaca
			this.PrzyciskWybierzInstalacjePrzetwarzajaca.Caption="Instalacja przetwarzająca";
			this.PrzyciskWybierzInstalacjePrzetwarzajaca.Id=0;
			this.PrzyciskWybierzInstalacjePrzetwarzajaca.Name="PrzyciskWybierzInstalacjePrzetwarzajaca";
			this.PrzyciskWybierzInstalacjePrzetwarzajaca.ItemClick+=new ItemClickEventHandler(this.PrzyciskWybierzInstalacjePrzetwarzajaca_ItemClick);

			// PrzyciskWybierzInstalacjeDocelowa
			this.PrzyciskWybierzInstalacjeDocelowa.Caption="Instalacja docelowa";
			this.PrzyciskWybierzInstalacjeDocelowa.Id=1;
			this.PrzyciskWybierzInstalacjeDocelowa.Name="PrzyciskWybierzInstalacjeDocelowa";
			this.PrzyciskWybierzInstalacjeDocelowa.ItemClick+=new ItemClickEventHandler(this.PrzyciskWybierzInstalacjeDocelowa_ItemClick);

			// PrzyciskProcesyR
			this.PrzyciskProcesyR.Caption="Procesy R";
			this.PrzyciskProcesyR.Id=2;
			this.PrzyciskProcesyR.Name="PrzyciskProcesyR";
			this.PrzyciskProcesyR.ItemClick+=new ItemClickEventHandler(this.PrzyciskProcesyR_ItemClick);

			// PrzyciskProcesyD
			this.PrzyciskProcesyD.Caption="Procesy D";
			this.PrzyciskProcesyD.Id=3;
			this.PrzyciskProcesyD.Name="PrzyciskProcesyD";
			this.PrzyciskProcesyD.ItemClick+=new ItemClickEventHandler(this.PrzyciskProcesyD_ItemClick);

			// MenuWyborInstalacji
			this.MenuWyborInstalacji.ItemLinks.Add(this.PrzyciskWybierzInstalacjePrzetwarzajaca);
			this.MenuWyborInstalacji.ItemLinks.Add(this.PrzyciskWybierzInstalacjeDocelowa);
			this.MenuWyborInstalacji.Manager=this.PaskiNarzedzi;
			this.MenuWyborInstalacji.Name="MenuWyborInstalacji";

			// MenuWyborSposobuZagospodarowania
			this.MenuWyborSposobuZagospodarowania.ItemLinks.Add(this.PrzyciskProcesyR);
			this.MenuWyborSposobuZagospodarowania.ItemLinks.Add(this.PrzyciskProcesyD);
			this.MenuWyborSposobuZagospodarowania.Manager=this.PaskiNarzedzi;
			this.MenuWyborSposobuZagospodarowania.Name="MenuWyborSposobuZagospodarowania";

			// Rok
			this.Rok.Name="Rok";
			this.Rok.Properties.IsFloatValue=false;

			// cmbPolrocze
			this.cmbPolrocze.Name="cmbPolrocze";
			this.cmbPolrocze.Properties.TextEditStyle=DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

			// PrzyciskDrop_WybierzInstalacje
			this.PrzyciskDrop_WybierzInstalacje.DropDownControl=this.MenuWyborInstalacji;
			this.PrzyciskDrop_WybierzInstalacje.Name="PrzyciskDrop_WybierzInstalacje";
			this.PrzyciskDrop_WybierzInstalacje.Text="Wybierz instalację";

			// WybranaInstalacja_Info
			this.WybranaInstalacja_Info.Name="WybranaInstalacja_Info";
			this.WybranaInstalacja_Info.Properties.ReadOnly=true;

			// DaneKody
			this.DaneKody.ObjectType=typeof(RodzajOdpadu);

			// colKod
			this.colKod.Caption="Kod";
			this.colKod.FieldName="Kod";
			this.colKod.Name="colKod";
			this.colKod.Visible=true;
			this.colKod.VisibleIndex=0;

			// colKod2
			this.colKod2.Caption="Kod 2";
			this.colKod2.FieldName="Kod2";
			this.colKod2.Name="colKod2";
			this.colKod2.Visible=true;
			this.colKod2.VisibleIndex=1;

			// colRodzaj
			this.colRodzaj.Caption="Rodzaj";
			this.colRodzaj.FieldName="Rodzaj";
			this.colRodzaj.Name="colRodzaj";
			this.colRodzaj.Visible=true;
			this.colRodzaj.VisibleIndex=2;

			// searchLookUpEdit1View
			this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
				this.colKod,
				this.colKod2,
				this.colRodzaj});
			this.searchLookUpEdit1View.FocusRectStyle=DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name="searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell=false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel=false;

			// KodSzukaj
			this.KodSzukaj.Name="KodSzukaj";
			this.KodSzukaj.Properties.DataSource=this.DaneKody;
			this.KodSzukaj.Properties.DisplayMember="Kod";
			this.KodSzukaj.Properties.ValueMember="Kod";
			this.KodSzukaj.Properties.PopupView=this.searchLookUpEdit1View;
			this.KodSzukaj.EditValueChanged+=new EventHandler(this.KodSzukaj_EditValueChanged);

			// RodzajInfo
			this.RodzajInfo.Name="RodzajInfo";
			this.RodzajInfo.Properties.ReadOnly=true;

			// KodInfo
			this.KodInfo.Name="KodInfo";
			this.KodInfo.Properties.ReadOnly=true;

			// Masa
			this.Masa.Name="Masa";

			// SposobZagospodarowania
			this.SposobZagospodarowania.Name="SposobZagospodarowania";

			// PrzyciskDrop_WybierzSposobZagospodarowania
			this.PrzyciskDrop_WybierzSposobZagospodarowania.DropDownControl=this.MenuWyborSposobuZagospodarowania;
			this.PrzyciskDrop_WybierzSposobZagospodarowania.Name="PrzyciskDrop_WybierzSposobZagospodarowania";
			this.PrzyciskDrop_WybierzSposobZagospodarowania.Text="Procesy";

			// PrzyciskZapisz
			this.PrzyciskZapisz.Name="PrzyciskZapisz";
			this.PrzyciskZapisz.Text="Zapisz";
			this.PrzyciskZapisz.Click+=new EventHandler(this.PrzyciskZapisz_Click);

			// PrzyciskAnuluj
			this.PrzyciskAnuluj.DialogResult=DialogResult.Cancel;
			this.PrzyciskAnuluj.Name="PrzyciskAnuluj";
			this.PrzyciskAnuluj.Text="Anuluj";

			// layoutControl1
			this.layoutControl1.Controls.Add(this.Rok);
			this.layoutControl1.Controls.Add(this.cmbPolrocze);
			this.layoutControl1.Controls.Add(this.PrzyciskDrop_WybierzInstalacje);
			this.layoutControl1.Controls.Add(this.WybranaInstalacja_Info);
			this.layoutControl1.Controls.Add(this.KodSzukaj);
			this.layoutControl1.Controls.Add(this.RodzajInfo);
			this.layoutControl1.Controls.Add(this.KodInfo);
			this.layoutControl1.Controls.Add(this.Masa);
			this.layoutControl1.Controls.Add(this.SposobZagospodarowania);
			this.layoutControl1.Controls.Add(this.PrzyciskDrop_WybierzSposobZagospodarowania);
			this.layoutControl1.Controls.Add(this.PrzyciskZapisz);
			this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
			this.layoutControl1.Dock=DockStyle.Fill;
			this.layoutControl1.Name="layoutControl1";
			this.layoutControl1.Root=this.layoutControlGroup1;

			// layoutControlItem10
			this.layoutControlItem10.Control=this.Rok;
			this.layoutControlItem10.Name="layoutControlItem10";
			this.layoutControlItem10.Text="Rok";

			// layoutControlItem11
			this.layoutControlItem11.Control=this.cmbPolrocze;
			this.layoutControlItem11.Name="layoutControlItem11";
			this.layoutControlItem11.Text="Półrocze";

			// emptySpaceItem6
			this.emptySpaceItem6.Name="emptySpaceItem6";

			// layoutControlGroup5
			this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem10,
				this.layoutControlItem11,
				this.emptySpaceItem6});
			this.layoutControlGroup5.Name="layoutControlGroup5";
			this.layoutControlGroup5.Text="Okres sprawozdawczy";

			// layoutControlItem3
			this.layoutControlItem3.Control=this.PrzyciskDrop_WybierzInstalacje;
			this.layoutControlItem3.Name="layoutControlItem3";
			this.layoutControlItem3.TextVisible=false;

			// emptySpaceItem4
			this.emptySpaceItem4.Name="emptySpaceItem4";

			// layoutControlItem4
			this.layoutControlItem4.Control=this.WybranaInstalacja_Info;
			this.layoutControlItem4.Name="layoutControlItem4";
			this.layoutControlItem4.TextVisible=false;

			// layoutControlGroup2
			this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem3,
				this.emptySpaceItem4,
				this.layoutControlItem4});
			this.layoutControlGroup2.Name="layoutControlGroup2";
			this.layoutControlGroup2.Text="Instalacja";

			// layoutControlItem5
			this.layoutControlItem5.Control=this.KodSzukaj;
			this.layoutControlItem5.Name="layoutControlItem5";
			this.layoutControlItem5.Text="Kod odpadu";

			// layoutControlItem6
			this.layoutControlItem6.Control=this.RodzajInfo;
			this.layoutControlItem6.Name="layoutControlItem6";
			this.layoutControlItem6.Text="Rodzaj";

			// layoutControlItem7
			this.layoutControlItem7.Control=this.KodInfo;
			this.layoutControlItem7.Name="layoutControlItem7";
			this.layoutControlItem7.Text="Kod";

			// emptySpaceItem3
			this.emptySpaceItem3.Name="emptySpaceItem3";

			// layoutControlGroup3
			this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem7,
				this.emptySpaceItem3});
			this.layoutControlGroup3.Name="layoutControlGroup3";
			this.layoutControlGroup3.Text="Odpad";

			// layoutControlItem8
			this.layoutControlItem8.Control=this.Masa;
			this.layoutControlItem8.Name="layoutControlItem8";
			this.layoutControlItem8.Text="Masa [Mg]";

			// layoutControlItem9
			this.layoutControlItem9.Control=this.SposobZagospodarowania;
			this.layoutControlItem9.Name="layoutControlItem9";
			this.layoutControlItem9.Text="Sposób zagospodarowania";

			// layoutControlItem12
			this.layoutControlItem12.Control=this.PrzyciskDrop_WybierzSposobZagospodarowania;
			this.layoutControlItem12.Name="layoutControlItem12";
			this.layoutControlItem12.TextVisible=false;

			// layoutControlGroup4
			this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem8,
				this.layoutControlItem9,
				this.layoutControlItem12});
			this.layoutControlGroup4.Name="layoutControlGroup4";
			this.layoutControlGroup4.Text="Zagospodarowanie";

			// emptySpaceItem1
			this.emptySpaceItem1.Name="emptySpaceItem1";

			// layoutControlItem1
			this.layoutControlItem1.Control=this.PrzyciskZapisz;
			this.layoutControlItem1.Name="layoutControlItem1";
			this.layoutControlItem1.TextVisible=false;

			// layoutControlItem2
			this.layoutControlItem2.Control=this.PrzyciskAnuluj;
			this.layoutControlItem2.Name="layoutControlItem2";
			this.layoutControlItem2.TextVisible=false;

			// layoutControlGroup1
			this.layoutControlGroup1.EnableIndentsWithoutBorders=DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible=false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlGroup5,
				this.layoutControlGroup2,
				this.layoutControlGroup3,
				this.layoutControlGroup4,
				this.emptySpaceItem1,
				this.layoutControlItem1,
				this.layoutControlItem2});
			this.layoutControlGroup1.Name="layoutControlGroup1";
			this.layoutControlGroup1.TextVisible=false;

			// Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno
			this.CancelButton=this.PrzyciskAnuluj;
			this.ClientSize=new System.Drawing.Size(600,560);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name="Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno";
			this.StartPosition=FormStartPosition.CenterParent;
			this.Text="Odpady komunalne - uzupełnienie";
			this.Load+=new EventHandler(this.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno_Load);
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
