using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Allemex.Raporty
{
    /// <summary>
    /// Report window for waste items issued on delivery notes between the two toolbar dates, shown
    /// in a grid that can be refreshed, printed and exported.
    /// </summary>
    public class Raport_WZOdpady_Bilans : XtraForm
    {
        /// <summary>
        /// Rows behind the grid. Each entry is one report line, built as a private PozycjaRaportu
        /// so its shape never leaves this form.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            
        }

        private System.ComponentModel.IContainer components;

        private GridControl Lista;

        private GridView WidokListy;

        private BarManager PaskiNarzedzi;

        private Bar bar1;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private BarButtonItem Przycisk_Odswiez;

        private BarEditItem DataOd;

        private RepositoryItemDateEdit repositoryItemDateEdit1;

        private BarEditItem DataDo;

        private RepositoryItemDateEdit repositoryItemDateEdit2;

        private GridColumn colKodOdpadu;

        private GridColumn colNazwaTowaru;

        private GridColumn colDataWystawienia;

        private GridColumn colKontrahent;

        private GridColumn colIloscTowaru;

        private GridColumn colJednostka;

        private GridColumn colCenaNetto;

        private GridColumn colWartoscNetto;

        private GridColumn colStawkaVAT;

        private GridColumn colWartoscVAT;

        private GridColumn colWartoscBrutto;

        private BarSubItem MenuDrukuj;

        private BarButtonItem MenuDrukuj_Drukuj;

        private BarButtonItem MenuDrukuj_PodgladWydruku;

        private BarSubItem MenuEksportuj;

        public Raport_WZOdpady_Bilans()
        {
            
        }

        private void InitializeComponent()
        {
            
        }

        /// <summary>
        /// One report line. Its property names match the grid columns' field names, so renaming a
        /// property leaves its column empty.
        /// </summary>
        private class PozycjaRaportu
        {
            public string Magazyn { get; set; }

            public string KodOdpadu { get; set; }

            public string NazwaTowaru { get; set; }

            public DateTime DataWystawienia { get; set; }

            public string Kontrahent { get; set; }

            public decimal IloscTowaru { get; set; }

            public string Jednostka { get; set; }

            public decimal CenaNetto { get; set; }

            /// <summary>
            /// Net value kept apart from CenaNetto times IloscTowaru, so the grid shows whatever
            /// value the row was given.
            /// </summary>
            public decimal WartoscNetto { get; set; }

            /// <summary>
            /// VAT rate held as text rather than a number, so it is displayed as it stands and
            /// can't be summed or used in arithmetic.
            /// </summary>
            public string StawkaVAT { get; set; }

            public decimal WartoscVAT { get; set; }

            public decimal WartoscBrutto { get; set; }
        }

        /// <summary>
        /// Column for the Magazyn property, declared after the row class but wired up like the
        /// other columns.
        /// </summary>
        private GridColumn colMagazyn;
    }
}
