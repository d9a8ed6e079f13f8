using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace Allemex.Akcyza.Slowniki
{
	/// <summary>
	/// Dictionary window listing excise exemption reasons from an XPCollection, with add, modify,
	/// delete and refresh buttons.
	/// </summary>
	public class ZwolnienieOdAkcyzy_ListaOkno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the ZwolnienieOdAkcyzy objects bound to the grid; Odswiez reloads it.
		/// </summary>
		DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;		
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
		private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
		private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_DomyslnyKatalog;
		private System.ComponentModel.IContainer components = null;
		
		public ZwolnienieOdAkcyzy_ListaOkno()
		{
		}

		/// <summary>
		/// Shared reload used by the refresh button and, after changes, by the other actions.
		/// </summary>
		private void Odswiez()
		{
		}
		
		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		/// <summary>
		/// Deleting one reason can clash with a concurrent edit because the class uses optimistic
		/// locking.
		/// </summary>
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		private void MenuSpecjalne_DomyslnyKatalog_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		protected override void Dispose(bool disposing)
		{
		}
		
		private void InitializeComponent()
		{			
		}
	}
}
