using DevExpress.XtraBars;
using System;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Allemex.Odpady
   {
    public partial class KPOLista_PozycjeKPOOdpady_Okno: Allemex.Dodatki.Interfejs.dsXtraForm
       {
        /// <summary>
        /// Hidden from the debugger's variable windows; inspect it through xModel instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xKPO_Odpady nyf;
        /// <summary>
        /// True only after OK is pressed. Otworz resets it, so each opening starts unconfirmed.
        /// </summary>
        private bool Zapisuj;

        //================================================================================================================
        //================================================================================================================
        //================================================================================================================
        public KPOLista_PozycjeKPOOdpady_Okno()
            {
            // Designer setup must run first, because Otworz and the event handlers use WidokListy,
            // Dane, DataOd and DataDo.
            InitializeComponent();
            }
        //================================================================================================================
        public void Otworz()
            {
            //-----------------------------------------
            GridView widok;
            // The main view's GridControl is Lista, so this binds the same grid the designer set
            // up.
            widok = WidokListy;
            //-----------------------------------------
            widok.GridControl.DataSource = Dane;
            // Refresh repaints the grid after the data source is reassigned. The designer already
            // binds Lista to Dane, so this call repeats that binding on every open.
            widok.GridControl.Refresh();
            //-----------------------------------------
            Zapisuj = false;
            //-----------------------------------------
            }
        //================================================================================================================
        public xKPO_Odpady xModel
            {
            get
                {
                // Returns whatever was last assigned, which may be null if nothing was set.
                return nyf;
                }
            //======================================
            set
                {
                // Stored as given, with no null check or reload of the grid.
                nyf = value;
                }
            }
        //================================================================================================================
        private void PrzyciskOdswiez_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void PrzyciskPokazWszystkie_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void PrzyciskPrzypiszFVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void PrzyciskPokaz_BezNumeruFVAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void MenuDrukuj_Drukuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void MenuDrukuj_PodgladWydruku_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_Shown(object sender, EventArgs e)
            {
            // The window is maximized in Shown, after it is first displayed, so any size or state
            // set at load time is overridden.
            this.WindowState = FormWindowState.Maximized;
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_FormClosing(object sender, FormClosingEventArgs e)
            {
            }
        //================================================================================================================
        private void MenuUstawienia_Resetuj_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void KPOLista_PozycjeKPOOdpady_Okno_Load(object sender, EventArgs e)
            {
            // The range runs from one month before the end date up to the end date. AddMonths
            // clamps the day to the target month's length, so an end date of 31 March gives a
            // start of 28 or 29 February. Now() is called separately for each bound, so the two
            // values can differ by the time between the calls.
            DataDo.EditValue = VariableStore.Now();
            DataOd.EditValue = VariableStore.Now().AddMonths(-1);
            }
        //================================================================================================================
        private void Przycisk_OK_Click(object sender, EventArgs e)
            {
            // Zapisuj becomes true only here. Closing through Anuluj (the designer gives it
            // DialogResult.Cancel) or the window frame leaves the false value set by Otworz.
            Zapisuj = true;
            // Assigning DialogResult on a modally shown form closes it. Zapisuj must be set before
            // this line so it is already true when FormClosing runs.
            this.DialogResult = DialogResult.OK;
            }
        //================================================================================================================
        private void MenuSpecjalne_PrzypiszGrupe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void MenuSpecjalne_PrzypiszGrupeZSEiE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================
        private void Przycisk_OtworzDokument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
            }
        //================================================================================================================

        }
    }
