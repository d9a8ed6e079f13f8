using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
	/// <summary>
	/// Form listing purchases for a date range with mass, unit, unit price and net value, using a
	/// custom grid summary.
	/// </summary>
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

		/// <summary>
		/// Projected read-only rows. Columns refer to the view's property names, not to persistent
		/// class members.
		/// </summary>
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

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Custom summaries are raised by the grid in start, per-row and finalize stages. Any
		/// totals here must be reset at the start stage, or a recalculation adds onto the previous
		/// sum.
		/// </summary>
		private void WidokListy_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
		}

		/// <summary>
		/// Load runs before the form is first shown. FormClosing runs before disposal, so settings
		/// saved there can still read the editor values.
		/// </summary>
		private void Raporty_FPOM_ZakupyData_Load(object sender, EventArgs e)
		{
		}

		private void Raporty_FPOM_ZakupyData_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Designer components are released only when disposing explicitly. The base Dispose always
		/// runs last.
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
		}
		#endregion
	}
}
