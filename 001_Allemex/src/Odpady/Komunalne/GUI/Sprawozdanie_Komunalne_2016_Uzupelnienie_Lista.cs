/*
 * Window listing supplementary 2e entries in a read-only grid, with toolbar buttons to reload,
 * add, edit and delete. Add and edit both open the 2e editing window as a modal dialog on one
 * record. Only on OK do they save it, reload the grid and run the balance check for the record's
 * half-year. Double-clicking a row runs the same path as the edit button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;


namespace Allemex.Odpady.Komunalne.GUI {
	public class Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista : XtraForm {
		private System.ComponentModel.IContainer components;
		private BarManager PaskiNarzedzi;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private GridControl Lista;
		private GridView WidokListy;
		private BarButtonItem PrzyciskOdswiez;
		private BarButtonItem PrzyciskDodaj;
		private BarButtonItem PrzyciskModyfikuj;
		private BarButtonItem PrzyciskUsun;
		private XPCollection Dane;
		private GridColumn gridColumn1;
		private GridColumn colRok;
		private GridColumn colPolrocze;

		public Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista() {
			InitializeComponent();
		}

		// Odświeżenie listy sprawozdań
		private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e) {
			Dane.Reload();
		}

		// Dodaj nowe sprawozdanie
		private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e) {
			Session session=Dane.Session;

			// Orders 2d reports newest first, by year and then by half-year, both descending. For
			// example, (2016,1), (2016,2) and (2015,2) put 2016/2 first.
			IEnumerable<Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2d> sprawozdania2d
				=from s in session.Query<Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2d>() 
				  where true
				  orderby s.Rok descending, s.Polrocze descending
				  select s;
			// A new entry takes its period from a 2d report, so when there is none, adding stops
			// here.
			if (!sprawozdania2d.Any()) {
				// Musi istnieć sprawozdanie 2d
				XtraMessageBox.Show("Musi istnieć sprawozdanie 2d.","PCG Painter");
				return;
			}

			// Najnowsze sprawozdanie 2d
			Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2d sprawozdanie2d=sprawozdania2d.First();
		
			// Utwórz nowe sprawozdanie
			Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e sprawozdanie=new Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e(session);
			sprawozdanie.Rok=sprawozdanie2d.Rok;
			sprawozdanie.Polrocze=sprawozdanie2d.Polrocze;
			sprawozdanie.OstatniaEdycja=DateTime.Now;
			// Every new entry starts with Nr 1; nothing here counts the existing entries.
			sprawozdanie.Nr=1;

			// Utwórz okno edycyjne 
			Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno okno=new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno();
			okno.xModel_Pozycja=sprawozdanie;
			okno.Nowa=true;

			// Po wypełnieniu danych
			if (okno.ShowDialog()==DialogResult.OK) {
				// The entry is saved only on OK; on Cancel, Save is not called.
				sprawozdanie.Save();
				
				// Odśwież listę
				Dane.Reload();

				// Runs after the reload and receives only the half-year as its argument.
				Model.Model_Ogolny.SprawdzZbilansowanieUzupelnienieKomunalne2016(sprawozdanie.Polrocze);
			}
		}

		private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e) {
			// The result is null when no row is focused or when the row is not a 2e entry, and
			// either case ends the handler.
			Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e sprawozdanie=WidokListy.GetFocusedRow()
				as Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e
				;
			if (sprawozdanie==null) {
				return;
			}

			// Utwórz okno edycyjne 
			Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno okno=new Sprawozdanie_Komunalne_2016_Uzupelnienie_2e_Okno();
			okno.xModel_Pozycja=sprawozdanie;
			okno.Nowa=false;

			// Po zakończeniu
			if (okno.ShowDialog()==DialogResult.OK) {
				sprawozdanie.Save();
				// Odśwież listę
				Dane.Reload();

				Model.Model_Ogolny.SprawdzZbilansowanieUzupelnienieKomunalne2016(sprawozdanie.Polrocze);
			}
		}

		// Usuwanie wpisu
		private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e) {
			Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e sprawozdanie=WidokListy.GetFocusedRow()
				as Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e
				;
			if (sprawozdanie==null) {
				return;
			}

			// Only an explicit No cancels, since the dialog offers just Yes and No.
			if (XtraMessageBox.Show("Czy usunąć wybrane sprawozdanie?","PCG Painter",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No) {
				return;
			}

			// Usuń sprawozdanie
			sprawozdanie.Delete();

			// Odśwież listę
			Dane.Reload();
		}

		// Edycja wpisu przez podwójne kliknięcie
		private void WidokListy_DoubleClick(object sender, EventArgs e) {
			// Goes through the toolbar item so that a double-click uses the same null check and
			// save path as the Modyfikuj button.
			PrzyciskModyfikuj.PerformClick();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is read-only and shows Nr, Rok and Polrocze from Dane. Toolbar item Ids 0 to 3
		/// stay below MaxItemId 4.
		/// </summary>
		private void InitializeComponent() {
			this.components=new System.ComponentModel.Container();
			this.PaskiNarzedzi=new BarManager(this.components);
			this.bar1=new Bar();
			this.barDockControlTop=new BarDockControl();
			this.barDockControlBottom=new BarDockControl();
			this.barDockControlLeft=new BarDockControl();
			this.barDockControlRight=new BarDockControl();
			this.Lista=new GridControl();
			this.WidokListy=new GridView();
			this.PrzyciskOdswiez=new BarButtonItem();
			this.PrzyciskDodaj=new BarButtonItem();
			this.PrzyciskModyfikuj=new BarButtonItem();
			this.PrzyciskUsun=new BarButtonItem();
			this.Dane=new XPCollection(this.components);
			this.gridColumn1=new GridColumn();
			this.colRok=new GridColumn();
			this.colPolrocze=new GridColumn();
			this.SuspendLayout();

			// PaskiNarzedzi
			this.PaskiNarzedzi.Bars.AddRange(new Bar[] {
				this.bar1});
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
			this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
			this.PaskiNarzedzi.Form=this;
			this.PaskiNarzedzi.Items.AddRange(new BarItem[] {
				this.PrzyciskOdswiez,
				this.PrzyciskDodaj,
				this.PrzyciskModyfikuj,
				this.PrzyciskUsun});
			this.PaskiNarzedzi.MaxItemId=4;

			// bar1
			this.bar1.BarName="Narzędzia";
			this.bar1.DockCol=0;
			this.bar1.DockRow=0;
			this.bar1.DockStyle=BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
				new LinkPersistInfo(this.PrzyciskOdswiez),
				new LinkPersistInfo(this.PrzyciskDodaj),
				new LinkPersistInfo(this.PrzyciskModyfikuj),
				new LinkPersistInfo(this.PrzyciskUsun)});
			this.bar1.Text="Narzędzia";

			// PrzyciskOdswiez
			this.PrzyciskOdswiez.Caption="Odśwież";
			this.PrzyciskOdswiez.Id=0;
			this.PrzyciskOdswiez.Name="PrzyciskOdswiez";
			this.PrzyciskOdswiez.ItemClick+=new ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

			// PrzyciskDodaj
			this.PrzyciskDodaj.Caption="Dodaj";
			this.PrzyciskDodaj.Id=1;
			this.PrzyciskDodaj.Name="PrzyciskDodaj";
			this.PrzyciskDodaj.ItemClick+=new ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);

			// PrzyciskModyfikuj
			this.PrzyciskModyfikuj.Caption="Modyfikuj";
			this.PrzyciskModyfikuj.Id=2;
			this.PrzyciskModyfikuj.Name="PrzyciskModyfikuj";
			this.PrzyciskModyfikuj.ItemClick+=new ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);

			// PrzyciskUsun
			this.PrzyciskUsun.Caption="Usuń";
			this.PrzyciskUsun.Id=3;
			this.PrzyciskUsun.Name="PrzyciskUsun";
			this.PrzyciskUsun.ItemClick+=new ItemClickEventHandler(this.PrzyciskUsun_ItemClick);

			// barDockControl
			this.barDockControlTop.CausesValidation=false;
			this.barDockControlTop.Dock=DockStyle.Top;
			this.barDockControlTop.Manager=this.PaskiNarzedzi;
			this.barDockControlBottom.CausesValidation=false;
			this.barDockControlBottom.Dock=DockStyle.Bottom;
			this.barDockControlBottom.Manager=this.PaskiNarzedzi;
			this.barDockControlLeft.CausesValidation=false;
			this.barDockControlLeft.Dock=DockStyle.Left;
			this.barDockControlLeft.Manager=this.PaskiNarzedzi;
			this.barDockControlRight.CausesValidation=false;
			this.barDockControlRight.Dock=DockStyle.Right;
			this.barDockControlRight.Manager=this.PaskiNarzedzi;

			// Dane
			this.Dane.ObjectType=typeof(Model.Sprawozdanie_Komunalne_2016_Uzupelnienie_2e);

			// gridColumn1
			this.gridColumn1.Caption="Nr";
			this.gridColumn1.FieldName="Nr";
			this.gridColumn1.Name="gridColumn1";
			this.gridColumn1.Visible=true;
			this.gridColumn1.VisibleIndex=0;

			// colRok
			this.colRok.Caption="Rok";
			this.colRok.FieldName="Rok";
			this.colRok.Name="colRok";
			this.colRok.Visible=true;
			this.colRok.VisibleIndex=1;

			// colPolrocze
			this.colPolrocze.Caption="Półrocze";
			this.colPolrocze.FieldName="Polrocze";
			this.colPolrocze.Name="colPolrocze";
			this.colPolrocze.Visible=true;
			this.colPolrocze.VisibleIndex=2;

			// WidokListy
			this.WidokListy.Columns.AddRange(new GridColumn[] {
				this.gridColumn1,
				this.colRok,
				this.colPolrocze});
			this.WidokListy.GridControl=this.Lista;
			this.WidokListy.Name="WidokListy";
			this.WidokListy.OptionsBehavior.Editable=false;
			this.WidokListy.DoubleClick+=new EventHandler(this.WidokListy_DoubleClick);

			// Lista
			this.Lista.DataSource=this.Dane;
			this.Lista.Dock=DockStyle.Fill;
			this.Lista.MainView=this.WidokListy;
			this.Lista.Name="Lista";
			this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.WidokListy});

			// Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista
			this.ClientSize=new System.Drawing.Size(800,500);
			this.Controls.Add(this.Lista);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name="Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista";
			this.Text="Odpady komunalne - uzupełnienie";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
