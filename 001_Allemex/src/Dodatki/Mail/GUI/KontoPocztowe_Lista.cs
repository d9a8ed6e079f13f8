using System;
using Allemex.Dodatki.Mail.Model;

namespace Allemex.Dodatki.Mail.GUI
{
	/// <summary>
	/// Window listing mail accounts in the WidokListy grid over the Dane collection, with add,
	/// modify, delete, refresh, export and import actions on the PaskiNarzedzi toolbar.
	/// </summary>
	public class KontoPocztowe_Lista : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
		private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
		private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
		private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
		private DevExpress.XtraBars.BarManager PaskiNarzedzi;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
		private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
		private DevExpress.XtraBars.BarSubItem MenuEksportuj;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl Lista;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		/// <summary>
		/// XPCollection loads persistent objects through an XPO session, so the rows shown reflect
		/// that session's state.
		/// </summary>
		private DevExpress.Xpo.XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private DevExpress.XtraGrid.Columns.GridColumn colAdresSerwera;
		private DevExpress.XtraGrid.Columns.GridColumn colRodzajSzyfrowania;
		private DevExpress.XtraGrid.Columns.GridColumn colAdresEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaWyswietlana;
		private DevExpress.XtraBars.BarSubItem MenuImportuj;
		private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;

		public KontoPocztowe_Lista()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Account handed in or picked by the caller; null until someone assigns it.
		/// </summary>
		public Allemex.Dodatki.Mail.Model.KontoPocztowe xModel
		{
			get;
			set;
		}

		private void KontoPocztowe_Lista_Load(object sender, EventArgs e)
		{
		}

		private void KontoPocztowe_Lista_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

		private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

		private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}

		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{

		}

		private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer created nothing that needs disposing;
			// without the check Dispose would throw. When disposing is false the call comes from
			// the finalizer, and managed objects must not be touched then.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs on both paths so the form always releases its own window handle and child
			// controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
