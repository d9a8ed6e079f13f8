/*
 * Shows vehicle intakes in a pivot grid whose data source is an XPO collection with no object type
 * or criteria until the Odśwież button is pressed. The refresh handler gives that collection its
 * object type and a date criteria built by Raport_PDPCzesci.Okres from the two toolbar date items,
 * then reloads it. The pivot grid is bound to the same collection in InitializeComponent, so it
 * regroups the reloaded rows without being rebound. The print and export entries all act on the
 * pivot grid as it is laid out at that moment.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraPivotGrid;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Printing;
using DevExpress.XtraPrinting;

using Allemex.Dodatki;

using Allemex.Odpady.DemontazPojazdow;

namespace Allemex.DemontazPojazdow.Raporty
{
    public class PrzyjeciaPojazdow_Kategorie : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        /// <summary>
        /// Created in InitializeComponent without an object type or criteria; both are set only in
        /// PrzyciskOdswiez_ItemClick.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKategoria;
        private DevExpress.XtraPivotGrid.PivotGridField fieldModel;
        /// <summary>
        /// MasaWlasna and MasaPojazdu are the only fields that InitializeComponent places in the
        /// pivot's data area; the other fields are given no area there.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField fieldMasaWlasna;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKodOdpadu;
        private DevExpress.XtraPivotGrid.PivotGridField fieldRokProdukcji;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMarka;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        /// <summary>
        /// The two date items themselves, not their values, are handed to Okres when the report is
        /// refreshed.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKompletnyOpis;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMasaPojazdu;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;

        public PrzyjeciaPojazdow_Kategorie()
        {
            InitializeComponent();
        }

        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
        }

        private void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Odśwież button: the vehicle intakes (xPrzyjeciePojazdu) issued between DataOd and
        /// DataDo, their masses summed per category, make, model, year, waste code and completeness.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The type and criteria are set again on every click, so changing the dates and
            // refreshing replaces the earlier query instead of adding to it.
            Dane.ObjectType = typeof(xPrzyjeciePojazdu);
            Dane.Criteria = Allemex.Odpady.DemontazPojazdow.Raport_PDPCzesci.Okres("DataWystawienia", DataOd, DataDo);
            // Reload makes the collection fetch again with the criteria just set, and the pivot
            // grid shows the new rows.
            Dane.Reload();
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lista.ShowPrintPreview();
        }

        /// <summary>
        /// Each export entry passes the pivot grid to the matching helper in Dodatki.Narzedzia; the
        /// file format depends on which helper is called, not on the item's Tag.
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLS(Lista);
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_XLSX(Lista);
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOC(Lista);
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_DOCX(Lista);
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dodatki.Narzedzia.Eksportuj_PDF(Lista);
        }

        /// <summary>
        /// components was the container for Dane and PaskiNarzedzi when they were created, so
        /// disposing it releases them; the pivot grid and dock controls go with the form's Controls
        /// in base.Dispose.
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
        /// Builds a pivot grid that fills the form and is bound to Dane, and a top toolbar with the
        /// two date editors, Odśwież and the Drukuj and Eksportuj submenus. Each field's FieldName
        /// must match a property of the refreshed object type, for example Kompletny_Opis for
        /// fieldKompletnyOpis.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.Dane = new DevExpress.Xpo.XPCollection(this.components);
            this.fieldKategoria = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldModel = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMasaWlasna = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldKodOdpadu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldRokProdukcji = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMarka = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldKompletnyOpis = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMasaPojazdu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.DataOd = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.DataDo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.PrzyciskOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuEksportuj_XLS = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_XLSX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOC = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_DOCX = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj_PDF = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.DataSource = this.Dane;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
                this.fieldKategoria,
                this.fieldMarka,
                this.fieldModel,
                this.fieldRokProdukcji,
                this.fieldMasaWlasna,
                this.fieldMasaPojazdu,
                this.fieldKodOdpadu,
                this.fieldKompletnyOpis});
            this.Lista.Name = "Lista";
            // 
            // pola
            // 
            this.fieldKategoria.Name = "fieldKategoria";
            this.fieldKategoria.FieldName = "Kategoria";
            this.fieldMarka.Name = "fieldMarka";
            this.fieldMarka.FieldName = "Marka";
            this.fieldModel.Name = "fieldModel";
            this.fieldModel.FieldName = "Model";
            this.fieldRokProdukcji.Name = "fieldRokProdukcji";
            this.fieldRokProdukcji.FieldName = "RokProdukcji";
            this.fieldMasaWlasna.Name = "fieldMasaWlasna";
            this.fieldMasaWlasna.FieldName = "MasaWlasna";
            this.fieldMasaWlasna.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMasaPojazdu.Name = "fieldMasaPojazdu";
            this.fieldMasaPojazdu.FieldName = "MasaPojazdu";
            this.fieldMasaPojazdu.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldKodOdpadu.Name = "fieldKodOdpadu";
            this.fieldKodOdpadu.FieldName = "KodOdpadu";
            this.fieldKompletnyOpis.Name = "fieldKompletnyOpis";
            this.fieldKompletnyOpis.FieldName = "Kompletny_Opis";
            // 
            // PaskiNarzedzi
            // 
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar1});
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.DataOd,
                this.DataDo,
                this.PrzyciskOdswiez,
                this.MenuDrukuj,
                this.MenuDrukuj_PodgladWydruku,
                this.MenuEksportuj,
                this.MenuEksportuj_XLS,
                this.MenuEksportuj_XLSX,
                this.MenuEksportuj_DOC,
                this.MenuEksportuj_DOCX,
                this.MenuEksportuj_PDF});
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemDateEdit2,
                this.repositoryItemDateEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Narzedzia";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.DataOd),
                new DevExpress.XtraBars.LinkPersistInfo(this.DataDo),
                new DevExpress.XtraBars.LinkPersistInfo(this.PrzyciskOdswiez),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj)});
            this.bar1.Text = "Narzedzia";
            // 
            // DataOd
            // 
            this.DataOd.Caption = "Od";
            this.DataOd.Edit = this.repositoryItemDateEdit2;
            this.DataOd.Name = "DataOd";
            // 
            // DataDo
            // 
            this.DataDo.Caption = "Do";
            this.DataDo.Edit = this.repositoryItemDateEdit1;
            this.DataDo.Name = "DataDo";
            // 
            // PrzyciskOdswiez
            // 
            this.PrzyciskOdswiez.Caption = "Odśwież";
            this.PrzyciskOdswiez.Name = "PrzyciskOdswiez";
            this.PrzyciskOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PrzyciskOdswiez_ItemClick);
            // 
            // MenuDrukuj
            // 
            this.MenuDrukuj.Caption = "Drukuj";
            this.MenuDrukuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku)});
            this.MenuDrukuj.Name = "MenuDrukuj";
            // 
            // MenuDrukuj_PodgladWydruku
            // 
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_PodgladWydruku.Name = "MenuDrukuj_PodgladWydruku";
            this.MenuDrukuj_PodgladWydruku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDrukuj_PodgladWydruku_ItemClick);
            // 
            // MenuEksportuj
            // 
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLS),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_XLSX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOC),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_DOCX),
                new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj_PDF)});
            this.MenuEksportuj.Name = "MenuEksportuj";
            // 
            // MenuEksportuj_XLS
            // 
            this.MenuEksportuj_XLS.Caption = "XLS";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.Tag = "xls";
            this.MenuEksportuj_XLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLS_ItemClick);
            // 
            // MenuEksportuj_XLSX
            // 
            this.MenuEksportuj_XLSX.Caption = "XLSX";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.Tag = "xlsx";
            this.MenuEksportuj_XLSX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_XLSX_ItemClick);
            // 
            // MenuEksportuj_DOC
            // 
            this.MenuEksportuj_DOC.Caption = "DOC";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.Tag = "doc";
            this.MenuEksportuj_DOC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOC_ItemClick);
            // 
            // MenuEksportuj_DOCX
            // 
            this.MenuEksportuj_DOCX.Caption = "DOCX";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.Tag = "docx";
            this.MenuEksportuj_DOCX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_DOCX_ItemClick);
            // 
            // MenuEksportuj_PDF
            // 
            this.MenuEksportuj_PDF.Caption = "PDF";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.Tag = "pdf";
            this.MenuEksportuj_PDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuEksportuj_PDF_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            // 
            // PrzyjeciaPojazdow_Kategorie
            // 
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PrzyjeciaPojazdow_Kategorie";
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaskiNarzedzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
