/*
 * Composes and sends one e-mail over SMTP. A caller may preset Sesja, Konto, Adresaci,
 * WszyscyAdresaci, Zalaczniki and Adresat before showing the form. Load fills in whatever is
 * missing, picks an account and a template, and binds the recipient and attachment lists to their
 * grids. The same Adresaci objects serve as combo items and grid rows, and their Wybrany flag
 * decides who receives the message. Zalaczniki holds file paths that are opened only at send time.
 * OK builds a MailMessage, sends it synchronously through the account's server and closes the form
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using Allemex.Dodatki.Mail.Model;
using Allemex.Dodatki.Model;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;

namespace Allemex.Dodatki
{
    public class WiadomoscEmail_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Session for reading accounts and templates. Load creates one if the caller supplied
        /// none.
        /// </summary>
        UnitOfWork sesja;
        /// <summary>
        /// The sending account. While it is null, the OK handler refuses to send.
        /// </summary>
        KontoPocztowe konto;
        /// <summary>
        /// Shared by cmbAdresat's items and DodatkowiAdresaci_Lista, so a Wybrany change made in
        /// the grid is exactly what the OK handler reads.
        /// </summary>
        List<AdresEmail_ViewModel> adresaci;
        /// <summary>
        /// When true, Load marks every address in Adresaci for sending.
        /// </summary>
        bool wszyscyAdresaci = false;
        /// <summary>
        /// Paths listed here are opened only when OK is pressed, so a file moved or deleted in
        /// between makes the send fail.
        /// </summary>
        List<Zalacznik_ViewModel> zalaczniki;
        /// <summary>
        /// Initial text of the main recipient box.
        /// </summary>
        string adresat;

        #region "Windows Form Designer generated code"
        public WiadomoscEmail_Okno()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Load reads these once to fill the controls, so they must be set before the form is
        /// shown. Konto, Adresaci and Zalaczniki are read again when sending.
        /// </summary>
        public UnitOfWork Sesja { get { return sesja; } set { sesja = value; } }
        public KontoPocztowe Konto { get { return konto; } set { konto = value; } }
        public List<AdresEmail_ViewModel> Adresaci { get { return adresaci; } set { adresaci = value; } }
        public bool WszyscyAdresaci { get { return wszyscyAdresaci; } set { wszyscyAdresaci = value; } }
        public List<Zalacznik_ViewModel> Zalaczniki { get { return zalaczniki; } set { zalaczniki = value; } }
        public string Adresat { get { return adresat; } set { adresat = value; } }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.cmbKonto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem3 = new LayoutControlItem();
            this.cmbSzablon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.cmbSzablon_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.cmbKonto_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.Przycisk_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.Przycisk_Usun = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.Lista = new DevExpress.XtraGrid.GridControl();
            this.WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem12 = new LayoutControlItem();
            this.Temat = new DevExpress.XtraEditors.TextEdit();
            this.Tresc = new RichEditControl();
            this.Tresc.Name = "Tresc";
            this.Tresc.Height = 160;
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.PotwierdzeniePrzeczytania = new DevExpress.XtraEditors.CheckEdit();
            this.cmbAdresat = new ComboBoxEdit();
            this.layoutControlItem13 = new LayoutControlItem();
            this.cmbAdresat_Dodaj = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem14 = new LayoutControlItem();
            this.DodatkowiAdresaci_Lista = new DevExpress.XtraGrid.GridControl();
            this.DodatkowiAdresaci_WidokListy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SuspendLayout();
            this.layoutControl1.Name = "layoutControl1";
            this.Przycisk_OK.Name = "Przycisk_OK";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmbKonto.Name = "cmbKonto";
            this.cmbSzablon.Name = "cmbSzablon";
            this.cmbSzablon_Wybierz.Name = "cmbSzablon_Wybierz";
            this.cmbSzablon_Wybierz.Text = "Wybierz szablon";
            this.cmbKonto_Wybierz.Name = "cmbKonto_Wybierz";
            this.cmbKonto_Wybierz.Text = "Wybierz konto";
            this.Przycisk_Dodaj.Name = "Przycisk_Dodaj";
            this.Przycisk_Dodaj.Text = "Dodaj załącznik";
            this.Przycisk_Usun.Name = "Przycisk_Usun";
            this.Przycisk_Usun.Text = "Usuń załącznik";
            this.Lista.Name = "Lista";
            this.WidokListy.Name = "WidokListy";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Caption = "Załącznik";
            this.gridColumn1.Visible = true;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "Sciezka";
            this.gridColumn2.Caption = "Plik";
            this.gridColumn2.Visible = true;
            this.Temat.Name = "Temat";
            this.PotwierdzeniePrzeczytania.Name = "PotwierdzeniePrzeczytania";
            this.PotwierdzeniePrzeczytania.Text = "Potwierdzenie przeczytania";
            this.cmbAdresat.Name = "cmbAdresat";
            this.cmbAdresat_Dodaj.Name = "cmbAdresat_Dodaj";
            this.cmbAdresat_Dodaj.Text = "Dodaj adresata";
            this.DodatkowiAdresaci_Lista.Name = "DodatkowiAdresaci_Lista";
            this.DodatkowiAdresaci_WidokListy.Name = "DodatkowiAdresaci_WidokListy";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "Nazwa";
            this.gridColumn3.Caption = "Nazwa";
            this.gridColumn3.Visible = true;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "Adres";
            this.gridColumn4.Caption = "Adres";
            this.gridColumn4.Visible = true;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "Wybrany";
            this.gridColumn5.Caption = "Wyślij";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.Visible = true;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.Lista.MainView = this.WidokListy;
            this.DodatkowiAdresaci_Lista.MainView = this.DodatkowiAdresaci_WidokListy;
            this.WidokListy.Columns.Add(this.gridColumn1);
            this.WidokListy.Columns.Add(this.gridColumn2);
            this.DodatkowiAdresaci_WidokListy.Columns.Add(this.gridColumn3);
            this.DodatkowiAdresaci_WidokListy.Columns.Add(this.gridColumn4);
            this.DodatkowiAdresaci_WidokListy.Columns.Add(this.gridColumn5);
            this.WidokListy.OptionsBehavior.Editable = false;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.cmbKonto);
            this.layoutControlItem3.Control = this.cmbKonto;
            this.layoutControlItem3.Text = "Konto";
            this.layoutControl1.Root.AddItem(this.layoutControlItem3);
            this.layoutControl1.Controls.Add(this.cmbKonto_Wybierz);
            this.layoutControlItem6.Control = this.cmbKonto_Wybierz;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem6);
            this.layoutControl1.Controls.Add(this.cmbSzablon);
            this.layoutControlItem4.Control = this.cmbSzablon;
            this.layoutControlItem4.Text = "Szablon";
            this.layoutControl1.Root.AddItem(this.layoutControlItem4);
            this.layoutControl1.Controls.Add(this.cmbSzablon_Wybierz);
            this.layoutControlItem5.Control = this.cmbSzablon_Wybierz;
            this.layoutControlItem5.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem5);
            this.layoutControl1.Controls.Add(this.cmbAdresat);
            this.layoutControlItem10.Control = this.cmbAdresat;
            this.layoutControlItem10.Text = "Adresat";
            this.layoutControl1.Root.AddItem(this.layoutControlItem10);
            this.layoutControl1.Controls.Add(this.cmbAdresat_Dodaj);
            this.layoutControlItem13.Control = this.cmbAdresat_Dodaj;
            this.layoutControlItem13.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem13);
            this.layoutControl1.Controls.Add(this.DodatkowiAdresaci_Lista);
            this.layoutControlItem14.Control = this.DodatkowiAdresaci_Lista;
            this.layoutControlItem14.Text = "Dodatkowi adresaci";
            this.layoutControl1.Root.AddItem(this.layoutControlItem14);
            this.layoutControl1.Controls.Add(this.Temat);
            this.layoutControlItem11.Control = this.Temat;
            this.layoutControlItem11.Text = "Temat";
            this.layoutControl1.Root.AddItem(this.layoutControlItem11);
            this.layoutControl1.Controls.Add(this.Tresc);
            this.layoutControlItem15.Control = this.Tresc;
            this.layoutControlItem15.Text = "Treść";
            this.layoutControl1.Root.AddItem(this.layoutControlItem15);
            this.layoutControl1.Controls.Add(this.PotwierdzeniePrzeczytania);
            this.layoutControlItem12.Control = this.PotwierdzeniePrzeczytania;
            this.layoutControlItem12.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem12);
            this.layoutControl1.Controls.Add(this.Lista);
            this.layoutControlItem9.Control = this.Lista;
            this.layoutControlItem9.Text = "Załączniki";
            this.layoutControl1.Root.AddItem(this.layoutControlItem9);
            this.layoutControl1.Controls.Add(this.Przycisk_Dodaj);
            this.layoutControlItem7.Control = this.Przycisk_Dodaj;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem7);
            this.layoutControl1.Controls.Add(this.Przycisk_Usun);
            this.layoutControlItem8.Control = this.Przycisk_Usun;
            this.layoutControlItem8.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem8);
            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControlItem1.Control = this.Przycisk_OK;
            this.layoutControlItem1.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem1);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControlItem2.Control = this.Przycisk_Anuluj;
            this.layoutControlItem2.TextVisible = false;
            this.layoutControl1.Root.AddItem(this.layoutControlItem2);
            this.Controls.Add(this.layoutControl1);
            this.Load += new System.EventHandler(this.WiadomoscEmail_Okno_Load);
            this.Przycisk_Dodaj.Click += this.Przycisk_Dodaj_Click;
            this.Przycisk_Usun.Click += this.Przycisk_Usun_Click;
            this.Przycisk_OK.Click += this.Przycisk_OK_Click;
            this.cmbSzablon.SelectedIndexChanged += this.cmbSzablon_SelectedIndexChanged;
            this.cmbKonto_Wybierz.Click += this.cmbKonto_Wybierz_Click;
            this.cmbSzablon_Wybierz.Click += this.cmbSzablon_Wybierz_Click;
            this.cmbAdresat_Dodaj.Click += this.cmbAdresat_Dodaj_Click;
            this.Name = "WiadomoscEmail_Okno";
            this.Text = "Wiadomość e-mail";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKonto;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSzablon;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton cmbSzablon_Wybierz;
        private DevExpress.XtraEditors.SimpleButton cmbKonto_Wybierz;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Dodaj;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Usun;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.GridControl Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Public so a caller can prefill the subject. Choosing a template replaces it.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit Temat;
        /// <summary>
        /// Public like Temat. The OK handler sends only its plain Text, so formatting typed here is
        /// not sent.
        /// </summary>
        public RichEditControl Tresc;
        private LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Its checked state decides whether a read-receipt header is added.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit PotwierdzeniePrzeczytania;
        private ComboBoxEdit cmbAdresat;
        private LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton cmbAdresat_Dodaj;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Its Wyślij column edits Wybrany through a check box, which chooses the further
        /// recipients who receive the message.
        /// </summary>
        private DevExpress.XtraGrid.GridControl DodatkowiAdresaci_Lista;
        private DevExpress.XtraGrid.Views.Grid.GridView DodatkowiAdresaci_WidokListy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        #endregion
        /// <summary>
        /// Shows the account (the given one, else the default or first one), the templates with the
        /// default one chosen, the recipient and the further recipients (all marked when
        /// WszyscyAdresaci), and the attachments.
        /// </summary>
        private void WiadomoscEmail_Okno_Load(object sender, System.EventArgs e)
        {
            // A session supplied by the caller is reused. Otherwise a unit of work on
            // XpoDefault.DataLayer is opened.
            if (Sesja == null) Sesja = new UnitOfWork(XpoDefault.DataLayer);
            // Empty lists let the later Add, Find and foreach calls run without null checks.
            if (Adresaci == null) Adresaci = new List<AdresEmail_ViewModel>();
            if (Zalaczniki == null) Zalaczniki = new List<Zalacznik_ViewModel>();
            if (Konto == null)
            {
                // The XPCollection is copied into a List so Find can be used. For example, with
                // three accounts where the second has Domyslne set, the second is chosen. With
                // none set, the first is chosen, and with no accounts Konto stays null.
                List<KontoPocztowe> konta = new List<KontoPocztowe>(new XPCollection<KontoPocztowe>(Sesja));
                Konto = konta.Find(k => k.Domyslne) ?? (konta.Count > 0 ? konta[0] : null);
            }
            // With no account, the box stays empty.
            cmbKonto.Text = Konto?.Nazwa;
            // Templates are added as objects, so the SelectedIndexChanged handler can read their
            // Temat and Tresc back.
            foreach (Szablon_Wiadomosci szablon in Szablon_Wiadomosci.GenerujListe(Sesja)) cmbSzablon.Properties.Items.Add(szablon);
            Szablon_Wiadomosci.WybierzDomyslny(cmbSzablon);
            foreach (AdresEmail_ViewModel adres in Adresaci)
            {
                cmbAdresat.Properties.Items.Add(adres);
                // This marks the caller's own objects, since Adresaci holds references to them.
                if (WszyscyAdresaci) adres.Wybrany = true;
            }
            cmbAdresat.Text = Adresat;
            // List<T> raises no change events, so the handlers that add or remove items call
            // RefreshDataSource afterwards.
            DodatkowiAdresaci_Lista.DataSource = Adresaci;
            Lista.DataSource = Zalaczniki;
        }
        /// <summary>Attaches the files the user picks.</summary>
        private void Przycisk_Dodaj_Click(object sender, System.EventArgs e)
        {
            using (OpenFileDialog okno = new OpenFileDialog { Multiselect = true, Title = "Dodaj załącznik" })
            {
                // Cancel leaves the attachments unchanged.
                if (okno.ShowDialog(this) != DialogResult.OK) return;
                // The grid shows the bare file name beside the full path. The same file picked
                // twice is attached twice.
                foreach (string plik in okno.FileNames) Zalaczniki.Add(new Zalacznik_ViewModel { Nazwa = System.IO.Path.GetFileName(plik), Sciezka = plik });
            }
            // Needed because the bound List does not notify the grid.
            Lista.RefreshDataSource();
        }
        /// <summary>Drops the focused attachment.</summary>
        private void Przycisk_Usun_Click(object sender, System.EventArgs e)
        {
            // With no focused row, for example on an empty list, nothing is removed.
            if (!(WidokListy.GetFocusedRow() is Zalacznik_ViewModel zalacznik)) return;
            Zalaczniki.Remove(zalacznik);
            Lista.RefreshDataSource();
        }
        /// <summary>
        /// Sends the message from the account through its mail server: to the recipient and every
        /// marked further recipient, with the subject, body, read receipt and attachments.
        /// </summary>
        private void Przycisk_OK_Click(object sender, System.EventArgs e)
        {
            // Checked first because the sender address, server and login all come from the
            // account.
            if (Konto == null)
            {
                XtraMessageBox.Show("Wybierz konto pocztowe.", "Wiadomość e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Disposing the message also disposes its attachments, which releases the files they
            // opened.
            using (System.Net.Mail.MailMessage wiadomosc = new System.Net.Mail.MailMessage())
            {
                wiadomosc.From = new System.Net.Mail.MailAddress(Konto.AdresEmail, Konto.NazwaWyswietlana);
                // A picked entry contributes its Adres, while free text is used as typed.
                string glowny = cmbAdresat.SelectedItem is AdresEmail_ViewModel wybrany ? wybrany.Adres : cmbAdresat.Text;
                // Blank text adds no main recipient, but marked further recipients may still be
                // added.
                if (!string.IsNullOrWhiteSpace(glowny)) wiadomosc.To.Add(glowny.Trim());
                // Marked addresses equal to the main one are skipped so it is not sent twice. The
                // comparison is exact, case-sensitive and made against the untrimmed main text.
                foreach (AdresEmail_ViewModel adres in Adresaci)
                    if (adres.Wybrany && adres.Adres != glowny) wiadomosc.To.Add(adres.Adres);
                // Reached when the main box is blank and no further recipient is marked. The using
                // block disposes the unsent message.
                if (wiadomosc.To.Count == 0)
                {
                    XtraMessageBox.Show("Podaj adresata wiadomości.", "Wiadomość e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                wiadomosc.Subject = Temat.Text;
                // The rich editor's Text is its plain text, and the body goes out as plain text.
                wiadomosc.Body = Tresc.Text;
                // Asks the recipient's mail client to send a read receipt to the account's own
                // address.
                if (PotwierdzeniePrzeczytania.Checked) wiadomosc.Headers.Add("Disposition-Notification-To", Konto.AdresEmail);
                // Each Attachment opens its file here, so a missing file throws before anything is
                // sent.
                foreach (Zalacznik_ViewModel zalacznik in Zalaczniki) wiadomosc.Attachments.Add(new System.Net.Mail.Attachment(zalacznik.Sciezka));
                using (System.Net.Mail.SmtpClient serwer = new System.Net.Mail.SmtpClient(Konto.AdresSerwera, Konto.Port))
                {
                    // Any encryption setting other than None turns on SSL for the connection.
                    serwer.EnableSsl = Konto.RodzajSzyfrowania != Mail.ViewModel.RodzajSzyfrowania_ViewModel.None;
                    // Without a login, no credentials are set and the server is contacted
                    // anonymously.
                    if (!string.IsNullOrEmpty(Konto.Login)) serwer.Credentials = new System.Net.NetworkCredential(Konto.Login, Konto.Haslo);
                    // Send blocks until the server answers. If it throws, the lines below are
                    // skipped and the form stays open.
                    serwer.Send(wiadomosc);
                }
            }
            // DialogResult is set before Close so a caller using ShowDialog sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>Puts the chosen template's subject and body into the message.</summary>
        private void cmbSzablon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selections that are not templates, such as a cleared box.
            if (!(cmbSzablon.SelectedItem is Szablon_Wiadomosci szablon)) return;
            // Replaces any subject and body already typed or preset by the caller.
            Temat.Text = szablon.Temat;
            Tresc.Text = szablon.Tresc;
        }
        private void cmbKonto_Wybierz_Click(object sender, EventArgs e)
        {
            // The account changes only when the picker closes with OK and an item has been chosen.
            using (var lista = new Mail.GUI.KontoPocztowe_Lista())
                if (lista.ShowDialog() == DialogResult.OK && lista.xModel != null) { Konto = lista.xModel; cmbKonto.Text = Konto.Nazwa; }
        }
        /// <summary>Chooses the template picked in the templates list.</summary>
        private void cmbSzablon_Wybierz_Click(object sender, EventArgs e)
        {
            using (Szablon_Wiadomosci_Lista lista = new Szablon_Wiadomosci_Lista())
            {
                if (lista.ShowDialog(this) != DialogResult.OK || lista.xModel == null) return;
                // A template not yet in the box, compared by Id, is added first, so picking it
                // again does not create a duplicate entry.
                if (!cmbSzablon.Properties.Items.OfType<Szablon_Wiadomosci>().Any(p => p.Id == lista.xModel.Id)) cmbSzablon.Properties.Items.Add(lista.xModel);
                Szablon_Wiadomosci.Wybierz(cmbSzablon, lista.xModel);
            }
        }
        /// <summary>Marks the chosen or typed address (added when new) as a further recipient to send to.</summary>
        private void cmbAdresat_Dodaj_Click(object sender, EventArgs e)
        {
            // A picked entry gives its Adres, and typed text is trimmed, so "  x  " becomes "x".
            string adres = cmbAdresat.SelectedItem is AdresEmail_ViewModel wybrany ? wybrany.Adres : cmbAdresat.Text?.Trim();
            // Nothing is added when the box is empty or blank.
            if (string.IsNullOrEmpty(adres)) return;
            // An existing entry with the same address is reused rather than duplicated. The match
            // is exact.
            AdresEmail_ViewModel dodatkowy = Adresaci.Find(a => a.Adres == adres);
            if (dodatkowy == null)
            {
                // A typed address has no name, so it serves as both name and address.
                dodatkowy = new AdresEmail_ViewModel { Nazwa = adres, Adres = adres };
                Adresaci.Add(dodatkowy);
                // Also added to the combo so it can later be picked as the main recipient.
                cmbAdresat.Properties.Items.Add(dodatkowy);
            }
            dodatkowy.Wybrany = true;
            // Clearing the box means the address is sent as a marked further recipient rather than
            // as the main one.
            cmbAdresat.Text = null;
            // The bound List does not notify the grid, so the new row and check mark only show
            // after this refresh.
            DodatkowiAdresaci_Lista.RefreshDataSource();
        }
    }
}
