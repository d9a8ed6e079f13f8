using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.Xpo;
namespace Allemex.Dodatki.Slowniki
{
	partial class Urzadzenie_Lista
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private SimpleButton Przycisk_Anuluj;
		private SimpleButton Przycisk_Wybierz;
		private EmptySpaceItem Kontener_Pusty;
		private LayoutControlItem Kontener_OK;
		private LayoutControlItem Kontener_Anuluj;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private GridControl Lista;
		private GridView WidokListy;
		private LayoutControlItem layoutControlItem1;
		private XPCollection Dane;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private BarButtonItem Przycisk_Odswiez;
		private BarButtonItem Przycisk_Dodaj;
		private BarButtonItem Przycisk_Modyfikuj;
		private BarButtonItem Przycisk_Usun;
		private BarSubItem MenuEksportuj;
		private DevExpress.XtraGrid.Columns.GridColumn colKosztMH;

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
			this.layoutControl1 = new LayoutControl();
			this.Przycisk_Anuluj = new SimpleButton();
			this.Przycisk_Wybierz = new SimpleButton();
			this.Kontener_OK = new LayoutControlItem();
			this.Kontener_Anuluj = new LayoutControlItem();
			this.PaskiNarzedzi = new BarManager();
			this.bar1 = new Bar();
			this.Lista = new GridControl();
			this.WidokListy = new GridView();
			this.layoutControlItem1 = new LayoutControlItem();
			this.Dane = new XPCollection();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Przycisk_Odswiez = new BarButtonItem();
			this.Przycisk_Dodaj = new BarButtonItem();
			this.Przycisk_Modyfikuj = new BarButtonItem();
			this.Przycisk_Usun = new BarButtonItem();
			this.MenuEksportuj = new BarSubItem();
			this.colKosztMH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SuspendLayout();
			this.layoutControl1.Name = "layoutControl1";
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Text = "Anuluj";
			this.Przycisk_Wybierz.Name = "Przycisk_Wybierz";
			this.Przycisk_Wybierz.Text = "Wybierz";
			this.bar1.BarName = "bar1";
			this.Lista.Name = "Lista";
			this.WidokListy.Name = "WidokListy";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.Visible = true;
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
			this.Przycisk_Dodaj.Caption = "Dodaj";
			this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
			this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
			this.Przycisk_Usun.Name = "Przycisk_Usun";
			this.Przycisk_Usun.Caption = "Usuń";
			this.MenuEksportuj.Name = "MenuEksportuj";
			this.MenuEksportuj.Caption = "Eksportuj";
			this.colKosztMH.Name = "colKosztMH";
			this.colKosztMH.FieldName = "KosztMH";
			this.colKosztMH.Caption = "Koszt MH";
			this.colKosztMH.Visible = true;
			this.Lista.MainView = this.WidokListy;
			this.WidokListy.Columns.Add(this.colNazwa);
			this.WidokListy.Columns.Add(this.colKosztMH);
			this.PaskiNarzedzi.Form = this;
			this.PaskiNarzedzi.Bars.Add(this.bar1);
			this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
			this.bar1.AddItem(this.Przycisk_Odswiez);
			this.PaskiNarzedzi.Items.Add(this.Przycisk_Dodaj);
			this.bar1.AddItem(this.Przycisk_Dodaj);
			this.PaskiNarzedzi.Items.Add(this.Przycisk_Modyfikuj);
			this.bar1.AddItem(this.Przycisk_Modyfikuj);
			this.PaskiNarzedzi.Items.Add(this.Przycisk_Usun);
			this.bar1.AddItem(this.Przycisk_Usun);
			this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
			this.bar1.AddItem(this.MenuEksportuj);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.Kontener_OK.Control = this.Przycisk_Anuluj;
			this.Kontener_OK.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Wybierz);
			this.Kontener_Anuluj.Control = this.Przycisk_Wybierz;
			this.Kontener_Anuluj.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Text = "Lista";
			this.layoutControl1.Root.AddItem(this.layoutControlItem1);
			this.Controls.Add(this.layoutControl1);
			this.Load += new System.EventHandler(this.Urzadzenie_Lista_Load);
			this.Przycisk_Wybierz.Click += this.Przycisk_Wybierz_Click;
			this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
			this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
			this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
			this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
			this.Name = "Urzadzenie_Lista";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
