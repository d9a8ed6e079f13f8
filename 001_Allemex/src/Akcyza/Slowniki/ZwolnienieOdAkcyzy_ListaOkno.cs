/*
 * Shows every stored ZwolnienieOdAkcyzy record in a grid bound to an XPO collection, with toolbar
 * buttons to refresh, add, rename and delete. Add and modify both go through Edytuj, which asks
 * for a name, saves it and reloads the list. Delete asks for confirmation before removing the
 * focused record.
 */
using DevExpress.Xpo;
using DevExpress.XtraBars;

namespace Allemex.Akcyza.Slowniki
{
	public class ZwolnienieOdAkcyzy_ListaOkno : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Created once by Odswiez and bound to the grid. Its session is also used for new records,
		/// so adding a record depends on Odswiez having run first.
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
			InitializeComponent();
			// Must come after InitializeComponent, because the first Odswiez assigns the
			// collection to Lista, which only exists after that call.
			Odswiez();
		}

		private void Odswiez()
		{
			// The first call creates the collection and binds it to the grid. Later calls reload
			// the same instance, so the grid's binding stays in place.
			if (Dane == null)
				Lista.DataSource = Dane = new XPCollection(typeof(ZwolnienieOdAkcyzy));
			else
				Dane.Reload();
		}
		
		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
		{
			Odswiez();
		}
		
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The new object is created in the collection's session but is not saved here. Edytuj
			// saves it only when a non-blank name is entered.
			Edytuj(new ZwolnienieOdAkcyzy(Dane.Session));
		}

		/// <summary>
		/// The reason has only its name: it is asked for and stored; an empty answer or cancel
		/// stores nothing.
		/// </summary>
		private void Edytuj(ZwolnienieOdAkcyzy Zwolnienie)
		{
			string Nazwa = DevExpress.XtraEditors.XtraInputBox.Show("Nazwa zwolnienia od akcyzy:", Text, Zwolnienie.Nazwa ?? "");
			if (string.IsNullOrWhiteSpace(Nazwa))
				return;
			Zwolnienie.Nazwa = Nazwa;
			Zwolnienie.Save();
			Odswiez();
		}
		
		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Nothing happens when no row is focused or when the focused row is not a
			// ZwolnienieOdAkcyzy.
			if (WidokListy.GetFocusedRow() is ZwolnienieOdAkcyzy Zwolnienie)
				Edytuj(Zwolnienie);
		}
		
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (!(WidokListy.GetFocusedRow() is ZwolnienieOdAkcyzy Zwolnienie)) return;
			if (DevExpress.XtraEditors.XtraMessageBox.Show("Czy na pewno usunąć wskazane zwolnienie?", "Pytanie", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
			Zwolnienie.Delete();
			Odswiez();
		}
		
		private void MenuSpecjalne_DomyslnyKatalog_ItemClick(object sender, ItemClickEventArgs e)
		{
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    var layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
		    var layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		    this.Lista = new DevExpress.XtraGrid.GridControl();
		    this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
		    var kontener_Lista = new DevExpress.XtraLayout.LayoutControlItem();
		    ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
		    layoutControl1.SuspendLayout();
		    this.SuspendLayout();
		    this.Lista.Name = "Lista";
		    this.Lista.MainView = this.WidokListy;
		    this.WidokListy.GridControl = this.Lista;
		    layoutControl1.Controls.Add(this.Lista);
		    layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    layoutControl1.Name = "layoutControl1";
		    layoutControl1.Root = layoutControlGroup1;
		    layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
		    kontener_Lista});
		    layoutControlGroup1.Name = "Root";
		    layoutControlGroup1.TextVisible = false;
		    kontener_Lista.Control = this.Lista;
		    kontener_Lista.Name = "kontener_Lista";
		    kontener_Lista.TextVisible = false;
		    this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
		    this.bar1 = new DevExpress.XtraBars.Bar();
		    this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
		    this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
		    this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
		    this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
		    this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
		    this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
		    this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
		    this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
		    this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
		    this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
		    this.MenuSpecjalne_DomyslnyKatalog = new DevExpress.XtraBars.BarButtonItem();
		    this.PaskiNarzedzi.Bars.Add(this.bar1);
		    this.PaskiNarzedzi.Form = this;
		    this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.barSubItem1, this.MenuSpecjalne_DomyslnyKatalog });
		    this.PaskiNarzedzi.MainMenu = this.bar1;
		    this.bar1.BarName = "Menu";
		    this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
		    this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1) });
		    this.PrzyciskOdswiez.Caption = "Odśwież";
		    this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
		    this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
		    this.PrzyciskDodaj.Caption = "Dodaj";
		    this.PrzyciskDodaj.Name = "PrzyciskDodaj";
		    this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
		    this.PrzyciskModyfikuj.Caption = "Modyfikuj";
		    this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
		    this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
		    this.PrzyciskUsun.Caption = "Usuń";
		    this.PrzyciskUsun.Name = "PrzyciskUsun";
		    this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
		    this.barSubItem1.Caption = "Specjalne";
		    this.barSubItem1.AddItem(this.MenuSpecjalne_DomyslnyKatalog);
		    this.barSubItem1.Name = "barSubItem1";
		    this.MenuSpecjalne_DomyslnyKatalog.Caption = "Domyślny katalog";
		    this.MenuSpecjalne_DomyslnyKatalog.Name = "MenuSpecjalne_DomyslnyKatalog";
		    this.MenuSpecjalne_DomyslnyKatalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSpecjalne_DomyslnyKatalog_ItemClick);
		    this.ClientSize = new System.Drawing.Size(640, 480);
		    this.Controls.Add(layoutControl1);
		    this.Controls.Add(this.barDockControlLeft);
		    this.Controls.Add(this.barDockControlRight);
		    this.Controls.Add(this.barDockControlBottom);
		    this.Controls.Add(this.barDockControlTop);
		    this.Name = "ZwolnienieOdAkcyzy_ListaOkno";
		    this.Text = "Zwolnienia od akcyzy";
		    ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
		    layoutControl1.ResumeLayout(false);
		    this.ResumeLayout(false);
		}
	}
}
