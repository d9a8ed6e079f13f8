/*
 * Lets the user pick one parts warehouse (MagazynCzesci) from a grid over the XPCollection Dane.
 * The toolbar adds, modifies, deletes or refreshes warehouses through the shared Szablony helpers,
 * which work with xFasadaWWW.Sesja and receive the grid and the buttons they act on. The choice is
 * handed back in WybranyMagazyn when the window closes through OK or through a double-click on a
 * row.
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

namespace Allemex.DemontazPojazdow
{
    public class ListaMagazynowCzesci_Okno : DevExpress.XtraEditors.XtraForm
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
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty_1;
        private DevExpress.XtraGrid.GridControl Lista;
        public DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynowCzesci_KolumnaNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn ListaMagazynowCzesci_KolumnaOpis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_PrzyciskAnuluj;
        /// <summary>
        /// Collection of MagazynCzesci bound to Lista in InitializeComponent; Odśwież passes it to
        /// OdswiezForm.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;

        #endregion

        #region Właściwości

        // *** Wszystkie właściwości ***                

        public ListaMagazynowCzesci_Okno()
        {
            InitializeComponent();
        }

        #endregion

        #region Wszystkie właściwości

        /// <summary>
        /// Result of the dialog: it stays null until OK or a double-click, and it is also null when
        /// the focused row is not a MagazynCzesci, for example when the list is empty.
        /// </summary>
        public MagazynCzesci WybranyMagazyn { get; set; }

        #endregion

        #region Zdarzenia

        // *** Wszystkie zdarzenia w oknie ***         

        #endregion


        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.TworzOkienkoEdycyjne(xFasadaWWW.Sesja, typeof(MagazynCzesci), xFasadaWWW.AplikBaza, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            // Refreshes right after the add window so the new warehouse appears; the handler
            // ignores the null sender and args.
            PrzyciskOdswiez_ItemClick(null, null);
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.OdswiezForm(Dane, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK, null, null, null, WidokListy);
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.TworzOkienkoEdycyjne(xFasadaWWW.Sesja, WidokListy, typeof(MagazynCzesci), xFasadaWWW.AplikBaza, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            Szablony.Okienka.UsunObiekt(xFasadaWWW.Sesja, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
        }

        private void ListaMagazynowCzesci_Okno_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the form is laid out: the list settings come first, then the
            // two columns, then the cursor placement, which receives all the buttons.
            Szablony.Listy.UstawParametryListy(PaskiNarzedzi, Lista, WidokListy, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
            Szablony.Listy.BuduujeKolumne(WidokListy, "Nazwa", "Nazwa magazynu", 200);
            Szablony.Listy.BuduujeKolumne(WidokListy, "Opis", "Opis magazynu", 200);         
            Szablony.Listy.StawiajKursorNaTej_Rekordzie(typeof(MagazynCzesci), WidokListy, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);                     
        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // PrzyciskOK carries DialogResult.OK, so the row must be read here, before the form
            // closes once this handler returns.
            WybranyMagazyn = WidokListy.GetFocusedRow() as MagazynCzesci;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // A grid has no DialogResult of its own, so the double-click sets the result itself to
            // close the window with OK.
            WybranyMagazyn = WidokListy.GetFocusedRow() as MagazynCzesci;
            DialogResult = DialogResult.OK;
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
        /// Layout: the toolbar on top, the grid filling the form, then a spacer with OK and Anuluj;
        /// Enter and Esc map to OK and Anuluj.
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
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Kontener_Pusty_1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ListaMagazynowCzesci_KolumnaNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ListaMagazynowCzesci_KolumnaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_PrzyciskOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Kontener_PrzyciskAnuluj = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun });
            this.PaskiNarzedzi.MaxItemId = 4;

            // bar1
            this.bar1.BarName = "Narzędzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskUsun);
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
            this.Dane.ObjectType = typeof(MagazynCzesci);

            // Kolumny
            this.ListaMagazynowCzesci_KolumnaNazwa.Caption = "Nazwa magazynu";
            this.ListaMagazynowCzesci_KolumnaNazwa.FieldName = "Nazwa";
            this.ListaMagazynowCzesci_KolumnaNazwa.Visible = true;
            this.ListaMagazynowCzesci_KolumnaNazwa.VisibleIndex = 0;
            this.ListaMagazynowCzesci_KolumnaOpis.Caption = "Opis magazynu";
            this.ListaMagazynowCzesci_KolumnaOpis.FieldName = "Opis";
            this.ListaMagazynowCzesci_KolumnaOpis.Visible = true;
            this.ListaMagazynowCzesci_KolumnaOpis.VisibleIndex = 1;

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.ListaMagazynowCzesci_KolumnaNazwa, this.ListaMagazynowCzesci_KolumnaOpis });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);

            // Lista
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // Przyciski
            this.PrzyciskOK.DialogResult = DialogResult.OK;
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.PrzyciskAnuluj.DialogResult = DialogResult.Cancel;
            this.PrzyciskAnuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.TextVisible = false;
            this.Kontener_PrzyciskOK.Control = this.PrzyciskOK;
            this.Kontener_PrzyciskOK.TextVisible = false;
            this.Kontener_PrzyciskAnuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_PrzyciskAnuluj.TextVisible = false;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty_1, this.layoutControlItem1, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_PrzyciskOK, this.Kontener_Pusty_1, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_PrzyciskAnuluj, this.Kontener_PrzyciskOK, InsertType.Right);

            // ListaMagazynowCzesci_Okno
            this.AcceptButton = this.PrzyciskOK;
            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Magazyny części";
            this.Shown += new System.EventHandler(this.ListaMagazynowCzesci_Okno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }      
}
