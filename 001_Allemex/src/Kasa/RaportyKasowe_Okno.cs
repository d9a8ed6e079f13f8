/*
 * Lists RaportKasowy records from an XPCollection bound to a grid, with a second, read-only view
 * whose columns show RaportKasowy_Zapis fields. Add and modify open RaportyKasowe_Zmiany modally.
 * Delete removes rows with SQL through NarzedziaBaza and then drops the focused grid row. Refresh
 * reloads the collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Allemex.Kasa;

namespace Allemex.Kasa
{
	public class RaportyKasowe_Okno : DevExpress.XtraEditors.XtraForm
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolKasy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerObcy;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOtwarcia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZamkniecia;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolNumeracji;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerKolejny;
        private DevExpress.XtraGrid.Columns.GridColumn colSeriaNumeracji;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy_Pozycje;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWpisu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZapisu;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colTypWpisu;
        private DevExpress.XtraGrid.Columns.GridColumn colTypPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_Optima;
        private DevExpress.XtraBars.BarSubItem MenuSpecjalne;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_WyczyscRaport;

		public RaportyKasowe_Okno()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Reloads only after the dialog closes, so the new record appears in the list. Modify does
        /// not reload.
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
			using(RaportyKasowe_Zmiany wl_okno=new RaportyKasowe_Zmiany())
			{
                wl_okno.Opcje_Dodanie();
                wl_okno.ShowDialog();
			}
            Dane.Reload();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
			// Runs only when the master view is focused. With the entries view focused, nothing
			// happens and no message is shown.
			if(Lista.FocusedView!=WidokListy) return;

            if (WidokListy.IsNewItemRow(WidokListy.FocusedRowHandle)
            || WidokListy.IsGroupRow(WidokListy.FocusedRowHandle)
            || WidokListy.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                FormKontrolkaUser.Show("Wybierz pozycję z listy aby zmodyfikować");
                return;
            }
            
			using (RaportyKasowe_Zmiany wl_okno=new RaportyKasowe_Zmiany())
			{
				wl_okno.Opcje_Modyfikacja((RaportKasowy)WidokListy.GetRow(WidokListy.FocusedRowHandle));
                wl_okno.ShowDialog();
			}
        }

        /// <summary>
        /// The database rows are deleted before the grid row, and an error returns early so that
        /// the grid stays as it was.
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
			if(Lista.FocusedView!=WidokListy) return;

            if (WidokListy.IsNewItemRow(WidokListy.FocusedRowHandle)
            || WidokListy.IsGroupRow(WidokListy.FocusedRowHandle)
            || WidokListy.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                FormKontrolkaUser.Show("Wybierz pozycję z listy aby ją usunąć");
                return;
            }

            using(EDatabaseHelper kolekcja = NarzedziaBaza.KwerendaRozpocznij("Raport kasowy Usuwanie"))
			{
				// The focused record's Id is used both as RejestrKasowyId in the lookups and as
				// the Id of the RejestrKasowy row deleted last.
				int Id = ((RaportKasowy)WidokListy.GetFocusedRow()).Id;
				
				try
				{
					var zapisy = NarzedziaBaza.KwerendaPobierz("select * from RaportKasowy_Zapis where Id in (select RaportKasowy_ZapisId from RaportKasowy_ZapisRejestrKasowy where RejestrKasowyId="+ Id+ ")",kolekcja);
					var raport = NarzedziaBaza.KwerendaPobierz("select * from RaportKasowy where RejestrKasowyId="+ Id,kolekcja);

					// Link rows are deleted for each entry, one at a time, with a parameterised
					// command, before any parent row is deleted.
					foreach (var zapis in zapisy)
					{
                        kolekcja.Command.CommandText ="delete from RaportKasowy_ZapisRejestrKasowy where RaportKasowy_ZapisId=@Id";
						kolekcja.Command.Parameters.Clear();
						kolekcja.Command.Parameters.Add(kolekcja.CreateParameter("@Id",((RaportKasowy_Zapis)zapis).Id));
						kolekcja.UstawIObsluzKwerendaDlaSqlLite(kolekcja.Command.CommandText);
					}
					
					// Repeats the link cleanup for every RaportKasowy row found for this Id.
					foreach (var raporty in raport)
					{
						var zapisy2 = NarzedziaBaza.KwerendaPobierz("select * from RaportKasowy_Zapis where Id in (select RaportKasowy_ZapisId from RaportKasowy_ZapisRejestrKasowy where RaportKasowyId="+ ((RaportKasowy)raporty).Id+ ")",kolekcja);

						foreach (var zapis2 in zapisy2)
						{
                            kolekcja.Command.CommandText ="delete from RaportKasowy_ZapisRejestrKasowy where RaportKasowy_ZapisId=@Id";
						    kolekcja.Command.Parameters.Clear();
						    kolekcja.Command.Parameters.Add(kolekcja.CreateParameter("@Id",((RaportKasowy_Zapis)zapis2).Id));
						    kolekcja.UstawIObsluzKwerendaDlaSqlLite(kolekcja.Command.CommandText);
						}
					}
					
					// Parent rows are deleted last, once the link rows that point at them are
					// gone.
					NarzedziaBaza.KwerendaWykonaj(kolekcja, "DELETE FROM RaportKasowy WHERE Id in (select Id from RaportKasowy where RejestrKasowyId="+ Id +")");
					NarzedziaBaza.KwerendaWykonaj(kolekcja, "DELETE FROM RejestrKasowy WHERE Id="+ Id);
				}
				catch (Exception Error)
				{
                    UzytkownikAddLog.Error(Error);
                    FormKontrolkaUser.Show("Operacja usunięcia nie została wykonana poprawnie. Wystąpiły problemy podczas usuwania rejestru kasowego.");
                    return;
				}
			}

			try
			{
                // Grid errors here are only logged, because the database delete has already run.
                GridView widok = (GridView)Lista.FocusedView;
                widok.DeleteSelectedRows();
                
				if(widok.RowCount!=0)
				{
					if(widok.FocusedRowHandle!=0)
					{
						widok.FocusedRowHandle=0;
					}
					else
					{
						// When focus is already on row 0, it moves to 1 and back so that a focus
						// change still happens.
						widok.FocusedRowHandle=1;
						widok.FocusedRowHandle=0;
					}
				}
			}
			catch(Exception Error)
			{
                UzytkownikAddLog.Error(Error);
            }
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dane.Reload();
        }

        private void MenuEksportuj_Optima_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Passes a null event argument, which PrzyciskModyfikuj_ItemClick never reads.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
			if(Lista.FocusedView!=WidokListy) return;
			
			PrzyciskModyfikuj_ItemClick(PaskiNarzedzi, null);
        }

        /// <summary>
        /// Only NumerObcy uses this handler. Convert.ToString turns a null value into "". Equal
        /// processed numbers compare as 0, leaving their order to the grid.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
			if(e.Column.FieldName!="NumerObcy") return;

            string wl_numer1 = Obroty.NumerBez(Convert.ToString(e.Value1)),
                wl_numer2 = Obroty.NumerBez(Convert.ToString(e.Value2));

			if(Obroty.Sortuj_NrPaliwowe) { wl_numer1=Obroty.Sortuj_NrPaliwowe_Skroc(wl_numer1); wl_numer2=Obroty.Sortuj_NrPaliwowe_Skroc(wl_numer2); }
            
			e.Handled=true;
            e.Result = string.Compare(wl_numer1, wl_numer2, StringComparison.OrdinalIgnoreCase);
		}

        private void MenuSpecjalne_WyczyscRaport_ItemClick(object sender, ItemClickEventArgs e)
        {
			// The menu item's only action is this call.
			Szukaj.Czas_Kolejka();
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
        /// Dane's ObjectType is RaportKasowy and it is the grid's DataSource. Both views are
        /// non-editable, and WidokListy carries the custom sort and double-click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy_Pozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataWpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypWpisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolKasy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerObcy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOtwarcia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZamkniecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolNumeracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerKolejny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeriaNumeracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_Optima = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSpecjalne = new DevExpress.XtraBars.BarSubItem();
            this.MenuSpecjalne_WyczyscRaport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Pozycje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            this.SuspendLayout();
            // 
            // Dane
            // 
            this.Dane.ObjectType = typeof(RaportKasowy);
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Location = new System.Drawing.Point(0, 24);
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(884, 537);
            this.Lista.TabIndex = 0;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WidokListy_Pozycje,
            this.WidokListy});
            // 
            // WidokListy_Pozycje
            // 
            this.WidokListy_Pozycje.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataWpisu,
            this.colNumerZapisu,
            this.gridColumn1,
            this.colKwota,
            this.colTypWpisu,
            this.colTypPlatnosci});
            this.WidokListy_Pozycje.GridControl = this.Lista;
            this.WidokListy_Pozycje.Name = "WidokListy_Pozycje";
            this.WidokListy_Pozycje.OptionsBehavior.Editable = false;
            this.WidokListy_Pozycje.OptionsView.ShowGroupPanel = false;
            // 
            // colDataWpisu
            // 
            this.colDataWpisu.Caption = "Data wpisu";
            this.colDataWpisu.FieldName = "DataWpisu";
            this.colDataWpisu.Name = "colDataWpisu";
            this.colDataWpisu.Visible = true;
            this.colDataWpisu.VisibleIndex = 0;
            // 
            // colNumerZapisu
            // 
            this.colNumerZapisu.Caption = "Numer zapisu";
            this.colNumerZapisu.FieldName = "NumerZapisu";
            this.colNumerZapisu.Name = "colNumerZapisu";
            this.colNumerZapisu.Visible = true;
            this.colNumerZapisu.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Symbol dokumentu";
            this.gridColumn1.FieldName = "SymbolDokumentu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // colKwota
            // 
            this.colKwota.Caption = "Kwota";
            this.colKwota.DisplayFormat.FormatString = "0.00";
            this.colKwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKwota.FieldName = "Kwota";
            this.colKwota.Name = "colKwota";
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 3;
            // 
            // colTypWpisu
            // 
            this.colTypWpisu.Caption = "Typ wpisu";
            this.colTypWpisu.FieldName = "TypWpisu_Opis";
            this.colTypWpisu.Name = "colTypWpisu";
            this.colTypWpisu.Visible = true;
            this.colTypWpisu.VisibleIndex = 4;
            // 
            // colTypPlatnosci
            // 
            this.colTypPlatnosci.Caption = "Typ płatności";
            this.colTypPlatnosci.FieldName = "TypPlatnosci_Opis";
            this.colTypPlatnosci.Name = "colTypPlatnosci";
            this.colTypPlatnosci.Visible = true;
            this.colTypPlatnosci.VisibleIndex = 5;
            // 
            // WidokListy
            // 
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumer,
            this.colSymbolKasy,
            this.colNumerObcy,
            this.colDataOtwarcia,
            this.colDataZamkniecia,
            this.colSymbolNumeracji,
            this.colNumerKolejny,
            this.colSeriaNumeracji});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.OptionsView.ShowGroupPanel = false;
            this.WidokListy.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.WidokListy_CustomColumnSort);
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            // 
            // colNumer
            // 
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            // 
            // colSymbolKasy
            // 
            this.colSymbolKasy.Caption = "Symbol kasy";
            this.colSymbolKasy.FieldName = "SymbolKasy";
            this.colSymbolKasy.Name = "colSymbolKasy";
            this.colSymbolKasy.Visible = true;
            this.colSymbolKasy.VisibleIndex = 1;
            // 
            // colNumerObcy
            // 
            this.colNumerObcy.Caption = "Numer obcy";
            this.colNumerObcy.FieldName = "NumerObcy";
            this.colNumerObcy.Name = "colNumerObcy";
            this.colNumerObcy.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colNumerObcy.Visible = true;
            this.colNumerObcy.VisibleIndex = 2;
            // 
            // colDataOtwarcia
            // 
            this.colDataOtwarcia.Caption = "Data otwarcia";
            this.colDataOtwarcia.FieldName = "DataOtwarcia";
            this.colDataOtwarcia.Name = "colDataOtwarcia";
            this.colDataOtwarcia.Visible = true;
            this.colDataOtwarcia.VisibleIndex = 3;
            // 
            // colDataZamkniecia
            // 
            this.colDataZamkniecia.Caption = "Data zamknięcia";
            this.colDataZamkniecia.FieldName = "DataZamkniecia";
            this.colDataZamkniecia.Name = "colDataZamkniecia";
            this.colDataZamkniecia.Visible = true;
            this.colDataZamkniecia.VisibleIndex = 4;
            // 
            // colSymbolNumeracji
            // 
            this.colSymbolNumeracji.Caption = "Symbol numeracji";
            this.colSymbolNumeracji.FieldName = "SymbolNumeracji";
            this.colSymbolNumeracji.Name = "colSymbolNumeracji";
            this.colSymbolNumeracji.Visible = true;
            this.colSymbolNumeracji.VisibleIndex = 5;
            // 
            // colNumerKolejny
            // 
            this.colNumerKolejny.Caption = "Numer kolejny";
            this.colNumerKolejny.FieldName = "NumerKolejny";
            this.colNumerKolejny.Name = "colNumerKolejny";
            this.colNumerKolejny.Visible = true;
            this.colNumerKolejny.VisibleIndex = 6;
            // 
            // colSeriaNumeracji
            // 
            this.colSeriaNumeracji.Caption = "Seria numeracji";
            this.colSeriaNumeracji.FieldName = "SeriaNumeracji";
            this.colSeriaNumeracji.Name = "colSeriaNumeracji";
            this.colSeriaNumeracji.Visible = true;
            this.colSeriaNumeracji.VisibleIndex = 7;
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
            this.MenuEksportuj_Optima,
            this.MenuSpecjalne,
            this.MenuSpecjalne_WyczyscRaport});
            this.PaskiNarzedzi.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne)});
            this.bar1.Text = "Menu";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_Optima)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_Optima
            // 
            this.MenuEksportuj_Optima.Caption = "Comarch Optima";
            this.MenuEksportuj_Optima.Id = 5;
            this.MenuEksportuj_Optima.Name = "MenuEksportuj_Optima";
            this.MenuEksportuj_Optima.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_Optima_ItemClick);
            // 
            // MenuSpecjalne
            // 
            this.MenuSpecjalne.Caption = "Specjalne";
            this.MenuSpecjalne.Id = 6;
            this.MenuSpecjalne.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSpecjalne_WyczyscRaport)});
            this.MenuSpecjalne.Name = "MenuSpecjalne";
            // 
            // MenuSpecjalne_WyczyscRaport
            // 
            this.MenuSpecjalne_WyczyscRaport.Caption = "Wyczyść raport";
            this.MenuSpecjalne_WyczyscRaport.Id = 7;
            this.MenuSpecjalne_WyczyscRaport.Name = "MenuSpecjalne_WyczyscRaport";
            this.MenuSpecjalne_WyczyscRaport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_WyczyscRaport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlTop.Size = new System.Drawing.Size(884, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Size = new System.Drawing.Size(884, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 537);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(884, 24);
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 537);
            // 
            // RaportyKasowe_Okno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RaportyKasowe_Okno";
            this.Text = "Raporty kasowe";
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy_Pozycje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
