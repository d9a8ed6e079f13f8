using System;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Kasa
{
    /// <summary>
    /// Form for a cash-out document. Unlike the cash-in form, it also lists cash-out items in a
    /// grid (Lista) with add, modify and delete buttons.
    /// </summary>
    public class KWOkno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// Starting amount, zero until set. It is private, so only this form changes it.
        /// </summary>
        private decimal KwotaStartowa = 0;

        /// <summary>
        /// Same start-up order as the cash-in form: controls first, then a new model and session,
        /// today's timestamp and a locked number field.
        /// </summary>
        public KWOkno()
        {
            InitializeComponent();

            xModel = new DokumentKasowy();
            Sesja = new UnitOfWork();

            DataWystawienia.DateTime = DateTime.Now;
            Numer.Enabled = false;
        }
        /// <summary>
        /// Cash register for this document. It is null until assigned by the caller.
        /// </summary>
        public xRejestrKasowy Rejestr { get; set; }
        /// <summary>
        /// Document being edited. It must belong to Sesja so saving commits it.
        /// </summary>
        public DokumentKasowy xModel { get; set; }
        /// <summary>
        /// Unit of work owning xModel and any items created through this form.
        /// </summary>
        public UnitOfWork Sesja { get; set; }
        /// <summary>
        /// Defaults to true. Callers set it before the form loads to choose whether the editors get
        /// locked.
        /// </summary>
        public bool Wylacz { get; set; } = true;
        /// <summary>
        /// Defaults to true. Callers clear it to stop the purpose field from being edited.
        /// </summary>
        public bool Dostep_Tytulem { get; set; } = true;
        /// <summary>
        /// Defaults to true. Callers clear it to stop the amount from being edited, for example
        /// when the amount comes from elsewhere.
        /// </summary>
        public bool Dostep_Kwota { get; set; } = true;
        /// <summary>
        /// Identifier of the source document this payout comes from. Zero means none.
        /// </summary>
        public int DokumentZrodlowy { get; set; } = 0;
        /// <summary>
        /// Group identifier, zero by default. It relates to the cmbGrupa selector.
        /// </summary>
        public int Grupa { get; set; } = 0;
        /// <summary>
        /// Type of the source document. Zero, the default, goes with DokumentZrodlowy being zero.
        /// </summary>
        public int TypDokumentuZrodlowego { get; set; } = 0;
        /// <summary>
        /// Counterparty identifier preset by the caller. Zero means no preselected counterparty.
        /// </summary>
        public int IdKontrahenta { get; set; } = 0;

        private void KWOkno_Load(object sender, EventArgs e)
        {
        }
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void WylaczKontrolki()
        {
        }
        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private bool ZapiszDokument()
        {
            return true;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A single entry point for both print paths. When podglad is true it previews, otherwise
        /// it prints directly.
        /// </summary>
        private void Drukuj(bool podglad)
        {
        }
        private void KWOkno_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void cmbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }
        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
        }
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
        }
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
        }

        #region Dispose

        /// <summary>
        /// Standard designer dispose. The null check covers forms where no container-owned
        /// components were created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Kod wygenerowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        public DevExpress.XtraEditors.CalcEdit Kwota;
        public DevExpress.XtraEditors.ComboBoxEdit TypDokumentu;
        public DevExpress.XtraEditors.MemoEdit Tytulem;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Kasa_Info;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraEditors.HyperLinkEdit Link_WybierzKontrahenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu MenuDrukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukuj_Podglad;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Modyfikuj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit Odebral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
    }
}
