using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
	/// <summary>
	/// Form listing intake document items for the date range set by DataOd and DataDo, with print
	/// and preview.
	/// </summary>
	public class PZSprzetPozycje_Lista : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;

		public PZSprzetPozycje_Lista()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// Releases designer components only when disposing explicitly. The base class then
		/// finishes releasing the window.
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
		/// <summary>
		/// Grid columns bind to data members by field name, so renaming a source property breaks
		/// the matching column without a compile error.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn NazwaSprzetu;
		private DevExpress.XtraGrid.Columns.GridColumn NumerGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaGrupy;
		private DevExpress.XtraGrid.Columns.GridColumn NumerRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn NazwaRodzaju;
		private DevExpress.XtraGrid.Columns.GridColumn Masa;
		private DevExpress.XtraGrid.Columns.GridColumn CenaNetto;
		/// <summary>
		/// Net value sits beside unit price and mass. Whatever produces it decides whether it
		/// equals price times mass.
		/// </summary>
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
		/// <summary>
		/// Rows are read through this XPO collection, so the date range has to be applied to it
		/// before a refresh shows filtered data.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn colTypKontrahenta;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		/// <summary>
		/// Start and end of the range. Nothing shown here orders them, so a start after the end is
		/// not rejected here.
		/// </summary>
		private BarEditItem DataOd;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }
		#endregion
	}
}
