/*
 * Shows waste RW document lines for a date range as a pivot table. Quantity and storage cost are
 * summed per warehouse, branch, waste code, goods name and unit. InitializeComponent builds the
 * toolbar and pivot fields, and the constructor applies colours and translation around that call.
 * Load styles the toolbar and runs the refresh handler once. Each refresh fetches rows from the
 * warehouse API for the company in _App.Id_Firma and binds them to the pivot, while the print menu
 * items pass the pivot to Wydruk.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_RWOdpady_Przestawna : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private BarSubItem barSubItem1;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        /// <summary>
        /// Five fields sit in the row area and nest in the order they are added to Fields, so
        /// warehouse is the outer level and unit the inner one; the two data-area fields are
        /// totalled at every level.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl Lista;
        private DevExpress.XtraPivotGrid.PivotGridField fieldDokumentMagazynNazwaMagazynu;
        private DevExpress.XtraPivotGrid.PivotGridField fOddzial;
        private DevExpress.XtraPivotGrid.PivotGridField fieldNazwaTowaru1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKodOdpadu1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIloscTowaru1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldJednostka1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldKosztMagazynowy1;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;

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
            this.Przycisk_Odswiez = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukuj_PodgladWydruku = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarButtonItem();
            this.MenuEksportuj = new DevExpress.XtraBars.BarSubItem();
            this.Lista = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldDokumentMagazynNazwaMagazynu = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fOddzial = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldKodOdpadu1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldNazwaTowaru1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldJednostka1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIloscTowaru1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldKosztMagazynowy1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.PaskiNarzedzi.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlTop);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlBottom);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlLeft);
            this.PaskiNarzedzi.DockControls.Add(this.barDockControlRight);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.DataOd, this.DataDo, this.Przycisk_Odswiez, this.barSubItem1, this.MenuDrukuj_PodgladWydruku, this.MenuDrukuj_Drukuj, this.MenuEksportuj });
            this.PaskiNarzedzi.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1, this.repositoryItemDateEdit2 });
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.PaskiNarzedzi;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.PaskiNarzedzi;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.PaskiNarzedzi;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.PaskiNarzedzi;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.DataOd), new DevExpress.XtraBars.LinkPersistInfo(this.DataDo), new DevExpress.XtraBars.LinkPersistInfo(this.Przycisk_Odswiez), new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1), new DevExpress.XtraBars.LinkPersistInfo(this.MenuEksportuj) });
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_PodgladWydruku), new DevExpress.XtraBars.LinkPersistInfo(this.MenuDrukuj_Drukuj) });
            this.DataOd.Caption = "Data od";
            this.DataDo.Caption = "Data do";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.barSubItem1.Caption = "Drukuj";
            this.MenuDrukuj_PodgladWydruku.Caption = "Podgląd wydruku";
            this.MenuDrukuj_Drukuj.Caption = "Drukuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.DataOd.Edit = this.repositoryItemDateEdit1;
            this.DataOd.EditValue = System.DateTime.Today;
            this.DataDo.Edit = this.repositoryItemDateEdit2;
            this.DataDo.EditValue = System.DateTime.Today;
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lista.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] { this.fieldDokumentMagazynNazwaMagazynu, this.fOddzial, this.fieldKodOdpadu1, this.fieldNazwaTowaru1, this.fieldJednostka1, this.fieldIloscTowaru1, this.fieldKosztMagazynowy1 });
            this.fieldDokumentMagazynNazwaMagazynu.Caption = "Magazyn";
            this.fieldDokumentMagazynNazwaMagazynu.FieldName = "NazwaMagazynu";
            this.fieldDokumentMagazynNazwaMagazynu.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fOddzial.Caption = "Oddział";
            this.fOddzial.FieldName = "Oddzial";
            this.fOddzial.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldKodOdpadu1.Caption = "Kod odpadu";
            this.fieldKodOdpadu1.FieldName = "KodOdpadu";
            this.fieldKodOdpadu1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldNazwaTowaru1.Caption = "Nazwa towaru";
            this.fieldNazwaTowaru1.FieldName = "NazwaTowaru";
            this.fieldNazwaTowaru1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldJednostka1.Caption = "Jednostka";
            this.fieldJednostka1.FieldName = "Jednostka";
            this.fieldJednostka1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldIloscTowaru1.Caption = "Ilość";
            this.fieldIloscTowaru1.FieldName = "IloscTowaru";
            this.fieldIloscTowaru1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldKosztMagazynowy1.Caption = "Koszt magazynowy";
            this.fieldKosztMagazynowy1.FieldName = "KosztMagazynowy";
            this.fieldKosztMagazynowy1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.Controls.Add(this.Lista);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Load += this.Raport_RWOdpady_Przestawna_Load;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.MenuDrukuj_PodgladWydruku.ItemClick += this.MenuDrukuj_PodgladWydruku_ItemClick;
            this.MenuDrukuj_Drukuj.ItemClick += this.MenuDrukuj_Drukuj_ItemClick;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "Dokumenty RW odpadów - tabela przestawna";
        }

        public Raport_RWOdpady_Przestawna()
        {
            // Colours are applied before the controls exist and translation only after
            // InitializeComponent, so every caption set there is already in place when Przetlumacz
            // runs.
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        private void Raport_RWOdpady_Przestawna_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);



            // The refresh handler never reads its sender or event arguments, so passing null is
            // enough to load data as soon as the form opens.
            Przycisk_Odswiez_ItemClick(null, null);

            Cursor = Cursors.Arrow;
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Unbinding first clears the previous result, so if the request below throws, the
            // pivot shows nothing rather than numbers from an earlier date range.
            Lista.DataSource = null;

            // Zmiana formatu wyswietlania wartosci pola przestawnego
            fieldKosztMagazynowy1.CellFormat.FormatString = "n2";
            // The n2 format shows two decimals with the current culture's grouping, e.g. 1234.5 is
            // shown as 1,234.50 under an English culture.
            fieldIloscTowaru1.CellFormat.FormatString = "n2";
            // Builds a bold copy of the current cell font; repeating this on every refresh keeps
            // the cells bold without changing anything else about the font.
            fieldIloscTowaru1.Appearance.Cell.Font = new Font(fieldIloscTowaru1.Appearance.Cell.Font, FontStyle.Bold);

            Lista.BeginUpdate();
            try
            {
                // EditValue.ToString() sends each date as text in the current culture's DateTime
                // format, time part included, so the API receives culture-dependent strings.
                Lista.DataSource = Neo.ApiClient.ApiClient.Magazyn.PobierzRWOdpady(_App.Id_Firma, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());
            }
            finally
            {
                // EndUpdate runs even if the request throws, so the pivot is not left locked for
                // updates.
                Lista.EndUpdate();

                Cursor = Cursors.Arrow;
            }
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.Drukuj(Lista);
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Wydruk.PodgladWydruku(Lista);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
