using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Allemex.Dodatki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Allemex.Raporty
{
    public partial class Raport_SprzedazCzesci_Paragon : DevExpress.XtraEditors.XtraForm
    {
        #region Zmienne

        List<PozycjaRaportu> Raport;
        private IContainer components;

        #endregion

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzRaport;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colNazwaCzesci;
        private GridColumn colMarka;
        private GridColumn colModel;
        private GridColumn colRokProdukcji;
        private GridColumn colCenaBrutto;
        private GridColumn colWydano;
        private GridColumn colWartoscBrutto;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuEksportuj;
        private GridColumn colWydanoMasa;
        private GridColumn colZaswiadczenie;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colDataWystawienia;
        private GridColumn colDokumentDemontazu;
        private GridColumn gridColumn7;
        private GridColumn colWartoscVAT;
        private GridColumn colKosztKg;
        private GridColumn colPolka;
        private GridColumn colMagazyn;
        private GridColumn gridColumn8;

        /// <summary>
        /// Lists part sales on receipts for the date range; nothing is loaded until the user
        /// presses the create-report button.
        /// </summary>
        public Raport_SprzedazCzesci_Paragon()
        {
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        #region Zdarzenia UI

        /// <summary>
        /// The only place the grid gets data, since the Load handler does not call it.
        /// </summary>
        private void Przycisk_UtworzRaport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            Lista.BeginUpdate();

            // Sales come from the Sprzedaz endpoint, keyed by _App.Id_Firma and the two date
            // values as strings.
            Lista.DataSource = Neo.ApiClient.ApiClient.Sprzedaz.PobierzRaportSprzedazCzesci(_App.Id_Firma, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());
           
            // Fitting happens after the source is set, because widths depend on the loaded cell
            // contents.
            WidokListy.BestFitColumns();

            // If the API call throws, the cursor stays as a wait cursor and EndUpdate is skipped.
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

        /// <summary>
        /// Only styles the toolbar here; the user must press the create-report button before the
        /// list fills.
        /// </summary>
        private void Raport_SprzedazCzesci_Paragon_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);

          

            Cursor = Cursors.Arrow;
        }

        private void Raport_SprzedazCzesci_Paragon_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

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
