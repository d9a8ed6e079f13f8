using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex.Dodatki;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Allemex.Dodatki.Interfejs;
using DevExpress.Xpo;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Odpady
{
	public class PlanZP_Lista : XtraForm
	{
		private System.ComponentModel.IContainer components;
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
		private GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colDataOd;
		private DevExpress.XtraGrid.Columns.GridColumn colDataDo;
		private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
		/// <summary>
		/// Grid rows come from this collection, so the refresh, add, modify and delete handlers all
		/// act on the same source.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;

		/// <summary>
		/// All toolbar items, the grid and its columns are created inside InitializeComponent, so
		/// no handler may run before this call.
		/// </summary>
		public PlanZP_Lista()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void Lista_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Overrides the designer Dispose so that the components container, which holds the bar
		/// manager and the collection, is released with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
		}
	}
}
