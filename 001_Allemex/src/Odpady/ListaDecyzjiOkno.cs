using System;
using System.ComponentModel;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using StarDP8340;
using DevExpress.Utils;
using ElzabSoftOmega;

namespace Allemex.Odpady
{
    public partial class ListaDecyzjiOkno : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private SimpleButton PrzyciskOK;
        private LayoutControl layoutControl1;
        private GridControl Lista;
        private GridView WidokListy;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private BarButtonItem PrzyciskDodaj;
        private BarButtonItem PrzyciskModyfikuj;
        private BarButtonItem PrzyciskUsun;
        private GridColumn gridColumn8;
        private BarSubItem MenuImportuj;
        private BarButtonItem MenuImportuj_WybranaBaza;
        private BarButtonItem PrzyciskOdswiez;
        private DevExpress.Xpo.XPCollection Dane;
        private GridView WidokListy_Oddzialy;
        private GridColumn colOpis;
        private GridColumn colNazwa;
        private GridColumn colNIP;
        private GridColumn colGmina;
        private GridColumn colKodPocztowy;
        private GridColumn colMiasto;
        private GridColumn colTelefon;
        private GridColumn colUlica;
        private GridView WidokListy_Pozycje;
        private GridColumn colKodOdpadu;
        private GridColumn colRodzajOdpadu;
        private GridColumn cmbInstalacja;

        public ListaDecyzjiOkno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown modally; the call returns after the window is closed.
        /// </summary>
        public void Otworz()
        {
            ShowDialog();
        }

        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.DodajDecyzje();
        }

        private void PrzyciskModyfikuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.EdytujDecyzje();
        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.UsunDecyzje();
        }

        /// <summary>
        /// A double-click on the grid runs the same edit action as the modify button.
        /// </summary>
        private void Lista_DoubleClick(object sender, EventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.EdytujDecyzje();
        }

        /// <summary>
        /// Passes null to the import; the chosen database comes from the shared instance's own
        /// handling.
        /// </summary>
        private void MenuImportuj_WybranaBaza_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.ImportujWybranaBaza(null);
        }

        /// <summary>
        /// Refresh is left to the shared instance, which reloads the permits it shows.
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            WCentrum.Formatka_ListaDecyzji_Okno.OdswiezDane();
        }
    }
}
