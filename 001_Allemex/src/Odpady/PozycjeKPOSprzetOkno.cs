using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraBars;

using Newtonsoft.Json;

using Allemex.Narzedzia;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// List of equipment items from waste transfer cards, with date filters, row flags, printing,
    /// export, settings reset and assigning records and goods groups.
    /// </summary>
    public class PozycjeKPOSprzetOkno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Hidden from debugger variable windows, so the bound model is not evaluated while
        /// stepping through the form.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKPO_Sprzet                            oay;
        /// <summary>
        /// Flag read by the form's own logic to decide whether changes are written back; it is
        /// private, so only this form sets it.
        /// </summary>
        private bool                                   Zapisuj;
        private System.ComponentModel.IContainer     components;
        private DevExpress.XtraBars.BarManager         PaskiNarzedzi;
        private DevExpress.XtraBars.Bar                bar1;
        private DevExpress.XtraBars.BarDockControl     barDockControlTop;
        private DevExpress.XtraBars.BarDockControl     barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl     barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl     barDockControlRight;
        private DevExpress.XtraGrid.GridControl        Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerKPO;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NumerRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_ZrodloPochodzenia;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Masa;
        private DevExpress.XtraBars.BarButtonItem      PrzyciskOdswiez;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_DokumentPowiazany;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_KodOdpadu;
        private DevExpress.XtraBars.BarButtonItem      PrzyciskPrzypiszZrodlo;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Kontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_NazwaRodzaju;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_Typ_Magazyn;
        private DevExpress.XtraBars.BarSubItem         MenuDrukuj;
        private DevExpress.XtraBars.BarButtonItem      MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarButtonItem      MenuDrukuj_PodgladWydruku;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        /// <summary>
        /// XPO collection bound to the Lista grid; refresh, the date range and the view filters all
        /// act on it.
        /// </summary>
        private DevExpress.Xpo.XPCollection            Dane;
        private DevExpress.XtraGrid.Columns.GridColumn PozycjeKPOSprzetOkno_WartoscNetto;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Resetuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerRejestracyjny;
        private DevExpress.XtraGrid.Columns.GridColumn colSkutekMagazynowy;
        private DevExpress.XtraBars.BarSubItem         MenuEksportuj;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatka;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UstawFlage;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UsunFlage;
        private DevExpress.XtraBars.BarSubItem MenuEwidencja;
        private DevExpress.XtraBars.BarButtonItem MenuEwidencja_PrzypiszKEZSEiE;
        private DevExpress.XtraGrid.Columns.GridColumn colKartaEwidencji_KodOdpadu;
        private DevExpress.XtraBars.BarButtonItem MenuWyswietl_BledneKartyEwidencji;
        private DevExpress.XtraBars.BarButtonItem MenuWidok_Wszystko;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        /// <summary>
        /// Layout holding the OK and Cancel buttons, so the list can also serve as a picking window
        /// that returns a choice.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl    layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem Kontener_Pusty;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_OK;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Anuluj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFVAT;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuSpecjalne_Przypisz_GrupeTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaZrodlowa;
        private DevExpress.XtraGrid.Columns.GridColumn colKwitWagowy_Numer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Maps stored payment kind values to display images and text in the grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox Edytor_RodzajPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colOddzial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWytworzenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        /// <summary>
        /// Columns for the BDO record identifiers, so rows already linked to a record card can be
        /// told apart from unlinked ones.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEO_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn colBDO_KEZSEiE_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// Start and end of the date filter on the toolbar; both use date editors, so only valid
        /// dates reach the query.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem DataOd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem DataDo;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        #region Konstruktor 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PozycjeKPOSprzetOkno()
        {
        }
        #endregion

        /// <summary>
        /// Reloads the list, so edits made in other windows become visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #region Właściwości
        /// <summary>
        /// Model the list works on; setting it decides which transfer card items the window shows.
        /// </summary>
        public xKPO_Sprzet xModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        #endregion

        /// <summary>
        /// Assigns an origin to the selected rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskPrzypiszZrodlo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Runs on Shown rather than Load, so the window is already visible before any slow work
        /// starts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing is the last point where the form can act on unsaved state or grid settings
        /// before they are lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Restores the default grid layout when a saved layout hides columns or is no longer
        /// wanted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Sets the look of each row as it is drawn, so it runs once per visible row and must stay
        /// cheap.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WidokListy_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Set and clear a flag on the selected rows; the two handlers act as a pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UstawFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_UsunFlage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Assigns the selected rows to a record card of the kind named in the menu item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuEwidencja_PrzypiszKEZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Narrows the list to rows whose record cards are flagged as wrong, while
        /// MenuWidok_Wszystko shows every row again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWyswietl_BledneKartyEwidencji_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuWidok_Wszystko_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PozycjeKPOSprzetOkno_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK confirms the choice made in picking mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Assigns a goods group to the selected rows in one step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MenuSpecjalne_Przypisz_GrupeTowaru_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
    }
}
