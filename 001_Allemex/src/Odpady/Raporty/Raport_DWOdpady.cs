using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_DWOdpady : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPView loads only the listed properties as read-only rows, not whole persistent objects,
        /// so nothing in this grid is written back to the database.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDomowych;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaNieruchomosci;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaGospodarstwDomowych;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Start of the reported date range; together with DataDo it bounds the figures shown.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_DWOdpady()
        {
            // Builds the grid, toolbar and XPView; every control field stays null until this
            // returns.
            InitializeComponent();
        }

        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
    }
}
