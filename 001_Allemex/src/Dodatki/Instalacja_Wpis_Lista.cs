/*
 * Shows every stored Instalacja_Wpis in a grid with columns for sequence number, mass and time.
 * Dane, an XPO collection of that type, is the grid's data source. Odśwież re-reads Dane from the
 * database and redraws the view. The export items pass the grid to Eksport, with one method per
 * format: XLS, XLSX, DOC, DOCX and PDF.
 */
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
        /// <summary>
        /// The grid whose main view is WidokListy and whose data source is Dane; the export
        /// handlers pass this control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        /// <summary>
        /// Created without a session, so it reads through XPO's default session. Its object type is
        /// set to Instalacja_Wpis in InitializeComponent.
        /// </summary>
        private DevExpress.Xpo.XPCollection Dane;
        private BarSubItem MenuEksportuj;
        private BarButtonItem MenuEksportuj_XLS;
        private BarButtonItem MenuEksportuj_XLSX;
        private BarButtonItem MenuEksportuj_DOC;
        private BarButtonItem MenuEksportuj_DOCX;
        private BarButtonItem MenuEksportuj_PDF;
        /// <summary>
        /// Columns bound by FieldName to the KolejnyNumer, Masa and Czas of each entry.
        /// </summary>
        private GridColumn colKolejnyNumer;
        private GridColumn colMasa;
        private GridColumn colCzas;
        private SplashScreenManager Postep;
        #endregion

        #region Konstruktory

        /// <summary>
        /// All controls, bindings and handlers are set up in InitializeComponent; nothing else runs
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Instalacja_Wpis_Lista()
        {
    InitializeComponent();
}

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Eksport receives the GridControl itself, and each menu item picks its format by calling
        /// a different Eksport method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksport.Eksportuj_XLS(Lista);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_XLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksport.Eksportuj_XLSX(Lista);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksport.Eksportuj_DOC(Lista);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_DOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksport.Eksportuj_DOCX(Lista);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEksportuj_PDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Eksport.Eksportuj_PDF(Lista);
        }

        #endregion

        #region Zdarzenia - Paski etykiety i narzędzi

        /// <summary>
        /// Reload comes first so that RefreshData redraws the view from the freshly read rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_Odswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dane.Reload();
            WidokListy.RefreshData();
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
            this.PaskiNarzedzi = new BarManager();
            this.bar1 = new Bar();
            this.Przycisk_Odswiez = new BarButtonItem();
            this.Przycisk_Importuj = new BarButtonItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.MenuEksportuj = new BarSubItem();
            this.MenuEksportuj_XLS = new BarButtonItem();
            this.MenuEksportuj_XLSX = new BarButtonItem();
            this.MenuEksportuj_DOC = new BarButtonItem();
            this.MenuEksportuj_DOCX = new BarButtonItem();
            this.MenuEksportuj_PDF = new BarButtonItem();
            this.colKolejnyNumer = new GridColumn();
            this.colMasa = new GridColumn();
            this.colCzas = new GridColumn();
            this.SuspendLayout();
            this.bar1.BarName = "bar1";
            this.Przycisk_Odswiez.Name = "Przycisk_Odswiez";
            this.Przycisk_Odswiez.Caption = "Odśwież";
            this.Przycisk_Importuj.Name = "Przycisk_Importuj";
            this.Przycisk_Importuj.Caption = "Importuj";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.MenuEksportuj.Name = "MenuEksportuj";
            this.MenuEksportuj.Caption = "Eksportuj";
            this.MenuEksportuj_XLS.Name = "MenuEksportuj_XLS";
            this.MenuEksportuj_XLS.Caption = "Eksportuj XLS";
            this.MenuEksportuj_XLSX.Name = "MenuEksportuj_XLSX";
            this.MenuEksportuj_XLSX.Caption = "Eksportuj XLSX";
            this.MenuEksportuj_DOC.Name = "MenuEksportuj_DOC";
            this.MenuEksportuj_DOC.Caption = "Eksportuj DOC";
            this.MenuEksportuj_DOCX.Name = "MenuEksportuj_DOCX";
            this.MenuEksportuj_DOCX.Caption = "Eksportuj DOCX";
            this.MenuEksportuj_PDF.Name = "MenuEksportuj_PDF";
            this.MenuEksportuj_PDF.Caption = "Eksportuj PDF";
            this.colKolejnyNumer.Name = "colKolejnyNumer";
            this.colKolejnyNumer.FieldName = "KolejnyNumer";
            this.colKolejnyNumer.Caption = "Kolejny numer";
            this.colKolejnyNumer.Visible = true;
            this.colMasa.Name = "colMasa";
            this.colMasa.FieldName = "Masa";
            this.colMasa.Caption = "Masa";
            this.colMasa.Visible = true;
            this.colCzas.Name = "colCzas";
            this.colCzas.FieldName = "Czas";
            this.colCzas.Caption = "Czas";
            this.colCzas.Visible = true;
            this.Dane.ObjectType = typeof(Instalacja_Wpis);
            this.Lista.DataSource = this.Dane;
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.Columns.Add(this.colKolejnyNumer);
            this.WidokListy.Columns.Add(this.colMasa);
            this.WidokListy.Columns.Add(this.colCzas);
            this.PaskiNarzedzi.Form = this;
            this.PaskiNarzedzi.Bars.Add(this.bar1);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Odswiez);
            this.bar1.AddItem(this.Przycisk_Odswiez);
            this.PaskiNarzedzi.Items.Add(this.Przycisk_Importuj);
            this.bar1.AddItem(this.Przycisk_Importuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj);
            this.bar1.AddItem(this.MenuEksportuj);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLS);
            this.bar1.AddItem(this.MenuEksportuj_XLS);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_XLSX);
            this.bar1.AddItem(this.MenuEksportuj_XLSX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOC);
            this.bar1.AddItem(this.MenuEksportuj_DOC);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_DOCX);
            this.bar1.AddItem(this.MenuEksportuj_DOCX);
            this.PaskiNarzedzi.Items.Add(this.MenuEksportuj_PDF);
            this.bar1.AddItem(this.MenuEksportuj_PDF);
            this.Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.Lista);
            this.MenuEksportuj_XLS.ItemClick += this.MenuEksportuj_XLS_ItemClick;
            this.MenuEksportuj_XLSX.ItemClick += this.MenuEksportuj_XLSX_ItemClick;
            this.MenuEksportuj_DOC.ItemClick += this.MenuEksportuj_DOC_ItemClick;
            this.MenuEksportuj_DOCX.ItemClick += this.MenuEksportuj_DOCX_ItemClick;
            this.MenuEksportuj_PDF.ItemClick += this.MenuEksportuj_PDF_ItemClick;
            this.Przycisk_Odswiez.ItemClick += this.Przycisk_Odswiez_ItemClick;
            this.Przycisk_Importuj.ItemClick += this.Przycisk_Importuj_ItemClick;
            this.Name = "Instalacja_Wpis_Lista";
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
