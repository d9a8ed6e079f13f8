/*
 * Shows part sales in a grid and lets the user add, edit, delete, print and export them. Dane, an
 * XPO collection of SprzedazCzesci, feeds the grid Lista through its view WidokListy. Adding and
 * editing open SprzedazCzesci_Edycja; deleting works on the focused row. Print, export and catalog
 * menus pass the view or grid to helper classes or open other windows. The constructor must run
 * InitializeComponent first, because every handler uses fields it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraLayout.Customization;

using DevExpress.Xpo;

using ElzabSoftOmega;

namespace Allemex.DemontazPojazdow
{
	public class SprzedazCzesci_Lista : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Owns Dane and PaskiNarzedzi, which are created with this container, so disposing it in
		/// Dispose releases both.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		/// <summary>
		/// The grid's data source. Reload re-reads SprzedazCzesci objects, while
		/// WidokListy.RefreshData only redraws what is already loaded.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colDataSprzedazy;
		private DevExpress.XtraGrid.Columns.GridColumn colMarka;
		private DevExpress.XtraGrid.Columns.GridColumn colModel;
		private DevExpress.XtraGrid.Columns.GridColumn colRokProdukcji;
		private DevExpress.XtraGrid.Columns.GridColumn colCzescNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colCzescRodzaj;
		private DevExpress.XtraGrid.Columns.GridColumn colCzescOpis;
		private DevExpress.XtraGrid.Columns.GridColumn colCzescCenaNetto;
		private DevExpress.XtraGrid.Columns.GridColumn colCzescIloscSztuk;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaSprzedazy_Opis;
		private DevExpress.XtraGrid.Columns.GridColumn colCzesc;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuKatalogi;
		private DevExpress.XtraBars.BarButtonItem MenuKatalogi_NazwyCzesci;
		private DevExpress.XtraBars.BarButtonItem MenuKatalogi_RodzajeCzesci;
		private DevExpress.XtraGrid.Columns.GridColumn colWystawil;

		public SprzedazCzesci_Lista()
		{
			InitializeComponent();
		}

		#region Zdarzenia

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Reads the sales anew, so sales stored by the edit window show.
			Dane.Reload();

		}


		/// <summary>
		/// Passes null to the edit window for a new sale, and reloads only when the dialog returns
		/// OK, so a cancelled dialog leaves the list untouched.
		/// </summary>
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			SprzedazCzesci_Edycja Edycja = new SprzedazCzesci_Edycja(null);
			if (Edycja.ShowDialog() == DialogResult.OK) Dane.Reload();
		}


		/// <summary>
		/// Passes the focused row's object to the edit window, where adding passes null. The dialog
		/// result is not checked and no reload follows.
		/// </summary>
		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			SprzedazCzesci SelectedItem = (SprzedazCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle);
			SprzedazCzesci_Edycja Edycja = new SprzedazCzesci_Edycja(SelectedItem);
			Edycja.ShowDialog();
		}

		/// <summary>
		/// Asks for confirmation first, then returns quietly if no row is focused. Delete acts on
		/// the XPO object, and RefreshData updates the grid from the collection already in memory.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show("Potwierdzasz usunięcie?", "OMEGA", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				SprzedazCzesci SelectedItem = (SprzedazCzesci)WidokListy.GetRow(WidokListy.FocusedRowHandle);
				if (SelectedItem == null)
					return;
				SelectedItem.Delete();
				WidokListy.RefreshData();
			}

		}

		#endregion

		/// <summary>
		/// Reuses the modify handler with null arguments, which works because that handler reads
		/// neither.
		/// </summary>
		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			PrzyciskModyfikuj_ItemClick(null, null);
		}

		private void MenuKatalogi_NazwyCzesci_ItemClick(object sender, ItemClickEventArgs e)
		{
			CzesciSprzedazyNazwy_Lista OknoCelowe = new CzesciSprzedazyNazwy_Lista();
			OknoCelowe.ShowDialog();
		}

		private void MenuKatalogi_RodzajeCzesci_ItemClick(object sender, ItemClickEventArgs e)
		{
			KatalogRodzajowCzesci_Okno OknoCelowe = new KatalogRodzajowCzesci_Okno();
			OknoCelowe.ShowDialog();
		}

		/// <summary>
		/// Preview and print both call the same routine with the same view, report file and report
		/// number 0, so both menu items behave alike here.
		/// </summary>
		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
			int NumerRaportuGlGr = 0;
			LanviLix.RaportyGraficzne.RaportGraficzny.WywolanieRaportuZListy(WidokListy, "SprzedazCzesci_Lista_WydrukZGrupami_v2.repx", NumerRaportuGlGr, "SprzedazCzesci_Lista_WydrukZGrupami_v2.repx");
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			int NumerRaportuGlGr = 0;
			LanviLix.RaportyGraficzne.RaportGraficzny.WywolanieRaportuZListy(WidokListy, "SprzedazCzesci_Lista_WydrukZGrupami_v2.repx", NumerRaportuGlGr, "SprzedazCzesci_Lista_WydrukZGrupami_v2.repx");
		}

		/// <summary>
		/// Each export passes the form's Name, "SprzedazCzesci_Lista", together with the grid
		/// control to the helper.
		/// </summary>
		private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
		{
			XPDExt.XtraGridHelpers.SaveExportDialog_Xls(this.Name, Lista);
		}

		private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
		{
			XPDExt.XtraGridHelpers.SaveExportDialog_Xlsx(this.Name, Lista);
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
		{
			XPDExt.XtraGridHelpers.SaveExportDialog_Pdf(this.Name, Lista);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit and SuspendLayout come before the properties are set, and EndInit and
		/// ResumeLayout come after, so each control applies its settings in one pass. Each column's
		/// FieldName must match a SprzedazCzesci property. The view is read-only, so edits go only
		/// through the dialog. MaxItemId 14 is one above the highest item Id, 13.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.Dane = new DevExpress.Xpo.XPCollection(this.components);
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMarka = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRokProdukcji = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzescNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzescRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzescOpis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzescCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzescIloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaSprzedazy_Opis = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCzesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWystawil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
			this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
			this.MenuKatalogi = new DevExpress.XtraBars.BarSubItem();
			this.MenuKatalogi_NazwyCzesci = new DevExpress.XtraBars.BarButtonItem();
			this.MenuKatalogi_RodzajeCzesci = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1000, 576);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Lista
			// 
			this.Lista.DataSource = this.Dane;
			this.Lista.Location = new System.Drawing.Point(12, 12);
			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.Size = new System.Drawing.Size(976, 552);
			this.Lista.TabIndex = 4;
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokListy});
			// 
			// Dane
			// 
			this.Dane.ObjectType = typeof(SprzedazCzesci);
			// 
			// WidokListy
			// 
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDataSprzedazy,
			this.colMarka,
			this.colModel,
			this.colRokProdukcji,
			this.colCzescNazwa,
			this.colCzescRodzaj,
			this.colCzescOpis,
			this.colCzescCenaNetto,
			this.colCzescIloscSztuk,
			this.colWartoscNetto,
			this.colFormaSprzedazy_Opis,
			this.colCzesc,
			this.colWystawil});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
			// 
			// colDataSprzedazy
			// 
			this.colDataSprzedazy.Caption = "Data sprzedaży";
			this.colDataSprzedazy.FieldName = "DataSprzedazy";
			this.colDataSprzedazy.Name = "colDataSprzedazy";
			this.colDataSprzedazy.Visible = true;
			this.colDataSprzedazy.VisibleIndex = 0;
			// 
			// colMarka
			// 
			this.colMarka.Caption = "Marka";
			this.colMarka.FieldName = "Marka";
			this.colMarka.Name = "colMarka";
			this.colMarka.Visible = true;
			this.colMarka.VisibleIndex = 1;
			// 
			// colModel
			// 
			this.colModel.Caption = "Model";
			this.colModel.FieldName = "Model";
			this.colModel.Name = "colModel";
			this.colModel.Visible = true;
			this.colModel.VisibleIndex = 2;
			// 
			// colRokProdukcji
			// 
			this.colRokProdukcji.Caption = "Rok produkcji";
			this.colRokProdukcji.FieldName = "RokProdukcji";
			this.colRokProdukcji.Name = "colRokProdukcji";
			this.colRokProdukcji.Visible = true;
			this.colRokProdukcji.VisibleIndex = 3;
			// 
			// colCzescNazwa
			// 
			this.colCzescNazwa.Caption = "Nazwa części";
			this.colCzescNazwa.FieldName = "CzescNazwa";
			this.colCzescNazwa.Name = "colCzescNazwa";
			this.colCzescNazwa.Visible = true;
			this.colCzescNazwa.VisibleIndex = 4;
			// 
			// colCzescRodzaj
			// 
			this.colCzescRodzaj.Caption = "Rodzaj części";
			this.colCzescRodzaj.FieldName = "CzescRodzaj";
			this.colCzescRodzaj.Name = "colCzescRodzaj";
			this.colCzescRodzaj.Visible = true;
			this.colCzescRodzaj.VisibleIndex = 5;
			// 
			// colCzescOpis
			// 
			this.colCzescOpis.Caption = "Opis części";
			this.colCzescOpis.FieldName = "CzescOpis";
			this.colCzescOpis.Name = "colCzescOpis";
			this.colCzescOpis.Visible = true;
			this.colCzescOpis.VisibleIndex = 6;
			// 
			// colCzescCenaNetto
			// 
			this.colCzescCenaNetto.Caption = "Cena netto";
			this.colCzescCenaNetto.FieldName = "CzescCenaNetto";
			this.colCzescCenaNetto.Name = "colCzescCenaNetto";
			this.colCzescCenaNetto.Visible = true;
			this.colCzescCenaNetto.VisibleIndex = 7;
			// 
			// colCzescIloscSztuk
			// 
			this.colCzescIloscSztuk.Caption = "Ilość sztuk";
			this.colCzescIloscSztuk.FieldName = "CzescIloscSztuk";
			this.colCzescIloscSztuk.Name = "colCzescIloscSztuk";
			this.colCzescIloscSztuk.Visible = true;
			this.colCzescIloscSztuk.VisibleIndex = 8;
			// 
			// colWartoscNetto
			// 
			this.colWartoscNetto.Caption = "Wartość netto";
			this.colWartoscNetto.FieldName = "WartoscNetto";
			this.colWartoscNetto.Name = "colWartoscNetto";
			this.colWartoscNetto.Visible = true;
			this.colWartoscNetto.VisibleIndex = 9;
			// 
			// colFormaSprzedazy_Opis
			// 
			this.colFormaSprzedazy_Opis.Caption = "Forma sprzedaży";
			this.colFormaSprzedazy_Opis.FieldName = "FormaSprzedazy_Opis";
			this.colFormaSprzedazy_Opis.Name = "colFormaSprzedazy_Opis";
			this.colFormaSprzedazy_Opis.Visible = true;
			this.colFormaSprzedazy_Opis.VisibleIndex = 10;
			// 
			// colCzesc
			// 
			this.colCzesc.Caption = "Część";
			this.colCzesc.FieldName = "Czesc";
			this.colCzesc.Name = "colCzesc";
			this.colCzesc.Visible = true;
			this.colCzesc.VisibleIndex = 11;
			// 
			// colWystawil
			// 
			this.colWystawil.Caption = "Wystawił";
			this.colWystawil.FieldName = "Wystawil";
			this.colWystawil.Name = "colWystawil";
			this.colWystawil.Visible = true;
			this.colWystawil.VisibleIndex = 12;
			// 
			// PaskiNarzedzi
			// 
			this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.PrzyciskOdswiez,
			this.PrzyciskDodaj,
			this.PrzyciskModyfikuj,
			this.PrzyciskUsun,
			this.MenuEksportuj,
			this.MenuEksportuj_XLS,
			this.MenuEksportuj_XLSX,
			this.MenuEksportuj_PDF,
			this.MenuDrukuj,
			this.MenuDrukuj_PodgladWydruku,
			this.MenuDrukuj_Drukuj,
			this.MenuKatalogi,
			this.MenuKatalogi_NazwyCzesci,
			this.MenuKatalogi_RodzajeCzesci});
			this.PaskiNarzedzi.MaxItemId = 14;
			// 
			// bar1
			// 
			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
			new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
			new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuKatalogi)});
			this.bar1.Text = "Narzędzia";
			// 
			// PrzyciskOdswiez
			// 
			this.PrzyciskOdswiez.Caption = "Odśwież";
			this.PrzyciskOdswiez.Id = 0;
			this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
			this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
			// 
			// PrzyciskDodaj
			// 
			this.PrzyciskDodaj.Caption = "Dodaj";
			this.PrzyciskDodaj.Id = 1;
			this.PrzyciskDodaj.Name = "PrzyciskDodaj";
			this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
			// 
			// PrzyciskModyfikuj
			// 
			this.PrzyciskModyfikuj.Caption = "Modyfikuj";
			this.PrzyciskModyfikuj.Id = 2;
			this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
			this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
			// 
			// PrzyciskUsun
			// 
			this.PrzyciskUsun.Caption = "Usuń";
			this.PrzyciskUsun.Id = 3;
			this.PrzyciskUsun.Name = "PrzyciskUsun";
			this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
			// 
			// MenuEksportuj
			// 
			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 4;
			this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
			this.MenuEksportuj.Name = "MenuEksportuj";
			// 
			// MenuEksportuj_XLS
			// 
			this.MenuEksportuj_XLS.Caption = "XLS";
			this.MenuEksportuj_XLS.Id = 5;
			this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
			this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
			// 
			// MenuEksportuj_XLSX
			// 
			this.MenuEksportuj_XLSX.Caption = "XLSX";
			this.MenuEksportuj_XLSX.Id = 6;
			this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
			this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
			// 
			// MenuEksportuj_PDF
			// 
			this.MenuEksportuj_PDF.Caption = "PDF";
			this.MenuEksportuj_PDF.Id = 7;
			this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
			this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
			// 
			// MenuDrukuj
			// 
			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 8;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj)});
			this.MenuDrukuj.Name = "MenuDrukuj";
			// 
			// MenuDrukuj_PodgladWydruku
			// 
			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 9;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
			// 
			// MenuDrukuj_Drukuj
			// 
			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 10;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);
			// 
			// MenuKatalogi
			// 
			this.MenuKatalogi.Caption = "Katalogi";
			this.MenuKatalogi.Id = 11;
			this.MenuKatalogi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuKatalogi_NazwyCzesci),
			new DevExpress.XtraBars.LinkPersistInfo(this.MenuKatalogi_RodzajeCzesci)});
			this.MenuKatalogi.Name = "MenuKatalogi";
			// 
			// MenuKatalogi_NazwyCzesci
			// 
			this.MenuKatalogi_NazwyCzesci.Caption = "Nazwy części";
			this.MenuKatalogi_NazwyCzesci.Id = 12;
			this.MenuKatalogi_NazwyCzesci.Name = "MenuKatalogi_NazwyCzesci";
			this.MenuKatalogi_NazwyCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKatalogi_NazwyCzesci_ItemClick);
			// 
			// MenuKatalogi_RodzajeCzesci
			// 
			this.MenuKatalogi_RodzajeCzesci.Caption = "Rodzaje części";
			this.MenuKatalogi_RodzajeCzesci.Id = 13;
			this.MenuKatalogi_RodzajeCzesci.Name = "MenuKatalogi_RodzajeCzesci";
			this.MenuKatalogi_RodzajeCzesci.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuKatalogi_RodzajeCzesci_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.PaskiNarzedzi;
			this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;
			this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 576);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1000, 24);
			this.barDockControlRight.Manager = this.PaskiNarzedzi;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 576);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(1000, 576);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(980, 556);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// SprzedazCzesci_Lista
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "SprzedazCzesci_Lista";
			this.Text = "Sprzedaż części";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
