using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using Allemex.Wydruki;

namespace Allemex.Odpady
{
    /// <summary>
    /// List window for half-yearly waste reports, showing number, issue date, half-year, calendar
    /// year and type, with toolbar buttons to refresh, add, edit and delete, plus export and print
    /// menus.
    /// </summary>
    public class ZPR_Lista : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem PrzyciskOdswiez;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// XPO collection for the report records listed in the window.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colPolrocze;
        private DevExpress.XtraGrid.Columns.GridColumn colRokKalendarzowy;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        /// <summary>
        /// Submenus rather than single buttons, so several export or print targets can sit under
        /// one toolbar entry.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj;

        /// <summary>
        /// Designer-created controls must exist before any handler or data access touches them, so
        /// InitializeComponent has to stay first here.
        /// </summary>
        public ZPR_Lista()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Odświeżenie listy
        /// </summary>
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Dodanie rekordu
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Modyfikacja rekordu
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Usuwanie rekordu
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a grid row is a second entry point next to the toolbar buttons.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Designer-generated disposal override for the form and its components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        #endregion
    }
}
