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

        /// <summary>
        /// Builds the pivot of waste issue documents for the date range chosen in DataOd and
        /// DataDo, keyed by the company id in _App.Id_Firma.
        /// </summary>
        public Raport_RWOdpady_Przestawna()
        {
            // Colours are applied before InitializeComponent, so anything the designer sets
            // afterwards overrides them.
            WgrajKolory.Obszar(this);

            // Translation runs after InitializeComponent because it needs the created controls to
            // relabel them.
            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        private void Raport_RWOdpady_Przestawna_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);



            // Loading the form also runs a refresh, so the pivot is filled with the default date
            // range without a click.
            Przycisk_Odswiez_ItemClick(null, null);

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Both DataOd.EditValue and DataDo.EditValue must be non-null here, or the ToString calls
        /// throw before any data is requested.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Clearing the source first means the pivot is empty rather than stale if the request
            // below throws.
            Lista.DataSource = null;

            // Zmiana formatu wyswietlania wartosci pola przestawnego
            fieldKosztMagazynowy1.CellFormat.FormatString = "n2";
            fieldIloscTowaru1.CellFormat.FormatString = "n2";
            // Each refresh wraps the current cell font in a new bold Font, so the style is
            // reapplied on every click.
            fieldIloscTowaru1.Appearance.Cell.Font = new Font(fieldIloscTowaru1.Appearance.Cell.Font, FontStyle.Bold);

            Lista.BeginUpdate();

            // The dates go to the API as EditValue.ToString(), so their text form follows the
            // current culture.
            Lista.DataSource = Neo.ApiClient.ApiClient.Magazyn.PobierzRWOdpady(_App.Id_Firma, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());

            // If the request throws, EndUpdate is never reached and the pivot stays locked for
            // updates.
            Lista.EndUpdate();

            Cursor = Cursors.Arrow;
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
