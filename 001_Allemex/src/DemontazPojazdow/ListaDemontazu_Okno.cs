/*
 * Shows and edits the dismantling list of one vehicle as a grid bound to xModel.Czesci, with a
 * warehouse picker on each row. Load merges the parts that the vehicle's PDP document booked to
 * stock into that list and ticks them as dismantled, and it binds the grid only after the merge.
 * All rows live in the caller's unit of work Sesja, which OK commits and Anuluj leaves
 * uncommitted. Sesja and xModel must both be set before the window is shown, because Load reads
 * them at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Allemex;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Utils;

namespace Allemex.DemontazPojazdow
{
    public class ListaDemontazu_Okno : DevExpress.XtraEditors.XtraForm
    {
        #region Deklaracje lokalne

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colZdemontowana;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscSztuk;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        /// <summary>
        /// Combo editor of the Magazyn column; its items are the MagazynCzesci objects that Load
        /// adds, so the picked item is stored on the row as that object.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;

        #endregion

        #region Właściwości

        // *** Wszystkie właściwości ***    

        public ListaDemontazu_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the grid's own print preview, so the printout holds the rows and columns as they
        /// are shown.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
}

        #endregion

        #region Wszystkie właściwości

        /// <summary>
        /// Unit of work in which Load and Dodaj create rows and which OK commits; edits made before
        /// Anuluj stay uncommitted in it, and the caller decides what happens to them.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja { get; set; }
        /// <summary>
        /// Vehicle whose Czesci collection the grid edits in place; its Id is the key used to find
        /// the PDP document.
        /// </summary>
        public xMagazynSamochodow xModel { get; set; }

        #endregion

        #region Zdarzenia

        // *** Wszystkie zdarzenia w oknie ***

        /// <summary>
        /// Lists the vehicle's parts (xModel.Czesci); a part's warehouse is picked among the parts warehouses.
        /// The parts its PDP booked to the parts stock (MagazynPojazdy_Czesci of the PDP) are on it as
        /// dismantled, with their pieces and warehouse (one of the same name already there is ticked).
        /// </summary>
        private void ListaDemontazu_Okno_Load(object sender, EventArgs e)
        {
            // The warehouse editor is filled first, so the rows bound below can show and pick a
            // warehouse.
            foreach (MagazynCzesci Magazyn in MagazynCzesci.GenerujListe(Sesja))
                Edytor_Magazyn.Items.Add(Magazyn);
            // With no PDP for this vehicle the merge is skipped and the grid shows xModel.Czesci
            // unchanged.
            var pdp = xPDPPojazdy.Znajdz_Dokument(Sesja, xModel.Id);
            if (pdp != null)
                foreach (var Czesc in new XPCollection<Allemex.Odpady.DemontazPojazdow.MagazynPojazdy_Czesci>(Sesja, DevExpress.Data.Filtering.CriteriaOperator.Parse("IdDokumentu = ? And TypDokumentu = ?", pdp.Id, xPDPPojazdy.TypDokumentu_PDP)))
                {
                    // Matching is by exact part name and takes the first hit only: a PDP part
                    // "Drzwi" reuses the vehicle's line "Drzwi", and if two lines share a name
                    // only the first is ticked.
                    var Linia = System.Linq.Enumerable.FirstOrDefault(xModel.Czesci, c => c.NazwaCzesci == Czesc.NazwaCzesci);
                    // A part with no matching line gets a new one, holding the pieces received on
                    // the PDP (IloscPrzyjeta) and the warehouse looked up by its key in Sesja.
                    if (Linia == null) xModel.Czesci.Add(Linia = new xMagazynPojazdow_Czesc(Sesja) { NazwaCzesci = Czesc.NazwaCzesci, IloscSztuk = Czesc.IloscPrzyjeta, Magazyn = Sesja.GetObjectByKey<MagazynCzesci>(Czesc.Magazyn) });
                    // A reused line keeps its own pieces and warehouse; only the flag changes.
                    Linia.Zdemontowana = true;
                }
            // The binding comes after the merge; rows added later by Dodaj go into this same
            // collection.
            Lista.DataSource = xModel.Czesci;
        }

        /// <summary>A new part of the vehicle, one piece, still on it.</summary>
        private void Przycisk_Dodaj_Click(object sender, System.EventArgs e)
        {
            // The new line has no name or warehouse yet; the user fills them in the grid.
            xModel.Czesci.Add(new xMagazynPojazdow_Czesc(Sesja) { IloscSztuk = 1 });
        }

        /// <summary>
        /// Stores the parts in the window's unit of work. Przycisk_OK carries DialogResult.OK, so
        /// the window closes with OK right after this handler returns.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // This also saves the lines that the PDP merge added in Load, even if the user never
            // touched them.
            Sesja.CommitChanges();
        }

        private void WidokListy_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void WidokListy_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        #endregion

        #region Projektant

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: Dodaj and Drukuj with a spacer on top, the grid below, then a spacer with OK and
        /// Anuluj; AcceptButton makes Enter act as OK and so commit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZdemontowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscSztuk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colMagazyn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.components);
            this.SuspendLayout();

            // PaskiNarzedzi
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukowanie_Drukuj, this.MenuDrukowanie_Podglad });
            this.PaskiNarzedzi.MaxItemId = 2;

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

            // MenuDrukowanie
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.Id = 0;
            this.MenuDrukowanie_Podglad.Caption = "Podgląd";
            this.MenuDrukowanie_Podglad.Id = 1;
            this.MenuDrukowanie.AddItem(this.MenuDrukowanie_Drukuj);
            this.MenuDrukowanie.AddItem(this.MenuDrukowanie_Podglad);
            this.MenuDrukowanie.Manager = this.PaskiNarzedzi;

            // Edytory
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.Edytor_Magazyn.AutoHeight = false;

            // Kolumny
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "NazwaCzesci";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colZdemontowana.Caption = "Zdemontowana";
            this.colZdemontowana.FieldName = "Zdemontowana";
            this.colZdemontowana.Visible = true;
            this.colZdemontowana.VisibleIndex = 1;
            this.colIloscSztuk.Caption = "Ilość sztuk";
            this.colIloscSztuk.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colIloscSztuk.FieldName = "IloscSztuk";
            this.colIloscSztuk.Visible = true;
            this.colIloscSztuk.VisibleIndex = 2;
            this.colMagazyn.Caption = "Magazyn";
            this.colMagazyn.ColumnEdit = this.Edytor_Magazyn;
            this.colMagazyn.FieldName = "Magazyn";
            this.colMagazyn.Visible = true;
            this.colMagazyn.VisibleIndex = 3;

            // WidokListy
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNazwa, this.colZdemontowana, this.colIloscSztuk, this.colMagazyn });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.WidokListy_CustomColumnDisplayText);
            this.WidokListy.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.WidokListy_CellValueChanging);

            // Lista
            this.Lista.MainView = this.WidokListy;
            this.Lista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit1, this.Edytor_Magazyn });
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });

            // Przyciski
            this.Przycisk_Dodaj.Text = "Dodaj";
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.Przycisk_Drukuj.DropDownControl = this.MenuDrukowanie;
            this.Przycisk_Drukuj.Text = "Drukuj";
            this.Przycisk_OK.DialogResult = DialogResult.OK;
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Text = "Anuluj";

            // layoutControl1
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControl1.Controls.Add(this.Przycisk_Drukuj);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.layoutControlItem3.Control = this.Lista;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.Przycisk_Dodaj;
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem5.Control = this.Przycisk_Drukuj;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;

            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup1.AddItem(this.layoutControlItem4);
            this.layoutControlGroup1.AddItem(this.layoutControlItem5, this.layoutControlItem4, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem1, this.layoutControlItem5, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem3, this.layoutControlItem4, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.emptySpaceItem2, this.layoutControlItem3, InsertType.Bottom);
            this.layoutControlGroup1.AddItem(this.layoutControlItem1, this.emptySpaceItem2, InsertType.Right);
            this.layoutControlGroup1.AddItem(this.layoutControlItem2, this.layoutControlItem1, InsertType.Right);

            // ListaDemontazu_Okno
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Text = "Lista demontażu";
            this.Load += new System.EventHandler(this.ListaDemontazu_Okno_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
