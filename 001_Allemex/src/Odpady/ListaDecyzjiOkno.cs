/*
 * Modal list of Decyzja objects from the XPCollection Dane, shown in a grid with toolbar buttons.
 * Rows are added and edited directly in the grid cells, and each cell change saves the decision
 * and commits it when its session is a UnitOfWork. Deletion asks for confirmation, commits, and
 * reloads the list. Decisions can also be imported from another database and matched by
 * ZnakDecyzji. The toolbar and double-click handlers act through
 * WCentrum.Formatka_ListaDecyzji_Okno rather than through this instance.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using StarDP8340;
using DevExpress.Utils;
using ElzabSoftOmega;

namespace Allemex.Odpady
{
    public partial class ListaDecyzjiOkno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton PrzyciskOK;
        private LayoutControl layoutControl1;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private GridColumn gridColumn8;
        private BarSubItem MenuImportuj;
        private BarButtonItem MenuImportuj_WybranaBaza;
        private BarButtonItem PrzyciskOdswiez;
        private DevExpress.Xpo.XPCollection Dane;
        private GridView WidokListy_Oddzialy;
        private GridColumn colOpis;
        private GridColumn colNazwa;
        private GridColumn colNIP;
        private GridColumn colGmina;
        private GridColumn colKodPocztowy;
        private GridColumn colMiasto;
        private GridColumn colTelefon;
        private GridColumn colUlica;
        private GridView WidokListy_Pozycje;
        private GridColumn colKodOdpadu;
        private GridColumn colRodzajOdpadu;
        private GridColumn cmbInstalacja;

        public ListaDecyzjiOkno()
        {
            InitializeComponent();
        }

        public void Otworz()
        {
            ShowDialog();
        }

        /// <summary>The decision focused in the list (null when the list is empty).</summary>
        public Decyzja xModel { get { return WidokListy.GetFocusedRow() as Decyzja; } }

        /// <summary>Adds a decision as a new row of the list, to be filled in place.</summary>
        public void DodajDecyzje()
        {
            WidokListy.AddNewRow();
        }

        /// <summary>Opens the focused decision's cells for editing in the list.</summary>
        public void EdytujDecyzje()
        {
            if (xModel == null) return;
            // Without a focused decision the editor is not opened.
            WidokListy.ShowEditor();
        }

        /// <summary>Deletes the focused decision after the user confirms it.</summary>
        public void UsunDecyzje()
        {
            Decyzja x = xModel;
            if (x == null) return;
            if (XtraMessageBox.Show("Usunąć decyzję " + x.ZnakDecyzji + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            x.Delete();
            // Committed at once, before the reload, so the list reread from the database no longer
            // contains the decision.
            x.Session.CommitTransaction();
            OdswiezDane();
        }

        /// <summary>Reads the decisions again from the database.</summary>
        public void OdswiezDane()
        {
            Dane.Reload();
        }

        /// <summary>A decision added or changed in the list's cells is stored at once.</summary>
        private void WidokListy_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rows that are not Decyzja objects are ignored.
            if (!(WidokListy.GetRow(e.RowHandle) is Decyzja x)) return;
            x.Save();
            // Commits only when the session is a UnitOfWork; for any other session type the change
            // is only saved.
            if (x.Session is UnitOfWork uow) uow.CommitChanges();
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Goes through the instance held in WCentrum, which is this form only if it is the one
            // open.
            WCentrum.Formatka_ListaDecyzji_Okno.DodajDecyzje();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.EdytujDecyzje();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.UsunDecyzje();
        }

        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.EdytujDecyzje();
        }

        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The decisions of another database, given by its connection string: one of the same sign overwrites it.
            if (Allemex.Dodatki.ImportZBazy.Importuj<Decyzja>(this, d => d.ZnakDecyzji)) OdswiezDane();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.OdswiezDane();
        }
        /// <summary>
        /// Builds the toolbar, the grid bound to Dane with ObjectType Decyzja, column sets for two
        /// more views, the OK button that closes the dialog with DialogResult.OK, and the event
        /// wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PrzyciskDodaj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskModyfikuj = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskUsun = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MenuImportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuImportuj_WybranaBaza = new DevExpress.XtraBars.BarButtonItem();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.WidokListy_Oddzialy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiasto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WidokListy_Pozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKodOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajOdpadu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbInstalacja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.bar1.BarName = "bar1";
            this.PrzyciskDodaj.Name = "PrzyciskDodaj";
            this.PrzyciskDodaj.Caption = "Dodaj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskDodaj);
            this.bar1.AddItem(this.PrzyciskDodaj);
            this.PrzyciskModyfikuj.Name = "PrzyciskModyfikuj";
            this.PrzyciskModyfikuj.Caption = "Modyfikuj";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskModyfikuj);
            this.bar1.AddItem(this.PrzyciskModyfikuj);
            this.PrzyciskUsun.Name = "PrzyciskUsun";
            this.PrzyciskUsun.Caption = "Usuń";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskUsun);
            this.bar1.AddItem(this.PrzyciskUsun);
            this.MenuImportuj.Name = "MenuImportuj";
            this.MenuImportuj.Caption = "Importuj";
            this.PaskiNarzedzi.Items.Add(this.MenuImportuj);
            this.bar1.AddItem(this.MenuImportuj);
            this.MenuImportuj_WybranaBaza.Name = "MenuImportuj_WybranaBaza";
            this.MenuImportuj_WybranaBaza.Caption = "Wybrana Baza";
            this.PaskiNarzedzi.Items.Add(this.MenuImportuj_WybranaBaza);
            this.MenuImportuj.AddItem(this.MenuImportuj_WybranaBaza);
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PaskiNarzedzi.Items.Add(this.PrzyciskOdswiez);
            this.bar1.AddItem(this.PrzyciskOdswiez);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Name = "WidokListy";
            this.WidokListy.GridControl = this.Lista;
            this.Lista.DataSource = this.Dane;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "ZnakDecyzji";
            this.gridColumn1.Caption = "Znak decyzji";
            this.gridColumn1.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "RodzajDecyzjiTekst";
            this.gridColumn2.Caption = "Rodzaj decyzji";
            this.gridColumn2.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "Oddzial";
            this.gridColumn3.Caption = "Oddział";
            this.gridColumn3.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn3);
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "DataWydania";
            this.gridColumn4.Caption = "Data wydania";
            this.gridColumn4.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn4);
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "TerminWaznosci";
            this.gridColumn5.Caption = "Termin ważności";
            this.gridColumn5.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn5);
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "OrganWydajacy";
            this.gridColumn6.Caption = "Organ wydający";
            this.gridColumn6.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn6);
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "Aktywna";
            this.gridColumn7.Caption = "Aktywna";
            this.gridColumn7.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn7);
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.FieldName = "Komentarz";
            this.gridColumn8.Caption = "Komentarz";
            this.gridColumn8.Visible = true;
            this.WidokListy.Columns.Add(this.gridColumn8);
            this.colOpis.Name = "colOpis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Caption = "Opis";
            this.colOpis.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colOpis);
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colNazwa);
            this.colNIP.Name = "colNIP";
            this.colNIP.FieldName = "NIP";
            this.colNIP.Caption = "NIP";
            this.colNIP.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colNIP);
            this.colGmina.Name = "colGmina";
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Caption = "Gmina";
            this.colGmina.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colGmina);
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Caption = "Kod Pocztowy";
            this.colKodPocztowy.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colKodPocztowy);
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colMiasto);
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colTelefon);
            this.colUlica.Name = "colUlica";
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Caption = "Ulica";
            this.colUlica.Visible = true;
            this.WidokListy_Oddzialy.Columns.Add(this.colUlica);
            this.colKodOdpadu.Name = "colKodOdpadu";
            this.colKodOdpadu.FieldName = "KodOdpadu";
            this.colKodOdpadu.Caption = "Kod Odpadu";
            this.colKodOdpadu.Visible = true;
            this.WidokListy_Pozycje.Columns.Add(this.colKodOdpadu);
            this.colRodzajOdpadu.Name = "colRodzajOdpadu";
            this.colRodzajOdpadu.FieldName = "RodzajOdpadu";
            this.colRodzajOdpadu.Caption = "Rodzaj Odpadu";
            this.colRodzajOdpadu.Visible = true;
            this.WidokListy_Pozycje.Columns.Add(this.colRodzajOdpadu);
            this.cmbInstalacja.Name = "cmbInstalacja";
            this.WidokListy_Pozycje.Columns.Add(this.cmbInstalacja);
            this.Dane.ObjectType = typeof(Allemex.Odpady.Decyzja);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem2.Control = this.Lista;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlGroup1.Items.Add(this.layoutControlItem2);
            this.Controls.Add(this.layoutControl1);
            this.PrzyciskDodaj.ItemClick += this.PrzyciskDodaj_ItemClick;
            this.PrzyciskModyfikuj.ItemClick += this.PrzyciskModyfikuj_ItemClick;
            this.PrzyciskUsun.ItemClick += this.PrzyciskUsun_ItemClick;
            this.Lista.DoubleClick += this.Lista_DoubleClick;
            this.WidokListy.CellValueChanged += this.WidokListy_CellValueChanged;
            this.MenuImportuj_WybranaBaza.ItemClick += this.MenuImportuj_WybranaBaza_ItemClick;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.Name = "ListaDecyzjiOkno";
            this.Text = "Lista decyzji";
            this.ResumeLayout(false);
        }
    }
}
