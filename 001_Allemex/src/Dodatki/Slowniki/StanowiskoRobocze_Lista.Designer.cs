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
			this.Dane = new XPCollection();
			this.PaskiNarzedzi = new BarManager();
			this.bar1 = new Bar();
			this.layoutControl1 = new LayoutControl();
			this.Przycisk_OK = new SimpleButton();
			this.Przycisk_Anuluj = new SimpleButton();
			this.Kontener_OK = new LayoutControlItem();
			this.Kontener_Anuluj = new LayoutControlItem();
			this.Przycisk_Odswiez = new BarButtonItem();
			this.Przycisk_Dodaj = new BarButtonItem();
			this.Przycisk_Modyfikuj = new BarButtonItem();
			this.Przycisk_Usun = new BarButtonItem();
			this.Lista = new GridControl();
			this.WidokListy = new GridView();
			this.layoutControlItem3 = new LayoutControlItem();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SuspendLayout();
			this.bar1.BarName = "bar1";
			this.layoutControl1.Name = "layoutControl1";
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Text = "Anuluj";
			this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
			this.Przycisk_Odswiez.Caption = "Odśwież";
			this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
			this.Przycisk_Dodaj.Caption = "Dodaj";
			this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
			this.Przycisk_Modyfikuj.Caption = "Modyfikuj";
			this.Przycisk_Usun.Name = "Przycisk_Usun";
			this.Przycisk_Usun.Caption = "Usuń";
			this.Lista.Name = "Lista";
			this.WidokListy.Name = "WidokListy";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.Visible = true;
			this.Lista.MainView = this.WidokListy;
			this.WidokListy.Columns.Add(this.colNazwa);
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
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Controls.Add(this.Przycisk_OK);
			this.Kontener_OK.Control = this.Przycisk_OK;
			this.Kontener_OK.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_OK);
			this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
			this.Kontener_Anuluj.Control = this.Przycisk_Anuluj;
			this.Kontener_Anuluj.TextVisible = false;
			this.layoutControl1.Root.AddItem(this.Kontener_Anuluj);
			this.layoutControl1.Controls.Add(this.Lista);
			this.layoutControlItem3.Control = this.Lista;
			this.layoutControlItem3.Text = "Lista";
			this.layoutControl1.Root.AddItem(this.layoutControlItem3);
			this.Controls.Add(this.layoutControl1);
			this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
			this.Przycisk_OK.Click += this.Przycisk_OK_Click;
			this.Load += new System.EventHandler(this.StanowiskoRobocze_Lista_Load);
			this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
			this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
			this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
			this.Name = "StanowiskoRobocze_Lista";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
