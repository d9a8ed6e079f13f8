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
		/// The grid reads its rows from this collection; to refresh the list, reload the collection
		/// rather than rebuilding the grid.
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
		/// <summary>
		/// This unit of work is kept as a field so that changes made from the list can be committed
		/// or dropped together, not one object at a time.
		/// </summary>
		private UnitOfWork SesjaGlowna;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalny_Oznacz;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Archiwalne_Usun;
		private GridColumn colArchiwalny;
		private DevExpress.XtraBars.BarButtonItem MenuWidok_Biezace;
		private DevExpress.XtraBars.BarButtonItem MenuBDO_WeryfikujIstnienie;

		/// <summary>
		/// InitializeComponent must run first, because every grid, bar and layout field stays null
		/// until it creates them.
		/// </summary>
		public ListaPWO_Okno()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The setter is private, so only this form can assign the chosen document; callers can
		/// only read it after the dialog closes.
		/// </summary>
		public xPWO WybranyDokument { get; private set; }

		private void WystawDokument()
		{
		}

		public void ModyfikujDokument()
		{
		}

		public void UsunDokument()
		{
		}

		private void PrzyciskWystaw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void Lista_DoubleClick(object sender, EventArgs e)
		{
		}

		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskDrukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskPodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
		}

		private void MenuWyswietl_Data_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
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
		}

		private void MenuSpecjalne_PrzypiszOddzial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
		}

		private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuWyswietl_Wszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuEksportuj_SubiektGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
		}

		private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_PrzyspiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuImportuj_SAGE_FORTE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void Przycisk_Dodaj_Kopia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Instalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Anuluj_PowiazanieInstalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_AktualizujOddzialy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuBDO_Wycofaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Magazyn_WywolajSkutek_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_PrzypiszKEO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuBDO_Wyslij_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_WytwarzanieInstalacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuImportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Archiwalny_Oznacz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuSpecjalne_Archiwalne_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuWidok_Biezace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuBDO_WeryfikujIstnienie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Overrides the designer Dispose so that the component container created in
		/// InitializeComponent is released together with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
