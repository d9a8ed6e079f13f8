using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
	/// <summary>
	/// Form listing intake protocols whose codes do not match, with refresh, correction, print,
	/// preview and export to XLS and PDF.
	/// </summary>
	public class ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;


		public ProtokolPrzyjeciaSprzetu_NiezgodnosciKodow()
		{
			InitializeComponent();
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Podglad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		
		/// <summary>
		/// Correction action for the selected protocol. It should be followed by a refresh so the
		/// grid does not show rows that no longer mismatch.
		/// </summary>
		private void Przycisk_Popraw_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// components can be null when the designer added no container-owned parts, hence the
		/// check. The base Dispose must still run in every case.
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
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		/// <summary>
		/// Grid rows come from this XPO collection. Columns bind by property name, so each col*
		/// field depends on a matching persistent member.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colNumer;
		private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerKwituWagowego;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerZlecenia;
		private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjnySamochodu;
		private DevExpress.XtraGrid.Columns.GridColumn colMasa;
		private DevExpress.XtraGrid.Columns.GridColumn colMiesiacRozliczenia;
		/// <summary>
		/// Settlement month and year are separate columns, so sorting and grouping treat them as
		/// two independent keys.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colRokRozliczenia;
		private DevExpress.XtraGrid.Columns.GridColumn colEkoMaster;
		private DevExpress.XtraGrid.Columns.GridColumn colPrzyjecieZbierajacy;
		private DevExpress.XtraBars.BarSubItem MenuDrukuj;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
		private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		/// <summary>
		/// XLS and PDF export go through separate handlers. A format change has to be made in both.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
		private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Popraw;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
        }
		#endregion
	}
}
