using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// Date-range report of collected equipment. Besides refresh, print and preview, it can produce
    /// waste transfer cards.
    /// </summary>
    public class Raport_ZbieranieSprzetu_PPS : XtraForm
    {
        System.ComponentModel.IContainer components;
        DevExpress.XtraGrid.GridControl Lista;
        DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Start of the report range. It pairs with DataDo, and each has its own date editor.
        /// </summary>
        DevExpress.XtraBars.BarEditItem DataOd;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        DevExpress.XtraBars.BarEditItem DataDo;
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn Raport_ZbieranieSprzetu_PDS_Masa;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Edytor_Memo;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraBars.BarButtonItem Przycisk_GenerujKPO;
        DevExpress.XtraBars.BarSubItem MenuDrukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        /// <summary>
        /// Dane is an XPO collection. It queries the data store when first accessed, so its
        /// criteria must be set before then.
        /// </summary>
        XPCollection Dane;

        public Raport_ZbieranieSprzetu_PPS()
        {
            InitializeComponent();
        }

        void Otworz()
        {
        }

        void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        void Przycisk_GenerujKPO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
