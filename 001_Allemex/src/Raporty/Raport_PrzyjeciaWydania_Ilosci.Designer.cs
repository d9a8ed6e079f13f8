using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Allemex.Raporty
{
	public partial class Raport_PrzyjeciaWydania_Ilosci : DevExpress.XtraEditors.XtraForm
	{
		private IContainer components;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarEditItem DataOd;
		private RepositoryItemDateEdit repositoryItemDateEdit1;
		private BarEditItem DataDo;
		private RepositoryItemDateEdit repositoryItemDateEdit2;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private GridControl Lista;
		private GridView WidokListy;
		private GridColumn NazwaTowaru;
		private GridColumn KodOdpadu;
		private GridColumn Jednostka;
		private GridColumn Przyjeto;
		private GridColumn Wydano;
		private GridColumn Stan;
		private BarSubItem MenuEksportuj;
		private BarSubItem MenuDrukuj;
		private BarButtonItem MenuDrukuj_PodgladWydruku;
		private BarButtonItem MenuDrukuj_Drukuj;
		private GridColumn GrupaTowaru;
		private RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private LayoutControl layoutControl1;
		private SimpleButton PrzyciskOdswiez;
		private ComboBoxEdit cmb_WybierzMagazyn;
		private CheckEdit chk_BezPodzialuNaMagazyn;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem4;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.PaskiNarzedzi = new BarManager(this.components);
			this.bar1 = new Bar();
			this.DataOd = new BarEditItem();
			this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
			this.DataDo = new BarEditItem();
			this.repositoryItemDateEdit2 = new RepositoryItemDateEdit();
			this.MenuEksportuj = new BarSubItem();
			this.MenuDrukuj = new BarSubItem();
			this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
			this.MenuDrukuj_Drukuj = new BarButtonItem();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
			this.Lista = new GridControl();
			this.WidokListy = new GridView();
			this.NazwaTowaru = new GridColumn();
			this.GrupaTowaru = new GridColumn();
			this.KodOdpadu = new GridColumn();
			this.Jednostka = new GridColumn();
			this.Przyjeto = new GridColumn();
			this.Wydano = new GridColumn();
			this.Stan = new GridColumn();
			this.layoutControl1 = new LayoutControl();
			this.PrzyciskOdswiez = new SimpleButton();
			this.cmb_WybierzMagazyn = new ComboBoxEdit();
			this.chk_BezPodzialuNaMagazyn = new CheckEdit();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)this.PaskiNarzedzi).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).BeginInit();
			((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
			((ISupportInitialize)this.Lista).BeginInit();
			((ISupportInitialize)this.WidokListy).BeginInit();
			((ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)this.cmb_WybierzMagazyn.Properties).BeginInit();
			((ISupportInitialize)this.chk_BezPodzialuNaMagazyn.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.layoutControlItem4).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			this.SuspendLayout();

			this.PaskiNarzedzi.Bars.AddRange(new Bar[]
			{
				this.bar1
			});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Items.AddRange(new BarItem[]
			{
				this.DataOd,
				this.DataDo,
				this.MenuEksportuj,
				this.MenuDrukuj,
				this.MenuDrukuj_PodgladWydruku,
				this.MenuDrukuj_Drukuj
			});
			this.PaskiNarzedzi.MaxItemId = 6;
			this.PaskiNarzedzi.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemDateEdit1,
				this.repositoryItemDateEdit2
			});

			this.bar1.BarName = "Narzędzia";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.DataOd),
				new LinkPersistInfo(this.DataDo),
				new LinkPersistInfo(this.MenuEksportuj),
				new LinkPersistInfo(this.MenuDrukuj)
			});
			this.bar1.Text = "Narzędzia";

			this.DataOd.Caption = "Od";
			this.DataOd.Edit = this.repositoryItemDateEdit1;
			this.DataOd.EditWidth = 100;
			this.DataOd.Id = 0;
			this.DataOd.Name = "DataOd";

			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";

			this.DataDo.Caption = "Do";
			this.DataDo.Edit = this.repositoryItemDateEdit2;
			this.DataDo.EditWidth = 100;
			this.DataDo.Id = 1;
			this.DataDo.Name = "DataDo";

			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";

			this.MenuEksportuj.Caption = "Eksportuj";
			this.MenuEksportuj.Id = 2;
			this.MenuEksportuj.Name = "MenuEksportuj";

			this.MenuDrukuj.Caption = "Drukuj";
			this.MenuDrukuj.Id = 3;
			this.MenuDrukuj.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.MenuDrukuj_PodgladWydruku),
				new LinkPersistInfo(this.MenuDrukuj_Drukuj)
			});
			this.MenuDrukuj.Name = "MenuDrukuj";

			this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
			this.MenuDrukuj_PodgladWydruku.Id = 4;
			this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
			this.MenuDrukuj_PodgladWydruku.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);

			this.MenuDrukuj_Drukuj.Caption = "Drukuj";
			this.MenuDrukuj_Drukuj.Id = 5;
			this.MenuDrukuj_Drukuj.Name = "MenuDrukuj_Drukuj";
			this.MenuDrukuj_Drukuj.ItemClick += new ItemClickEventHandler(this.MenuDrukuj_Drukuj_ItemClick);

			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Manager = this.PaskiNarzedzi;

			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Manager = this.PaskiNarzedzi;

			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Manager = this.PaskiNarzedzi;

			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Manager = this.PaskiNarzedzi;

			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";

			this.Lista.MainView = this.WidokListy;
			this.Lista.MenuManager = this.PaskiNarzedzi;
			this.Lista.Name = "Lista";
			this.Lista.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemCheckEdit1
			});
			this.Lista.ViewCollection.AddRange(new BaseView[]
			{
				this.WidokListy
			});

			this.WidokListy.Columns.AddRange(new GridColumn[]
			{
				this.NazwaTowaru,
				this.GrupaTowaru,
				this.KodOdpadu,
				this.Jednostka,
				this.Przyjeto,
				this.Wydano,
				this.Stan
			});
			this.WidokListy.GridControl = this.Lista;
			this.WidokListy.Name = "WidokListy";
			this.WidokListy.OptionsBehavior.Editable = false;
			this.WidokListy.OptionsView.ShowGroupPanel = false;

			this.NazwaTowaru.Caption = "Nazwa towaru";
			this.NazwaTowaru.FieldName = "NazwaTowaru";
			this.NazwaTowaru.Name = "NazwaTowaru";
			this.NazwaTowaru.Visible = true;
			this.NazwaTowaru.VisibleIndex = 0;

			this.GrupaTowaru.Caption = "Grupa";
			this.GrupaTowaru.FieldName = "Grupa";
			this.GrupaTowaru.Name = "GrupaTowaru";
			this.GrupaTowaru.Visible = true;
			this.GrupaTowaru.VisibleIndex = 1;

			this.KodOdpadu.Caption = "Kod odpadu";
			this.KodOdpadu.FieldName = "KodOdpadu";
			this.KodOdpadu.Name = "KodOdpadu";
			this.KodOdpadu.Visible = true;
			this.KodOdpadu.VisibleIndex = 2;

			this.Jednostka.Caption = "Jednostka";
			this.Jednostka.FieldName = "Jednostka";
			this.Jednostka.Name = "Jednostka";
			this.Jednostka.Visible = true;
			this.Jednostka.VisibleIndex = 3;

			this.Przyjeto.Caption = "Przyjęto";
			this.Przyjeto.FieldName = "Przyjeto";
			this.Przyjeto.Name = "Przyjeto";
			this.Przyjeto.Visible = true;
			this.Przyjeto.VisibleIndex = 4;

			this.Wydano.Caption = "Wydano";
			this.Wydano.FieldName = "Wydano";
			this.Wydano.Name = "Wydano";
			this.Wydano.Visible = true;
			this.Wydano.VisibleIndex = 5;

			this.Stan.Caption = "Stan";
			this.Stan.FieldName = "Stan";
			this.Stan.Name = "Stan";
			this.Stan.Visible = true;
			this.Stan.VisibleIndex = 6;

			this.layoutControl1.Controls.Add(this.cmb_WybierzMagazyn);
			this.layoutControl1.Controls.Add(this.chk_BezPodzialuNaMagazyn);
			this.layoutControl1.Controls.Add(this.PrzyciskOdswiez);
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControl1.Dock = DockStyle.Fill;
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;

			this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
			this.PrzyciskOdswiez.StyleController = this.layoutControl1;
			this.PrzyciskOdswiez.Text = "Odśwież";
			this.PrzyciskOdswiez.Click += new EventHandler(this.PrzyciskOdswiez_Click);

			this.cmb_WybierzMagazyn.Name = "cmb_WybierzMagazyn";
			this.cmb_WybierzMagazyn.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmb_WybierzMagazyn.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cmb_WybierzMagazyn.StyleController = this.layoutControl1;

			this.chk_BezPodzialuNaMagazyn.Name = "chk_BezPodzialuNaMagazyn";
			this.chk_BezPodzialuNaMagazyn.Properties.Caption = "Bez podziału na magazyny";
			this.chk_BezPodzialuNaMagazyn.StyleController = this.layoutControl1;
			this.chk_BezPodzialuNaMagazyn.CheckedChanged += new EventHandler(this.chk_BezPodzialuNaMagazyn_CheckedChanged);

			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
			{
				this.layoutControlItem3,
				this.layoutControlItem4,
				this.layoutControlItem2,
				this.emptySpaceItem1,
				this.layoutControlItem1
			});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;

			this.layoutControlItem3.Control = this.cmb_WybierzMagazyn;
			this.layoutControlItem3.Location = new Point(0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new Size(380, 26);
			this.layoutControlItem3.Text = "Magazyn";

			this.layoutControlItem4.Control = this.chk_BezPodzialuNaMagazyn;
			this.layoutControlItem4.Location = new Point(380, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new Size(200, 26);
			this.layoutControlItem4.TextVisible = false;

			this.layoutControlItem2.Control = this.PrzyciskOdswiez;
			this.layoutControlItem2.Location = new Point(580, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new Size(100, 26);
			this.layoutControlItem2.TextVisible = false;

			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(680, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new Size(300, 26);

			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Location = new Point(0, 26);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new Size(980, 520);
			this.layoutControlItem1.TextVisible = false;

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1000, 600);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Raport_PrzyjeciaWydania_Ilosci";
			this.Text = "Raport z przyjęć i wydań";
			this.Load += new EventHandler(this.Raport_PrzyjeciaWydania_Ilosci_Load);
			((ISupportInitialize)this.PaskiNarzedzi).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemDateEdit2).EndInit();
			((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
			((ISupportInitialize)this.Lista).EndInit();
			((ISupportInitialize)this.WidokListy).EndInit();
			((ISupportInitialize)this.cmb_WybierzMagazyn.Properties).EndInit();
			((ISupportInitialize)this.chk_BezPodzialuNaMagazyn.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroup1).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.layoutControlItem4).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			((ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
