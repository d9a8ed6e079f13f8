/*
 * Sums a date range's equipment intake lines per equipment name and waste code, optionally limited
 * to one warehouse. When the form is first shown it fills the warehouse list and presets the
 * range. The refresh button then loads the period's lines through Sesja.Instancja, filters and
 * groups them in memory, and binds the totals to the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;
using System.Linq;

namespace Allemex.Odpady.Raporty
{
	public class PZSprzet_Zakupy : XtraForm
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraGrid.GridControl Lista;

		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

		private DevExpress.Xpo.XPView Dane;

		private DevExpress.XtraBars.BarManager PaskiNarzedzi;

		private DevExpress.XtraBars.Bar bar1;

		private DevExpress.XtraBars.BarEditItem DataOd;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

		private DevExpress.XtraBars.BarEditItem DataDo;

		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

		private DevExpress.XtraBars.BarDockControl barDockControlTop;

		private DevExpress.XtraBars.BarDockControl barDockControlBottom;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;

		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;

		private DevExpress.XtraGrid.Columns.GridColumn colNazwaSprzetu;

		private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;

		private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;

		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;

		private DevExpress.XtraBars.BarSubItem MenuDrukowanie;

		private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_Drukuj;

		private DevExpress.XtraBars.BarButtonItem MenuDrukowanie_PodgladWydruku;

		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;

		private DevExpress.XtraBars.BarEditItem edtMagazyn;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		public PZSprzet_Zakupy()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Shown is raised once per form, so the warehouse names are added to the list a single
		/// time.
		/// </summary>
		private void PZSprzet_Zakupy_Shown(object sender, EventArgs e)
		{
			// The stores by name, and the period from the month's first day to today.
			repositoryItemComboBox1.Items.AddRange(new DevExpress.Xpo.XPQuery<Magazyn>(Sesja.Instancja).Select(m => m.NazwaMagazynu).ToArray());
			DataOd.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			DataDo.EditValue = DateTime.Today;
		}

		private void MenuDrukowanie_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.Print();
		}

		private void MenuDrukowanie_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		    Lista.ShowPrintPreview();
		}

		/// <summary>
		/// The period's equipment intake lines (of the named warehouse, when one is given) summed per
		/// equipment name and waste code; the footer sums mass and net value.
		/// </summary>
		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Od is midnight of the start day and Do is midnight after the end day, so documents
			// issued at any time on the end day count.
			DateTime Od = Convert.ToDateTime(DataOd.EditValue).Date, Do = Convert.ToDateTime(DataDo.EditValue).Date.AddDays(1);
			// Convert.ToString turns an empty choice into an empty string, which the filter below
			// reads as every warehouse.
			string NazwaMagazynu = Convert.ToString(edtMagazyn.EditValue);
			// The warehouse test runs after ToList because ?. cannot appear in the database query.
			// When a name is set, lines whose document has no warehouse drop out. Grouping
			// compares the name and code pair by value: two lines with the same device and code
			// and masses of 10 and 15 become one row whose IloscTowaru, shown under Ilość, is 25.
			Lista.DataSource = new DevExpress.Xpo.XPQuery<PZSprzetPozycja>(Sesja.Instancja).Where(p => p.Dokument.DataWystawienia >= Od && p.Dokument.DataWystawienia < Do).ToList()
				.Where(p => NazwaMagazynu == "" || p.Dokument.Magazyn?.NazwaMagazynu == NazwaMagazynu)
				.GroupBy(p => new { p.NazwaSprzetu, p.KodOdpadu })
				.Select(g => new { g.Key.NazwaSprzetu, g.Key.KodOdpadu, IloscTowaru = g.Sum(p => p.Masa), WartoscNetto = g.Sum(p => p.WartoscNetto) }).ToList();
		}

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
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemComboBox1, this.repositoryItemTextEdit1 });
			this.bar1.AddItem(this.DataOd = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit1) { Caption = "Od:", EditWidth = 100 });
			this.bar1.AddItem(this.DataDo = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemDateEdit2) { Caption = "Do:", EditWidth = 100 });
			this.bar1.AddItem(this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Odśwież"));
			this.bar1.AddItem(this.MenuDrukowanie = new DevExpress.XtraBars.BarSubItem(this.PaskiNarzedzi, "Drukuj"));
			this.MenuDrukowanie.AddItem(this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Drukuj"));
			this.MenuDrukowanie.AddItem(this.MenuDrukowanie_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem(this.PaskiNarzedzi, "Podgląd wydruku"));
			this.bar1.AddItem(this.edtMagazyn = new DevExpress.XtraBars.BarEditItem(this.PaskiNarzedzi, this.repositoryItemComboBox1) { Caption = "Magazyn:", EditWidth = 100 });
			this.Lista = new DevExpress.XtraGrid.GridControl { Dock = System.Windows.Forms.DockStyle.Fill };
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { GridControl = this.Lista };
			this.Lista.MainView = this.WidokListy;
			this.WidokListy.OptionsView.ShowFooter = true;
			this.colNazwaSprzetu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "NazwaSprzetu", Caption = "Nazwa sprzętu", Visible = true };
			this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "KodOdpadu", Caption = "Kod odpadu", Visible = true };
			this.colIloscTowaru = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IloscTowaru", Caption = "Ilość", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
			this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WartoscNetto", Caption = "Wartość netto", Visible = true, SummaryItem = { SummaryType = DevExpress.Data.SummaryItemType.Sum } };
			this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwaSprzetu, this.colKodOdpadu, this.colIloscTowaru, this.colWartoscNetto });
			this.Shown += this.PZSprzet_Zakupy_Shown;
			this.MenuDrukowanie_Drukuj.ItemClick += this.MenuDrukowanie_Drukuj_ItemClick;
			this.MenuDrukowanie_PodgladWydruku.ItemClick += this.MenuDrukowanie_PodgladWydruku_ItemClick;
			this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
			this.Controls.Add(this.Lista);
			this.Name = "PZSprzet_Zakupy";
			this.Text = "PZ sprzętu - zakupy";
		}
		#endregion
	}
}
