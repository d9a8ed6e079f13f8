namespace Allemex.Akcyza
{
    partial class SwiadectwoJakosciPaliw_Lista
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Dodaj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Modyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Usun;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajPaliwaStalego;
    }
}
