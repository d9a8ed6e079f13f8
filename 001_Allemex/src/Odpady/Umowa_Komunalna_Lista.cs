using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Allemex.Dodatki.Interfejs;


namespace Allemex.Odpady
{
    /// <summary>
    /// List form for municipal waste-collection contracts, with a grid showing number, dates,
    /// commune, the active flag and the service flags, plus toolbar buttons for refresh, add,
    /// modify, delete, print and export.
    /// </summary>
    public class Umowa_Komunalna_Lista : DevExpress.XtraEditors.XtraForm
    {
        private Boolean Zapisuj = false;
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
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywna;
        private DevExpress.XtraGrid.Columns.GridColumn colDataZawarcia;
        private DevExpress.XtraGrid.Columns.GridColumn colObowiazywanie_Od;
        private DevExpress.XtraGrid.Columns.GridColumn colObowiazywanie_Do;
        private DevExpress.XtraGrid.Columns.GridColumn colNieczystosciCiekle;
        private DevExpress.XtraGrid.Columns.GridColumn colOdpadyKomunalne;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;

        private DevExpress.XtraBars.BarSubItem MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_Podglad;

        /// <summary>
        /// InitializeComponent must stay the first call so every designer field exists before any
        /// later constructor code touches it.
        /// </summary>
        public Umowa_Komunalna_Lista()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This method is public, and the toolbar refresh calls it, so reload logic placed here
        /// serves both the button and any code holding a reference to the form.
        /// </summary>
        public void Odswiez()
        {

        }
        /// <summary>
        /// Delegates to Odswiez instead of reloading inline so there is only one place that reloads
        /// the list.
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Odswiez();
        }
        private void Przycisk_Dodaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void Przycisk_Modyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void Przycisk_Usun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
        }
        private void Umowa_Komunalna_Lista_Load(object sender, EventArgs e)
        {
        }
        private void Umowa_Komunalna_Lista_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void MenuDrukuj_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuDrukuj_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuEksportuj_XLS_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuEksportuj_XLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void MenuEksportuj_PDF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned parts. Managed parts
            // are released only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case so the form's own handle and child controls are
            // released.
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta formularzy systemu Windows
        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
