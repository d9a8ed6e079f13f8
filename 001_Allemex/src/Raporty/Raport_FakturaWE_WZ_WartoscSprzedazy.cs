using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace Allemex.Raporty // Valrivo
{
    public partial class Raport_FakturaWE_WZ_WartoscSprzedazy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row per distinct product, waste code and unit combination, as located by Znajdz.
        /// </summary>
        private List <PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn kolWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn kolKosztMagazynowy;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;

        public Raport_FakturaWE_WZ_WartoscSprzedazy()
        {
            InitializeComponent();
        }

        #region "Metody przydatne"

        /// <summary>
        /// Looks up the row that aggregates one product, waste code and unit, so a caller can add
        /// to an existing total instead of adding a duplicate row. Returns null when no row
        /// matches. Throws if Raport has not been assigned yet.
        /// </summary>
        private PozycjaRaportu Znajdz(string KodOdpadu, string NazwaTowaru, string Jednostka)
        {
            // Matching uses ordinal string equality, so names that differ only in case or trailing
            // spaces count as separate rows.
            return Raport.Find ( p =>
            p.NazwaTowaru == NazwaTowaru &&
            p.KodOdpadu == KodOdpadu &&
            p.Jednostka == Jednostka );
        }

        #endregion

        #region "Pobranie danych"

        private void PobierzDane()
        {
        }

        #endregion

        #region "Zdarzenia inne"

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The refresh button only reloads data; the date range is whatever DataOd and DataDo
            // hold when it is clicked.
            PobierzDane();
        }

        #endregion

        #region "Drukowanie"

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer added non-visual components,
            // so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
