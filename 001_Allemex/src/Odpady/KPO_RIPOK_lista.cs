using DevExpress.Skins;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;




namespace Allemex.Odpady
{
    /// <summary>
    /// List of waste transfer cards, with grid columns for issue date, waste code, amount, client
    /// and commune.
    /// </summary>
    public class KPO_RIPOK_Lista : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Dodaj;
        private BarButtonItem Przycisk_Modyfikuj;
        private BarButtonItem Przycisk_Usun;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlItem layoutControlItem1;
        private XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private GridColumn colDataWystawienia;
        private GridColumn colKodOdpaduKPO;
        private GridColumn colIloscKPO;
        private GridColumn colKontrahent;
        private GridColumn colGmina;

        public KPO_RIPOK_Lista()
        {
            // Must run first so the grid, bars and data collection fields exist before anything
            // else uses them.
            this.InitializeComponent();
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
            // Releases container-owned parts only on an explicit Dispose and only when a container
            // was created.
            if (disposing && this.components != null)
            {
                ((IDisposable)this.components).Dispose();
            }
            // Always called so the form's own resources are freed even when no container exists.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

        }
    }
}
