/*
 * Shows ZPR records in a DevExpress grid bound to an XPO collection, with a toolbar for refreshing
 * and deleting entries. InitializeComponent builds the toolbar, binds the collection to the grid
 * and attaches the click handlers. Refresh re-queries the collection. Delete acts on the grid's
 * focused row, asks the user to confirm, removes the object and then reloads the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using Allemex.Wydruki;

namespace Allemex.Odpady
{
    public class ZPR_Lista : DevExpress.XtraEditors.XtraForm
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
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Holds ZPR objects and is the grid's DataSource, so reloading it refreshes every visible
        /// row.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        /// <summary>
        /// Displays Kontrahent.Nazwa, a nested property path read through the related object, so a
        /// ZPR with no Kontrahent shows an empty cell.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colPolrocze;
        private DevExpress.XtraGrid.Columns.GridColumn colRokKalendarzowy;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        public ZPR_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Odświeżenie listy
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-fetches the objects from the data store, discarding the current in-memory list.
            Dane.Reload();
        }

        /// <summary>
        /// Dodanie rekordu
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Modyfikacja rekordu
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Usuwanie rekordu
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetFocusedRow returns the object behind the focused row. If nothing is focused or
            // the row is not a ZPR, the pattern fails and the handler exits before asking
            // anything.
            if (!(WidokListy.GetFocusedRow() is ZPR wybrany)) return;
            // Only an explicit Yes continues; any other dialog result leaves the record untouched.
            if (Komunikaty.Pytanie(Komunikaty.Slownik_PytanieOUsuniecie) != DialogResult.Yes) return;
            wybrany.Delete();
            // Reloading after the delete rebuilds the grid from the collection, so the removed row
            // is no longer listed.
            Dane.Reload();
        }

        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        #region Kod generowany przez Projektanta formularzy Windows

        protected override void Dispose(bool disposing)
        {
            // The BarManager and XPCollection were created with this container, so disposing it
            // releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout defer layout and initialization until all properties are
        /// set; the matching EndInit and ResumeLayout calls at the end apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolrocze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRokKalendarzowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.PrzyciskOdswiez, this.PrzyciskDodaj, this.PrzyciskModyfikuj, this.PrzyciskUsun, this.MenuEksportuj, this.MenuDrukuj });
            this.PaskiNarzedzi.MainMenu = this.bar1;
            this.bar1.BarName = "Menu";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskDodaj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskModyfikuj), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskUsun), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj) });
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
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.Name = "MenuDrukuj";
            this.Dane.ObjectType = typeof(ZPR);
            this.colNumer.Caption = "Numer";
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 0;
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 1;
            this.gridColumn1.Caption = "Kontrahent";
            this.gridColumn1.FieldName = "Kontrahent.Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.colPolrocze.Caption = "Półrocze";
            this.colPolrocze.FieldName = "Polrocze_Opis";
            this.colPolrocze.Name = "colPolrocze";
            this.colPolrocze.Visible = true;
            this.colPolrocze.VisibleIndex = 3;
            this.colRokKalendarzowy.Caption = "Rok kalendarzowy";
            this.colRokKalendarzowy.FieldName = "RokKalendarzowy";
            this.colRokKalendarzowy.Name = "colRokKalendarzowy";
            this.colRokKalendarzowy.Visible = true;
            this.colRokKalendarzowy.VisibleIndex = 4;
            this.colTyp.Caption = "Typ";
            this.colTyp.FieldName = "Typ_Opis";
            this.colTyp.Name = "colTyp";
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 5;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumer, this.colDataWystawienia, this.gridColumn1, this.colPolrocze, this.colRokKalendarzowy, this.colTyp });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.DoubleClick += new System.EventHandler(this.WidokListy_DoubleClick);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.Lista.Name = "Lista";
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.Lista;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZPR_Lista";
            this.Text = "Zestawienia ZPR";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
