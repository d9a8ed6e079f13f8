/*
 * Shows PWO documents in a grid bound to the XPO collection Dane and acts on them from toolbar and
 * menu items, either on the focused row or on every selected row. Single documents open in
 * xPWO_Okno through Edytuj, and the list is reread only when that window returns OK. Bulk changes
 * go through Zmien, which changes each selected document, saves it and then redraws the grid. The
 * Wyświetl items filter the list by replacing Dane.Criteria. The grid's starting layout is kept in
 * WygladStartowy so it can be restored, and OK stores the focused document in WybranyDokument for
 * a caller that uses the window as a picker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ElzabSoftOmega;
using InsERT;

namespace Allemex.Odpady
{
    public class ListaPWO_Okno : dsXtraForm
    {
		private bool Zapisuj;
		private IContainer components;
		private GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private GridColumn ListaPWO_KolumnaNumer;
		private GridColumn ListaPWO_KolumnaData;
		private GridColumn ListaPWO_KolumnaMasa;
		private GridColumn ListaPWO_NazwaTowaru;
		private GridColumn ListaPWO_KolumnaKodOdpadu;
		private GridColumn ListaPWO_KolumnaKEO;
		private GridColumn ListaPWO_KolumnaOddzial;
		private GridColumn ListaPWO_KolumnaMagazyn;
		private GridColumn ListaPWO_KolumnaMiasto;
		private GridColumn ListaPWO_KolumnaKodPocztowy;
		private GridColumn ListaPWO_KolumnaPowiat;
		private GridColumn ListaPWO_KolumnaGmina;
		private GridColumn ListaPWO_KolumnaWojewodztwo;
		private GridColumn ListaPWO_ZrodloPowstania;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem PrzyciskWystaw;
		private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarSubItem MenuWyswietl;
		private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Data;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskDrukuj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskPodgladWydruku;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private GridColumn ListaPWO_PowodPowstania;
		/// <summary>
		/// The collection of xPWO the grid shows; its Criteria is the current filter, and Reload
		/// rereads the objects from its session.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraBars.BarSubItem MenuUstawienia;
		private GridColumn colKodZrodlaPowstania;
		private GridColumn colKomentarz;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private SimpleButton Przycisk_Anuluj;
		private SimpleButton Przycisk_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszOddzial;
		private GridColumn colJednostka;
		private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
		private DevExpress.XtraBars.BarButtonItem MenuWyswietl_Wszystkie;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_SubiektGT;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
		private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzyspiszGrupe;
		private GridColumn colNazwaGrupy;
		private DevExpress.XtraBars.BarSubItem MenuImportuj;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem MenuImportuj_SAGE_FORTE;
		private GridColumn colWystawil;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj_Kopia;
		private DevExpress.XtraBars.BarSubItem barSubItem4;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Instalacja;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Anuluj_PowiazanieInstalacja;
		private GridColumn colNazwaMiejscaPowstania;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_AktualizujOddzialy;
		private GridColumn colFlaga;
		private GridColumn colSwiadczenieUslug;
		private GridColumn colBDO_Przeslij;
		private GridColumn colBDO_UUID;
		private DevExpress.XtraBars.BarSubItem barSubItem5;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wycofaj;
		private GridColumn colBezMagazynu;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Magazyn_WywolajSkutek;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colWytwarzanie_Instalacja;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_PrzypiszKEO;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_Wyslij;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WytwarzanieInstalacja;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj_Lista;
		private DevExpress.XtraBars.BarButtonItem MenuImportuj_XLSX;
		private GridColumn gridColumn2;
		private UnitOfWork SesjaGlowna;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Usun;
		private GridColumn colArchiwalny;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_WeryfikujIstnienie;

		public ListaPWO_Okno()
		{
			InitializeComponent();
			// Eksportuj → Lista: the list as shown, to a file of the format picked.
			Allemex.Dodatki.Eksport.Eksportuj_UtworzMenu(MenuEksportuj_Lista, Lista);
			// Saved after InitializeComponent, once the columns exist, so Resetuj returns to this
			// layout; WygladStartowy is a field initializer and so already exists here.
			WidokListy.SaveLayoutToStream(WygladStartowy);
		}

		/// <summary>
		/// Set only by OK; it is null when no document row was focused, even though the dialog
		/// still returns OK.
		/// </summary>
		public xPWO WybranyDokument { get; private set; }

		/// <summary>A new PWO in its window, in the list's session; the list is read anew after OK.</summary>
		private void WystawDokument()
		{
			Edytuj(new xPWO(Dane.Session));
		}

		/// <summary>The focused PWO in its window.</summary>
		public void ModyfikujDokument()
		{
			// With no document row focused, nothing opens.
			if (WidokListy.GetFocusedRow() is xPWO xDokument) Edytuj(xDokument);
		}

		private void Edytuj(xPWO xDokument)
		{
			// The window is disposed on close either way; only OK rereads Dane, so Cancel leaves
			// the grid as it stood.
			using (var okno = new xPWO_Okno { xModel = xDokument })
				if (okno.ShowDialog(this) == DialogResult.OK) PrzyciskOdswiez_ItemClick(null, null);
		}

		/// <summary>Each selected document is changed as given and stored; the list is shown anew.</summary>
		private void Zmien(Action<xPWO> Zmiana)
		{
			// Selection comes as row handles; any handle whose row is not an xPWO, such as a group
			// row, is passed over.
			foreach (int wiersz in WidokListy.GetSelectedRows())
				if (WidokListy.GetRow(wiersz) is xPWO xDokument)
				{
					Zmiana(xDokument);
					// Each document is saved right after its change, so if a save fails partway
					// the documents before it stay saved.
					xDokument.Save();
				}
			// Only redraws the rows from the objects in memory; Dane is not reread, so the current
			// filter is not applied again.
			WidokListy.RefreshData();
		}

		public void UsunDokument()
		{
			// The && stops evaluation first, so the question is asked only when a document is
			// focused.
			if (WidokListy.GetFocusedRow() is xPWO xDokument && okDialog.Okno_PytanieTak("USUNĄĆ DOKUMENT ?", "Czy na pewno usunąć dokument " + xDokument.Numer + " ?"))
			{
				xDokument.Delete();
				// Rereads the collection so the deleted row leaves the grid.
				PrzyciskOdswiez_ItemClick(null, null);
			}
		}

		private void PrzyciskWystaw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WystawDokument();
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ModyfikujDokument();
		}

		private void Lista_DoubleClick(object sender, EventArgs e)
		{
			ModyfikujDokument();
		}

		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			UsunDokument();
		}

		/// <summary>
		/// Printing works on the focused document only, and a row that is not an xPWO does nothing;
		/// the flag is true only for the preview button below.
		/// </summary>
		private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			(WidokListy.GetFocusedRow() as xPWO)?.Drukuj(false);
		}

		private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			(WidokListy.GetFocusedRow() as xPWO)?.Drukuj(true);
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Also called with null arguments after edits and deletes, which works because the
			// handler uses neither of them.
			Dane.Reload();
			WidokListy.RefreshData();
		}

		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
		}

		/// <summary>The documents issued today (Wszystkie shows all again).</summary>
		private void MenuWyswietl_Data_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A half-open day: a document dated 14:30 today is >= today 00:00 and < tomorrow
			// 00:00, so it shows, while tomorrow 00:00 does not. It replaces any earlier filter,
			// including Bieżące.
			Dane.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("DataWystawienia >= ? And DataWystawienia < ?", DateTime.Today, DateTime.Today.AddDays(1));
		}

		private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (var xLista = new ListaOperacjiMagazynowychDoDokumentow_Okno())
			{
				xLista.Otworz(1);
				xLista.ShowDialog();
			}
		}

		private void ListaPWO_Okno_Shown(object sender, EventArgs e)
		{
		}

		private void ListaPWO_Okno_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		private void ListaPWO_Okno_Load(object sender, EventArgs e)
		{
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes the modal window; Anuluj closes it through its own
			// DialogResult of Cancel.
			WybranyDokument = WidokListy.GetFocusedRow() as xPWO;
			DialogResult = DialogResult.OK;
		}

		/// <summary>The branch picked goes on the selected documents.</summary>
		private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Allemex.Kontrahenci.DefinicjaOddzialu oddzial = wKoddzialy_Wyszukaj_Okno.UruchomOkno(0, true, true);
			// The picked branch lives in another session, so its key is read there and the same
			// object is fetched in each document's own session before it is assigned.
			if (oddzial != null) Zmien(d => d.Oddzial = d.Session.GetObjectByKey<Allemex.Kontrahenci.DefinicjaOddzialu>(oddzial.Session.GetKeyValue(oddzial)));
		}

		private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
		}

		/// <summary>The grid's layout as the window first showed it.</summary>
		private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// SaveLayoutToStream left the position at the end; without rewinding, the restore
			// would read nothing, and rewinding each time lets Resetuj be used again and again.
			WygladStartowy.Position = 0;
			WidokListy.RestoreLayoutFromStream(WygladStartowy);
		}

		/// <summary>
		/// Holds the layout saved in the constructor and is read again by every Resetuj.
		/// </summary>
		private readonly System.IO.MemoryStream WygladStartowy = new System.IO.MemoryStream();

		private void MenuWyswietl_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A null criterion drops the filter, including the archival one set by Bieżące.
			Dane.Criteria = null;
		}

		private void MenuEksportuj_SubiektGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
		}

		private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPWO));
}

		private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
{
	// The same call as Ustaw flagę, with false as the last argument.
	Config.UstawFlageZaznaczonych(Dane, WidokListy, typeof(xPWO), false);
}

		/// <summary>The goods group picked goes on the selected documents.</summary>
		private void MenuSpecjalne_PrzyspiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			GrupaTowaru grupa = null;
			// The picker fills grupa through ref; it stays null when nothing is chosen, and then
			// no document is touched.
			Obsluga.WyborSlownika(typeof(GrupaTowaru), null, ref grupa, null, null, "Nazwa");
			// Only the group's name is copied as text, so no lookup in the documents' session is
			// needed, unlike branch, installation and KEO.
			if (grupa != null) Zmien(d => d.NazwaGrupy = grupa.Nazwa);
		}

		private void MenuImportuj_SAGE_FORTE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (var okno = new Import_PZ_WZ_Sage_Forte_Okno { Typ_Dokumentu = Allemex.Dodatki.TypDokumentu.PWO })
				okno.ShowDialog(this);
			// The list is reread whatever result the import window returned.
			PrzyciskOdswiez_ItemClick(sender, e);
		}

		/// <summary>A new PWO in its window with the focused one's warehouse, branch, installation, waste, goods, price and cause, dated today.</summary>
		private void Przycisk_Dodaj_Kopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!(WidokListy.GetFocusedRow() is xPWO wzor)) return;
			// Series, waste kind, unit and comment are copied too, while number, quantity, KEO,
			// flag and archival mark are not. The copied references come from a document in
			// Dane.Session, the same session as the new one.
			Edytuj(new xPWO(Dane.Session)
			{
				Seria = wzor.Seria, Magazyn = wzor.Magazyn, Oddzial = wzor.Oddzial, Instalacja = wzor.Instalacja, KodOdpadu = wzor.KodOdpadu, RodzajOdpadu = wzor.RodzajOdpadu, NazwaTowaru = wzor.NazwaTowaru,
				Jednostka = wzor.Jednostka, CenaNetto = wzor.CenaNetto, PowodPowstania = wzor.PowodPowstania, Komentarz = wzor.Komentarz, DataWystawienia = DateTime.Today
			});
		}

		/// <summary>The installation picked goes on the selected documents; Anuluj powiązanie takes it off.</summary>
		private void MenuSpecjalne_Instalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Instalacja instalacja = null;
			Obsluga.WyborSlownika(typeof(Instalacja), null, ref instalacja);
			// The same cross-session lookup as for the branch.
			if (instalacja != null) Zmien(d => d.Instalacja = d.Session.GetObjectByKey<Instalacja>(instalacja.Session.GetKeyValue(instalacja)));
		}

		private void MenuSpecjalne_Anuluj_PowiazanieInstalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Removing the installation also clears the mark that the waste was made in it.
			Zmien(d => { d.Instalacja = null; d.Wytwarzanie_Instalacja = false; });
		}

		/// <summary>The selected documents take the branch of their warehouse (where it has one).</summary>
		private void MenuSpecjalne_AktualizujOddzialy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A document with no warehouse, or whose warehouse has no branch, keeps its branch but
			// is still saved.
			Zmien(d => { if (d.Magazyn?.Oddzial != null) d.Oddzial = d.Magazyn.Oddzial; });
		}

		private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>The selected documents take their effect on the warehouse.</summary>
		private void MenuSpecjalne_Magazyn_WywolajSkutek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zmien(d => d.BezMagazynu = false);
		}

		/// <summary>The KEO card picked goes on the selected documents.</summary>
		private void MenuSpecjalne_PrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			xKEO karta = null;
			Obsluga.WyborSlownika(typeof(xKEO), null, ref karta);
			// The card is fetched by its Id in each document's session.
			if (karta != null) Zmien(d => d.KEO = d.Session.GetObjectByKey<xKEO>(karta.Id));
		}

		private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>The selected documents are marked as wastes made by their installation.</summary>
		private void MenuSpecjalne_WytwarzanieInstalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Zmien(d => d.Wytwarzanie_Instalacja = true);
		}

		private void MenuImportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The same steps as Zmien, with the archival mark set.
			foreach (int wiersz in WidokListy.GetSelectedRows())
				if (WidokListy.GetRow(wiersz) is xPWO xDokument)
				{
					xDokument.Archiwalny = true;
					xDokument.Save();
				}
			WidokListy.RefreshData();
		}

		private void MenuSpecjalne_Archiwalne_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!okDialog.Okno_PytanieTak("USUNĄĆ ?", "Czy na pewno usunąć zaznaczone dokumenty archiwalne ?")) return;
			// The selection is copied into a list before any delete, so deletions cannot change
			// the rows being walked. Selected documents that are not archival are left untouched.
			foreach (var xDokument in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<xPWO>(System.Linq.Enumerable.Select(WidokListy.GetSelectedRows(), w => WidokListy.GetRow(w)))))
				if (xDokument.Archiwalny) xDokument.Delete();
			// Reload, not RefreshData, so the deleted documents leave the grid.
			Dane.Reload();
		}

		private void MenuWidok_Biezace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Shows only documents without the archival mark, and replaces the date filter rather
			// than adding to it.
			Dane.Criteria = new DevExpress.Data.Filtering.BinaryOperator("Archiwalny", false);
		}

		private void MenuBDO_WeryfikujIstnienie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// The container holds the bar manager and Dane, so both are disposed with the window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the bars, menus, grid and layout, and wires the handlers. Every bar item is
		/// registered in PaskiNarzedzi.Items before it is placed on bar1 or a submenu. MultiSelect
		/// lets the bulk actions work on several rows, and AcceptButton makes Enter behave like OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.PrzyciskWystaw = new DevExpress.XtraBars.BarButtonItem { Caption = "Wystaw" };
			this.Przycisk_Dodaj_Kopia = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj kopię" };
			this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Modyfikuj" };
			this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń" };
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież" };
			this.PrzyciskDrukuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Drukuj" };
			this.PrzyciskPodgladWydruku = new DevExpress.XtraBars.BarButtonItem { Caption = "Podgląd wydruku" };
			this.Przycisk_UstawFlage = new DevExpress.XtraBars.BarButtonItem { Caption = "Ustaw flagę" };
			this.Przycisk_UsunFlage = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń flagę" };
			this.MenuWyswietl_Data = new DevExpress.XtraBars.BarButtonItem { Caption = "Data" };
			this.MenuWyswietl_Wszystkie = new DevExpress.XtraBars.BarButtonItem { Caption = "Wszystkie" };
			this.MenuWidok_Biezace = new DevExpress.XtraBars.BarButtonItem { Caption = "Biezace" };
			this.MenuUstawienia_Resetuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Resetuj" };
			this.MenuEksportuj_SubiektGT = new DevExpress.XtraBars.BarButtonItem { Caption = "Subiekt GT" };
			this.MenuImportuj_SAGE_FORTE = new DevExpress.XtraBars.BarButtonItem { Caption = "SAGE FORTE" };
			this.MenuImportuj_XLSX = new DevExpress.XtraBars.BarButtonItem { Caption = "XLSX" };
			this.MenuSpecjalne_OperacjeMagazynowe = new DevExpress.XtraBars.BarButtonItem { Caption = "Operacje magazynowe" };
			this.MenuSpecjalne_PrzypiszOddzial = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz oddział" };
			this.MenuSpecjalne_PrzyspiszGrupe = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz grupę" };
			this.MenuSpecjalne_Instalacja = new DevExpress.XtraBars.BarButtonItem { Caption = "Instalacja" };
			this.MenuSpecjalne_Anuluj_PowiazanieInstalacja = new DevExpress.XtraBars.BarButtonItem { Caption = "Anuluj PowiazanieInstalacja" };
			this.MenuSpecjalne_AktualizujOddzialy = new DevExpress.XtraBars.BarButtonItem { Caption = "Aktualizuj oddziały" };
			this.MenuSpecjalne_Magazyn_WywolajSkutek = new DevExpress.XtraBars.BarButtonItem { Caption = "Magazyn WywolajSkutek" };
			this.MenuSpecjalne_PrzypiszKEO = new DevExpress.XtraBars.BarButtonItem { Caption = "Przypisz KEO" };
			this.MenuSpecjalne_WytwarzanieInstalacja = new DevExpress.XtraBars.BarButtonItem { Caption = "Wytwarzanie w instalacji" };
			this.MenuSpecjalne_Archiwalny_Oznacz = new DevExpress.XtraBars.BarButtonItem { Caption = "Archiwalny Oznacz" };
			this.MenuSpecjalne_Archiwalne_Usun = new DevExpress.XtraBars.BarButtonItem { Caption = "Archiwalne Usun" };
			this.MenuBDO_Wyslij = new DevExpress.XtraBars.BarButtonItem { Caption = "Wyslij" };
			this.MenuBDO_Wycofaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Wycofaj" };
			this.MenuBDO_WeryfikujIstnienie = new DevExpress.XtraBars.BarButtonItem { Caption = "Weryfikuj istnienie" };
			this.MenuWyswietl = new DevExpress.XtraBars.BarSubItem { Caption = "Wyświetl" };
			this.MenuUstawienia = new DevExpress.XtraBars.BarSubItem { Caption = "Ustawienia" };
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Eksportuj" };
			this.MenuImportuj = new DevExpress.XtraBars.BarSubItem { Caption = "Importuj" };
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem { Caption = "Specjalne" };
			this.barSubItem5 = new DevExpress.XtraBars.BarSubItem { Caption = "BDO" };
			this.MenuEksportuj_Lista = new DevExpress.XtraBars.BarSubItem { Caption = "Lista" };
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Top };
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Bottom };
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Left };
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Right };
			this.Dane = new DevExpress.Xpo.XPCollection(this.components);
			this.Lista = new GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ListaPWO_KolumnaNumer = new GridColumn { FieldName = "Numer", Caption = "Numer", Visible = true };
			this.ListaPWO_KolumnaData = new GridColumn { FieldName = "DataWystawienia", Caption = "Data", Visible = true };
			this.ListaPWO_NazwaTowaru = new GridColumn { FieldName = "NazwaTowaru", Caption = "Towar", Visible = true };
			this.ListaPWO_KolumnaKodOdpadu = new GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
			this.ListaPWO_KolumnaMasa = new GridColumn { FieldName = "Ilosc", Caption = "Masa", Visible = true };
			this.colJednostka = new GridColumn { FieldName = "Jednostka", Caption = "Jm", Visible = true };
			this.ListaPWO_KolumnaKEO = new GridColumn { FieldName = "KEO", Caption = "KEO", Visible = true };
			this.ListaPWO_KolumnaOddzial = new GridColumn { FieldName = "Oddzial", Caption = "Oddział", Visible = true };
			this.ListaPWO_KolumnaMagazyn = new GridColumn { FieldName = "Magazyn", Caption = "Magazyn", Visible = true };
			this.ListaPWO_ZrodloPowstania = new GridColumn { FieldName = "ZrodloPowstania", Caption = "Źródło powstania", Visible = true };
			this.ListaPWO_PowodPowstania = new GridColumn { FieldName = "PowodPowstania", Caption = "Powód powstania", Visible = true };
			this.ListaPWO_KolumnaMiasto = new GridColumn { FieldName = "Miasto", Caption = "Miasto", Visible = true };
			this.ListaPWO_KolumnaGmina = new GridColumn { FieldName = "Gmina", Caption = "Gmina", Visible = true };
			this.colFlaga = new GridColumn { FieldName = "Flaga", Caption = "Flaga", Visible = true };
			this.colArchiwalny = new GridColumn { FieldName = "Archiwalny", Caption = "Archiwalny", Visible = true };
			this.colKomentarz = new GridColumn { FieldName = "Komentarz", Caption = "Komentarz", Visible = true };
			this.Przycisk_OK = new SimpleButton { Text = "OK", Name = "Przycisk_OK" };
			this.Przycisk_Anuluj = new SimpleButton { Text = "Anuluj", Name = "Przycisk_Anuluj", DialogResult = DialogResult.Cancel };
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup { GroupBordersVisible = false };
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem { Control = this.Lista, TextVisible = false };
			this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
			this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem { Control = this.Przycisk_OK, TextVisible = false };
			this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem { Control = this.Przycisk_Anuluj, TextVisible = false };
			this.SuspendLayout();
			this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskWystaw, this.Przycisk_Dodaj_Kopia, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskOdswiez, this.PrzyciskDrukuj, this.PrzyciskPodgladWydruku, this.Przycisk_UstawFlage, this.Przycisk_UsunFlage, this.MenuWyswietl_Data, this.MenuWyswietl_Wszystkie, this.MenuWidok_Biezace, this.MenuUstawienia_Resetuj, this.MenuEksportuj_SubiektGT, this.MenuImportuj_SAGE_FORTE, this.MenuImportuj_XLSX, this.MenuSpecjalne_OperacjeMagazynowe, this.MenuSpecjalne_PrzypiszOddzial, this.MenuSpecjalne_PrzyspiszGrupe, this.MenuSpecjalne_Instalacja, this.MenuSpecjalne_Anuluj_PowiazanieInstalacja, this.MenuSpecjalne_AktualizujOddzialy, this.MenuSpecjalne_Magazyn_WywolajSkutek, this.MenuSpecjalne_PrzypiszKEO, this.MenuSpecjalne_WytwarzanieInstalacja, this.MenuSpecjalne_Archiwalny_Oznacz, this.MenuSpecjalne_Archiwalne_Usun, this.MenuBDO_Wyslij, this.MenuBDO_Wycofaj, this.MenuBDO_WeryfikujIstnienie, this.MenuWyswietl, this.MenuUstawienia, this.MenuEksportuj, this.MenuImportuj, this.barSubItem1, this.barSubItem5, this.MenuEksportuj_Lista });
			this.bar1.BarName = "bar1";
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] { this.PrzyciskWystaw, this.Przycisk_Dodaj_Kopia, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.PrzyciskOdswiez, this.PrzyciskDrukuj, this.PrzyciskPodgladWydruku, this.Przycisk_UstawFlage, this.Przycisk_UsunFlage, this.MenuWyswietl, this.barSubItem1, this.MenuEksportuj, this.MenuImportuj, this.barSubItem5, this.MenuUstawienia });
			this.MenuWyswietl.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuWyswietl_Data, this.MenuWyswietl_Wszystkie, this.MenuWidok_Biezace });
			this.MenuUstawienia.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuUstawienia_Resetuj });
			this.MenuEksportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuEksportuj_SubiektGT, this.MenuEksportuj_Lista });
			this.MenuImportuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuImportuj_SAGE_FORTE, this.MenuImportuj_XLSX });
			this.barSubItem1.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuSpecjalne_OperacjeMagazynowe, this.MenuSpecjalne_PrzypiszOddzial, this.MenuSpecjalne_PrzyspiszGrupe, this.MenuSpecjalne_Instalacja, this.MenuSpecjalne_Anuluj_PowiazanieInstalacja, this.MenuSpecjalne_AktualizujOddzialy, this.MenuSpecjalne_Magazyn_WywolajSkutek, this.MenuSpecjalne_PrzypiszKEO, this.MenuSpecjalne_WytwarzanieInstalacja, this.MenuSpecjalne_Archiwalny_Oznacz, this.MenuSpecjalne_Archiwalne_Usun });
			this.barSubItem5.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuBDO_Wyslij, this.MenuBDO_Wycofaj, this.MenuBDO_WeryfikujIstnienie });
			this.PrzyciskWystaw.ItemClick += this.PrzyciskWystaw_ItemClick;
			this.Przycisk_Dodaj_Kopia.ItemClick += this.Przycisk_Dodaj_Kopia_ItemClick;
			this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
			this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
			this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
			this.PrzyciskDrukuj.ItemClick += this.PrzyciskDrukuj_ItemClick;
			this.PrzyciskPodgladWydruku.ItemClick += this.PrzyciskPodgladWydruku_ItemClick;
			this.Przycisk_UstawFlage.ItemClick += this.Przycisk_UstawFlage_ItemClick;
			this.Przycisk_UsunFlage.ItemClick += this.Przycisk_UsunFlage_ItemClick;
			this.MenuWyswietl_Data.ItemClick += this.MenuWyswietl_Data_ItemClick;
			this.MenuWyswietl_Wszystkie.ItemClick += this.MenuWyswietl_Wszystkie_ItemClick;
			this.MenuWidok_Biezace.ItemClick += this.MenuWidok_Biezace_ItemClick;
			this.MenuUstawienia_Resetuj.ItemClick += this.MenuUstawienia_Resetuj_ItemClick;
			this.MenuEksportuj_SubiektGT.ItemClick += this.MenuEksportuj_SubiektGT_ItemClick;
			this.MenuImportuj_SAGE_FORTE.ItemClick += this.MenuImportuj_SAGE_FORTE_ItemClick;
			this.MenuImportuj_XLSX.ItemClick += this.MenuImportuj_XLSX_ItemClick;
			this.MenuSpecjalne_OperacjeMagazynowe.ItemClick += this.MenuSpecjalne_OperacjeMagazynowe_ItemClick;
			this.MenuSpecjalne_PrzypiszOddzial.ItemClick += this.MenuSpecjalne_PrzypiszOddzial_ItemClick;
			this.MenuSpecjalne_PrzyspiszGrupe.ItemClick += this.MenuSpecjalne_PrzyspiszGrupe_ItemClick;
			this.MenuSpecjalne_Instalacja.ItemClick += this.MenuSpecjalne_Instalacja_ItemClick;
			this.MenuSpecjalne_Anuluj_PowiazanieInstalacja.ItemClick += this.MenuSpecjalne_Anuluj_PowiazanieInstalacja_ItemClick;
			this.MenuSpecjalne_AktualizujOddzialy.ItemClick += this.MenuSpecjalne_AktualizujOddzialy_ItemClick;
			this.MenuSpecjalne_Magazyn_WywolajSkutek.ItemClick += this.MenuSpecjalne_Magazyn_WywolajSkutek_ItemClick;
			this.MenuSpecjalne_PrzypiszKEO.ItemClick += this.MenuSpecjalne_PrzypiszKEO_ItemClick;
			this.MenuSpecjalne_WytwarzanieInstalacja.ItemClick += this.MenuSpecjalne_WytwarzanieInstalacja_ItemClick;
			this.MenuSpecjalne_Archiwalny_Oznacz.ItemClick += this.MenuSpecjalne_Archiwalny_Oznacz_ItemClick;
			this.MenuSpecjalne_Archiwalne_Usun.ItemClick += this.MenuSpecjalne_Archiwalne_Usun_ItemClick;
			this.MenuBDO_Wyslij.ItemClick += this.MenuBDO_Wyslij_ItemClick;
			this.MenuBDO_Wycofaj.ItemClick += this.MenuBDO_Wycofaj_ItemClick;
			this.MenuBDO_WeryfikujIstnienie.ItemClick += this.MenuBDO_WeryfikujIstnienie_ItemClick;
			this.Dane.ObjectType = typeof(xPWO);
			this.Lista.DataSource = this.Dane;
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
			this.Lista.DoubleClick += this.Lista_DoubleClick;
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsSelection.MultiSelect = true;
			this.WidokListy.Columns.AddRange(new GridColumn[] { this.ListaPWO_KolumnaNumer, this.ListaPWO_KolumnaData, this.ListaPWO_NazwaTowaru, this.ListaPWO_KolumnaKodOdpadu, this.ListaPWO_KolumnaMasa, this.colJednostka, this.ListaPWO_KolumnaKEO, this.ListaPWO_KolumnaOddzial, this.ListaPWO_KolumnaMagazyn, this.ListaPWO_ZrodloPowstania, this.ListaPWO_PowodPowstania, this.ListaPWO_KolumnaMiasto, this.ListaPWO_KolumnaGmina, this.colFlaga, this.colArchiwalny, this.colKomentarz });
			this.WidokListy.CustomColumnSort += this.WidokListy_CustomColumnSort;
			this.WidokListy.CustomSummaryCalculate += this.WidokListy_CustomSummaryCalculate;
			this.WidokListy.RowStyle += this.WidokListy_RowStyle;
			this.Przycisk_OK.Click += this.Przycisk_OK_Click;
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControlGroup1.AddItem(this.layoutControlItem3);
			this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem3, DevExpress.XtraLayout.Utils.InsertType.Bottom);
			this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, DevExpress.XtraLayout.Utils.InsertType.Right);
			this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, DevExpress.XtraLayout.Utils.InsertType.Right);
			this.AcceptButton = this.Przycisk_OK;
			this.CancelButton = this.Przycisk_Anuluj;
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ListaPWO_Okno";
			this.Text = "Lista PWO";
			this.Load += this.ListaPWO_Okno_Load;
			this.Shown += this.ListaPWO_Okno_Shown;
			this.FormClosing += this.ListaPWO_Okno_FormClosing;
			this.ResumeLayout(false);
		}
	}
}
