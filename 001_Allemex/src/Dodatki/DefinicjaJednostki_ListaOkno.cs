/*
 * A unit list window bound to an XPCollection of DefinicjaJednostki in a read-only grid. On first
 * show it seeds the default units and reloads. The toolbar's add, modify and delete buttons hand
 * the collection's session and the buttons to helpers in Okienka, then reload the list. OK or a
 * double-click closes the window with DialogResult.OK only when a row has focus, and
 * WybranaJednostka then gives the chosen unit. The Importuj menu item only reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Utils;

namespace Allemex.Dodatki
{
    public class DefinicjaJednostki_ListaOkno : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn DefinicjaJednostki_ListaOkno_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn DefinicjaJednostki_ListaOkno_Symbol;
        private DevExpress.XtraGrid.Columns.GridColumn DefinicjaJednostki_ListaOkno_PrzelicznikKg;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslna;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_WybranaBaza;

        public DefinicjaJednostki_ListaOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The focused row cast to DefinicjaJednostki. It is null when no data row has focus.
        /// </summary>
        public DefinicjaJednostki WybranaJednostka { get { return WidokListy.GetFocusedRow() as DefinicjaJednostki; } }

        private void DefinicjaJednostki_ListaOkno_Shown(object sender, EventArgs e)
        {
            // Seeding comes before the reload, so on an empty database the first view already
            // lists kilogram, megagram and piece.
            DefinicjaJednostki.UtworzDomyslne();
            Otworz();
        }

        /// <summary>Reads the units again and shows them.</summary>
        private void Otworz()
        {
            // Reload reads the units again through the collection's session, so rows changed by
            // the helpers appear. RefreshDataSource then redraws the grid.
            Dane.Reload();
            Lista.RefreshDataSource();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           Otworz();
        }

        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           // The reload after the helper returns shows any unit it saved.
           Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, typeof(DefinicjaJednostki), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun);
           Otworz();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This call also passes the grid view and the OK button, which the add call does not.
            Allemex.DemontazPojazdow.Szablony.Okienka.TworzOkienkoEdycyjne(Dane.Session, WidokListy, typeof(DefinicjaJednostki), Dane.Session.DataLayer, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
            Otworz();
        }

        private void DefinicjaJednostki_ListaOkno_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // With no focused row nothing happens and the window stays open.
            if (WybranaJednostka != null) DialogResult = DialogResult.OK;
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same rule as OK.
            PrzyciskOK_Click(sender, e);
        }

        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The grid control is passed to the delete helper, and the list is reloaded after it
            // returns, whatever it did.
            Allemex.DemontazPojazdow.Szablony.Okienka.UsunObiekt(Dane.Session, Lista, PrzyciskOdswiez, PrzyciskDodaj, PrzyciskModyfikuj, PrzyciskUsun, PrzyciskOK);
            Otworz();
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only reloads the list.
            Otworz();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top toolbar with Odśwież, Dodaj, Modyfikuj, Usuń and an Importuj submenu. Below
        /// it goes a layout with the grid above a spacer that has OK and Anuluj to its right;
        /// Anuluj closes with Cancel and answers Escape.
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
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DefinicjaJednostki_ListaOkno_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefinicjaJednostki_ListaOkno_Symbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Pusty = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Kontener_OK = new DevExpress.XtraLayout.LayoutControlItem();
            this.Kontener_Anuluj = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.barSubItem1,
                this.MenuImportuj_WybranaBaza});

            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.AddItems(new DevExpress.XtraBars.BarItem[] {
                this.PrzyciskOdswiez,
                this.PrzyciskDodaj,
                this.PrzyciskModyfikuj,
                this.PrzyciskUsun,
                this.barSubItem1});

            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);

            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PrzyciskDodaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskDodaj_ItemClick);

            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PrzyciskModyfikuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskModyfikuj_ItemClick);

            this.PrzyciskUsun.Caption = "Usuń";
            this.PrzyciskUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskUsun_ItemClick);

            this.barSubItem1.Caption = "Importuj";
            this.barSubItem1.AddItem(this.MenuImportuj_WybranaBaza);

            this.MenuImportuj_WybranaBaza.Caption = "Z wybranej bazy";
            this.MenuImportuj_WybranaBaza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuImportuj_WybranaBaza_ItemClick);

            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;

            this.Dane.ObjectType = typeof(DefinicjaJednostki);

            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.MenuManager = this.PaskiNarzedzi;
            this.Lista.Name = "Lista";
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.DefinicjaJednostki_ListaOkno_Nazwa,
                this.DefinicjaJednostki_ListaOkno_Symbol,
                this.DefinicjaJednostki_ListaOkno_PrzelicznikKg,
                this.colDomyslna});
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.OptionsBehavior.Editable = false;
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);

            this.DefinicjaJednostki_ListaOkno_Nazwa.Caption = "Nazwa";
            this.DefinicjaJednostki_ListaOkno_Nazwa.FieldName = "Nazwa";
            this.DefinicjaJednostki_ListaOkno_Nazwa.Name = "DefinicjaJednostki_ListaOkno_Nazwa";
            this.DefinicjaJednostki_ListaOkno_Nazwa.Visible = true;
            this.DefinicjaJednostki_ListaOkno_Nazwa.VisibleIndex = 0;

            this.DefinicjaJednostki_ListaOkno_Symbol.Caption = "Symbol";
            this.DefinicjaJednostki_ListaOkno_Symbol.FieldName = "Symbol";
            this.DefinicjaJednostki_ListaOkno_Symbol.Name = "DefinicjaJednostki_ListaOkno_Symbol";
            this.DefinicjaJednostki_ListaOkno_Symbol.Visible = true;
            this.DefinicjaJednostki_ListaOkno_Symbol.VisibleIndex = 1;

            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg.Caption = "Przelicznik kg";
            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg.FieldName = "PrzelicznikKg";
            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg.Name = "DefinicjaJednostki_ListaOkno_PrzelicznikKg";
            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg.Visible = true;
            this.DefinicjaJednostki_ListaOkno_PrzelicznikKg.VisibleIndex = 2;

            this.colDomyslna.Caption = "Domyślna";
            this.colDomyslna.FieldName = "Domyslna";
            this.colDomyslna.Name = "colDomyslna";
            this.colDomyslna.Visible = true;
            this.colDomyslna.VisibleIndex = 3;

            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);

            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";

            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Name = "layoutControlGroup1";

            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;

            this.Kontener_Pusty.Name = "Kontener_Pusty";

            this.Kontener_OK.Control = this.PrzyciskOK;
            this.Kontener_OK.Name = "Kontener_OK";
            this.Kontener_OK.TextVisible = false;

            this.Kontener_Anuluj.Control = this.PrzyciskAnuluj;
            this.Kontener_Anuluj.Name = "Kontener_Anuluj";
            this.Kontener_Anuluj.TextVisible = false;

            this.layoutControlGroup1.AddItem(this.layoutControlItem1);
            this.layoutControlGroup1.AddItem(this.Kontener_Pusty, this.layoutControlItem1, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.Kontener_OK, this.Kontener_Pusty, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.Kontener_Anuluj, this.Kontener_OK, InsertType.Right);

            this.CancelButton = this.PrzyciskAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DefinicjaJednostki_ListaOkno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostki";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DefinicjaJednostki_ListaOkno_FormClosing);
            this.Shown += new System.EventHandler(this.DefinicjaJednostki_ListaOkno_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidokListy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
