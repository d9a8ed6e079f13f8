using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace Allemex.Raporty
{
    /// <summary>
    /// Report of collected equipment by group, kind and waste code within a date range, with print,
    /// export and a KPO action.
    /// </summary>
    public class Raport_ZbieranieSprzetu_PPS_3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Here PozycjaRaportu means the private nested class below, which hides any other type of
        /// that name. It is not the Allemex.Dodatki type used by the other two report forms.
        /// </summary>
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn Raport_ZbieranieSprzetu_PDS_Masa;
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
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        /// <summary>
        /// A memo editor lets long text, such as equipment or group names, wrap over several lines
        /// inside a grid cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_GenenerujKPO;

        #region Obsługa Raportu

        /// <summary>
        /// One report row: equipment mass together with the number and name of its group and kind,
        /// and the waste code.
        /// </summary>
        private class PozycjaRaportu
        {
            private decimal _MasaSprzetu;
            /// <summary>
            /// The mass is kept as decimal, so totals over many rows add up exactly, without binary
            /// rounding.
            /// </summary>
            public decimal MasaSprzetu
            {
                get { return _MasaSprzetu; }
                set { _MasaSprzetu = value; }
            }
            private String _NazwaSprzetu;
            public String NazwaSprzetu
            {
                get { return _NazwaSprzetu; }
                set { _NazwaSprzetu = value; }
            }
            private String _NumerGrupy;
            /// <summary>
            /// Group and kind numbers are strings, so they sort as text; for example "10" comes
            /// before "2".
            /// </summary>
            public String NumerGrupy
            {
                get { return _NumerGrupy; }
                set { _NumerGrupy = value; }
            }
            private String _NumerRodzaju;
            public String NumerRodzaju
            {
                get { return _NumerRodzaju; }
                set { _NumerRodzaju = value; }
            }
            /// <summary>
            /// The waste code is kept as text, exactly as given.
            /// </summary>
            private String _KodOdpadu;
            public String KodOdpadu
            {
                get { return _KodOdpadu; }
                set { _KodOdpadu = value; }
            }
            private String _NazwaGrupy;
            public String NazwaGrupy
            {
                get { return _NazwaGrupy; }
                set { _NazwaGrupy = value; }
            }
            private String _NazwaRodzaju;
            public String NazwaRodzaju
            {
                get { return _NazwaRodzaju; }
                set { _NazwaRodzaju = value; }
            }
        }
        #endregion

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            
        }

        #region Drukowanie

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        #endregion

        #region Eksport
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

    

        private void Przycisk_GenenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }
    }
}
