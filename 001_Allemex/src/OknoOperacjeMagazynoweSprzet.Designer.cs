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
				this.components = new System.ComponentModel.Container();
				this.obrazki = new System.Windows.Forms.ImageList(this.components);
				this.barManager1 = new BarManager(this.components);
				this.bar2 = new Bar();
				this.barSubItem1 = new BarSubItem();
				this.MenuWidok_PokazNieprawidlowe = new BarButtonItem();
				BarButtonItem MenuWidok_PokazPelne = new BarButtonItem();
				BarButtonItem MenuWidok_Zwin = new BarButtonItem();
				BarButtonItem MenuWidok_Rozwin = new BarButtonItem();
				this.layoutControl1 = new LayoutControl();
				this.layoutControlGroup1 = new LayoutControlGroup();
				this.drzewo = new TreeList();
				this.OknoOperacjeMagazynoweSprzet_TypOperacji = new TreeListColumn();
				this.treeListColumn7 = new TreeListColumn();
				this.KolumnaTowar = new TreeListColumn();
				this.treeListColumn6 = new TreeListColumn();
				this.treeListColumn8 = new TreeListColumn();
				this.treeListColumn2 = new TreeListColumn();
				this.OknoOperacjeMagazynoweSprzet_Przyjeto = new TreeListColumn();
				this.KolumnaWydano = new TreeListColumn();
				this.treeListColumn3 = new TreeListColumn();
				this.treeListColumn4 = new TreeListColumn();
				this.treeListColumn1 = new TreeListColumn();
				this.OknoOperacjeMagazynoweSprzet_Id = new TreeListColumn();
				this.PrzyciskZamknij = new SimpleButton();
				this.Przycisk_ZwinWszystko = new SimpleButton();
				this.Przycisk_RozwinWszystko = new SimpleButton();
				this.Przycisk_UsunWydane = new SimpleButton();
				this.Przycisk_PodgladWydruku = new SimpleButton();
				this.Przycisk_OtworzDokument = new SimpleButton();
				this.SuspendLayout();
				this.barManager1.Form = this;
				this.barManager1.Bars.Add(this.bar2);
				this.bar2.BarName = "bar2";
				this.barSubItem1.Caption = "Widok";
				this.MenuWidok_PokazNieprawidlowe.Caption = "Pokaż nieprawidłowe";
				MenuWidok_PokazPelne.Caption = "Pokaż pełne";
				MenuWidok_Zwin.Caption = "Zwiń";
				MenuWidok_Rozwin.Caption = "Rozwiń";
				this.barManager1.Items.Add(this.barSubItem1);
				this.bar2.AddItem(this.barSubItem1);
				foreach (BarItem pozycja in new BarItem[] { MenuWidok_PokazPelne, this.MenuWidok_PokazNieprawidlowe, MenuWidok_Zwin, MenuWidok_Rozwin })
				{
					this.barManager1.Items.Add(pozycja);
					this.barSubItem1.AddItem(pozycja);
				}
				this.OknoOperacjeMagazynoweSprzet_TypOperacji.FieldName = "TypOperacji";
				this.OknoOperacjeMagazynoweSprzet_TypOperacji.Caption = "Operacja";
				this.OknoOperacjeMagazynoweSprzet_TypOperacji.Visible = true;
				this.treeListColumn7.FieldName = "Data";
				this.treeListColumn7.Caption = "Data";
				this.treeListColumn7.Visible = true;
				this.KolumnaTowar.FieldName = "Towar";
				this.KolumnaTowar.Caption = "Towar";
				this.KolumnaTowar.Visible = true;
				this.treeListColumn6.FieldName = "Grupa";
				this.treeListColumn6.Caption = "Grupa";
				this.treeListColumn6.Visible = true;
				this.treeListColumn8.FieldName = "Rodzaj";
				this.treeListColumn8.Caption = "Rodzaj";
				this.treeListColumn8.Visible = true;
				this.treeListColumn2.FieldName = "Cena";
				this.treeListColumn2.Caption = "Cena";
				this.treeListColumn2.Visible = true;
				this.OknoOperacjeMagazynoweSprzet_Przyjeto.FieldName = "Przyjeto";
				this.OknoOperacjeMagazynoweSprzet_Przyjeto.Caption = "Przyjęto";
				this.OknoOperacjeMagazynoweSprzet_Przyjeto.Visible = true;
				this.KolumnaWydano.FieldName = "Wydano";
				this.KolumnaWydano.Caption = "Wydano";
				this.KolumnaWydano.Visible = true;
				this.treeListColumn3.FieldName = "Ilosc";
				this.treeListColumn3.Caption = "Ilość";
				this.treeListColumn3.Visible = true;
				this.treeListColumn4.FieldName = "Dokument";
				this.treeListColumn4.Caption = "Dokument";
				this.treeListColumn4.Visible = true;
				this.treeListColumn1.FieldName = "KodOdpadu";
				this.treeListColumn1.Caption = "Kod odpadu";
				this.treeListColumn1.Visible = true;
				this.OknoOperacjeMagazynoweSprzet_Id.FieldName = "Id";
				this.drzewo.Columns.AddRange(new TreeListColumn[] { this.OknoOperacjeMagazynoweSprzet_TypOperacji, this.treeListColumn7, this.KolumnaTowar, this.treeListColumn6, this.treeListColumn8, this.treeListColumn2, this.OknoOperacjeMagazynoweSprzet_Przyjeto, this.KolumnaWydano, this.treeListColumn3, this.treeListColumn4, this.treeListColumn1, this.OknoOperacjeMagazynoweSprzet_Id });
				this.drzewo.Name = "drzewo";
				this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.layoutControl1.Root = this.layoutControlGroup1;
				this.layoutControlItem2 = new LayoutControlItem(this.layoutControl1, this.drzewo);
				this.layoutControlItem2.TextVisible = false;
				this.PrzyciskZamknij.Name = "PrzyciskZamknij";
				this.PrzyciskZamknij.Text = "Zamknij";
				this.layoutControlItem1 = new LayoutControlItem(this.layoutControl1, this.PrzyciskZamknij);
				this.layoutControlItem1.TextVisible = false;
				this.Przycisk_ZwinWszystko.Name = "Przycisk_ZwinWszystko";
				this.Przycisk_ZwinWszystko.Text = "Zwiń wszystko";
				this.layoutControlItem3 = new LayoutControlItem(this.layoutControl1, this.Przycisk_ZwinWszystko);
				this.layoutControlItem3.TextVisible = false;
				this.Przycisk_RozwinWszystko.Name = "Przycisk_RozwinWszystko";
				this.Przycisk_RozwinWszystko.Text = "Rozwiń wszystko";
				this.layoutControlItem4 = new LayoutControlItem(this.layoutControl1, this.Przycisk_RozwinWszystko);
				this.layoutControlItem4.TextVisible = false;
				this.Przycisk_UsunWydane.Name = "Przycisk_UsunWydane";
				this.Przycisk_UsunWydane.Text = "Usuń wydane";
				this.layoutControlItem5 = new LayoutControlItem(this.layoutControl1, this.Przycisk_UsunWydane);
				this.layoutControlItem5.TextVisible = false;
				this.Przycisk_PodgladWydruku.Name = "Przycisk_PodgladWydruku";
				this.Przycisk_PodgladWydruku.Text = "Podgląd wydruku";
				this.layoutControlItem6 = new LayoutControlItem(this.layoutControl1, this.Przycisk_PodgladWydruku);
				this.layoutControlItem6.TextVisible = false;
				this.Przycisk_OtworzDokument.Name = "Przycisk_OtworzDokument";
				this.Przycisk_OtworzDokument.Text = "Otwórz dokument";
				this.layoutControlItem7 = new LayoutControlItem(this.layoutControl1, this.Przycisk_OtworzDokument);
				this.layoutControlItem7.TextVisible = false;
				this.PrzyciskZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.Controls.Add(this.layoutControl1);
				this.Load += this.OknoOperacjeMagazynoweSprzet_Load;
				this.KeyDown += this.OknoOperacjeMagazynoweSprzet_KeyDown;
				MenuWidok_PokazPelne.ItemClick += this.MenuWidok_PokazPelne_ItemClick;
				MenuWidok_Zwin.ItemClick += this.MenuWidok_Zwin_ItemClick;
				MenuWidok_Rozwin.ItemClick += this.MenuWidok_Rozwin_ItemClick;
				this.MenuWidok_PokazNieprawidlowe.ItemClick += this.MenuWidok_PokazNieprawidlowe_ItemClick;
				this.Przycisk_ZwinWszystko.Click += this.Przycisk_ZwinWszystko_Click;
				this.Przycisk_RozwinWszystko.Click += this.Przycisk_RozwinWszystko_Click;
				this.Przycisk_UsunWydane.Click += this.Przycisk_UsunWydane_Click;
				this.Przycisk_PodgladWydruku.Click += this.Przycisk_PodgladWydruku_Click;
				this.Przycisk_OtworzDokument.Click += this.Przycisk_OtworzDokument_Click;
				this.CancelButton = this.PrzyciskZamknij;
				this.KeyPreview = true;
				this.ClientSize = new System.Drawing.Size(900, 560);
				this.Name = "OknoOperacjeMagazynoweSprzet";
				this.Text = "Operacje magazynowe sprzętu";
				this.ResumeLayout(false);
			}
		   #endregion
		}
	}
}
