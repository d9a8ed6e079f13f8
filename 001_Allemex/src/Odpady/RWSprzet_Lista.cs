namespace Allemex.Odpady
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    /// <summary>
    /// Lista standardowa
    /// </summary>
    public class RWSprzet_Lista : XtraForm
    {
        /// <summary>
        /// Składowe klasy
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Paski narzędzi
        /// </summary>
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Składowe listy
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        /// <summary>
        /// View that shows the Lista grid; the sort, style and double-click handlers below take
        /// their rows from this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// XPO collection of documents for the list.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;

        /// <summary>
        /// Kolumny na liście
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarz;
        private DevExpress.XtraBars.BarButtonItem PrzyciskDodaj;
        private DevExpress.XtraBars.BarButtonItem PrzyciskUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztMagazynowy;
        private DevExpress.XtraGrid.Columns.GridColumn colMagazyn;
        private BarButtonItem PrzyciskModyfikuj;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Odswiez;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_PDF;
        private BarButtonItem MenuEksportuj_RewizorGT;
        /// <summary>
        /// Column for the posted state of a document.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colZaksiegowano;
        private BarSubItem MenuDrukuj;
        private BarButtonItem MenuDrukuj_Drukuj;
        private BarButtonItem MenuDrukuj_PodgladWydruku;
        private BarSubItem MenuSpecjalne;
        private BarButtonItem MenuSpecjalne_OperacjeMagazynowe;
        private Bar bar2;
        /// <summary>
        /// Set-flag and clear-flag are separate buttons with separate handlers, so each one sets a
        /// single known state rather than toggling.
        /// </summary>
        private BarButtonItem Przycisk_UstawFlage;
        private BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuSpecjalne_Powiaz_KEO;
        /// <summary>
        /// Splash-screen manager, used to show progress while longer operations run.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager Postep;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscTowaru;
        private BarSubItem barSubItem1;
        private BarSubItem MenuDrukuj_Wybrane;
        private BarButtonItem MenuSpecjalne_Odwiaz_KEO;

        #region Konstruktory
        public RWSprzet_Lista()
        {

        }
        #endregion

        #region Wydruki
        /// <summary>
        /// Print handler for the list form.
        /// </summary>
        private void Wydruk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Dodawanie nowego
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Dodaj"
        /// </summary>
        private void PrzyciskDodaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Usuwanie wpisu

        /// <summary>
        /// Zdarzenie odpowiada za naciśniecie przycisku "Usuń"
        /// </summary>
        private void PrzyciskUsun_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Modyfikowanie wpisu
        /// <summary>
        /// Zdarzenie odpowiada za naciśniecie przycisku "Modyfikuj"
        /// </summary>
        private void PrzyciskModyfikuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Odswiezanie zawartości listy
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Odśwież"
        /// </summary>
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Eksporty

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku XLS
        /// </summary>
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku XLSX
        /// </summary>
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        /// <summary>
        /// Zdarzenie odpowiada za eksport do pliku PDF
        /// </summary>
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Funkcja drukuj
        /// <summary>
        /// Zdarzenie odpowiada za naciśnięcie przycisku "Drukuj"
        /// </summary>
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        /// <summary>
        /// Zdarzenie odpowiada za podgąd standardowego wydruku
        /// </summary>
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        /// <summary>
        /// Zdarzene odpowiada za eksport do pliku REWIZOR GT
        /// </summary>
        private void MenuEksportuj_RewizorGT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

        #region Menu specjalne
        /// <summary>
        /// Zdarzenie odpowiada za operacje magazynowe
        /// </summary>
        private void MenuSpecjalne_OperacjeMagazynowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }
        #endregion

        #region Sortowanie
        /// <summary>
        /// The grid raises this for columns whose sort mode is Custom; while the handler leaves
        /// e.Handled false, the default comparison of the two row values stands.
        /// </summary>
        private void WidokListy_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            
        }
        #endregion

        #region Style
        /// <summary>
        /// The grid raises this for every visible row on each repaint, so any work added here runs
        /// often and should stay light.
        /// </summary>
        private void WidokListy_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Ustawianie flagi
        /// </summary>
        private void Przycisk_UstawFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }
        private void Przycisk_UsunFlage_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Double-click arrives here as a plain EventArgs, so the clicked row has to be read from
        /// the view's hit info or focused row, not from the arguments.
        /// </summary>
        private void WidokListy_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void MenuEksportuj_DOC_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void MenuEksportuj_DOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }


        /// <summary>
        /// Linking and unlinking KEO are separate menu entries with separate handlers, mirroring
        /// the set-flag and clear-flag buttons.
        /// </summary>
        private void MenuSpecjalne_Powiaz_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void MenuSpecjalne_Odwiaz_KEO_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Metoda czyszczaca zasoby po wyłączeniu kontrolki
        /// </summary>
        protected override void Dispose(bool disposing)
        {

        }

        #region Kod generowaany przez Visual Studio
        /// <summary>
        /// Metoda wymagana do prawidłowego działania kontrolki
        /// </summary>
        private void InitializeComponent()
        {

        }
        #endregion
    }
}
