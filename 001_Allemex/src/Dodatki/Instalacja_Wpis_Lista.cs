using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraWaitForm;
using DevExpress.XtraSplashScreen;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

using DevExpress.XtraGrid.Columns;

namespace Allemex.Dodatki
{
    /// <summary>
    /// List of installation entries bound to an XPCollection, with refresh, import and export from
    /// the toolbar.
    /// </summary>
    public class Instalacja_Wpis_Lista : XtraForm
    {
        #region Zmienne
        private IContainer components;
        private BarManager PaskiNarzedzi;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem Przycisk_Odswiez;
        private BarButtonItem Przycisk_Importuj;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// The grid reads from this collection, so a refresh reloads the collection rather than the
        /// grid.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;
        private GridColumn colKolejnyNumer;
        private GridColumn colMasa;
        private GridColumn colCzas;
        /// <summary>
        /// Wait form manager. A form it shows must be closed on every path, including failures, or
        /// it stays on screen.
        /// </summary>
        private SplashScreenManager Postep;
        #endregion

        #region Konstruktory

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Instalacja_Wpis_Lista()
        {

        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Each export format has its own handler. A new format needs both a menu item and a
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        #region Zdarzenia - Paski etykiety i narzędzi

        /// <summary>
        /// Reloads the entries from the database, dropping the rows currently shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Importuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion

        #region Reszta
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        #region Kod wygenerowany przez Projektanta formularzy Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        #endregion
        #endregion
    }
}
