/*
 * Shows waste stock in a grid with goods name, waste code, mass and unit, plus print, preview and
 * three export formats. The grid is bound to the Raport list in Otworz, which runs when the form
 * is first shown and again on each Odśwież click. Each export handler finds the column that is
 * first in the grouping and makes it visible. It then writes the view to the shared temporary file
 * StalePubliczne.PlikEksportTymczasowy, hides that column again and opens the file through
 * OfficeFile. Date and warehouse editors sit on the toolbar next to these actions.
 */
using System;
using Allemex.Dodatki;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_StanyMagazynowe_PDS : DevExpress.XtraEditors.XtraForm
    {
        #region zmienne

        /// <summary>
        /// Holds the rows that Otworz binds; each item exposes the four properties named by the
        /// grid columns' FieldName values.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Unlike the other report forms here, no start value is assigned to either date editor, so
        /// both open empty.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridControl Lista;
        private GridView WidokListy;
        private GridColumn Raport_StanyMagazynowe_PDS_NazwaTowaru;
        private GridColumn Raport_StanyMagazynowe_PDS_KodOdpadu;
        private GridColumn Raport_StanyMagazynowe_PDS_Masa;
        /// <summary>
        /// Toolbar combo captioned Magazyn, edited through the Edytor_Magazyn repository item.
        /// </summary>
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private GridColumn Raport_StanyMagazynowe_PDS_Jednostka;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.PrzyciskOdswiez = new BarButtonItem();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Lista = new GridControl();
            this.WidokListy = new GridView();
            this.Raport_StanyMagazynowe_PDS_NazwaTowaru = new GridColumn();
            this.Raport_StanyMagazynowe_PDS_KodOdpadu = new GridColumn();
            this.Raport_StanyMagazynowe_PDS_Masa = new GridColumn();
            this.cmbMagazyn = new BarEditItem();
            this.Edytor_Magazyn = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Raport_StanyMagazynowe_PDS_Jednostka = new GridColumn();
            this.MenuDrukuj = new BarSubItem();
            this.MenuDrukuj_Drukuj = new BarButtonItem();
            this.MenuDrukuj_PodgladWydruku = new BarButtonItem();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.PrzyciskOdswiez, this.cmbMagazyn, this.MenuDrukuj, this.MenuDrukuj_Drukuj, this.MenuDrukuj_PodgladWydruku, this.MenuEksportuj, this.MenuEksportuj_XLS, this.MenuEksportuj_XLSX, this.MenuEksportuj_PDF });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemTimeEdit1, this.repositoryItemHyperLinkEdit1, this.repositoryItemTextEdit1, this.Edytor_Magazyn });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez), new DevExpress.XtraBars.LinkPersistInfo(this.cmbMagazyn), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku) });
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.cmbMagazyn.Caption = "Magazyn";
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.cmbMagazyn.Edit = this.Edytor_Magazyn;
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.MainView = this.WidokListy;
            this.Lista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WidokListy });
            this.WidokListy.GridControl = this.Lista;
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Raport_StanyMagazynowe_PDS_NazwaTowaru, this.Raport_StanyMagazynowe_PDS_KodOdpadu, this.Raport_StanyMagazynowe_PDS_Masa, this.Raport_StanyMagazynowe_PDS_Jednostka });
            this.Raport_StanyMagazynowe_PDS_NazwaTowaru.Caption = "Nazwa towaru";
            this.Raport_StanyMagazynowe_PDS_NazwaTowaru.FieldName = "NazwaTowaru";
            this.Raport_StanyMagazynowe_PDS_NazwaTowaru.Visible = true;
            this.Raport_StanyMagazynowe_PDS_NazwaTowaru.VisibleIndex = 0;
            this.Raport_StanyMagazynowe_PDS_KodOdpadu.Caption = "Kod odpadu";
            this.Raport_StanyMagazynowe_PDS_KodOdpadu.FieldName = "KodOdpadu";
            this.Raport_StanyMagazynowe_PDS_KodOdpadu.Visible = true;
            this.Raport_StanyMagazynowe_PDS_KodOdpadu.VisibleIndex = 1;
            this.Raport_StanyMagazynowe_PDS_Masa.Caption = "Masa";
            this.Raport_StanyMagazynowe_PDS_Masa.FieldName = "Masa";
            this.Raport_StanyMagazynowe_PDS_Masa.Visible = true;
            this.Raport_StanyMagazynowe_PDS_Masa.VisibleIndex = 2;
            this.Raport_StanyMagazynowe_PDS_Jednostka.Caption = "Jednostka";
            this.Raport_StanyMagazynowe_PDS_Jednostka.FieldName = "Jednostka";
            this.Raport_StanyMagazynowe_PDS_Jednostka.Visible = true;
            this.Raport_StanyMagazynowe_PDS_Jednostka.VisibleIndex = 3;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Shown += this.Raport_StanyMagazynowe_PDS_Shown;
            this.PrzyciskOdswiez.ItemClick += this.PrzyciskOdswiez_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Stany magazynowe PDS";
        }

        public Raport_StanyMagazynowe_PDS()
        {
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        private void Raport_StanyMagazynowe_PDS_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form is first displayed, so the window appears before
            // the grid is bound.
            Otworz();
        }

        /// <summary>
        /// Rebinds the grid to whatever Raport holds at that moment; both Shown and Odśwież go
        /// through here, so a new list has to be placed in Raport before this runs for new rows to
        /// appear.
        /// </summary>
        private void Otworz()
        {
            Lista.BeginUpdate();
            Lista.DataSource = Raport;
            Lista.EndUpdate();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does no fetching of its own; the refresh only rebinds the current contents of Raport
            // through Otworz.
            Otworz();
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.Drukuj(Lista);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.PodgladWydruku(Lista);
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridColumn KolumnaGrupujaca = null;            
            
            // In a GridView a grouped column leaves the visible columns by default, so the export
            // would lack it. Only the outermost group, GroupIndex 0, is restored. For example,
            // grouping by KodOdpadu and then NazwaTowaru restores KodOdpadu alone, and Masa is
            // never checked.
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

            // Every export writes to the same temporary path, so each export replaces the file
            // left by the one before.
            WidokListy.ExportToXls(StalePubliczne.PlikEksportTymczasowy, new DevExpress.XtraPrinting.XlsExportOptionsEx { ShowGridLines = true });

            // Hides the column again so the on-screen grid returns to its grouped layout after the
            // export.
            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = false;

            // Opens the file just written for the user to view.
            OfficeFile.Open(StalePubliczne.PlikEksportTymczasowy);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridColumn KolumnaGrupujaca = null;            
            
            // Same group-column handling as the XLS export; only the writer and its options
            // differ.
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

            // ShowGridLines draws cell borders in the sheet, the same as the XLS export.
            WidokListy.ExportToXlsx(StalePubliczne.PlikEksportTymczasowy, new DevExpress.XtraPrinting.XlsxExportOptionsEx { ShowGridLines = true });     

            if(KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = false;

            OfficeFile.Open(StalePubliczne.PlikEksportTymczasowy);

        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridColumn KolumnaGrupujaca = null;            
            
            // Same group-column handling as the two spreadsheet exports, applied before the PDF is
            // written.
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

            // No export options are passed for PDF, so the library's defaults apply.
            WidokListy.ExportToPdf(StalePubliczne.PlikEksportTymczasowy);    

            if(KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = false;

            OfficeFile.Open(StalePubliczne.PlikEksportTymczasowy);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the row shape for the grid. Its property names must match the FieldName values
        /// on the four columns, or those columns show no values.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            public decimal Masa { get; set; }
        }

    }
}
