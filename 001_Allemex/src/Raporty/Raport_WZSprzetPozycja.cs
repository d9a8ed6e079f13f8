using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;

namespace Allemex.Raporty
{
    /// <summary>
    /// Report window for issued equipment lines with their group and type, filtered by the toolbar
    /// date range and bound to an XPO collection.
    /// </summary>
    public class Raport_WZSprzetPozycja : XtraForm
    {
        /// <summary>
        /// Flag read when the form closes. The reset menu item sits beside it, so layout saving can
        /// be switched off before closing.
        /// </summary>
        private bool Zapisuj;

        private void Raport_WZSprzetPozycja_Load(object sender, EventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Raport_WZSprzetPozycja_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MenuUstawienia_Resetuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private System.ComponentModel.IContainer components;

        private BarManager PaskiNarzedzi;

        private Bar bar1;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private DevExpress.XtraGrid.GridControl Lista;

        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;

        private BarButtonItem Przycisk_Odswiez;

        /// <summary>
        /// XPO collection that feeds the grid. Columns are bound by property name to the persistent
        /// objects it loads.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;

        private GridColumn colMagazyn;

        private GridColumn colDataWystawienia;

        private GridColumn colNazwaSprzetu;

        private GridColumn colKodOdpadu;

        private GridColumn colJednostka;

        private GridColumn colNumerGrupy;

        private GridColumn colNazwaGrupy;

        private GridColumn colNumerRodzaju;

        private GridColumn colNazwaRodzaju;

        /// <summary>
        /// The source net price is kept in its own column next to the net price, so both can be
        /// seen in the grid.
        /// </summary>
        private GridColumn colZrodlowaCenaNetto;

        private GridColumn colCenaNetto;

        private GridColumn colIloscTowaru;

        private GridColumn colWartoscNetto;

        /// <summary>
        /// Warehouse cost column, separate from the net value column.
        /// </summary>
        private GridColumn colKosztMagazynowy;

        private GridColumn colNumer;

        private GridColumn colKontrahent;

        /// <summary>
        /// Start of the date range used on refresh. DataDo is the end, and both are edited through
        /// the date repository items.
        /// </summary>
        private BarEditItem DataOd;

        private RepositoryItemDateEdit repositoryItemDateEdit1;

        private BarEditItem DataDo;

        private RepositoryItemDateEdit repositoryItemDateEdit2;

        private BarSubItem MenuUstawienia;

        private BarButtonItem MenuUstawienia_Resetuj;

        private BarSubItem MenuDrukuj;

        private BarButtonItem MenuDrukuj_Drukuj;

        private BarButtonItem MenuDrukuj_PodgladWydruku;

        /// <summary>
        /// Export submenu holding the XLS, XLSX and PDF buttons. Each one has its own click
        /// handler.
        /// </summary>
        private BarSubItem MenuEksportuj;

        private BarButtonItem MenuEksportuj_XLS;

        private BarButtonItem MenuEksportuj_XLSX;

        private BarButtonItem MenuEksportuj_PDF;

        public Raport_WZSprzetPozycja()
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
