using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System;

namespace Allemex.Odpady.Raporty
{
	/// <summary>
	/// Form summing equipment purchases by name and waste code for a date range and a warehouse
	/// text, shown from an XPView.
	/// </summary>
	public class PZSprzet_Zakupy : XtraForm
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraGrid.GridControl Lista;

		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

		/// <summary>
		/// XPView returns projected, read-only rows, so the grid shows aggregates and not editable
		/// objects.
		/// </summary>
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

		/// <summary>
		/// Warehouse filter entered as free text through a text repository item. Spelling must
		/// match the stored value.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem edtMagazyn;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

		public PZSprzet_Zakupy()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs on Shown, after the form is visible, so any load done here happens once the window
		/// has been drawn.
		/// </summary>
		private void PZSprzet_Zakupy_Shown(object sender, EventArgs e)
		{
		}

		private void MenuDrukowanie_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void MenuDrukowanie_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		/// <summary>
		/// The components field is not initialised at declaration. The null check covers the case
		/// where the designer never creates it.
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
