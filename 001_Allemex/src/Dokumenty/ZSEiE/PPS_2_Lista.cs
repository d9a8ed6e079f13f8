/*
 * Builds a window that lists PPS_2 documents in a read-only, multi-select grid bound to an XPO
 * collection. It has a top toolbar and a bottom status bar, and each button or submenu item passes
 * its click to an ItemClick handler of this partial class. InitializeComponent creates the bar
 * items, menus and columns, links them into the bars, and binds the grid. It also routes the
 * grid's double-click, row-style and cell-change events to handlers of the same class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
namespace Allemex.Dokumenty.ZSEiE
{
	public partial class PPS_2_Lista : XtraForm
	{
		/// <summary>
		/// The controls exist only after InitializeComponent, so any code that uses them must run
		/// after this call.
		/// </summary>
		public PPS_2_Lista()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The designer's component container is disposed only on an explicit dispose, not from a
		/// finaliser; the base form then releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each BeginInit has a matching EndInit and layout stays suspended until the end, so the
		/// bar manager, grid, view, editor and collection apply their settings once all properties
		/// are set. Automatic column creation is off, so the grid shows only the 18 columns listed
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PPS_2_Lista));
			this.PaskiNarzedzi = new BarManager();
			this.bar1 = new Bar();
			this.Przycisk_Dodaj = new BarButtonItem();
			this.Przycisk_Modyfikuj = new BarButtonItem();
			this.Przycisk_Usun = new BarButtonItem();
			this.Przycisk_Odswiez = new BarButtonItem();
			this.MenuUstawienia = new BarSubItem();
			this.MenuUstawienia_Usun_Okno = new BarButtonItem();
			this.MenuUstawienia_PPS_Seria_Lista = new BarButtonItem();
			this.MenuUstawienia_ResetujListe = new BarButtonItem();
			this.MenuWyswietl = new BarSubItem();
			this.MenuWyswietl_HistoriaMagazynu_Sprzet = new BarButtonItem();
			this.MenuWyswietl_HistoriaMagazynu_Odpady = new BarButtonItem();
			this.MenuDrukuj = new BarSubItem();
			this.MenuDrukuj_Koperty = new BarSubItem();
			this.MenuDrukuj_Koperty_C5 = new BarButtonItem();
			this.MenuDrukuj_Koperty_C6 = new BarButtonItem();
			this.MenuDrukuj_Koperty_DL = new BarButtonItem();
			this.Przycisk_DrukujMagayzynier = new BarButtonItem();
			this.MenuSpecjalne = new BarSubItem();
			this.MenuSpecjalne_WeryfikujMagazyn = new BarButtonItem();
			this.MenuSpecjalne_ZbiorczaKPO = new BarButtonItem();
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia = new BarButtonItem();
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu = new BarButtonItem();
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu = new BarButtonItem();
			this.MenuSpecjalne_PrzypiszSerie = new BarButtonItem();
			this.MenuSpecjalne_PrzeliczWybraneDokumenty = new BarButtonItem();
			this.Przycisk_UstawFlaga = new BarButtonItem();
			this.Przycisk_UsunFlage = new BarButtonItem();
			this.Przycisk_WystawKopie = new BarButtonItem();
			this.bar2 = new Bar();
			this.barSubItem1 = new BarSubItem();
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.Lista = new GridControl();
			this.WidokListy = new GridView();
			this.gridColumn2 = new GridColumn();
			this.colNumer = new GridColumn();
			this.colStatus_Opis = new GridColumn();
			this.colDataWystawienia = new GridColumn();
			this.colKomentarz = new GridColumn();
			this.colNumerZlecenia = new GridColumn();
			this.gridColumn3 = new GridColumn();
			this.gridColumn1 = new GridColumn();
			this.colNumerKwituWagowego = new GridColumn();
			this.colZbiorczaKPO_Opis = new GridColumn();
			this.colWartoscNetto = new GridColumn();
			this.colKosztTransportu = new GridColumn();
			this.colFakturujacy = new GridColumn();
			this.colOpiekun = new GridColumn();
			this.colMiejscowosc = new GridColumn();
			this.colFlaga = new GridColumn();
			this.Edytor_Ilosc = new RepositoryItemCalcEdit();
			this.colMasaRazemKg = new GridColumn();
			this.colIloscKM = new GridColumn();
			this.Dane = new XPCollection();
			((ISupportInitialize)this.PaskiNarzedzi).BeginInit();
			((ISupportInitialize)this.Lista).BeginInit();
			((ISupportInitialize)this.WidokListy).BeginInit();
			((ISupportInitialize)this.Edytor_Ilosc).BeginInit();
			((ISupportInitialize)this.Dane).BeginInit();
			base.SuspendLayout();
			BarItem[] items = new BarItem[]
			{
				this.Przycisk_Dodaj,
				this.Przycisk_Modyfikuj,
				this.Przycisk_Usun,
				this.Przycisk_Odswiez,
				this.MenuUstawienia,
				this.MenuDrukuj,
				this.MenuWyswietl,
				this.Przycisk_DrukujMagayzynier,
				this.MenuUstawienia_Usun_Okno,
				this.MenuWyswietl_HistoriaMagazynu_Sprzet,
				this.MenuWyswietl_HistoriaMagazynu_Odpady,
				this.MenuUstawienia_ResetujListe,
				this.MenuDrukuj_Koperty,
				this.MenuDrukuj_Koperty_C5,
				this.MenuDrukuj_Koperty_C6,
				this.MenuDrukuj_Koperty_DL,
				this.MenuSpecjalne,
				this.MenuSpecjalne_WeryfikujMagazyn,
				this.Przycisk_UstawFlaga,
				this.Przycisk_UsunFlage,
				this.MenuSpecjalne_ZbiorczaKPO,
				this.MenuSpecjalne_PrzypiszSerie,
				this.Przycisk_WystawKopie,
				this.barSubItem1,
				this.Przycisk_Powiazane_GenerujZalacznikZalacznik,
				this.MenuSpecjalne_Uaktualnij_RodzajOdpadu,
				this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu,
				this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia,
				this.MenuSpecjalne_PrzeliczWybraneDokumenty,
				this.MenuUstawienia_PPS_Seria_Lista
			};
			this.PaskiNarzedzi.Bars.AddRange(new Bar[]
			{
				this.bar1,
				this.bar2
			});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(items);
			this.PaskiNarzedzi.MaxItemId = 33;
			this.bar1.BarName = "Pasek narzędzi";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.Przycisk_Dodaj, true),
				new LinkPersistInfo(this.Przycisk_Modyfikuj),
				new LinkPersistInfo(this.Przycisk_Usun),
				new LinkPersistInfo(this.Przycisk_Odswiez),
				new LinkPersistInfo(this.MenuUstawienia),
				new LinkPersistInfo(this.MenuWyswietl),
				new LinkPersistInfo(this.MenuDrukuj),
				new LinkPersistInfo(this.MenuSpecjalne),
				new LinkPersistInfo(this.Przycisk_UstawFlaga),
				new LinkPersistInfo(this.Przycisk_UsunFlage),
				new LinkPersistInfo(this.Przycisk_WystawKopie)
			});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Pasek narzędzi";
			this.Przycisk_Dodaj.Caption = "Dodaj";
			this.Przycisk_Dodaj.Id = 11;
			this.Przycisk_Dodaj.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_Dodaj.ImageOptions.Image");
			this.Przycisk_Dodaj.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_Dodaj.ImageOptions.SvgImage");
			this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
			this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
			this.Przycisk_Modyfikuj.Id = 12;
			this.Przycisk_Modyfikuj.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_Modyfikuj.ImageOptions.Image");
			this.Przycisk_Modyfikuj.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_Modyfikuj.ImageOptions.SvgImage");
			this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
			this.Przycisk_Usun.Caption = "Usuń";
			this.Przycisk_Usun.Id = 14;
			this.Przycisk_Usun.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_Usun.ImageOptions.Image");
			this.Przycisk_Usun.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_Usun.ImageOptions.SvgImage");
			this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Odswiez.Id = 15;
			this.Przycisk_Odswiez.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_Odswiez.ImageOptions.Image");
			this.Przycisk_Odswiez.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_Odswiez.ImageOptions.SvgImage");
			this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
			this.MenuUstawienia.Caption = "Ustawienia";
			this.MenuUstawienia.Id = 17;
			this.MenuUstawienia.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuUstawienia.ImageOptions.Image");
			this.MenuUstawienia.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuUstawienia.ImageOptions.SvgImage");
			this.MenuUstawienia.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuUstawienia_Usun_Okno, true),
				new LinkPersistInfo(this.MenuUstawienia_PPS_Seria_Lista),
				new LinkPersistInfo(this.MenuUstawienia_ResetujListe)
			});
			this.MenuUstawienia.RowIndex = 0;
			this.MenuUstawienia_Usun_Okno.Caption = "Schować okno";
			this.MenuUstawienia_Usun_Okno.Id = 23;
			this.MenuUstawienia_Usun_Okno.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuUstawienia_Usun_Okno.ImageOptions.Image");
			this.MenuUstawienia_Usun_Okno.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuUstawienia_Usun_Okno.ImageOptions.SvgImage");
			this.MenuUstawienia_Usun_Okno.ItemClick += this.MenuUstawienia_Usun_Okno_ItemClick;
			this.MenuUstawienia_PPS_Seria_Lista.Caption = "Lista serii PPS";
			this.MenuUstawienia_PPS_Seria_Lista.Id = 33;
			this.MenuUstawienia_PPS_Seria_Lista.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuUstawienia_PPS_Seria_Lista.ImageOptions.Image");
			this.MenuUstawienia_PPS_Seria_Lista.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuUstawienia_PPS_Seria_Lista.ImageOptions.SvgImage");
			this.MenuUstawienia_PPS_Seria_Lista.ItemClick += this.MenuUstawienia_PPS_Seria_Lista_ItemClick;
			this.MenuUstawienia_ResetujListe.Caption = "Resetuj listę";
			this.MenuUstawienia_ResetujListe.Id = 26;
			this.MenuUstawienia_ResetujListe.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuUstawienia_ResetujListe.ImageOptions.Image");
			this.MenuUstawienia_ResetujListe.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuUstawienia_ResetujListe.ImageOptions.SvgImage");
			this.MenuUstawienia_ResetujListe.ItemClick += this.MenuUstawienia_ResetujListe_ItemClick;
			this.MenuWyswietl.Caption = "Wyświetl";
			this.MenuWyswietl.Id = 21;
			this.MenuWyswietl.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuWyswietl.ImageOptions.Image");
			this.MenuWyswietl.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuWyswietl.ImageOptions.SvgImage");
			this.MenuWyswietl.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuWyswietl_HistoriaMagazynu_Sprzet),
				new LinkPersistInfo(this.MenuWyswietl_HistoriaMagazynu_Odpady)
			});
			this.MenuWyswietl.RowIndex = 0;
			this.MenuWyswietl_HistoriaMagazynu_Sprzet.Caption = "Ruchy ilościowo magazynu sprzętu";
			this.MenuWyswietl_HistoriaMagazynu_Sprzet.Id = 24;
			this.MenuWyswietl_HistoriaMagazynu_Sprzet.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuWyswietl_HistoriaMagazynu_Sprzet.ImageOptions.Image");
			this.MenuWyswietl_HistoriaMagazynu_Sprzet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuWyswietl_HistoriaMagazynu_Sprzet.ImageOptions.SvgImage");
			this.MenuWyswietl_HistoriaMagazynu_Sprzet.ItemClick += this.MenuWyswietl_HistoriaMagazynu_Sprzet_ItemClick;
			this.MenuWyswietl_HistoriaMagazynu_Odpady.Caption = "Ruchy ilościowo magazynu odpadów";
			this.MenuWyswietl_HistoriaMagazynu_Odpady.Id = 25;
			this.MenuWyswietl_HistoriaMagazynu_Odpady.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuWyswietl_HistoriaMagazynu_Odpady.ImageOptions.Image");
			this.MenuWyswietl_HistoriaMagazynu_Odpady.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuWyswietl_HistoriaMagazynu_Odpady.ImageOptions.SvgImage");
			this.MenuWyswietl_HistoriaMagazynu_Odpady.ItemClick += this.MenuWyswietl_HistoriaMagazynu_Odpady_ItemClick;
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 19;
			this.MenuDrukuj.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuDrukuj.ImageOptions.Image");
			this.MenuDrukuj.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuDrukuj.ImageOptions.SvgImage");
			this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuDrukuj_Koperty),
				new LinkPersistInfo(this.Przycisk_DrukujMagayzynier, true)
			});
			this.MenuDrukuj.RowIndex = 0;
			this.MenuDrukuj_Koperty.Caption = "Specjalne pobranie dokumentów";
			this.MenuDrukuj_Koperty.Id = 27;
			this.MenuDrukuj_Koperty.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuDrukuj_Koperty.ImageOptions.Image");
			this.MenuDrukuj_Koperty.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuDrukuj_Koperty.ImageOptions.SvgImage");
			this.MenuDrukuj_Koperty.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuDrukuj_Koperty_C5),
				new LinkPersistInfo(this.MenuDrukuj_Koperty_C6),
				new LinkPersistInfo(this.MenuDrukuj_Koperty_DL)
			});
			this.MenuDrukuj_Koperty_C5.Caption = "Koperta C5";
			this.MenuDrukuj_Koperty_C5.Id = 28;
			this.MenuDrukuj_Koperty_C5.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuDrukuj_Koperty_C5.ImageOptions.Image");
			this.MenuDrukuj_Koperty_C5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuDrukuj_Koperty_C5.ImageOptions.SvgImage");
			this.MenuDrukuj_Koperty_C5.ItemClick += this.MenuDrukuj_Koperty_C5_ItemClick;
			this.MenuDrukuj_Koperty_C6.Caption = "Koperta C6";
			this.MenuDrukuj_Koperty_C6.Id = 29;
			this.MenuDrukuj_Koperty_C6.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuDrukuj_Koperty_C6.ImageOptions.Image");
			this.MenuDrukuj_Koperty_C6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuDrukuj_Koperty_C6.ImageOptions.SvgImage");
			this.MenuDrukuj_Koperty_C6.ItemClick += this.MenuDrukuj_Koperty_C6_ItemClick;
			this.MenuDrukuj_Koperty_DL.Caption = "Koperta DL";
			this.MenuDrukuj_Koperty_DL.Id = 30;
			this.MenuDrukuj_Koperty_DL.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuDrukuj_Koperty_DL.ImageOptions.Image");
			this.MenuDrukuj_Koperty_DL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuDrukuj_Koperty_DL.ImageOptions.SvgImage");
			this.MenuDrukuj_Koperty_DL.ItemClick += this.MenuDrukuj_Koperty_DL_ItemClick;
			this.Przycisk_DrukujMagayzynier.Caption = "Generuj dokument magazynowy odpadów PDF";
			this.Przycisk_DrukujMagayzynier.Id = 22;
			this.Przycisk_DrukujMagayzynier.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_DrukujMagayzynier.ImageOptions.Image");
			this.Przycisk_DrukujMagayzynier.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_DrukujMagayzynier.ImageOptions.SvgImage");
			this.Przycisk_DrukujMagayzynier.ItemClick += this.Przycisk_DrukujMagayzynier_ItemClick;
			this.MenuSpecjalne.Caption = "Specjalne";
			this.MenuSpecjalne.Id = 25;
			this.MenuSpecjalne.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne.ImageOptions.Image");
			this.MenuSpecjalne.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne.ImageOptions.SvgImage");
			this.MenuSpecjalne.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuSpecjalne_WeryfikujMagazyn),
				new LinkPersistInfo(this.MenuSpecjalne_ZbiorczaKPO),
				new LinkPersistInfo(this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia),
				new LinkPersistInfo(this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu),
				new LinkPersistInfo(this.MenuSpecjalne_Uaktualnij_RodzajOdpadu),
				new LinkPersistInfo(this.MenuSpecjalne_PrzypiszSerie),
				new LinkPersistInfo(this.MenuSpecjalne_PrzeliczWybraneDokumenty)
			});
			this.MenuSpecjalne.RowIndex = 0;
			this.MenuSpecjalne_WeryfikujMagazyn.Caption = "Weryfikuj magazyn";
			this.MenuSpecjalne_WeryfikujMagazyn.Id = 26;
			this.MenuSpecjalne_WeryfikujMagazyn.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_WeryfikujMagazyn.ImageOptions.Image");
			this.MenuSpecjalne_WeryfikujMagazyn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_WeryfikujMagazyn.ImageOptions.SvgImage");
			this.MenuSpecjalne_WeryfikujMagazyn.ItemClick += this.MenuSpecjalne_WeryfikujMagazyn_ItemClick;
			this.Przycisk_UstawFlaga.Caption = "Ustaw flagę";
			this.Przycisk_UstawFlaga.Id = 27;
			this.Przycisk_UstawFlaga.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_UstawFlaga.ImageOptions.Image");
			this.Przycisk_UstawFlaga.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_UstawFlaga.ImageOptions.SvgImage");
			this.Przycisk_UstawFlaga.ItemClick += this.Przycisk_UstawFlaga_ItemClick;
			this.Przycisk_UsunFlage.Caption = "Usuń flagę";
			this.Przycisk_UsunFlage.Id = 28;
			this.Przycisk_UsunFlage.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_UsunFlage.ImageOptions.Image");
			this.Przycisk_UsunFlage.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_UsunFlage.ImageOptions.SvgImage");
			this.Przycisk_UsunFlage.ItemClick += this.Przycisk_UsunFlage_ItemClick;
			this.MenuSpecjalne_ZbiorczaKPO.Caption = "Zbiorcza KPO";
			this.MenuSpecjalne_ZbiorczaKPO.Id = 29;
			this.MenuSpecjalne_ZbiorczaKPO.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_ZbiorczaKPO.ImageOptions.Image");
			this.MenuSpecjalne_ZbiorczaKPO.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_ZbiorczaKPO.ImageOptions.SvgImage");
			this.MenuSpecjalne_ZbiorczaKPO.ItemClick += this.MenuSpecjalne_ZbiorczaKPO_ItemClick;
			this.MenuSpecjalne_PrzypiszSerie.Caption = "Przypisz serię";
			this.MenuSpecjalne_PrzypiszSerie.Id = 31;
			this.MenuSpecjalne_PrzypiszSerie.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_PrzypiszSerie.ImageOptions.Image");
			this.MenuSpecjalne_PrzypiszSerie.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_PrzypiszSerie.ImageOptions.SvgImage");
			this.MenuSpecjalne_PrzypiszSerie.ItemClick += this.MenuSpecjalne_PrzypiszSerie_ItemClick;
			this.Przycisk_WystawKopie.Caption = "Nowa kopia";
			this.Przycisk_WystawKopie.Id = 32;
			this.Przycisk_WystawKopie.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_WystawKopie.ImageOptions.Image");
			this.Przycisk_WystawKopie.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_WystawKopie.ImageOptions.SvgImage");
			this.Przycisk_WystawKopie.ItemClick += this.Przycisk_WystawKopie_ItemClick;
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik.Caption = "...ew. WZ sprzętu + załącznik";
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik.Id = 31;
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik.ImageOptions.Image = (Image)componentResourceManager.GetObject("Przycisk_Powiazane_GenerujZalacznikZalacznik.ImageOptions.Image");
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("Przycisk_Powiazane_GenerujZalacznikZalacznik.ImageOptions.SvgImage");
			this.Przycisk_Powiazane_GenerujZalacznikZalacznik.ItemClick += this.Przycisk_Powiazane_GenerujZalacznikZalacznik_ItemClick;
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu.Caption = "Uaktualnij \"Odpady\"-\"Rodzaj\"";
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu.Id = 30;
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_Uaktualnij_RodzajOdpadu.ImageOptions.Image");
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_Uaktualnij_RodzajOdpadu.ImageOptions.SvgImage");
			this.MenuSpecjalne_Uaktualnij_RodzajOdpadu.ItemClick += this.MenuSpecjalne_Uaktualnij_RodzajOdpadu_ItemClick;
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.Caption = "Uaktualnij \"Rodzaj\"-\"Kod odpadu\"";
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.Id = 31;
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.ImageOptions.Image");
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.ImageOptions.SvgImage");
			this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu.ItemClick += this.MenuSpecjalne_UaktualnijRodzaj_KodOdpadu_ItemClick;
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.Caption = "Uaktualnij \"Magazyny\"-\"Źródło pochodzenia\"";
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.Id = 32;
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.ImageOptions.Image");
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.ImageOptions.SvgImage");
			this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia.ItemClick += this.MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia_ItemClick;
			this.MenuSpecjalne_PrzeliczWybraneDokumenty.Caption = "Przelicz wybrane dokumenty";
			this.MenuSpecjalne_PrzeliczWybraneDokumenty.Id = 33;
			this.MenuSpecjalne_PrzeliczWybraneDokumenty.ImageOptions.Image = (Image)componentResourceManager.GetObject("MenuSpecjalne_PrzeliczWybraneDokumenty.ImageOptions.Image");
			this.MenuSpecjalne_PrzeliczWybraneDokumenty.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("MenuSpecjalne_PrzeliczWybraneDokumenty.ImageOptions.SvgImage");
			this.MenuSpecjalne_PrzeliczWybraneDokumenty.ItemClick += this.MenuSpecjalne_PrzeliczWybraneDokumenty_ItemClick;
			this.bar2.BarName = "Pasek statusu";
			this.bar2.CanDockStyle = BarCanDockStyle.Bottom;
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = BarDockStyle.Bottom;
			this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.barSubItem1)
			});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.Text = "Pasek statusu";
			this.barSubItem1.Caption = "Dokumenty powiązane";
			this.barSubItem1.Id = 30;
			this.barSubItem1.ImageOptions.Image = (Image)componentResourceManager.GetObject("barSubItem1.ImageOptions.Image");
			this.barSubItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("barSubItem1.ImageOptions.SvgImage");
			this.barSubItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.Przycisk_Powiazane_GenerujZalacznikZalacznik)
			});
			this.barSubItem1.RowIndex = 0;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(0, 0);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.barDockControlTop.Size = new Size(842, 23);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(0, 428);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.barDockControlBottom.Size = new Size(842, 23);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(0, 23);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.barDockControlLeft.Size = new Size(0, 405);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(842, 23);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.barDockControlRight.Size = new Size(0, 405);
			this.Lista.DataMember = null;
			this.Lista.DataSource = this.Dane;
			this.Lista.Dock = DockStyle.Fill;
			this.Lista.EmbeddedNavigator.Name = "";
			this.Lista.Location = new Point(0, 23);
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.Edytor_Ilosc
			});
			this.Lista.Size = new Size(842, 405);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new BaseView[]
			{
				this.WidokListy
			});
			GridColumn[] columnsRange = new GridColumn[]
			{
				this.gridColumn2,
				this.colNumer,
				this.colStatus_Opis,
				this.colDataWystawienia,
				this.colKomentarz,
				this.colNumerZlecenia,
				this.gridColumn3,
				this.gridColumn1,
				this.colNumerKwituWagowego,
				this.colZbiorczaKPO_Opis,
				this.colWartoscNetto,
				this.colKosztTransportu,
				this.colFakturujacy,
				this.colOpiekun,
				this.colMiejscowosc,
				this.colFlaga,
				this.colMasaRazemKg,
				this.colIloscKM
			};
			this.WidokListy.Columns.AddRange(columnsRange);
			this.WidokListy.DetailHeight = 431;
			this.WidokListy.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.AutoPopulateColumns = false;
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsBehavior.ReadOnly = true;
			this.WidokListy.OptionsFind.AllowFindPanel = false;
			this.WidokListy.OptionsMenu.ShowGroupSortSummaryItems = true;
			this.WidokListy.OptionsPrint.AutoWidth = false;
			this.WidokListy.OptionsSelection.MultiSelect = true;
			this.WidokListy.OptionsView.ShowAutoFilterRow = true;
			this.WidokListy.OptionsView.ShowGroupPanel = false;
			this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
			this.WidokListy.RowStyle += this.WidokListy_RowStyle;
			this.WidokListy.CellValueChanged += this.WidokListy_CellValueChanged;
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn2.Caption = "Lp";
			this.gridColumn2.FieldName = "Id";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.colNumer.Caption = "Numer";
			this.colNumer.FieldName = "Numer";
			this.colNumer.Name = "colNumer";
			this.colNumer.Visible = true;
			this.colNumer.VisibleIndex = 1;
			this.colStatus_Opis.AppearanceCell.Options.UseTextOptions = true;
			this.colStatus_Opis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colStatus_Opis.Caption = "Status";
			this.colStatus_Opis.FieldName = "Status_Opis";
			this.colStatus_Opis.Name = "colStatus_Opis";
			this.colStatus_Opis.Visible = true;
			this.colStatus_Opis.VisibleIndex = 2;
			this.colDataWystawienia.AppearanceCell.Options.UseTextOptions = true;
			this.colDataWystawienia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colDataWystawienia.Caption = "Data";
			this.colDataWystawienia.DisplayFormat.FormatString = "d";
			this.colDataWystawienia.DisplayFormat.FormatType = FormatType.DateTime;
			this.colDataWystawienia.FieldName = "DataWystawienia";
			this.colDataWystawienia.Name = "colDataWystawienia";
			this.colDataWystawienia.Visible = true;
			this.colDataWystawienia.VisibleIndex = 3;
			this.colKomentarz.AppearanceCell.Options.UseTextOptions = true;
			this.colKomentarz.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colKomentarz.Caption = "Komentarz";
			this.colKomentarz.FieldName = "Komentarz";
			this.colKomentarz.Name = "colKomentarz";
			this.colKomentarz.Visible = true;
			this.colKomentarz.VisibleIndex = 4;
			this.colNumerZlecenia.AppearanceCell.Options.UseTextOptions = true;
			this.colNumerZlecenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colNumerZlecenia.Caption = "Num. Za.";
			this.colNumerZlecenia.FieldName = "NumerZleceniaTransportu";
			this.colNumerZlecenia.Name = "colNumerZlecenia";
			this.colNumerZlecenia.Visible = true;
			this.colNumerZlecenia.VisibleIndex = 5;
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn3.Caption = "Numer dok.";
			this.gridColumn3.FieldName = "NumerDokumentuTransportu";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 6;
			this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridColumn1.Caption = "Kontrahent";
			this.gridColumn1.FieldName = "Kontrahent.Nazwa";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 7;
			this.colNumerKwituWagowego.AppearanceCell.Options.UseTextOptions = true;
			this.colNumerKwituWagowego.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colNumerKwituWagowego.Caption = "Num. kwita";
			this.colNumerKwituWagowego.FieldName = "NumerKwituWagowego";
			this.colNumerKwituWagowego.Name = "colNumerKwituWagowego";
			this.colNumerKwituWagowego.Visible = true;
			this.colNumerKwituWagowego.VisibleIndex = 8;
			this.colZbiorczaKPO_Opis.AppearanceCell.Options.UseTextOptions = true;
			this.colZbiorczaKPO_Opis.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colZbiorczaKPO_Opis.Caption = "ZbiorczaKPO";
			this.colZbiorczaKPO_Opis.FieldName = "ZbiorczaKPO_Opis";
			this.colZbiorczaKPO_Opis.Name = "colZbiorczaKPO_Opis";
			this.colZbiorczaKPO_Opis.Visible = true;
			this.colZbiorczaKPO_Opis.VisibleIndex = 9;
			this.colWartoscNetto.AppearanceCell.Options.UseTextOptions = true;
			this.colWartoscNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colWartoscNetto.Caption = "Wartość nto";
			this.colWartoscNetto.FieldName = "WartoscNettoPozycji";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.VisibleIndex = 10;
			this.colKosztTransportu.AppearanceCell.Options.UseTextOptions = true;
			this.colKosztTransportu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colKosztTransportu.Caption = "Koszty transportu";
			this.colKosztTransportu.DisplayFormat.FormatString = "n2";
			this.colKosztTransportu.DisplayFormat.FormatType = FormatType.Numeric;
			this.colKosztTransportu.FieldName = "KosztDojazdu";
			this.colKosztTransportu.Name = "colKosztTransportu";
			this.colKosztTransportu.OptionsColumn.AllowEdit = true;
			this.colKosztTransportu.OptionsColumn.ReadOnly = false;
			this.colKosztTransportu.Visible = true;
			this.colKosztTransportu.VisibleIndex = 11;
			this.colFakturujacy.AppearanceCell.Options.UseTextOptions = true;
			this.colFakturujacy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colFakturujacy.Caption = "Fakturujący";
			this.colFakturujacy.FieldName = "Firma_Radni_Nazwa";
			this.colFakturujacy.Name = "colFakturujacy";
			this.colFakturujacy.Visible = true;
			this.colFakturujacy.VisibleIndex = 12;
			this.colOpiekun.AppearanceCell.Options.UseTextOptions = true;
			this.colOpiekun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colOpiekun.Caption = "Opiekun";
			this.colOpiekun.FieldName = "Kontrahent.Opiekun.PelnaNazwaWydruk";
			this.colOpiekun.Name = "colOpiekun";
			this.colOpiekun.Visible = true;
			this.colOpiekun.VisibleIndex = 13;
			this.colMiejscowosc.Caption = "Miejscowość";
			this.colMiejscowosc.FieldName = "KontrahentPrzypadkowy_Miejscowosc";
			this.colMiejscowosc.Name = "colMiejscowosc";
			this.colMiejscowosc.Visible = true;
			this.colMiejscowosc.VisibleIndex = 14;
			this.colFlaga.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colFlaga.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colFlaga.Caption = "Oznaczenie";
			this.colFlaga.ColumnEdit = this.Edytor_Ilosc;
			this.colFlaga.FieldName = "Flaga";
			this.colFlaga.Name = "colFlaga";
			this.colFlaga.Visible = true;
			this.colFlaga.VisibleIndex = 15;
			this.Edytor_Ilosc.AutoHeight = false;
			this.Edytor_Ilosc.DisplayFormat.FormatType = FormatType.Numeric;
			this.Edytor_Ilosc.EditFormat.FormatType = FormatType.Custom;
			this.Edytor_Ilosc.EditMask = "n0";
			this.Edytor_Ilosc.Name = "Edytor_Ilosc";
			this.colMasaRazemKg.Caption = "Masa Kg.";
			this.colMasaRazemKg.Name = "colMasaRazemKg";
			this.colMasaRazemKg.Visible = true;
			this.colMasaRazemKg.VisibleIndex = 16;
			this.colIloscKM.Caption = "Odległość [KM]";
			this.colIloscKM.Name = "colIloscKM";
			this.colIloscKM.Visible = true;
			this.colIloscKM.VisibleIndex = 17;
			this.Dane.DeleteObjectOnRemove = true;
			this.Dane.ObjectType = typeof(PPS_2);
			base.Size = new Size(842, 451);
			base.Controls.Add(this.Lista);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "PPS_2_Lista";
			this.Text = "Przyjęcia odpadów PPS";
			((ISupportInitialize)this.PaskiNarzedzi).EndInit();
			((ISupportInitialize)this.Lista).EndInit();
			((ISupportInitialize)this.WidokListy).EndInit();
			((ISupportInitialize)this.Edytor_Ilosc).EndInit();
			((ISupportInitialize)this.Dane).EndInit();
			base.ResumeLayout(false);
		}

		private bool Zapisuj;

		private IContainer components = null;

		private BarManager PaskiNarzedzi;

		private Bar bar1;

		private Bar bar2;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private GridControl Lista;

		private GridView WidokListy;

		/// <summary>
		/// Holds the PPS_2 objects shown in the grid; because DeleteObjectOnRemove is set, removing
		/// an object from this collection also deletes it.
		/// </summary>
		private XPCollection Dane;

		private BarButtonItem Przycisk_Odswiez;

		private BarButtonItem Przycisk_Dodaj;

		private BarButtonItem Przycisk_Modyfikuj;

		private GridColumn colDataWystawienia;

		private BarButtonItem Przycisk_Usun;

		private GridColumn colNumerZlecenia;

		private GridColumn colNumerKwituWagowego;

		private GridColumn colNumer;

		private GridColumn gridColumn1;

		private GridColumn colKomentarz;

		private BarSubItem MenuUstawienia;

		private BarButtonItem MenuUstawienia_Usun_Okno;

		private BarButtonItem Przycisk_DrukujMagayzynier;

		private BarSubItem MenuWyswietl;

		private BarButtonItem MenuWyswietl_HistoriaMagazynu_Sprzet;

		private BarButtonItem MenuWyswietl_HistoriaMagazynu_Odpady;

		private BarButtonItem MenuUstawienia_ResetujListe;

		private BarSubItem MenuDrukuj;

		private BarSubItem MenuDrukuj_Koperty;

		private BarButtonItem MenuDrukuj_Koperty_C5;

		private BarButtonItem MenuDrukuj_Koperty_C6;

		private BarButtonItem MenuDrukuj_Koperty_DL;

		private BarSubItem MenuSpecjalne;

		private BarButtonItem MenuSpecjalne_WeryfikujMagazyn;

		private BarButtonItem Przycisk_UstawFlaga;

		private BarButtonItem Przycisk_UsunFlage;

		private GridColumn colZbiorczaKPO_Opis;

		private BarButtonItem MenuSpecjalne_ZbiorczaKPO;

		private GridColumn colKosztTransportu;

		/// <summary>
		/// Calc editor used by the Flaga column; its n0 mask limits editing to whole numbers.
		/// </summary>
		private RepositoryItemCalcEdit Edytor_Ilosc;

		private GridColumn colIloscKM;

		private BarButtonItem MenuSpecjalne_PrzypiszSerie;

		private GridColumn gridColumn2;

		private BarButtonItem Przycisk_WystawKopie;

		private GridColumn colStatus_Opis;

		private GridColumn colFakturujacy;

		private GridColumn colWartoscNetto;

		private BarSubItem barSubItem1;

		private BarButtonItem Przycisk_Powiazane_GenerujZalacznikZalacznik;

		private GridColumn gridColumn3;

		private GridColumn colOpiekun;

		private BarButtonItem MenuSpecjalne_Uaktualnij_RodzajOdpadu;

		private BarButtonItem MenuSpecjalne_UaktualnijRodzaj_KodOdpadu;

		private BarButtonItem MenuSpecjalne_UaktualnijMagazyn_ZrodloPochodzenia;

		private GridColumn colMiejscowosc;

		private GridColumn colMasaRazemKg;

		private BarButtonItem MenuSpecjalne_PrzeliczWybraneDokumenty;

		private GridColumn colFlaga;

		private BarButtonItem MenuUstawienia_PPS_Seria_Lista;
	}
}
