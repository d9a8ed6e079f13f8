using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ElzabSoftOmega;
using StarDP8340;

namespace Allemex.Raporty
{
    public partial class Raport_Odpady_PZ_UKS : DevExpress.XtraEditors.XtraForm
    {
        private List<Allemex.Dodatki.PozycjaRaportu> Raport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private GridView WidokListy;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private BarSubItem MenuEksportuj;
        private BarSubItem MenuDrukuj;

        public Raport_Odpady_PZ_UKS()
        {
            InitializeComponent();
        }

        private void Raport_Odpady_PZ_UKS_Load(object sender, EventArgs e)
        {
            // PerformClick runs the refresh handler, so the report opens at once with the date
            // editors' initial values.
            Przycisk_Odswiez.PerformClick();
        }

        /// <summary>
        /// Sorting on either Numer or Data orders rows by date and then by number. The cast throws
        /// if a row's Data is null, but a null Numer is tolerated.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName=="Numer" || e.Column.FieldName == "Data")
            {
                DateTime Data1 = (DateTime)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, "Data");
                string Numer1 = WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex1, "Numer") as string;
                DateTime Data2 = (DateTime)WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, "Data");
                string Numer2 = WidokListy.GetListSourceRowCellValue(e.ListSourceRowIndex2, "Numer") as string;
                // Result is only used while Handled is true. Otherwise the grid falls back to its
                // default sort.
                e.Handled = true;
                e.Result = Porownanie.PorownanieDatIDokumentow(Data1, Numer1, Data2, Numer2);
            }
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Przycisk_Odswiez.Enabled = false;

                // Both date editors must hold a value, or the cast throws. There is no catch here,
                // so the exception escapes, though finally still re-enables the button.
                DateTime DOD = (DateTime)DataOd.EditValue;
                DateTime DDO = (DateTime)DataDo.EditValue;

                // Dates are sent as yyyyMMdd with the time removed, e.g. 5 Mar 2025 14:30 becomes
                // "20250305". The result opens in a separate browser form, and this form's grid is
                // not filled.
                Allemex.Dodatki.MyBrowserForm MyBrowserForm = new Allemex.Dodatki.MyBrowserForm(StaleProgramu.BazaProgramuCX.GeneratorySqlServer.RunHtmlSelect(PobierzZapytanieSql()), true, ElzabSoftOmega.SqlDataHelper.Parametry(new Dictionary<string, string>() { { "@DataOd", DOD.Date.ToString("yyyyMMdd") }, { "@DataDo", DDO.Date.ToString("yyyyMMdd") } }));
                MyBrowserForm.PodpowiedzReszta = "PD/UKS to 'Przyjęcia do" + "\r\n" + "dokumentu wewnętrznego typz F = DW / FILTRY WACIERKOWE'";
                MyBrowserForm.SlideNavigatorVisible = true;
                MyBrowserForm.Show();
            }
            finally
            {
                Przycisk_Odswiez.Enabled = true;
            }
        }

        private void Raport_Odpady_PZ_UKS_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            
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
