/*
 * Lists PlanZP objects from the XPO collection Dane in a read-only grid, with a toolbar to reread
 * the list and to delete the focused plan after a question. The grid is bound to Dane, so
 * Dane.Reload is how every change reaches the screen. The Kontrahent column follows the reference
 * to show the counterparty's name.
 */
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
		private DevExpress.Xpo.XPCollection Dane;

		public PlanZP_Lista()
		{
			InitializeComponent();
		}

		private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Rereads the plans from their session, so changes stored elsewhere show up here.
			Dane.Reload();
		}

		private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only a focused PlanZP can be deleted; with no row focused, the handler returns
			// before asking.
			if (!(WidokListy.GetFocusedRow() is PlanZP plan)) return;
			if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
			// The plan is deleted first and the collection reread afterwards, so the row
			// disappears from the grid.
			plan.Delete();
			Dane.Reload();
		}

		private void Lista_DoubleClick(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Registers the four buttons with the bar manager before placing them on the bar, binds
		/// the grid to Dane and turns off editing in cells.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			PaskiNarzedzi = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar { BarName = "Narzędzia", DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
			barDockControlTop = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Top };
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Bottom };
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Left };
			barDockControlRight = new DevExpress.XtraBars.BarDockControl { Dock = DockStyle.Right };
			PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem { Caption = "Odśwież", Name = "PrzyciskOdswiez" };
			PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem { Caption = "Dodaj", Name = "PrzyciskDodaj" };
			PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem { Caption = "Modyfikuj", Name = "PrzyciskModyfikuj" };
			PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem { Caption = "Usuń", Name = "PrzyciskUsun" };
			Lista = new GridControl { Name = "Lista", Dock = DockStyle.Fill };
			WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "WidokListy" };
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Kontrahent", FieldName = "Kontrahent.Nazwa", Visible = true };
			colDataOd = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Data od", FieldName = "DataOd", Visible = true };
			colDataDo = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Data do", FieldName = "DataDo", Visible = true };
			colKomentarz = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Komentarz", FieldName = "Komentarz", Visible = true };
			Dane = new DevExpress.Xpo.XPCollection(components) { ObjectType = typeof(PlanZP) };

			PaskiNarzedzi.Bars.Add(bar1);
			PaskiNarzedzi.DockControls.AddRange(new DevExpress.XtraBars.BarDockControl[] { barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight });
			foreach (DevExpress.XtraBars.BarDockControl dok in PaskiNarzedzi.DockControls) dok.Manager = PaskiNarzedzi;
			PaskiNarzedzi.Form = this;
			PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun });
			bar1.AddItems(new DevExpress.XtraBars.BarItem[] { PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun });
			PrzyciskOdswiez.ItemClick += PrzyciskOdswiez_ItemClick;
			PrzyciskDodaj.ItemClick += PrzyciskDodaj_ItemClick;
			PrzyciskModyfikuj.ItemClick += PrzyciskModyfikuj_ItemClick;
			PrzyciskUsun.ItemClick += PrzyciskUsun_ItemClick;

			WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, colDataOd, colDataDo, colKomentarz });
			WidokListy.GridControl = Lista;
			WidokListy.OptionsBehavior.Editable = false;
			Lista.MainView = WidokListy;
			Lista.DataSource = Dane;
			Lista.DoubleClick += Lista_DoubleClick;

			ClientSize = new System.Drawing.Size(700, 450);
			Controls.AddRange(new Control[] { Lista, barDockControlLeft, barDockControlRight, barDockControlBottom, barDockControlTop });
			Name = "PlanZP_Lista";
			Text = "Plany zbierania i przetwarzania";
		}
	}
}
