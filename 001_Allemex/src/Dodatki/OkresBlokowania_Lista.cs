using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Dodatki
{
    /// <summary>
    /// List window for lock periods. Each column shows the OkresBlokowania property of the same
    /// name.
    /// </summary>
    public class OkresBlokowania_Lista : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Collection that loads OkresBlokowania rows from a session and feeds the grid.
        /// </summary>
        private XPCollection Dane;
        /// <summary>
        /// Submenu that holds the five export items below, one for each file format.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLS;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_XLSX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOC;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_DOCX;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_PDF;
        private GridColumn colAktywny;
        private GridColumn colDataOd;
        private GridColumn colDataDo;
        private GridColumn colKomentarz;
        private GridColumn colDataUtworzenia;
        private GridColumn colDataModyfikacji;
        private GridColumn colUtworzyl;
        private GridColumn colZmodyfikowal;

        /// <summary>
        /// The controls, columns and event wiring are all created in InitializeComponent.
        /// </summary>
        public OkresBlokowania_Lista()
        {
            InitializeComponent();
        }

        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Dodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Modyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void Przycisk_Usun_ItemClick(object sender, ItemClickEventArgs e)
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
