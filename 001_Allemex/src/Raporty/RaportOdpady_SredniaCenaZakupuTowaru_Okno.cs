using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public class RaportOdpady_SredniaCenaZakupuTowaru_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Row type is taken from Allemex.Dodatki; that namespace is not imported here, so the
        /// name stays fully qualified.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridControl Lista;
        private GridView WidokListy;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private BarEditItem cmbMagazyn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Magazyn;
        private BarButtonItem Przycisk_UtworzRaport;
        private BarSubItem barSubItem1;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;

        public RaportOdpady_SredniaCenaZakupuTowaru_Okno()
        {

        }

        Allemex.Dodatki.PozycjaRaportu ZnajdzPozycje(string NazwaTowaru, string Jednostka)
        {
            return null;
        }

        private void RaportOdpady_SredniaCenaZakupuTowaru_Okno_Load(object sender, EventArgs e)
        {

        }

        private void Przycisk_UtworzRaport_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        public void Drukuj(bool podglad)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// disposing is false on the finalizer path, where other managed objects must not be
        /// touched, so components are released only when it is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is null if the designer added no component needing disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call comes last so controls and the window handle outlive the release of
            // components.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

        }
    }
}
