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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.Kwota = new DevExpress.XtraEditors.CalcEdit();
            this.TypDokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Tytulem = new DevExpress.XtraEditors.MemoEdit();
            this.cmbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.cmbGrupa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Link_WybierzKontrahenta = new DevExpress.XtraEditors.HyperLinkEdit();
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton();
            this.Przycisk_Modyfikuj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.Odebral = new DevExpress.XtraEditors.TextEdit();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.DataWystawienia.Name = "DataWystawienia";
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.Numer.Name = "Numer";
            this.layoutControl1.Controls.Add(this.Numer);
            this.Kwota.Name = "Kwota";
            this.layoutControl1.Controls.Add(this.Kwota);
            this.TypDokumentu.Name = "TypDokumentu";
            this.TypDokumentu.SelectedIndexChanged += new System.EventHandler(this.TypDokumentu_SelectedIndexChanged);
            this.layoutControl1.Controls.Add(this.TypDokumentu);
            this.Tytulem.Name = "Tytulem";
            this.layoutControl1.Controls.Add(this.Tytulem);
            this.cmbKasa.Name = "cmbKasa";
            this.cmbKasa.SelectedIndexChanged += new System.EventHandler(this.cmbKasa_SelectedIndexChanged);
            this.layoutControl1.Controls.Add(this.cmbKasa);
            this.Lista.Name = "Lista";
            this.Lista.MainView = this.WidokListy;
            this.WidokListy.GridControl = this.Lista;
            this.layoutControl1.Controls.Add(this.Lista);
            this.cmbGrupa.Name = "cmbGrupa";
            this.layoutControl1.Controls.Add(this.cmbGrupa);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.Przycisk_Drukuj.Name = "Przycisk_Drukuj";
            this.layoutControl1.Controls.Add(this.Przycisk_Drukuj);
            this.Przycisk_Modyfikuj.Name = "Przycisk_Modyfikuj";
            this.Przycisk_Modyfikuj.Text = "Modyfikuj";
            this.Przycisk_Modyfikuj.Click += new System.EventHandler(this.Przycisk_Modyfikuj_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_Modyfikuj);
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Text = "Dodaj";
            this.Przycisk_Dodaj.Click += new System.EventHandler(this.Przycisk_Dodaj_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Text = "Usun";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.Odebral.Name = "Odebral";
            this.layoutControl1.Controls.Add(this.Odebral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem18});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.DataWystawienia;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "DataWystawienia";
            this.layoutControlItem2.Control = this.PrzyciskOK;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.PrzyciskAnuluj;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem4.Control = this.Numer;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Numer";
            this.layoutControlItem6.Control = this.Kwota;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Kwota";
            this.layoutControlItem8.Control = this.TypDokumentu;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "TypDokumentu";
            this.layoutControlItem7.Control = this.Tytulem;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Tytulem";
            this.layoutControlItem12.Control = this.cmbKasa;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "cmbKasa";
            this.layoutControlItem13.Control = this.Lista;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem11.Control = this.cmbGrupa;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "cmbGrupa";
            this.layoutControlItem14.Control = this.Kontrahent_Info;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Kontrahent Info";
            this.layoutControlItem15.Control = this.cmbKontrahent;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "cmbKontrahent";
            this.layoutControlItem16.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "Link WybierzKontrahenta";
            this.layoutControlItem17.Control = this.Przycisk_Drukuj;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Przycisk Drukuj";
            this.layoutControlItem5.Control = this.Przycisk_Modyfikuj;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem9.Control = this.Przycisk_Dodaj;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem10.Control = this.Przycisk_Usun;
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem18.Control = this.Odebral;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Odebral";
            this.ClientSize = new System.Drawing.Size(520, 600);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KWOkno";
            this.Text = "Dokument KW - wypłata gotówki";
            this.Load += new System.EventHandler(this.KWOkno_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KWOkno_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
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
