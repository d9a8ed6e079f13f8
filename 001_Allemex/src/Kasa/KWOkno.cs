/*
 * Writes or edits a cash payout, a payment out of a register, which may be split into lines. It
 * works in its own unit of work: Load reads the document, contractors, cost groups and registers
 * there. It fills the editors either from a stored payout or from what the caller preset for a new
 * one. The line buttons ask each amount through KwotaOkno and keep the payout's amount equal to
 * the lines' sum, locking the amount box while lines exist. ZapiszDokument copies the editors onto
 * the document, renumbers it only when its number, register or year calls for it, and commits;
 * Anuluj commits nothing.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Allemex.Kasa
{
    public class KWOkno : Allemex.Dodatki.Interfejs.dsXtraForm
    {
        /// <summary>
        /// The amount in the box once Load has filled the editors; each line's amount window shows
        /// it as the sum to settle, and adding lines does not change it.
        /// </summary>
        private decimal KwotaStartowa = 0;

        public KWOkno()
        {
            InitializeComponent();

            Sesja = new UnitOfWork();
            xModel = new DokumentKasowy(Sesja);

            DataWystawienia.DateTime = DateTime.Now;
            Numer.Enabled = false;
        }
        /// <summary>
        /// The register chosen in cmbKasa; a caller may set it beforehand to preselect one, and
        /// ZapiszDokument stores the payout into it.
        /// </summary>
        public xRejestrKasowy Rejestr { get; set; }
        public DokumentKasowy xModel { get; set; }
        public UnitOfWork Sesja { get; set; }
        /// <summary>
        /// When true, the default, an archived payout opens read-only.
        /// </summary>
        public bool Wylacz { get; set; } = true;
        /// <summary>
        /// Dostep_Tytulem and Dostep_Kwota let the caller lock the title and amount boxes; the
        /// amount box is also locked while the payout has lines.
        /// </summary>
        public bool Dostep_Tytulem { get; set; } = true;
        public bool Dostep_Kwota { get; set; } = true;
        /// <summary>
        /// A nonzero DokumentZrodlowy puts this id and TypDokumentuZrodlowego onto the payout; each
        /// new line takes both as they are, zero included.
        /// </summary>
        public int DokumentZrodlowy { get; set; } = 0;
        /// <summary>
        /// Grupa and IdKontrahenta are keys of a cost group and a contractor, preselected only when
        /// the payout has none of its own.
        /// </summary>
        public int Grupa { get; set; } = 0;
        public int TypDokumentuZrodlowego { get; set; } = 0;
        public int IdKontrahenta { get; set; } = 0;

        /// <summary>
        /// Offers the registers (the document's, the given one or the first), the contractors and
        /// the cost groups; shows the payout and its lines. A new payout of a source document
        /// starts from the amount and title the caller put in the editors.
        /// </summary>
        private void KWOkno_Load(object sender, EventArgs e)
        {
            // Taken before anything touches the document, it tells a new payout from a stored one.
            bool Nowy = Sesja.IsNewObject(xModel);
            cmbKontrahent.Properties.DataSource = new XPCollection<Allemex.Kontrahenci.xKontrahent>(Sesja);
            // The document's contractor wins over the one given by key; setting the value raises
            // cmbKontrahent_EditValueChanged, which puts the contractor on the document and shows
            // its data.
            cmbKontrahent.EditValue = xModel.Kontrahent?.Oid ?? Sesja.GetObjectByKey<Allemex.Kontrahenci.xKontrahent>(IdKontrahenta)?.Oid;
            cmbGrupa.Properties.Items.AddRange(new XPCollection<Allemex.Dodatki.GrupaKosztow>(Sesja).ToArray());
            // The stored group wins; otherwise the one with the key Grupa, or no selection when
            // that key isn't found.
            cmbGrupa.SelectedItem = xModel.Grupa ?? Sesja.GetObjectByKey<Allemex.Dodatki.GrupaKosztow>(Grupa);
            // The grid shows the document's own line collection, so lines added or removed appear
            // after RefreshDataSource.
            Lista.DataSource = xModel.Pozycje;
            // A stored payout overwrites the editors with its own values; a new one keeps what the
            // caller put in the public editors.
            if (!Nowy)
            {
                DataWystawienia.DateTime = xModel.DataWystawienia;
                Tytulem.Text = xModel.Tytulem;
                Odebral.Text = xModel.Odebral;
                Kwota.Value = xModel.Wyplata;
            }
            // Taken after the editors are filled, so it is the stored amount or the caller's
            // preset one.
            KwotaStartowa = Kwota.Value;
            // With lines the amount is their sum and can't be typed: a payout with lines of 100
            // and 50 shows 150 in a locked box.
            Kwota.Enabled = Dostep_Kwota && xModel.Pozycje.Count == 0;
            Tytulem.Enabled = Dostep_Tytulem;
            cmbKasa.Properties.Items.AddRange(new XPCollection<xRejestrKasowy>(Sesja).ToArray());
            // The document's register comes first, then the caller's register re-read in Sesja,
            // then the first in the list, else none.
            xRejestrKasowy Wybrany = xModel.Kasa ?? (Rejestr == null ? null : Sesja.GetObjectByKey<xRejestrKasowy>(Rejestr.Oid));
            // The selection raises cmbKasa_SelectedIndexChanged, which fills Rejestr and, for a
            // new payout, gives it a number.
            cmbKasa.SelectedItem = Wybrany ?? (cmbKasa.Properties.Items.Count > 0 ? cmbKasa.Properties.Items[0] : null);
            // Read after the selection, so a new payout shows the number just given and a stored
            // one its own.
            Numer.Text = xModel.Numer;
            if (Wylacz && xModel.Archiwalny)
                WylaczKontrolki();
        }
        private void Wydruk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The document gets the typed values first so the printout matches the screen; nothing
            // is committed, and Podgląd previews while Drukuj prints.
            PrzepiszDoModelu();
            Drukuj(e.Item == MenuDrukuj_Podglad);
        }
        /// <summary>An archived payout is only shown: its editors and line buttons are read-only.</summary>
        private void WylaczKontrolki()
        {
            cmbKasa.Enabled = false;
            DataWystawienia.Enabled = false;
            Numer.Enabled = false;
            TypDokumentu.Enabled = false;
            cmbKontrahent.Enabled = false;
            Link_WybierzKontrahenta.Enabled = false;
            cmbGrupa.Enabled = false;
            Odebral.Enabled = false;
            Tytulem.Enabled = false;
            Kwota.Enabled = false;
            Przycisk_Dodaj.Enabled = Przycisk_Modyfikuj.Enabled = Przycisk_Usun.Enabled = false;
        }
        private void TypDokumentu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the payout with what is typed; it needs a register, which numbers it (a stored
        /// payout keeps its number while it stays in its register and year).
        /// </summary>
        private bool ZapiszDokument()
        {
            // Without a register the user is warned and the window stays open, as PrzyciskOK_Click
            // closes only on true.
            if (Rejestr == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Wybierz rejestr kasowy.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Decided before PrzepiszDoModelu, which copies register and date onto the document
            // and would make both comparisons equal. A payout with no number, moved to another
            // register or dated in another year is renumbered; one whose title or amount alone
            // changed keeps its number.
            bool Numeruj = string.IsNullOrEmpty(xModel.Numer) || xModel.Kasa != Rejestr || xModel.DataWystawienia.Year != DataWystawienia.DateTime.Year;
            PrzepiszDoModelu();
            // Numbering runs after the copy, so it uses the new register and date.
            if (Numeruj) xModel.NadajNumer();
            // Shows the number that is stored, new or kept.
            Numer.Text = xModel.Numer;
            xModel.Save();
            // CommitChanges writes the document, its lines and the lines deleted by Usuń in one
            // go.
            Sesja.CommitChanges();
            return true;
        }
        /// <summary>
        /// Puts the editors into the payout: with lines its amount is their sum, else the amount
        /// typed; a payout of a source document names that document.
        /// </summary>
        private void PrzepiszDoModelu()
        {
            xModel.Kasa = Rejestr;
            xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Tytulem = Tytulem.Text;
            xModel.Odebral = Odebral.Text;
            // A selection that isn't a cost group, or none, clears the document's group.
            xModel.Grupa = cmbGrupa.SelectedItem as Allemex.Dodatki.GrupaKosztow;
            // With no source document set, a stored payout keeps the source id and type it already
            // had.
            if (DokumentZrodlowy != 0)
            {
                xModel.IdDokumentu = DokumentZrodlowy;
                xModel.TypDokumentu = TypDokumentuZrodlowego;
            }
            // With lines, PrzeliczWyplaty sets the amount from them and the amount box is ignored.
            if (xModel.Pozycje.Count > 0) xModel.PrzeliczWyplaty();
            else xModel.Wyplata = Kwota.Value;
        }
        private void PrzyciskOK_Click(object sender, EventArgs e)
        {
            if (!ZapiszDokument()) return;
            DialogResult = DialogResult.OK;
            Close();
        }
        private void Drukuj(bool podglad)
        {
            // Printing and previewing are left to the document itself.
            xModel.Drukuj_KW(podglad);
        }
        private void KWOkno_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>The register chosen numbers a new payout.</summary>
        private void cmbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rejestr follows the selection even for a stored payout; whether that renumbers it is
            // decided in ZapiszDokument.
            Rejestr = cmbKasa.SelectedItem as xRejestrKasowy;
            // A stored payout keeps its number here; a new one is numbered at once for the chosen
            // register and the date in the editor.
            if (!Sesja.IsNewObject(xModel)) return;
            xModel.Kasa = Rejestr;
            xModel.TypWpisu = (int)DokumentKasowyTypWpisuEnum.dktwWyplata;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.NadajNumer();
            Numer.Text = xModel.Numer;
        }
        /// <summary>The contractor picked goes on the payout; its name and address are shown.</summary>
        private void cmbKontrahent_EditValueChanged(object sender, EventArgs e)
        {
            // The selected row comes from the lookup's XPCollection in Sesja, so the contractor
            // belongs to the document's unit of work; with no row the contractor is cleared.
            xModel.Kontrahent = cmbKontrahent.GetSelectedDataRow() as Allemex.Kontrahenci.xKontrahent;
            // The name goes on the first line, then the postal code, the city, a comma and the
            // street.
            Kontrahent_Info.Text = xModel.Kontrahent == null ? "" : xModel.Kontrahent.Nazwa + Environment.NewLine + xModel.Kontrahent.KodPocztowy + " " + xModel.Kontrahent.Miasto + ", " + xModel.Kontrahent.Ulica;
        }
        private void Link_WybierzKontrahenta_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The list opens in pick mode; the Oid of the picked row goes into the lookup, whose
            // value member is Oid, and raises cmbKontrahent_EditValueChanged.
            using (Allemex.Kontrahenci.ListaKontrahentow_Okno Lista = new Allemex.Kontrahenci.ListaKontrahentow_Okno { Wybor = true })
                if (Lista.ShowDialog(this) == DialogResult.OK && Lista.Zaznaczony != null)
                    cmbKontrahent.EditValue = Lista.Zaznaczony.Oid;
        }
        /// <summary>The amount of a line, asked in the amount window; null when cancelled or not above zero.</summary>
        private decimal? PodajKwote(decimal Kwota)
        {
            // The window is disposed once its value is read.
            using (KwotaOkno Okno = new KwotaOkno())
            {
                // The settle box shows the amount at load, and the amount box shows the proposal.
                Okno.do_rozliczenia.Value = KwotaStartowa;
                Okno.kwota.Value = Kwota;
                // Cancel, or an amount of zero or below, gives null, so the callers add or change
                // nothing.
                if (Okno.ShowDialog(this) != DialogResult.OK || Okno.kwota.Value <= 0) return null;
                return Okno.kwota.Value;
            }
        }
        /// <summary>The lines' sum is the payout's amount, typed no more while there are lines.</summary>
        private void PrzeliczPozycje()
        {
            // The amount is recomputed from the lines and copied to the box; removing the last
            // line unlocks the box again if Dostep_Kwota allows.
            xModel.PrzeliczWyplaty();
            Kwota.Value = xModel.Wyplata;
            Kwota.Enabled = Dostep_Kwota && xModel.Pozycje.Count == 0;
            // Refreshing lets the grid show changed amounts and removed lines.
            Lista.RefreshDataSource();
        }
        /// <summary>A line of the amount asked, under the payout's title and date (and its source document).</summary>
        private void Przycisk_Dodaj_Click(object sender, EventArgs e)
        {
            decimal? Wyplata = PodajKwote(xModel.Pozycje.Count == 0 ? Kwota.Value : 0);
            if (Wyplata == null) return;
            // The line copies the title, date and source document as they are now; editing them
            // later doesn't change lines already added.
            xModel.Pozycje.Add(new DokumentKasowy_Pozycja(Sesja) { Wyplata = Wyplata.Value, Tytulem = Tytulem.Text, DataWystawienia = DataWystawienia.DateTime, IdDokumentu = DokumentZrodlowy, TypDokumentu = TypDokumentuZrodlowego });
            PrzeliczPozycje();
        }
        /// <summary>The focused line takes the amount asked again.</summary>
        private void Przycisk_Modyfikuj_Click(object sender, EventArgs e)
        {
            // Without a focused line nothing happens.
            if (!(WidokListy.GetFocusedRow() is DokumentKasowy_Pozycja Pozycja)) return;
            decimal? Wyplata = PodajKwote(Pozycja.Wyplata);
            if (Wyplata == null) return;
            Pozycja.Wyplata = Wyplata.Value;
            PrzeliczPozycje();
        }
        private void Przycisk_Usun_Click(object sender, EventArgs e)
        {
            if (!(WidokListy.GetFocusedRow() is DokumentKasowy_Pozycja Pozycja)) return;
            // The line leaves the document's collection and is deleted in the unit of work; both
            // reach the database only when the payout is saved.
            xModel.Pozycje.Remove(Pozycja);
            Pozycja.Delete();
            PrzeliczPozycje();
        }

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
        /// Builds the editors, the lines grid and the layout. The grid is read-only, so line
        /// amounts change only through Modyfikuj, and Anuluj closes through its DialogResult with
        /// no commit. Both print items share Wydruk_ItemClick.
        /// </summary>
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
            this.PrzyciskAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Data", FieldName = "DataWystawienia", Visible = true, VisibleIndex = 0 };
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Tytułem", FieldName = "Tytulem", Visible = true, VisibleIndex = 1 };
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Wypłata", FieldName = "Wyplata", Visible = true, VisibleIndex = 2 };
            this.WidokListy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3 });
            this.WidokListy.OptionsBehavior.Editable = false;
            this.layoutControl1.Controls.Add(this.Lista);
            this.cmbGrupa.Name = "cmbGrupa";
            this.layoutControl1.Controls.Add(this.cmbGrupa);
            this.Kontrahent_Info.Name = "Kontrahent_Info";
            this.layoutControl1.Controls.Add(this.Kontrahent_Info);
            this.cmbKontrahent.Name = "cmbKontrahent";
            this.cmbKontrahent.Properties.DisplayMember = "Nazwa";
            this.cmbKontrahent.Properties.ValueMember = "Oid";
            this.cmbKontrahent.EditValueChanged += new System.EventHandler(this.cmbKontrahent_EditValueChanged);
            this.layoutControl1.Controls.Add(this.cmbKontrahent);
            this.Link_WybierzKontrahenta.Name = "Link_WybierzKontrahenta";
            this.Link_WybierzKontrahenta.Text = "Wybierz kontrahenta";
            this.Link_WybierzKontrahenta.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.Link_WybierzKontrahenta_OpenLink);
            this.layoutControl1.Controls.Add(this.Link_WybierzKontrahenta);
            this.Przycisk_Drukuj.Name = "Przycisk_Drukuj";
            this.Przycisk_Drukuj.Text = "Drukuj";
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
            this.Przycisk_Usun.Text = "Usuń";
            this.Przycisk_Usun.Click += new System.EventHandler(this.Przycisk_Usun_Click);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.Odebral.Name = "Odebral";
            this.layoutControl1.Controls.Add(this.Odebral);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem17,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.DataWystawienia;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Data wystawienia";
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
            this.layoutControlItem8.Text = "Typ dokumentu";
            this.layoutControlItem7.Control = this.Tytulem;
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "Tytułem";
            this.layoutControlItem12.Control = this.cmbKasa;
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "Kasa";
            this.layoutControlItem13.Control = this.Lista;
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem11.Control = this.cmbGrupa;
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "Grupa kosztów";
            this.layoutControlItem14.Control = this.Kontrahent_Info;
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "Dane kontrahenta";
            this.layoutControlItem15.Control = this.cmbKontrahent;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Kontrahent";
            this.layoutControlItem16.Control = this.Link_WybierzKontrahenta;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "";
            this.layoutControlItem17.Control = this.Przycisk_Drukuj;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "";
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
            this.layoutControlItem18.Text = "Odebrał";
            this.ClientSize = new System.Drawing.Size(520, 820);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KWOkno";
            this.Text = "Dokument KW - wypłata gotówki";
            this.Load += new System.EventHandler(this.KWOkno_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KWOkno_KeyDown);
            this.components = new System.ComponentModel.Container();
            this.PaskiNarzedzi = new DevExpress.XtraBars.BarManager(this.components);
            this.PaskiNarzedzi.Form = this;
            this.MenuDrukuj = new DevExpress.XtraBars.PopupMenu(this.PaskiNarzedzi);
            this.MenuDrukuj_Drukuj = new DevExpress.XtraBars.BarSubItem { Caption = "Drukuj", Name = "MenuDrukuj_Drukuj" };
            this.MenuDrukuj_Drukuj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.MenuDrukuj_Podglad = new DevExpress.XtraBars.BarSubItem { Caption = "Podgląd", Name = "MenuDrukuj_Podglad" };
            this.MenuDrukuj_Podglad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Wydruk_ItemClick);
            this.PaskiNarzedzi.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad });
            this.MenuDrukuj.AddItems(new DevExpress.XtraBars.BarItem[] { this.MenuDrukuj_Drukuj, this.MenuDrukuj_Podglad });
            this.Przycisk_Drukuj.DropDownControl = this.MenuDrukuj;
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
