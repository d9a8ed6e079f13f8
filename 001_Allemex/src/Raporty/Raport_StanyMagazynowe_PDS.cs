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

        private List<PozycjaRaportu> Raport;

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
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

        /// <summary>
        /// Shows waste stock levels grouped by code, name or unit; the grid is bound to the Raport
        /// list.
        /// </summary>
        public Raport_StanyMagazynowe_PDS()
        {
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        /// <summary>
        /// Binding happens on Shown, after the form and grid are fully created.
        /// </summary>
        private void Raport_StanyMagazynowe_PDS_Shown(object sender, EventArgs e)
        {
            Otworz();
        }

        /// <summary>
        /// Raport is never assigned in this class, so the grid is bound to null and shows no rows.
        /// </summary>
        private void Otworz()
        {
            Lista.BeginUpdate();
            Lista.DataSource = Raport;
            Lista.EndUpdate();
        }

        /// <summary>
        /// Refresh only rebinds the same Raport list and does not fetch anything new.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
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

        /// <summary>
        /// Grouped columns are hidden in the grid, so the one at GroupIndex 0 is made visible for
        /// the export and hidden again afterwards.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridColumn KolumnaGrupujaca = null;            
            
            // When several of these checks match, the last one wins, so Jednostka takes priority
            // over NazwaTowaru, then KodOdpadu.
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            // Only a column at group level 0 is handled; deeper grouping levels stay hidden in the
            // file.
            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

            // Every export format writes to the same temporary path, so the previous export there
            // is overwritten.
            WidokListy.ExportToXls(StalePubliczne.PlikEksportTymczasowy, new DevExpress.XtraPrinting.XlsExportOptionsEx { ShowGridLines = true });

            // Restored before opening the file, so an export that throws leaves the column
            // visible.
            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = false;

            // Opens the written file with its associated program.
            OfficeFile.Open(StalePubliczne.PlikEksportTymczasowy);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same steps as the XLS export, writing the XLSX format instead.
            GridColumn KolumnaGrupujaca = null;            
            
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

            WidokListy.ExportToXlsx(StalePubliczne.PlikEksportTymczasowy, new DevExpress.XtraPrinting.XlsxExportOptionsEx { ShowGridLines = true });     

            if(KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = false;

            OfficeFile.Open(StalePubliczne.PlikEksportTymczasowy);

        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same column handling as the spreadsheet exports, writing a PDF to the same temporary
            // path.
            GridColumn KolumnaGrupujaca = null;            
            
            if (Raport_StanyMagazynowe_PDS_KodOdpadu.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_KodOdpadu;

            if (Raport_StanyMagazynowe_PDS_NazwaTowaru.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_NazwaTowaru;
            
            if (Raport_StanyMagazynowe_PDS_Jednostka.GroupIndex == 0)
                KolumnaGrupujaca = Raport_StanyMagazynowe_PDS_Jednostka;

            if (KolumnaGrupujaca != null)
                KolumnaGrupujaca.Visible = true;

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
        /// One stock row; Masa is the amount shown in the unit named by Jednostka.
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
