using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;

using Allemex.Narzedzia;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Odpady
{
    /// <summary>
    /// Window for editing one equipment item on a waste transfer card: equipment, waste code,
    /// group, kind, origin, unit, mass and a stock availability check.
    /// </summary>
    public class Pozycja_WKPO_SprzetOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public, so the opening code can pass in the waste code of the parent document before the
        /// window is shown.
        /// </summary>
        public string                                  kod_odpadu_dokumentu;
        /// <summary>
        /// Hidden from debugger variable windows, so the edited item is not evaluated while
        /// stepping through the form.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private xWKPO_Sprzet_Pozycja                   oax;
        private System.ComponentModel.IContainer     components;
        /// <summary>
        /// Mass of the item, entered with a calculator editor so the value stays numeric.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit        Masa;
        private DevExpress.XtraEditors.SimpleButton    PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton    PrzyciskAnuluj;
        private DevExpress.XtraEditors.TextEdit        NumerRejestracyjny;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzNumer;
        private DevExpress.XtraLayout.LayoutControl    layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit        KodOdpadu;
        private DevExpress.XtraEditors.TextEdit        NazwaSprzetu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzSprzet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Read-only style field that shows the result of the stock availability check started from
        /// Link_SprawdzDostepnosc.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit        MagazynDostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_SprawdzDostepnosc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// XPO collection that supplies the goods list behind the cmbTowar search lookup.
        /// </summary>
        private DevExpress.Xpo.XPCollection            Dane_Towary;
        /// <summary>
        /// Goods picker; its grid columns show name, group, kind, origin, waste code and goods
        /// code, so a row can be chosen by any of them.
        /// </summary>
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbTowar;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzaju;
        private DevExpress.XtraGrid.Columns.GridColumn colZrodloPochodzenia_Opis;
        private DevExpress.XtraGrid.Columns.GridColumn colKodOdpadu;
        private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.MemoEdit        RodzajOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Public, unlike the other editors, so code outside the form can fill or read the origin
        /// choices directly.
        /// </summary>
        public  DevExpress.XtraEditors.ComboBoxEdit    ZrodloPochodzenia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit        NumerGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit        NazwaGrupy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit        NumerRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit        NazwaRodzaju;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.HyperLinkEdit   Link_WybierzRodzaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit    cmbJednostka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Waste code choice; its selection-changed handler reacts to each new pick.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit    cmbKodOdpadu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    #region Konstruktor 
    /// <summary>
    /// NoInlining keeps this method as its own stack frame, so it shows by name in traces; the same
    /// attribute is used on every member below.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Pozycja_WKPO_SprzetOkno()
    {
    }
    #endregion


    #region Właściwości
        /// <summary>
        /// Item being edited by this window; the form loads it into the editors and writes it back
        /// on OK.
        /// </summary>
        public xWKPO_Sprzet_Pozycja xModel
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Pozycja_WKPO_SprzetOkno_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_WybierzNumer_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_SprawdzDostepnosc_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_WybierzSprzet_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever the chosen goods change, including changes made from code, not only by the
        /// user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbTowar_EditValueChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbKodOdpadu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Form disposal; the designer components container belongs to this form and is released
        /// here.
        /// </summary>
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
