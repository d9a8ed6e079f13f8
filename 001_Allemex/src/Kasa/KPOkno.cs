/*
 * Writes one cash receipt, a payment in, into a register. The constructor opens its own unit of
 * work with a new document in it. Load lists contractors and registers from that unit of work, and
 * choosing a register fills Kasa and numbers the receipt at once. PrzepiszDoModelu copies the
 * editors onto the document both before printing and when OK saves, and ZapiszDokument numbers
 * again with the final register and date before it commits. Anuluj closes without committing, so
 * nothing typed reaches the database.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace Allemex.Kasa
{
    public class KPOkno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every object the window reads or writes is fetched in Sesja, made here, so one
        /// CommitChanges stores the receipt together with its register and contractor.
        /// </summary>
        public KPOkno()
        {
            InitializeComponent();

            Sesja = new UnitOfWork();
            xModel = new DokumentKasowy(Sesja);

            DataWystawienia.DateTime = DateTime.Now;
            // The number is never typed: it comes from NadajNumer when a register is chosen and
            // again at save.
            Numer.Enabled = false;
        }

        public DokumentKasowy xModel { get; set; }
        public UnitOfWork Sesja { get; set; }

        /// <summary>
        /// A caller may set this to preselect a register; Load re-reads it in Sesja, and from then
        /// on the cmbKasa selection replaces it.
        /// </summary>
        public xRejestrKasowy Kasa { get; set; }

        public bool rozliczanie_fvat = false;
        public int id_fvat = -1;

        #region Menu Drukuj

        /// <summary>
        /// Drukuj and Podgląd both land here and are told apart by e.Item; printing commits
        /// nothing.
        /// </summary>
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The receipt goes through the cash voucher printout of this folder, with what is typed.
            PrzepiszDoModelu();
            Allemex.Kasa.Raporty.Raport_KwitKasowy Raport = new Allemex.Kasa.Raporty.Raport_KwitKasowy(new System.Collections.Generic.List<DokumentKasowy> { xModel });
            if (e.Item == MenuDrukowanie_Podglad)
                Raport.ShowPreview();
            else
                Raport.Print();
        }

        #endregion

        #region Wczytywanie formy

        /// <summary>Offers the contractors and the cash registers, the given one (or the first) chosen, which numbers the receipt.</summary>
        private void KPOkno_Load(object sender, EventArgs e)
        {
            // The lookup's value is the contractor's Id, which cmbKontrahent_EditValueChanged
            // expects as a boxed int.
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            cmbKontrahent.Properties.ValueMember = "Id";
            cmbKontrahent.Properties.DisplayMember = "Nazwa";
            // Registers are read in Sesja so the one chosen can be put on a document of the same
            // unit of work.
            foreach (xRejestrKasowy Rejestr in new XPCollection<xRejestrKasowy>(Sesja))
                cmbKasa.Properties.Items.Add(Rejestr);
            // With no register nothing is selected, Kasa stays as the caller set it and no number
            // is given.
            if (cmbKasa.Properties.Items.Count == 0)
                return;
            // The caller's register may come from another session, so its key is looked up in
            // Sesja; when the key isn't found the lookup gives null and the first register is
            // taken.
            xRejestrKasowy Wybrany = Kasa == null ? null : Sesja.GetObjectByKey<xRejestrKasowy>(Kasa.Oid);
            // Setting the selection raises cmbKasa_SelectedIndexChanged, which sets Kasa and
            // numbers the receipt before the window shows.
            cmbKasa.SelectedItem = Wybrany ?? cmbKasa.Properties.Items[0];
        }

        /// <summary>The next receipt number of the register in the year of issue (DokumentKasowy.NadajNumer).</summary>
        private void NadajNumer()
        {
            // Register, entry type and date go onto the document first, as the number depends on
            // them; the result is copied to the read-only Numer box.
            xModel.Kasa = Kasa;
            xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWplata;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.NadajNumer();
            Numer.Text = xModel.Numer;
        }
        #endregion

        /// <summary>
        /// Makes every editor of the receipt read-only; the OK, Anuluj and print buttons are left
        /// as they are.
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
        /// <summary>
        /// Stores the receipt (a payment in) with what is typed, as the voucher editor
        /// (FormaEdycji_KasaOperacyjna) stores a payment out; it needs a register, which numbers it.
        /// </summary>
        private bool ZapiszDokument()
        {
            // Without a register the user is warned and the window stays open, since
            // PrzyciskOK_Click closes only on true.
            if (Kasa == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Wybierz rejestr kasowy.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Numbering again at save uses the date finally typed, so a receipt whose date was
            // moved to another year after the register was chosen gets that year's number.
            NadajNumer();
            // Runs after NadajNumer, so Numer.Text already holds the new number when it is copied
            // back.
            PrzepiszDoModelu();
            xModel.Save();
            // Save only marks the document in the unit of work; CommitChanges writes it to the
            // database.
            Sesja.CommitChanges();
            return true;
        }

        /// <summary>Puts the editors into the receipt, a payment in.</summary>
        private void PrzepiszDoModelu()
        {
            // The contractor is not copied here: cmbKontrahent_EditValueChanged puts it on the
            // document as soon as it is picked.
            xModel.Kasa = Kasa;
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Tytulem = Tytulem.Text;
            xModel.Odebral = Odebral.Text;
            xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWplata;
            // The typed amount becomes Wplata, the payment-in side of the document.
            xModel.Wplata = Kwota.Value;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            // A failed save leaves DialogResult unset and the window open.
            if (!ZapiszDokument()) return;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private void PrzyciskAnuluj_Click(object sender, EventArgs e)
        {
            // Closing this way skips CommitChanges, so the new document is never stored.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #region Sprawdzanie tylko poprawności

        private void cmbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection that is not a register, or none, leaves Kasa null, and ZapiszDokument
            // then refuses to store.
            Kasa = cmbKasa.SelectedItem as xRejestrKasowy;
            NadajNumer();
        }
        #endregion
        #region Wybór kontrahenta
        private void Kontrahent_Wybierz_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The list opens in pick mode; on OK with a row marked, its Id goes into the lookup,
            // which raises cmbKontrahent_EditValueChanged.
            using (Allemex.Kontrahenci.ListaKontrahentow_Okno Lista = new Allemex.Kontrahenci.ListaKontrahentow_Okno { Wybor = true })
                if (Lista.ShowDialog(this) == DialogResult.OK && Lista.Zaznaczony != null)
                    cmbKontrahent.EditValue = Lista.Zaznaczony.Id;
        }

        /// <summary>The contractor picked in the box (or by Wybierz kontrahenta) becomes the receipt's, read in its unit of work.</summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // Anything but an int, such as a cleared box, is ignored and keeps the previous
            // contractor; the Id already set is ignored too, so it isn't read again.
            if (!(cmbKontrahent.EditValue is int Id) || xModel.Kontrahent?.Id == Id) return;
            // A key not found in Sesja gives null, leaving the document without a contractor and
            // the info box blank.
            xModel.Kontrahent = Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(Id);
            Kontrahent_Info.Text = xModel.Kontrahent?.Nazwa;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Frees the designer's component container when the form is disposed.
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

        /// <summary>
        /// Builds the editors, their layout items and captions, and wires the events; Drukuj and
        /// Podgląd share Wydruk_ItemClick and hang from the drop-down menu of Przycisk_Drukuj.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.PrzyciskOK = new DevExpress.XtraEditors.SimpleButton();
            this.PrzyciskAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.Numer = new DevExpress.XtraEditors.TextEdit();
            this.DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.Tytulem = new DevExpress.XtraEditors.MemoEdit();
            this.Kwota = new DevExpress.XtraEditors.CalcEdit();
            this.TypDokumentu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbKasa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Kontrahent_Info = new DevExpress.XtraEditors.MemoEdit();
            this.Kontrahent_Wybierz = new DevExpress.XtraEditors.HyperLinkEdit();
            this.cmbKontrahent = new Allemex.Dodatki.Interfejs.dsSearchLookUpEdit();
            this.Odebral = new DevExpress.XtraEditors.TextEdit();
            this.Przycisk_Drukuj = new DevExpress.XtraEditors.DropDownButton();
            this.Dane = new DevExpress.Xpo.XPCollection();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            this.PrzyciskOK.Name = "PrzyciskOK";
            this.PrzyciskOK.Text = "OK";
            this.PrzyciskOK.Click += new System.EventHandler(this.PrzyciskOK_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskOK);
            this.PrzyciskAnuluj.Name = "PrzyciskAnuluj";
            this.PrzyciskAnuluj.Text = "Anuluj";
            this.PrzyciskAnuluj.Click += new System.EventHandler(this.PrzyciskAnuluj_Click);
            this.layoutControl1.Controls.Add(this.PrzyciskAnuluj);
            this.Numer.Name = "Numer";
            this.layoutControl1.Controls.Add(this.Numer);
            this.DataWystawienia.Name = "DataWystawienia";
            this.layoutControl1.Controls.Add(this.DataWystawienia);
            this.Tytulem.Name = "Tytulem";
            this.layoutControl1.Controls.Add(this.Tytulem);
            this.Kwota.Name = "Kwota";
            this.layoutControl1.Controls.Add(this.Kwota);
            this.TypDokumentu.Name = "TypDokumentu";
            this.TypDokumentu.SelectedIndexChanged += new System.EventHandler(this.TypDokumentu_SelectedIndexChanged);
            this.layoutControl1.Controls.Add(this.TypDokumentu);
            this.cmbKasa.Name = "cmbKasa";
            this.cmbKasa.SelectedIndexChanged += new System.EventHandler(this.cmbKasa_SelectedIndexChanged);
            this.layoutControl1.Controls.Add(this.cmbKasa);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.Kontrahent_Wybierz.Name = "Kontrahent_Wybierz";
            this.Kontrahent_Wybierz.Text = "Wybierz kontrahenta";
            this.Kontrahent_Wybierz.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Kontrahent_Wybierz_OpenLink);
            this.layoutControl1.Controls.Add(this.Kontrahent_Wybierz);
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.Odebral.Name = "Odebral";
            this.layoutControl1.Controls.Add(this.Odebral);
            this.Przycisk_Drukuj.Name = "Przycisk_Drukuj";
            this.Przycisk_Drukuj.Text = "Drukuj";
            this.layoutControl1.Controls.Add(this.Przycisk_Drukuj);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem5,
            this.layoutControlItem14});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.PrzyciskOK;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.PrzyciskAnuluj;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.Numer;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Numer";
            this.layoutControlItem4.Control = this.DataWystawienia;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "Data wystawienia";
            this.layoutControlItem7.Control = this.Tytulem;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Tytułem";
            this.layoutControlItem8.Control = this.Kwota;
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "Kwota";
            this.layoutControlItem6.Control = this.TypDokumentu;
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "Typ dokumentu";
            this.layoutControlItem12.Control = this.cmbKasa;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Kasa";
            this.layoutControlItem9.Control = this.Kontrahent_Info;
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "Dane kontrahenta";
            this.layoutControlItem13.Control = this.Kontrahent_Wybierz;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "";
            this.layoutControlItem15.Control = this.cmbKontrahent;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Kontrahent";
            this.layoutControlItem5.Control = this.Odebral;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "Odebrał";
            this.layoutControlItem14.Control = this.Przycisk_Drukuj;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "";
            this.ClientSize = new System.Drawing.Size(520, 560);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KPOkno";
            this.Text = "Dokument KP - przyjęcie gotówki";
            this.Load += new System.EventHandler(this.KPOkno_Load);
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.PaskiNarzedzi.Form = this;
            this.MenuDrukowanie = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
            this.MenuDrukowanie_Drukuj = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Drukuj.Caption = "Drukuj";
            this.MenuDrukowanie_Drukuj.Name = "MenuDrukowanie_Drukuj";
            this.MenuDrukowanie_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.MenuDrukowanie_Podglad = new DevExpress.XtraBars.BarSubItem();
            this.MenuDrukowanie_Podglad.Caption = "Podgląd";
            this.MenuDrukowanie_Podglad.Name = "MenuDrukowanie_Podglad";
            this.MenuDrukowanie_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukowanie_Drukuj, this.MenuDrukowanie_Podglad });
            this.MenuDrukowanie.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuDrukowanie_Drukuj, this.MenuDrukowanie_Podglad });
            this.Przycisk_Drukuj.DropDownControl = this.MenuDrukowanie;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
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
