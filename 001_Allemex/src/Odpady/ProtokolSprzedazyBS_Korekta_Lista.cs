using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace Allemex.Odpady
{
    /// <summary>
    /// List window for sales protocol corrections: refresh, open, delete, print, reports and stock
    /// operations.
    /// </summary>
    public class ProtokolSprzedazyBS_Korekta_Lista : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds designer-created components, so it must be disposed with the form.
        /// </summary>
        IContainer components;
        DevExpress.XtraBars.BarManager PaskiNarzedzi;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        BarButtonItem PrzyciskOdswiez;
        BarButtonItem PrzyciskOtworz;
        BarButtonItem PrzyciskUsun;
        GridControl Lista;
        GridView WidokListy;
        /// <summary>
        /// Grid data source. Refreshing or deleting should go through this collection so the grid
        /// stays in step with it.
        /// </summary>
        XPCollection Dane;
        GridColumn colNumer;
        GridColumn colDataWystawienia;
        private GridColumn colSkutekMagazynowy;
        private GridColumn colDokumentKorygowany;
        BarSubItem MenuSpecjalne;
        BarSubItem Specjalne_OperacjeMagazynowe;
        BarButtonItem Specjalne_OperacjeMagazynowe_Odpady;
        BarButtonItem Specjalne_OperacjeMagazynowe_Sprzet;
        PopupMenu MenuKontekstowe;
        private BarSubItem MenuDrukuj;
        private BarSubItem MenuDrukuj_Wybrany;
        private BarSubItem MenuDrukuj_Lista;
        private BarButtonItem MenuDrukuj_Wybrany_Podglad;
        private BarButtonItem MenuDrukuj_Lista_Podglad;
        private BarButtonItem MenuDrukuj_Wybrany_Drukuj;
        private BarButtonItem MenuDrukuj_Lista_Drukuj;
        private BarSubItem MenuEksportuj;
        private BarButtonItem barButtonItem1;
        private BarSubItem MenuRaporty;
        private BarButtonItem MenuRaporty_PozycjeDokumentow;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BarButtonItem Specjalne_WywolajSkutekMagazynowy;
        public ProtokolSprzedazyBS_Korekta_Lista()
            : base()
        {

        }

        private void PrzyciskOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
        }


        private void PrzyciskOtworz_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking a row is a shortcut for the same action as the Open button.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {

        }

        private void Specjalne_OperacjeMagazynowe_Odpady_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void Specjalne_OperacjeMagazynowe_Sprzet_ItemClick(object sender, ItemClickEventArgs e)
        {

        }


        /// <summary>
        /// Replaces the grid's default context menu with this form's own popup menu.
        /// </summary>
        private void WidokListy_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

        }

        private void MenuDrukuj_Wybrany_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Wybrany_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Lista_Podglad_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuDrukuj_Lista_Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void MenuRaporty_PozycjeDokumentow_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Manually runs the stock posting for the selected correction.
        /// </summary>
        private void Specjalne_WywolajSkutekMagazynowy_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Dispose the components only when disposing is true. Managed objects must not be touched
        /// during finalisation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

        }
        #region Kod wygenerowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Designer-maintained code. Edits here can be overwritten when the form is regenerated.
        /// </summary>
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
