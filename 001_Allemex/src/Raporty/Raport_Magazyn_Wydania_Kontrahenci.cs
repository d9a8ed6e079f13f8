using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Dodatki.Interfejs;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using Allemex.Dodatki.Raporty;
using DevExpress.XtraPdfViewer;


namespace Allemex.Raporty 
{
    /// <summary>
    /// Report window listing goods issued to partners by date, as a tree with print, preview,
    /// export and expand or collapse.
    /// </summary>
    public class Raport_Magazyn_Wydania_Kontrahenci : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report rows built for the grid. It stays null until a report is created.
        /// </summary>
        private List<PozycjaRaportu> Raport;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Start and end of the issue date range used when the report is built.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn kolKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn kolKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn kolNazwaMagazynu;
        private DevExpress.XtraGrid.Columns.GridColumn kolDataWydania;
        private DevExpress.XtraGrid.Columns.GridColumn kolJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn kolMasa;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        /// <summary>
        /// Menu for the list view: expand all or collapse all tree nodes.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem Menu_WidokListy;
        private DevExpress.XtraBars.BarButtonItem Menu_WidokListy_Rozwin;
        private DevExpress.XtraBars.BarButtonItem Menu_WidokListy_Zwin;
        /// <summary>
        /// Memo editor for the waste code column, so long codes can wrap over several lines.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit MemoKodOdpadu;

        /// <summary>
        /// The designer-generated InitializeComponent must run first, because UtworzRaport and the
        /// handlers use its controls.
        /// </summary>
        public Raport_Magazyn_Wydania_Kontrahenci()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public, so callers can build the report themselves instead of going through the refresh
        /// button.
        /// </summary>
        public void UtworzRaport()
        {
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_WidokListy_Rozwin_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Menu_WidokListy_Zwin_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
