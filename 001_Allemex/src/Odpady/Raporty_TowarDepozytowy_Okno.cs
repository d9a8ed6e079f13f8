using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Window listing deposit goods held up to the date chosen in DataDo. It can be refreshed,
    /// printed or previewed.
    /// </summary>
    public class Raporty_TowarDepozytowy_Okno : XtraForm
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Cut-off date for the list, entered in the toolbar through a date editor.
        /// </summary>
        DevExpress.XtraBars.BarEditItem DataDo;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_NazwaTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_KodOdpadu;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_CenaNetto;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_IloscTowaru;
        DevExpress.XtraGrid.Columns.GridColumn Raporty_TowarDepozytowy_Okno_WartoscNetto;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;

        public Raporty_TowarDepozytowy_Okno()
        {
            InitializeComponent();
        }

        void Otworz()
        {
        }

        void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps finalizer-time cleanup away from managed objects. The null
            // check covers a form without a components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed after the container it owns.
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
        }
    }
}
