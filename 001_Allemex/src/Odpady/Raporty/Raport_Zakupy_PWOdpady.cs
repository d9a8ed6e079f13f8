using System;
using System.Collections.Generic;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_Zakupy_PWOdpady : DevExpress.XtraEditors.XtraForm
    {
        // Struktura wiersza raportu
        class PozycjaRaportu
        {
            /// <summary>
            /// The grid binds its columns to these properties by name, so renaming a property means
            /// updating the matching column's field name too.
            /// </summary>
            public string Grupa { get; set;  }
            public string NazwaTowaru { get; set; }
            public string KodOdpadu { get; set; }
            public string Jednostka { get; set; }
            /// <summary>
            /// Quantity and net value use decimal so totals over many rows add up without binary
            /// rounding; a row that never sets them shows zero.
            /// </summary>
            public decimal IloscTowaru { get; set; }
            public decimal WartoscNetto { get; set; }
            public string Oddzial { get; set; }
        }

        // Lista pozycji raportu zakupu
        List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The refresh button, date editors and print and export menus belong to this bar manager,
        /// which places them through the four dock controls below.
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_Zakupy_PWOdpady()
        {
            // InitializeComponent creates the bars, grid and editors; everything else in the form
            // relies on these controls existing, so it must run first.
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void Raport_Zakupy_PWOdpady_Load(object sender, EventArgs e)
        {
        }

        private void Raport_Zakupy_PWOdpady_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unbinding the grid while the form closes drops its reference to the report list;
            // Refresh then repaints the grid empty.
            Lista.DataSource = null;
            Lista.Refresh();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
