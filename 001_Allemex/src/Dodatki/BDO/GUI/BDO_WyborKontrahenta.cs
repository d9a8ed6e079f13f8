/*
 * Searches the BDO register by a free-text phrase and lets the user pick one contractor, exposed
 * afterwards through xModel. The caller supplies Token, KontoTestowe and an initial phrase in
 * Szukany; Load only puts that phrase in the search box, and the search runs when the toolbar
 * button is clicked. Results are mapped to Kontrahent_ViewModel with name, NIP and register number
 * and bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Allemex.Dodatki.Interfejs;
using System.Net.Http;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Dodatki.BDO.GUI
{
    /// Form odpowiedzialny za wyszukiwanie wpisu w rejestrze BDO
    public partial class BDO_WyborKontrahenta : dsXtraForm
    {
        /// Dane od strony WebApi
        private List<Kontrahent_ViewModel> Dane;
        /// Token sesji stworzonej tutaj przez tę biblioteczkę
        public string Token { get; set; }
        /// Konto testowe czy produkcyjne
        public bool KontoTestowe { get; set; }
        /// Szukana fraza
        public string Szukany { get; set; }
        /// Wybrany model
        public Kontrahent_ViewModel xModel { get; set; }

        #region Kontrolki
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem SzukanyTekst;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Szukaj;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        #endregion

        /// Inicjalizacja lokalnych pól
        public BDO_WyborKontrahenta()
        {
            InitializeComponent();
            this.Load += BDO_WyborKontrahenta_Load;
            this.Przycisk_OK.Click += Przycisk_OK_Click;
            this.Przycisk_Szukaj.ItemClick += Przycisk_Szukaj_ItemClick;
        }
        /// Kliknięcie szukania
        private async void Przycisk_Szukaj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception from building the client, the request or the mapping is caught here
            // and its message shown; the grid then keeps its previous results.
            try
            {
            var apiKlient = DodatekBDO.BDOApi(Token, KontoTestowe);
            // The phrase goes through Convert.ToString, so a null box value becomes an empty
            // string.
            List<Kontrahent_ModelPrzegladowy> Rejestr = await apiKlient.GetRejestrAsync(Convert.ToString(SzukanyTekst.EditValue));
            this.Dane= Rejestr.Select(s => new Kontrahent_ViewModel()
            {
                Nazwa=s.Nazwa,
                NIP=s.NIP,
                Rejestr=s.NumerWRejestrze
            }).ToList();
            Lista.DataSource = this.Dane;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// Kliknięcie na OK
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Takes the focused row, not an entry of the selection list, as long as at least one
            // row is selected; with none, xModel keeps its previous value and the form still
            // closes.
            if (WidokListy.GetSelectedRows().Length > 0)
            {
                xModel = (Kontrahent_ViewModel)WidokListy.GetFocusedRow();
            }
            Close();
        }

        /// Załadowanie okna
        private void BDO_WyborKontrahenta_Load(object sender, EventArgs e)
        {
            // Clears the box and then fills it from Szukany; the search is not started
            // automatically.
            SzukanyTekst.EditValue = null;
            SzukanyTekst.EditValue = this.Szukany;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = dsMainClass.BazowyMotyw;
        }
    }
}
