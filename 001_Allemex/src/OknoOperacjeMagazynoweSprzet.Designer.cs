using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.ComponentModel;
using System.Data.OleDb;
namespace Allemex
{
	namespace Dodatki
	{
		partial class OknoOperacjeMagazynoweSprzet
		{

			/// <summary>
			/// Required designer variable.
			/// </summary>
			private System.ComponentModel.IContainer components = null;

			private LayoutControl layoutControl1;
			private SimpleButton PrzyciskZamknij;
			private System.Windows.Forms.ImageList obrazki;
			private TreeList drzewo;
			private TreeListColumn OknoOperacjeMagazynoweSprzet_TypOperacji;
			private TreeListColumn treeListColumn7;
			private TreeListColumn treeListColumn6;
			private TreeListColumn KolumnaTowar;
			private TreeListColumn treeListColumn8;
			private TreeListColumn treeListColumn2;
			private TreeListColumn treeListColumn3;
			private TreeListColumn OknoOperacjeMagazynoweSprzet_Przyjeto;
			private LayoutControlGroup layoutControlGroup1;
			private EmptySpaceItem emptySpaceItem2;
			private LayoutControlItem layoutControlItem1;
			private LayoutControlItem layoutControlItem2;
			private TreeListColumn KolumnaWydano;
			private TreeListColumn OknoOperacjeMagazynoweSprzet_Id;
			private SimpleButton Przycisk_ZwinWszystko;
			private LayoutControlItem layoutControlItem3;
			private SimpleButton Przycisk_RozwinWszystko;
			private LayoutControlItem layoutControlItem4;
			private SimpleButton Przycisk_UsunWydane;
			private LayoutControlItem layoutControlItem5;
			private SimpleButton Przycisk_PodgladWydruku;
			private LayoutControlItem layoutControlItem6;
			private SimpleButton Przycisk_OtworzDokument;
			private EmptySpaceItem emptySpaceItem1;
			private LayoutControlItem layoutControlItem7;
			private TreeListColumn treeListColumn4;
			private BarManager barManager1;
			private Bar bar2;
			private BarDockControl barDockControlTop;
			private BarDockControl barDockControlBottom;
			private BarDockControl barDockControlLeft;
			private BarDockControl barDockControlRight;
			private BarSubItem barSubItem1;
			private BarButtonItem MenuWidok_PokazNieprawidlowe;
			private TreeListColumn treeListColumn1;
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
}
