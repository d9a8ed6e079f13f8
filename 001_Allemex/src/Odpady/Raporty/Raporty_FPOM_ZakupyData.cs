/*
 * Lists the FPOM purchase lines of a date range in a grid, one row per line. Load presets the
 * range to the current month so far. The refresh button queries xFPOMPozycja through the session
 * of Konfiguracja.POMObjectSpace rather than Sesja.Instancja, flattens each line with its
 * document's contractor name and binds the date-sorted list to the grid, whose columns bind by
 * member name. Print and preview output the grid as shown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
	public class Raporty_FPOM_ZakupyData : XtraForm
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.BarManager PaskiNarzedzi;

		private DevExpress.XtraBars.Bar bar1;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraBars.BarEditItem DataOd;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

		private DevExpress.XtraBars.BarEditItem DataDo;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;

		private DevExpress.XtraGrid.GridControl Lista;

		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

		private DevExpress.Xpo.XPView Dane;

		private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;

		private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;

		private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;

		private DevExpress.XtraGrid.Columns.GridColumn colProduktOdpadowy;

		private DevExpress.XtraGrid.Columns.GridColumn colMasaOdpadow;

		private DevExpress.XtraBars.BarSubItem MenuEksportuj;

		private DevExpress.XtraBars.BarSubItem MenuDrukuj;

		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

		private DevExpress.XtraGrid.Columns.GridColumn colJednostka;

		private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;

		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;

		public Raporty_FPOM_ZakupyData()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The FPOM purchase lines of the period by date, with their document's contractor; the
		/// footer sums the masses and net values.
		/// </summary>
		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Od is midnight of the start day and Do is midnight after the end day. For a range of
			// 1 to 31 May, Do is 1 June 00:00, so a document of 31 May 23:59 is still taken.
			DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
			// Only the date filter goes to the database. The ?. contractor lookup needs the loaded
			// list and gives a null name when a document has no contractor. The anonymous members
			// must keep the names that the columns' FieldName values expect.
			Lista.DataSource = new DevExpress.Xpo.XPQuery<xFPOMPozycja>(Konfiguracja.POMObjectSpace.Session).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
				.Select(p => new { Kontrahent = p.Dokument.Kontrahent?.Nazwa, p.Dokument.DataWystawienia, p.NazwaTowaru, p.ProduktOdpadowy, p.MasaOdpadow, p.Jednostka, p.CenaNetto, p.WartoscNetto })
				.OrderBy(p => p.DataWystawienia).ToList();
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
		}

		/// <summary>
		/// Runs on Load, after InitializeComponent has created the editors and before the form is
		/// first shown, so the range is set before any refresh.
		/// </summary>
		private void Raporty_FPOM_ZakupyData_Load(object sender, EventArgs e)
		{
			// The period from the month's first day to today.
			DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			DataDo.EditValue = DateTime.Today;
		}

		private void Raporty_FPOM_ZakupyData_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Disposes the components container, which owns the toolbar manager.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta Formularzy Windows
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components) { Form = this };
			this.bar1 = new DevExpress.XtraBars.Bar(this.PaskiNarzedzi, "Narzędzia") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
			this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
			this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
			this.bar1.AddItem(this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
			this.bar1.AddItem(this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Eksportuj"));
			this.bar1.AddItem(this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
			this.MenuDrukuj.AddItem(this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
			this.MenuDrukuj.AddItem(this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
			this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
			this.Lista.MainView = this.WidokListy;
			this.WidokListy.OptionsView.ShowFooter = true;
			this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Kontrahent", Caption = "Kontrahent", Visible = true };
			this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DataWystawienia", Caption = "Data wystawienia", Visible = true };
			this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaTowaru", Caption = "Nazwa towaru", Visible = true };
			this.colProduktOdpadowy = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ProduktOdpadowy", Caption = "Produkt odpadowy", Visible = true };
			this.colMasaOdpadow = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MasaOdpadow", Caption = "Masa odpadów", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
			this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Jednostka", Caption = "Jednostka", Visible = true };
			this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CenaNetto", Caption = "Cena netto", Visible = true };
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKontrahent, this.colDataWystawienia, this.colNazwaTowaru, this.colProduktOdpadowy, this.colMasaOdpadow, this.colJednostka, this.colCenaNetto, this.colWartoscNetto });
			this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
			this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
			this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
			this.WidokListy.CustomSummaryCalculate += this.WidokListy_CustomSummaryCalculate;
			this.Load += this.Raporty_FPOM_ZakupyData_Load;
			this.FormClosing += this.Raporty_FPOM_ZakupyData_FormClosing;
			this.Controls.Add(this.Lista);
			this.Name = "Raporty_FPOM_ZakupyData";
			this.Text = "FPOM - zakupy według dat";
		}
		#endregion
	}
}
