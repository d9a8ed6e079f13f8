using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
namespace Allemex.Dodatki.Slowniki
{
	partial class StanowiskoRobocze_Lista
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private XPCollection Dane;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private EmptySpaceItem Kontener_Pusty;
		private SimpleButton Przycisk_OK;
		private SimpleButton Przycisk_Anuluj;
		private LayoutControlItem Kontener_OK;
		private LayoutControlItem Kontener_Anuluj;
		private BarButtonItem Przycisk_Odswiez;
		private BarButtonItem Przycisk_Dodaj;
		private BarButtonItem Przycisk_Modyfikuj;
		private BarButtonItem Przycisk_Usun;
		private GridControl Lista;
		private GridView WidokListy;
		private LayoutControlItem layoutControlItem3;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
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
