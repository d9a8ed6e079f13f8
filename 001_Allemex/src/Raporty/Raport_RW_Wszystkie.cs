using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Allemex.Dodatki;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Raporty
{
    public partial class Raport_RW_Wszystkie : DevExpress.XtraEditors.XtraForm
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
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn colData;
        private GridColumn Seria;
        private GridColumn colNumer;
        private GridColumn colNazwaTowaru;
        private GridColumn colMagazyn;
        private GridColumn colGrupa;
        private GridColumn colMasa;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;

        /// <summary>
        /// Flat list of waste issue documents for the date range, requested for the branch returned
        /// by _App.PobierzOddzialGlowny().
        /// </summary>
        public Raport_RW_Wszystkie()
        {
            WgrajKolory.Obszar(this);

            InitializeComponent();

            LocalizationHelper.Przetlumacz(this);
        }

        private void Raport_RW_Wszystkie_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            WgrajKolory.PanelNarzedzi(PaskiNarzedzi);

           

            // The form fills itself on load through the same handler the refresh button uses.
            Przycisk_Odswiez_ItemClick(null, null);

            Cursor = Cursors.Arrow;
        }

        private void Raport_RW_Wszystkie_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// DataOd.EditValue and DataDo.EditValue must both hold a value, since ToString is called
        /// on each without a check.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            
           

            Lista.BeginUpdate();

            // This list uses the branch id from PobierzOddzialGlowny, whereas the pivot report
            // passes _App.Id_Firma to the same call.
            Lista.DataSource = Neo.ApiClient.ApiClient.Magazyn.PobierzRWOdpady(_App.PobierzOddzialGlowny().Id, DataOd.EditValue.ToString(), DataDo.EditValue.ToString());

            // Column widths are fitted inside the update block so they take effect on the new rows
            // in one pass.
            WidokListy.BestFitColumns();

            Lista.EndUpdate();

            Cursor = Cursors.Arrow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private string PustyOpis()
        {
          

            return "";
        }
    }
}
