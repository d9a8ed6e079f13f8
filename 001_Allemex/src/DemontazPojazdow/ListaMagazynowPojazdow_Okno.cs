/*
 * Lists vehicle warehouses (MagazynPojazdow) from the XPCollection Dane, with add, modify, delete,
 * refresh and set-default actions on the toolbar, most of them handed to the Szablony helpers over
 * xFasadaWWW.Sesja. Closing with OK is left to Szablony.Okienka.Ok: PrzyciskOK carries no
 * DialogResult, so the window stays open whenever that call returns false. A double-click on a row
 * stores it in Magazyn without closing the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex;
using DevExpress.XtraLayout;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraLayout.Utils;
using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow
{
    public class ListaMagazynowPojazdow_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Deklaracje lokalne

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynowPojazdow_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynowPojazdow_KolumnaOpis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// Heading shown above the grid.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Opis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Collection of MagazynPojazdow bound to Lista; both the refresh and Ok receive it.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        /// <summary>
        /// Column showing the Domyslny flag of each warehouse.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Domyslny;

        #endregion

        #region Właściwości

        // *** Wszystkie właściwości ***                

        public ListaMagazynowPojazdow_Okno()
        {
            InitializeComponent();
        }

        #endregion

        #region Wszystkie właściwości

        /// <summary>
        /// Set only by a double-click on a row, and null when the focused row is not a
        /// MagazynPojazdow; the OK path leaves it as it was.
        /// </summary>
        public Odpady.DemontazPojazdow.MagazynPojazdow Magazyn { get; set; }

        #endregion

        #region Zdarzenia

        // *** Wszystkie zdarzenia w oknie ***         

        #endregion

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Hands Dane, the grid, the view and all the buttons to OdswiezForm.
            Szablony.Okienka.OdswiezForm(Dane, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK, null, null, null, WidokListy);
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the edit window for a new MagazynPojazdow and passes the toolbar buttons to
            // the helper.
            Szablony.Okienka.TworzOkienkoEdycyjne(xFasadaWWW.Sesja, typeof(MagazynPojazdow), xFasadaWWW.AplikBaza, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
        }


        /// <summary>
        /// Runs on Shown: the list settings come first, then the Nazwa, Opis and Domyslny columns,
        /// then the cursor placement.
        /// </summary>
        private void ListaMagazynowPojazdow_Okno_Shown(object sender, EventArgs e)
        {
            Szablony.Listy.UstawParametryListy(PaskiNarzedzi, Lista, WidokListy, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            Szablony.Listy.BuduujeKolumne(WidokListy, "Nazwa", "Nazwa magazynu", 200);
            Szablony.Listy.BuduujeKolumne(WidokListy, "Opis", "Opis magazynu", 200);
            Szablony.Listy.BuduujeKolumne(WidokListy, "Domyslny", "Domyślny", 200);                
            Szablony.Listy.StawiajKursorNaTej_Rekordzie(typeof(MagazynPojazdow), WidokListy, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);                     
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // Ok receives the session, the type, Dane and the view; only a true result closes the
            // window with OK.
            if (Szablony.Okienka.Ok(xFasadaWWW.Sesja, typeof(MagazynPojazdow), Dane, null, WidokListy, null))
                DialogResult = DialogResult.OK;
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.TworzOkienkoEdycyjne(xFasadaWWW.Sesja, WidokListy, typeof(MagazynPojazdow), xFasadaWWW.AplikBaza, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // Does not set DialogResult, so the window stays open after the choice.
            Magazyn = WidokListy.GetFocusedRow() as Odpady.DemontazPojazdow.MagazynPojazdow;
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.UsunObiekt(xFasadaWWW.Sesja, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
        }

        private void Przycisk_Domyslny_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pattern match skips the call when no row is focused or the row is of another
            // type, so UstawMagazynDomyslny always gets a non-null warehouse.
            if (WidokListy.GetFocusedRow() is Allemex.Odpady.DemontazPojazdow.MagazynPojazdow DomyslnyMagazyn)
                Allemex.Odpady.DemontazPojazdow.MagazynPojazdow.UstawMagazynDomyslny(DomyslnyMagazyn);
        }

        #region Projektant

        /// <summary>
        /// Disposing components also frees the BarManager created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the heading, the grid, then a spacer with OK and Anuluj; AcceptButton routes
        /// Enter to PrzyciskOK_Click and so through Ok.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.Przycisk_Domyslny = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaMagazynowPojazdow_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaMagazynowPojazdow_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Opis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Dane = new DevExpress.Xpo.XPCollection();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.SuspendLayout();

            // PaskiNarzedzi
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.Przycisk_Domyslny });
            this.PaskiNarzedzi.MaxItemId = 5;

            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.bar1.AddItem(this.Przycisk_Domyslny);
            this.bar1.Text = "Narzędzia";

            // Przyciski paska
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Id = 0;
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.Id = 1;
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.Id = 2;
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);
            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.Id = 3;
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);
            this.Przycisk_Domyslny.Caption = "Domyślny";
            this.Przycisk_Domyslny.Id = 4;
            this.Przycisk_Domyslny.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Przycisk_Domyslny_ItemClick);

            // barDockControl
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

            // Dane
            this.Dane.ObjectType = typeof(Allemex.Odpady.DemontazPojazdow.MagazynPojazdow);

            // Kolumny
            this.ListaMagazynowPojazdow_KolumnaNazwa.Caption = "Nazwa magazynu";
            this.ListaMagazynowPojazdow_KolumnaNazwa.FieldName = "Nazwa";
            this.ListaMagazynowPojazdow_KolumnaNazwa.Visible = true;
            this.ListaMagazynowPojazdow_KolumnaNazwa.VisibleIndex = 0;
            this.ListaMagazynowPojazdow_KolumnaOpis.Caption = "Opis magazynu";
            this.ListaMagazynowPojazdow_KolumnaOpis.FieldName = "Opis";
            this.ListaMagazynowPojazdow_KolumnaOpis.Visible = true;
            this.ListaMagazynowPojazdow_KolumnaOpis.VisibleIndex = 1;
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 2;

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ListaMagazynowPojazdow_KolumnaNazwa, this.ListaMagazynowPojazdow_KolumnaOpis, this.colDomyslny });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);

            // gridView2
            this.gridView2.GridControl = this.Lista;

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy, this.gridView2 });

            // labelControl1
            this.labelControl1.Text = "Magazyny pojazdów";

            // Przyciski
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.Kontener_Opis.Control = this.labelControl1;
            this.Kontener_Opis.TextVisible = false;
            this.layoutControlItem4.Control = this.Lista;
            this.layoutControlItem4.TextVisible = false;
            this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
            this.Kontener_PrzyciskOK.TextVisible = false;
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.TextVisible = false;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.Kontener_Opis);
            this.layoutControlGroup1.AddItem(this.layoutControlItem4, this.Kontener_Opis, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem4, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_PrzyciskOK, this.Kontener_Pusty, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_PrzyciskAnuluj, this.Kontener_PrzyciskOK, InsertType.Right);

            // ListaMagazynowPojazdow_Okno
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Magazyny pojazdów";
            this.Shown += new System.EventHandler(this.ListaMagazynowPojazdow_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }      
}
