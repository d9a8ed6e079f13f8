using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;

namespace Allemex.Raporty
{
    public partial class PrzyjeciaPojazdow_Mapa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One storage instance kept for the life of the window. Refresh empties it in place and
        /// never replaces it.
        /// </summary>
        private MapItemStorage DaneMapy = new MapItemStorage();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraMap.MapControl Mapa;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.Utils.ToolTipController Podpowiedzi;

        public PrzyjeciaPojazdow_Mapa()
        {
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region Ustawienia

            // Emptying the storage first removes the items from the previous refresh, so two date
            // ranges never show together.
            DaneMapy.Items.Clear();

            #endregion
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
