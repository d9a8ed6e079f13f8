using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Allemex.Odpady.Raporty
{
    public partial class Raport_FPOM_Obroty : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Per-customer turnover comes through XPView as read-only projected rows, so the grid
        /// shows figures without loading whole customer objects.
        /// </summary>
        private DevExpress.Xpo.XPView Dane;
        /// <summary>
        /// Start of the date range; DataDo holds the end.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colPesel;
        private DevExpress.XtraGrid.Columns.GridColumn colDowodOsobisty;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;

        public Raport_FPOM_Obroty()
        {
            // Creates all controls and the components container; no control field may be touched
            // before this call.
            InitializeComponent();
        }

        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        
        private void Raport_FPOM_Obroty_Load(object sender, EventArgs e)
        {

        }
    }
}
