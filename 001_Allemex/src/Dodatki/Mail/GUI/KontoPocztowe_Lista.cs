/*
 * A Windows Forms list of the mail accounts stored through XPO, shown in a grid bound to the
 * XPCollection Dane. Toolbar items refresh, add, modify, delete and import accounts. Adding and
 * modifying open KontoPocztowe_Okno in a unit of work of its own, and Dane is reloaded only when
 * that editor returns OK. The OK button stores the focused account in xModel and closes with
 * DialogResult.OK, so a caller can use the form as a picker.
 */
using System;
using Allemex.Dodatki.Mail.Model;

namespace Allemex.Dodatki.Mail.GUI
{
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
		/// Grid data source holding every KontoPocztowe of its session; each change path ends in
		/// Dane.Reload so the grid shows what was committed elsewhere.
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
		/// Set only by the OK button; it then holds an object of Dane's session, not of any unit of
		/// work opened by Otworz.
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
			// Requeries the collection so rows added, changed or removed through other sessions
			// become visible.
			Dane.Reload();
		}

		private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Otworz(null);
		}

		private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Does nothing when no row is focused or the focused row is not a KontoPocztowe.
			if (WidokListy.GetFocusedRow() is KontoPocztowe x) Otworz(x);
		}

		private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The pattern test runs first, so the question appears only for a focused account; any
			// answer but Yes leaves the account untouched.
			if (!(WidokListy.GetFocusedRow() is KontoPocztowe x) || DevExpress.XtraEditors.XtraMessageBox.Show("Czy usunąć konto " + x.Nazwa + "?", "Potwierdź", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
			x.Delete();
			Dane.Reload();
		}

		private void WidokListy_DoubleClick(object sender, EventArgs e)
		{
			// Both arguments are unused by the handler, so a double-click acts exactly like the
			// Modify button.
			Przycisk_Modyfikuj_ItemClick(null, null);
		}

		private void Przycisk_OK_Click(object sender, EventArgs e)
		{
			// With no focused row xModel becomes null, yet the dialog still closes with OK.
			xModel = WidokListy.GetFocusedRow() as KontoPocztowe;
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>The accounts of another database: one of the same name as a stored account overwrites it, another is added.</summary>
		private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Reloads only when Importuj returns true; matching uses the account's Nazwa.
			if (ImportZBazy.Importuj<KontoPocztowe>(this, k => k.Nazwa)) Dane.Reload();
		}

		/// <summary>The account editor on a new account (x null) or on x, in a unit of work of its own.</summary>
		private void Otworz(KontoPocztowe x)
		{
			// Edits go through a separate UnitOfWork on the same data layer, so an existing
			// account is reloaded by Id into that unit of work and the grid's own object is not
			// changed. Nothing reaches the store unless the editor commits, and the using blocks
			// dispose the form and then the unit of work, dropping uncommitted edits.
			using (var sesja = new DevExpress.Xpo.UnitOfWork(Dane.Session.DataLayer))
			using (var okno = new KontoPocztowe_Okno { Sesja = sesja, xModel = x == null ? new KontoPocztowe(sesja) : sesja.GetObjectByKey<KontoPocztowe>(x.Id) })
				if (okno.ShowDialog() == System.Windows.Forms.DialogResult.OK) Dane.Reload();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
			this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
			this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
			this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
			this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager();
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Dodaj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Modyfikuj = new DevExpress.XtraBars.BarButtonItem();
			this.Przycisk_Usun = new DevExpress.XtraBars.BarButtonItem();
			this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
			this.Lista = new DevExpress.XtraGrid.GridControl();
			this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.Dane = new DevExpress.Xpo.XPCollection(typeof(KontoPocztowe));
			this.Lista.DataSource = this.Dane;
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAdresSerwera = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRodzajSzyfrowania = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAdresEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
			this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
			this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
			this.SuspendLayout();
			this.layoutControl1.Name = "layoutControl1";
			this.Przycisk_OK.Name = "Przycisk_OK";
			this.Przycisk_OK.Text = "OK";
			this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
			this.Przycisk_Anuluj.Text = "Anuluj";
			this.bar1.BarName = "bar1";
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
			this.Lista.Name = "Lista";
			this.WidokListy.Name = "WidokListy";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Caption = "Nazwa";
			this.colNazwa.Visible = true;
			this.colAdresSerwera.Name = "colAdresSerwera";
			this.colAdresSerwera.FieldName = "AdresSerwera";
			this.colAdresSerwera.Caption = "Adres serwera";
			this.colAdresSerwera.Visible = true;
			this.colRodzajSzyfrowania.Name = "colRodzajSzyfrowania";
			this.colRodzajSzyfrowania.FieldName = "RodzajSzyfrowania";
			this.colRodzajSzyfrowania.Caption = "Rodzaj szyfrowania";
			this.colRodzajSzyfrowania.Visible = true;
			this.colAdresEmail.Name = "colAdresEmail";
			this.colAdresEmail.FieldName = "AdresEmail";
			this.colAdresEmail.Caption = "Adres e-mail";
			this.colAdresEmail.Visible = true;
			this.colNazwaWyswietlana.Name = "colNazwaWyswietlana";
			this.colNazwaWyswietlana.FieldName = "NazwaWyswietlana";
			this.colNazwaWyswietlana.Caption = "Nazwa wyświetlana";
			this.colNazwaWyswietlana.Visible = true;
			this.MenuImportuj.Name = "MenuImportuj";
			this.MenuImportuj.Caption = "Importuj";
			this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
			this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy danych";
			this.Lista.MainView = this.WidokListy;
			this.WidokListy.Columns.Add(this.colNazwa);
			this.WidokListy.Columns.Add(this.colAdresSerwera);
			this.WidokListy.Columns.Add(this.colRodzajSzyfrowania);
			this.WidokListy.Columns.Add(this.colAdresEmail);
			this.WidokListy.Columns.Add(this.colNazwaWyswietlana);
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
			this.PaskiNarzedzi.Items.Add(this.MenuImportuj);
			this.bar1.AddItem(this.MenuImportuj);
			this.PaskiNarzedzi.Items.Add(this.MenuImportuj_WybranaBaza);
			this.MenuImportuj.AddItem(this.MenuImportuj_WybranaBaza);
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
			this.layoutControlItem1.Control = this.Lista;
			this.layoutControlItem1.Text = "Lista";
			this.layoutControl1.Root.AddItem(this.layoutControlItem1);
			this.Controls.Add(this.layoutControl1);
			this.Load += new System.EventHandler(this.KontoPocztowe_Lista_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KontoPocztowe_Lista_FormClosing);
			this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
			this.Przycisk_Dodaj.ItemClick += this.Przycisk_Dodaj_ItemClick;
			this.Przycisk_Modyfikuj.ItemClick += this.Przycisk_Modyfikuj_ItemClick;
			this.Przycisk_Usun.ItemClick += this.Przycisk_Usun_ItemClick;
			this.WidokListy.DoubleClick += this.WidokListy_DoubleClick;
			this.Przycisk_OK.Click += this.Przycisk_OK_Click;
			this.MenuImportuj_WybranaBaza.ItemClick += this.MenuImportuj_WybranaBaza_ItemClick;
			this.Name = "KontoPocztowe_Lista";
			this.Text = "Konta pocztowe";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
