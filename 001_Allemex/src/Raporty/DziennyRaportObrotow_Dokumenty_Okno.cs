using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using System;
using System.Windows.Forms;
using Allemex.Ustawienia;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Allemex.Raporty
{
    public partial class DziennyRaportObrotow_Dokumenty_Okno : XtraForm
    {
        #region Zmienne_lokalne
        /// <summary>
        /// DataOd is the date compared against the editor value before a refresh.
        /// </summary>
        DateTime DataOd, DataDo;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem Data;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraVerticalGrid.VGridControl ZakupyKontrahentow_Lista;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Zakupy;
        private DevExpress.XtraVerticalGrid.VGridControl SprzedazKontrahentow_Lista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Sprzedaz;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Drukuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PodgladWydruku;
        #endregion
        #region Inicjalizacja_okna
        #endregion
        #region Obsluga_zmiany_wartosci_w_edytku

        private void Data_EditValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast throws when the date editor is cleared and EditValue is null. A
            // refresh runs only when the chosen date differs from DataOd, so picking the same date
            // again does not reload the lists.
            if((DateTime)Data.EditValue != DataOd) Przycisk_Odswiez_ItemClick(this, new ItemClickEventArgs(Przycisk_Odswiez, null));
        }

        #endregion
        #region Pobieranie i podsumowywanie_danych_z_wz
        /// <summary>
        /// One row of the day's turnover built from receipt and issue documents, carrying quantity,
        /// unit and net price.
        /// </summary>
        private class PozycjaRaportu
        {
            public string NazwaTowaru { get; set; }
            public string Jednostka { get; set; }
            public decimal IloscTowaru { get; set; }
            /// <summary>
            /// Net price, without tax; decimal keeps currency amounts exact.
            /// </summary>
            public decimal CenaNetto { get; set; }

            public PozycjaRaportu()
            { }
        }

        #endregion
        #region Niszczenie
        #endregion
        #region Odswiezanie_listy, drukowanie, zamykanie_okna
        #endregion
        #region Wylapywacze_bledow
        #endregion
    }
}
