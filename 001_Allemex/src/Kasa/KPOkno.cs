using System;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace Allemex.Kasa
{
    /// <summary>
    /// Form for a cash-in document. It holds its own document model and unit of work, so edits stay
    /// in that session until it is committed.
    /// </summary>
    public class KPOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The designer controls must exist before the constructor touches DataWystawienia or
        /// Numer, so InitializeComponent runs first.
        /// </summary>
        public KPOkno()
        {
            InitializeComponent();

            // Each form instance starts with a fresh document and its own UnitOfWork. Objects
            // loaded in another session must not be mixed into this one.
            xModel = new DokumentKasowy();
            Sesja = new UnitOfWork();

            // The issue date defaults to the moment the form opens, not the start of the day.
            DataWystawienia.DateTime = DateTime.Now;
            // The number field is read-only from the start, so the user cannot type a document
            // number.
            Numer.Enabled = false;
        }

        /// <summary>
        /// Document being edited. Callers may replace it after construction to open an existing
        /// document, but it should then belong to Sesja.
        /// </summary>
        public DokumentKasowy xModel { get; set; }
        /// <summary>
        /// Session that owns xModel. Swapping it without swapping xModel leaves the model in a
        /// different session.
        /// </summary>
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// Cash register the document is tied to. It stays null until a caller assigns it.
        /// </summary>
        public xRejestrKasowy Kasa { get; set; }

        /// <summary>
        /// When true, the document settles an invoice identified by id_fvat.
        /// </summary>
        public bool rozliczanie_fvat = false;
        /// <summary>
        /// A value of -1 means no invoice is selected. Keep it paired with rozliczanie_fvat.
        /// </summary>
        public int id_fvat = -1;

        #region Menu Drukuj

        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region Wczytywanie formy

        private void KPOkno_Load(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Makes every data editor read-only, from register through amount. The OK and print
        /// buttons are left untouched, so an existing document can still be closed or printed. Any
        /// new input field must be added here too, or it will stay editable.
        /// </summary>
        private void WylaczKontrolki()
        {
            cmbKasa.Enabled = false;
            DataWystawienia.Enabled = false;
            Numer.Enabled = false;
            TypDokumentu.Enabled = false;
            cmbKontrahent.Enabled = false;
            Odebral.Enabled = false;
            Tytulem.Enabled = false;
            Kwota.Enabled = false;
        }
        private bool ZapiszDokument()
        {
            return true;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
        }
        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #region Sprawdzanie tylko poprawności

        private void cmbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Wybór kontrahenta
        private void Kontrahent_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
        }

        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Standard designer dispose. components is null when the designer created no
        /// container-owned components. Managed resources are released only when disposing is true,
        /// never from the finalizer path.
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton PrzyciskOK;
        private DevExpress.XtraEditors.SimpleButton PrzyciskAnuluj;
        private DevExpress.XtraEditors.TextEdit Numer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DateEdit DataWystawienia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        public DevExpress.XtraEditors.MemoEdit Tytulem;
        public DevExpress.XtraEditors.CalcEdit Kwota;
        public DevExpress.XtraEditors.ComboBoxEdit TypDokumentu;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        public DevExpress.XtraEditors.ComboBoxEdit cmbKasa;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge Kasa_Info;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MemoEdit Kontrahent_Info;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.HyperLinkEdit Kontrahent_Wybierz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        public DevExpress.XtraLayout.LayoutControlGroup Kontrahent_Grupa;
        private Allemex.Dodatki.Interfejs.dsSearchLookUpEdit cmbKontrahent;
        private DevExpress.XtraGrid.Views.Grid.GridView dsSearchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.Xpo.XPCollection Dane;
        private DevExpress.XtraGrid.Columns.GridColumn colKodKontrahenta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colPeselNip;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colMiasto;
        private DevExpress.XtraEditors.TextEdit Odebral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.DropDownButton Przycisk_Drukuj;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraBars.PopupMenu MenuDrukowanie;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Drukuj;
        private DevExpress.XtraBars.BarSubItem MenuDrukowanie_Podglad;
        private DevExpress.XtraBars.BarManager PaskiNarzedzi;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
