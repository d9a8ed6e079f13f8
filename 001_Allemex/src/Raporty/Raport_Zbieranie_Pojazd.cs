using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Raporty
{
    /// <summary>
    /// Report form listing collections for a single chosen vehicle, with transport figures grouped
    /// into bands of a banded grid.
    /// </summary>
    public class Raport_Zbieranie_Pojazd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Uses the shared Allemex.Dodatki.PozycjaRaportu type, unlike the distance report form,
        /// which declares its own nested row type of the same name.
        /// </summary>
        List<Allemex.Dodatki.PozycjaRaportu> Raport;

        private int IloscKM;
        private string Tytul;

        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraBars.BarEditItem cmbPojazd;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Edytor_Pojazd;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// The banded view groups columns under bands such as bTransport, so a new column must be
        /// placed in a band as well as added to the view.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView WidokListy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiejsceOdbioru;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKierowca;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscKM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_ZSEiE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMasa_Odpady;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKosztKg;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNumer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTyp;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bTransport;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_KosztyTransportu;
        private DevExpress.Xpo.UnitOfWork Sesja;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;

        #region Obsługa Raportu

        private void Raport_Zbieranie_Pojazd_Load(object sender, EventArgs e)
        {
            
            
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A vehicle is required. Without this check the report would go on to read the vehicle
            // from an empty selection.
            if (cmbPojazd.EditValue == null)
            {
                MessageBox.Show("Aby wygenerować raport wybierz pojazd.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                // Leaves early, before the date and vehicle values are read.
                return;
            }

            

            // An empty start date becomes 1 January 1900, so leaving the field blank behaves like
            // "from the earliest possible date" rather than failing the cast.
            DateTime DataStart = DataOd.EditValue == null ? new DateTime(1900, 1, 1) : (DateTime)DataOd.EditValue;
            // An empty end date also becomes 1 January 1900, not today. With the end field blank,
            // the range collapses to that single early day.
            DateTime DataKoniec = DataDo.EditValue == null ? new DateTime(1900, 1, 1) : (DateTime)DataDo.EditValue;
            // The combo box items are KontaktPara objects, so EditValue is cast back to that type
            // to get the chosen vehicle.
            KontaktPara Pojazd = (KontaktPara)cmbPojazd.EditValue;

        }

        #endregion

        #region Widok Listy

        private void WidokListy_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }

        #endregion

        #region Eksport

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Scrolls the view back to its first row before exporting.
            WidokListy.TopRowIndex = 0;
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WidokListy.TopRowIndex = 0;
        }

        private void MenuEksportuj_KosztyTransportu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        #endregion

        
    }
}
