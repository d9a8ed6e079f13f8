/*
 * Lists the equipment intake lines of a date range from two sources, PZSprzetPozycja lines and
 * ZSEiE.PWSprzet_Pozycja lines, in one grid. The constructor presets the range. The refresh button
 * reads both sources through Sesja.Instancja, maps each line to one shared row shape, joins the
 * two lists and sorts them by issue date. The grid columns bind to that shape's member names, and
 * print and preview output the grid as shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
	public class PZSprzetPozycje_Lista : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;

		public PZSprzetPozycje_Lista()
		{
			// InitializeComponent has to run first, because it creates the DataOd and DataDo
			// editors filled in below.
			InitializeComponent();
			// The period from the month's first day to today.
			DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			DataDo.EditValue = DateTime.Today;
		}

		/// <summary>
		/// The equipment intake lines of the period (an order's PZ and Magazyn → PZ Sprzęt) with their
		/// document, contractor and cards; the footer sums mass, quantity and net value.
		/// </summary>
		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Od is the start day at midnight and Do the midnight after the end day, so the
			// half-open test below keeps the whole end day. An end date of 15 March gives Do = 16
			// March 00:00, and a document of 15 March 18:30 passes. An empty editor converts to
			// DateTime.MinValue.
			DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
			// Only the date filter runs in the database query. ToList then loads the lines, so the
			// ?. lookups and the FindObject call, which an expression tree cannot hold, run in
			// memory. Both projections must list the same members with the same types in the same
			// order, hence the typed nulls; otherwise Concat would see two different anonymous
			// types. FindObject runs once for each PWSprzet line and yields a null unit when no
			// Sprzet has that goods code. OrderBy is stable, so on equal dates PZ lines stay ahead
			// of PWSprzet lines.
			Lista.DataSource = new DevExpress.Xpo.XPQuery<PZSprzetPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
				.Select(p => new { p.NazwaSprzetu, p.NumerGrupy, p.NazwaGrupy, p.NumerRodzaju, p.NazwaRodzaju, Masa = (decimal?)p.Masa, Ilosc = (decimal?)null, p.Jednostka, CenaNetto = (decimal?)p.CenaNetto, p.WartoscNetto, p.KodOdpadu, p.RodzajOdpadu, p.ZrodloPochodzenia_Opis,
					Numer_DokumentuPZ = p.Dokument.Numer, NumerKEO = p.KartaEwidencji?.Numer, NumerKEZSEiE = p.KEZSEiE?.Numer, p.Dokument.DataWystawienia, Kontrahent = p.Dokument.Kontrahent?.Nazwa, TypKontrahenta = p.Dokument.Kontrahent?.Typ })
				// The lines of Magazyn → PZ Sprzęt (PWSprzet), under the columns they hold: goods code and group, quantity (not a mass) in
				// the unit of the goods' equipment definition, waste code and kind, value, document.
				.Concat(new DevExpress.Xpo.XPQuery<ZSEiE.PWSprzet_Pozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
				.Select(p => new { NazwaSprzetu = p.KodTowaru, NumerGrupy = (string)null, NazwaGrupy = p.GrupaTowaru, NumerRodzaju = (string)null, NazwaRodzaju = (string)null, Masa = (decimal?)null, Ilosc = (decimal?)p.Ilosc,
					Jednostka = Sesja.Instancja.FindObject<Sprzet>(new DevExpress.Data.Filtering.BinaryOperator("KodTowaru", p.KodTowaru))?.Jednostka, CenaNetto = (decimal?)null, p.WartoscNetto, KodOdpadu = p.RodzajOdpaduOznaczKod, p.RodzajOdpadu, ZrodloPochodzenia_Opis = (string)null,
					Numer_DokumentuPZ = p.Dokument.Numer, NumerKEO = (string)null, NumerKEZSEiE = (string)null, p.Dokument.DataWystawienia, Kontrahent = (string)null, TypKontrahenta = (int?)null }))
				.OrderBy(p => p.DataWystawienia).ToList();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		/// <summary>
		/// Disposes the components container, which owns the toolbar manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta Formularzy Windows
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn NumerGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NumerRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn Masa;
		private DevExpress.XtraGrid.Columns.GridColumn CenaNetto;
		private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;
		private DevExpress.XtraGrid.Columns.GridColumn KodOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn RodzajOdpadu;
		private DevExpress.XtraGrid.Columns.GridColumn ZrodloPochodzenia_Opis;
		private DevExpress.XtraGrid.Columns.GridColumn Numer_DokumentuPZ;
		private DevExpress.XtraGrid.Columns.GridColumn NumerKEO;
		private DevExpress.XtraGrid.Columns.GridColumn NumerKEZSEiE;
		private DevExpress.XtraGrid.Columns.GridColumn DataWystawienia;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn colTypKontrahenta;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        /// <summary>
        /// Column FieldName values must match the member names of the row shape built in the
        /// refresh handler. Masa, WartoscNetto and Ilosc carry footer sums, which show because
        /// ShowFooter is on.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
            this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
            this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
            this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
            this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
            this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
            this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
            this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.OptionsView.ShowFooter = true;
            this.NazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaSprzetu", Caption = "Nazwa sprzętu", Visible = true };
            this.NumerGrupy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerGrupy", Caption = "Numer grupy", Visible = true };
            this.NazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaGrupy", Caption = "Nazwa grupy", Visible = true };
            this.NumerRodzaju = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerRodzaju", Caption = "Numer rodzaju", Visible = true };
            this.NazwaRodzaju = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaRodzaju", Caption = "Nazwa rodzaju", Visible = true };
            this.Masa = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Masa", Caption = "Masa", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.CenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true };
            this.WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.KodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
            this.RodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RodzajOdpadu", Caption = "Rodzaj odpadu", Visible = true };
            this.ZrodloPochodzenia_Opis = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ZrodloPochodzenia_Opis", Caption = "Źródło pochodzenia", Visible = true };
            this.Numer_DokumentuPZ = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Numer_DokumentuPZ", Caption = "Numer dokumentu PZ", Visible = true };
            this.NumerKEO = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerKEO", Caption = "Numer KEO", Visible = true };
            this.NumerKEZSEiE = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NumerKEZSEiE", Caption = "Numer KEZSEiE", Visible = true };
            this.DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
            this.colTypKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TypKontrahenta", Caption = "Typ kontrahenta", Visible = true };
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Ilosc", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true };
            this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { Visible = true };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.NazwaSprzetu, this.NumerGrupy, this.NazwaGrupy, this.NumerRodzaju, this.NazwaRodzaju, this.Masa, this.CenaNetto, this.WartoscNetto, this.KodOdpadu, this.RodzajOdpadu, this.ZrodloPochodzenia_Opis, this.Numer_DokumentuPZ, this.NumerKEO, this.NumerKEZSEiE, this.DataWystawienia, this.colKontrahent, this.colTypKontrahenta, this.gridColumn1, this.gridColumn2, this.colJednostka, this.gridColumn3 });
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.Controls.Add(this.Lista);
            this.Name = "PZSprzetPozycje_Lista";
            this.Text = "PZ sprzętu - pozycje";
        }
		#endregion
	}
}
