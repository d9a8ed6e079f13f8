/*
 * Edits one Aukcja_Formularz in a modal window. The caller assigns xModel, which binds the editors
 * to the model's properties, and Sesja, the unit of work the model was read from. The window never
 * commits that session itself. On Load the status combo is filled and its value read again from
 * the model. OK closes with DialogResult.OK only after the status and PayU checks pass, which
 * leaves the commit to the caller. Two extra buttons act at once: one runs the model's
 * ZapiszKontrahenta and the other calls Save on the model.
 */
using Allemex.Allegro;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Allemex.DemontazPojazdow.Allegro
{
    public class Aukcja_Formularz_Okno : XtraForm
    {
        /// <summary>
        /// Backing field for xModel. Like sesja below, it is hidden from the debugger's variable
        /// windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Allemex.Allegro.Aukcja_Formularz model = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DevExpress.Xpo.UnitOfWork sesja = null;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup3;
        private TextEdit Kupujacy_Identyfikator;
        private LayoutControlItem layoutControlItem3;
        private TextEdit Kupujacy_Pseudonim;
        private LayoutControlItem layoutControlItem4;
        private TextEdit Kupujacy_Imie;
        private LayoutControlItem layoutControlItem5;
        private TextEdit Kupujacy_Nazwisko;
        private LayoutControlItem layoutControlItem6;
        private TextEdit Kupujacy_AdresEmail;
        private LayoutControlItem layoutControlItem7;
        private TextEdit Kupujacy_NazwaFirmy;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup layoutControlGroup4;
        private TextEdit Kupujacy_Adres_Ulica;
        private LayoutControlItem layoutControlItem9;
        private TextEdit Kupujacy_Adres_KodPocztowy;
        private LayoutControlItem layoutControlItem10;
        private TextEdit Kupujacy_Adres_Miasto;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlGroup layoutControlGroup5;
        private TextEdit Kupujacy_Adres_Telefon;
        private TextEdit Kupujacy_Adres_Telefon2;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private MemoEdit Wiadomosc;
        private LayoutControlItem layoutControlItem14;
        private TextEdit Oferta_Tytul;
        private CalcEdit CenaSztuki;
        private CalcEdit WartoscTransakcji;
        private CalcEdit KosztDostawy;
        private TextEdit textEdit1;
        private LayoutControlGroup layoutControlGroup7;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        private TextEdit FormaPlatnosci;
        private TextEdit PayU_StatusTransakcji;
        /// <summary>
        /// Its Visibility is decided in the xModel setter from the payment form.
        /// </summary>
        private LayoutControlItem layoutControlItem21;
        private DateEdit PayU_DataTransakcji;
        private LayoutControlItem layoutControlItem22;
        private DateEdit PayU_DataAnulowania;
        private DateEdit PayU_DataZakonczenia;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup layoutControlGroup6;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private EmptySpaceItem emptySpaceItem9;
        private SpinEdit IloscZakupiona;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlGroup layoutControlGroup8;
        private CheckEdit Faktura;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlGroup layoutControlGroup9;
        private EmptySpaceItem emptySpaceItem10;
        private LayoutControlItem layoutControlItem27;
        private TextEdit Faktura_NazwaFirmy;
        private LayoutControlItem layoutControlItem28;
        private TextEdit Faktura_Ulica;
        private LayoutControlItem layoutControlItem29;
        private TextEdit Faktura_OsobaKontaktowa;
        private LayoutControlItem layoutControlItem30;
        private TextEdit Faktura_KodPocztowy;
        private TextEdit Faktura_Miasto;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private TextEdit Faktura_Telefon;
        private TextEdit Faktura_NIP;
        private LayoutControlItem layoutControlItem33;
        private EmptySpaceItem emptySpaceItem12;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlGroup layoutControlGroup10;
        private TextEdit Wysylka_OsobaKontaktowa;
        private TextEdit Wysylka_Telefon;
        private TextEdit Wysylka_KodPocztowy;
        private TextEdit Wysylka_Miasto;
        private TextEdit Wysylka_Ulica;
        private TextEdit Wysylka_NazwaFirmy;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private EmptySpaceItem emptySpaceItem13;
        private MemoEdit Notatka;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem41;
        /// <summary>
        /// Holds the status list built in the Load handler. Its SelectedIndex is bound to the
        /// model's StatusFormularza.
        /// </summary>
        private ComboBoxEdit cmbStatus;
        private LayoutControlItem layoutControlItem25;
        private SimpleButton Przycisk_ZapiszKontrahenta;
        private LayoutControlItem layoutControlItem42;
        private EmptySpaceItem emptySpaceItem14;
        private SimpleButton Przycisk_ZapiszDane;
        private LayoutControlItem layoutControlItem43;
        private EmptySpaceItem emptySpaceItem15;

        public Aukcja_Formularz_Okno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller. No code in this window reads it; it travels with the window so that
        /// the caller can commit through okno.Sesja after OK.
        /// </summary>
        public DevExpress.Xpo.UnitOfWork Sesja
        {
            get
            {
                return sesja;
            }
            set
            {
                sesja = value;
            }
        }

        /// <summary>
        /// The setter adds bindings to the newly assigned object, so it must run only once per
        /// window and before the window is shown. A second binding for the same control property
        /// throws ArgumentException, and the Load handler relies on both the bindings and xModel.
        /// The buyer, invoice and shipping editors get no binding here.
        /// </summary>
        public Allemex.Allegro.Aukcja_Formularz xModel
        {
            get
            {
                return model;
            }
            set
            {
                this.model = value;
                this.Faktura.DataBindings.Add("EditValue", this.xModel, "Faktura");
                this.WartoscTransakcji.DataBindings.Add("EditValue", this.xModel, "WartoscTransakcji");
                this.KosztDostawy.DataBindings.Add("EditValue", this.xModel, "KosztDostawy");
                this.FormaPlatnosci.DataBindings.Add("Text", this.xModel, "FormaPlatnosci");
                this.PayU_StatusTransakcji.DataBindings.Add("EditValue", this.xModel, "PayU_StatusTransakcji");
                // The PayU field shows only when the payment form equals "PayU", ignoring case and
                // surrounding spaces. It
                // is decided once here and does not change when FormaPlatnosci is edited later.
                this.layoutControlItem21.Visibility = ((!string.IsNullOrEmpty(FormaPlatnosci.Text) && FormaPlatnosci.Text.Trim().Equals("PayU", StringComparison.InvariantCultureIgnoreCase)) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
                this.PayU_DataTransakcji.DataBindings.Add("EditValue", this.xModel, "PayU_DataTransakcji");
                this.PayU_DataZakonczenia.DataBindings.Add("EditValue", this.xModel, "PayU_DataZakonczenia");
                this.PayU_DataAnulowania.DataBindings.Add("EditValue", this.xModel, "PayU_DataAnulowania");

                this.IloscZakupiona.DataBindings.Add("EditValue", this.xModel, "IloscZakupiona");
                this.CenaSztuki.DataBindings.Add("EditValue", this.xModel, "CenaSztuki");
                this.Oferta_Tytul.DataBindings.Add("EditValue", this.xModel, "Oferta_Tytul");
                // textEdit1 shows and edits SposobDostawy.
                this.textEdit1.DataBindings.Add("EditValue", this.xModel, "SposobDostawy");

                this.Notatka.DataBindings.Add("EditValue", this.xModel, "Notatka");
                // Because the combo is bound by SelectedIndex, StatusFormularza is kept as a
                // position in the item list that the Load handler builds. At this point that list
                // is still empty.
                this.cmbStatus.DataBindings.Add("SelectedIndex", this.xModel, "StatusFormularza");
                this.Wiadomosc.DataBindings.Add("EditValue", this.xModel, "Wiadomosc");
                // A message already present on the model locks the memo: null or an empty string
                // leaves it editable, while any text of one or more characters makes it read-only.
                this.Wiadomosc.Properties.ReadOnly = (!String.IsNullOrEmpty(this.xModel.Wiadomosc) && this.xModel.Wiadomosc.Length > 0) ? true : false;
            }
        }

        /// <summary>
        /// Runs when the dialog is shown, which is after the caller has set xModel.
        /// </summary>
        private void Aukcja_Formularz_Okno_Load(object sender, EventArgs e)
        {
            Text = "Zakupiona aukcja";
            // The order of these additions fixes the meaning of the stored index: 0 is
            // StatusFormularza_Nowy, 1 Anulowany, 2 Zakonczony, 3 Zafakturowany and 4
            // Zrealizowany. Reordering them changes what every saved status means.
            cmbStatus.Properties.Items.Clear();
            cmbStatus.Properties.Items.Add(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Nowy);
            cmbStatus.Properties.Items.Add(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Anulowany);
            cmbStatus.Properties.Items.Add(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Zakonczony);
            cmbStatus.Properties.Items.Add(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Zafakturowany);
            cmbStatus.Properties.Items.Add(Allemex.Allegro.Aukcja_Formularz.StatusFormularza_Zrealizowany);
            // The binding was created while the combo had no items, so the model's index could not
            // select anything then. Reading it again now selects, for example, the third item for
            // a stored value of 2.
            cmbStatus.DataBindings["SelectedIndex"].ReadValue();

            // The button is offered only while the model has no Kontrahent.
            this.Przycisk_ZapiszKontrahenta.Visible = xModel.Kontrahent == null ? true : false;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // -1 means no status was chosen. Example: a payment form of " payu " matches PayU
            // after trimming and ignoring case, so a PayU status of only spaces shows the second
            // warning. In both warning cases the window stays open.
            if (cmbStatus.SelectedIndex == -1)
            {
                cmbStatus.Focus();
                XtraMessageBox.Show("Trzeba wybrać status formularza", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (FormaPlatnosci.Text.Trim().Equals("PayU", StringComparison.InvariantCultureIgnoreCase) && String.IsNullOrWhiteSpace(PayU_StatusTransakcji.Text))
            {
                PayU_StatusTransakcji.Focus();
                XtraMessageBox.Show("Trzeba podać status transakcji PayU.", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The caller commits the session only on this result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Przycisk_ZapiszKontrahenta_Click(object sender, EventArgs e)
        {
            // A No answer does nothing. Yes runs the model's ZapiszKontrahenta right away, whether
            // or not the dialog later ends with OK.
            var xPytanie = XtraMessageBox.Show("Czy na pewno?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (xPytanie == System.Windows.Forms.DialogResult.Yes)
            {
                xModel.ZapiszKontrahenta();
                MessageBox.Show("Zapisano", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Przycisk_ZapiszDane_Click(object sender, EventArgs e)
        {
            // The model belongs to the window's unit of work, and inside a UnitOfWork, Save marks
            // the object for storing; XPO writes it to the database when that unit of work is
            // committed.
            var xPytanie = XtraMessageBox.Show("Czy na pewno?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (xPytanie == System.Windows.Forms.DialogResult.Yes)
            {
                this.xModel.Save();
                MessageBox.Show("Zapisano", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors, layout groups and items and puts the editors into layoutControl1
        /// under layoutControlGroup1. OK has a Click handler that validates. Anuluj only carries
        /// DialogResult.Cancel and is the form's CancelButton, so Anuluj or Esc closes the window
        /// without checks, and the caller does not commit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.Przycisk_ZapiszKontrahenta = new SimpleButton();
            this.Przycisk_ZapiszDane = new SimpleButton();
            this.Kupujacy_Identyfikator = new TextEdit();
            this.Kupujacy_Pseudonim = new TextEdit();
            this.Kupujacy_Imie = new TextEdit();
            this.Kupujacy_Nazwisko = new TextEdit();
            this.Kupujacy_AdresEmail = new TextEdit();
            this.Kupujacy_NazwaFirmy = new TextEdit();
            this.Kupujacy_Adres_Ulica = new TextEdit();
            this.Kupujacy_Adres_KodPocztowy = new TextEdit();
            this.Kupujacy_Adres_Miasto = new TextEdit();
            this.Kupujacy_Adres_Telefon = new TextEdit();
            this.Kupujacy_Adres_Telefon2 = new TextEdit();
            this.Wiadomosc = new MemoEdit();
            this.Oferta_Tytul = new TextEdit();
            this.CenaSztuki = new CalcEdit();
            this.WartoscTransakcji = new CalcEdit();
            this.KosztDostawy = new CalcEdit();
            this.textEdit1 = new TextEdit();
            this.FormaPlatnosci = new TextEdit();
            this.PayU_StatusTransakcji = new TextEdit();
            this.PayU_DataTransakcji = new DateEdit();
            this.PayU_DataAnulowania = new DateEdit();
            this.PayU_DataZakonczenia = new DateEdit();
            this.IloscZakupiona = new SpinEdit();
            this.Faktura = new CheckEdit();
            this.Faktura_NazwaFirmy = new TextEdit();
            this.Faktura_Ulica = new TextEdit();
            this.Faktura_OsobaKontaktowa = new TextEdit();
            this.Faktura_KodPocztowy = new TextEdit();
            this.Faktura_Miasto = new TextEdit();
            this.Faktura_Telefon = new TextEdit();
            this.Faktura_NIP = new TextEdit();
            this.Wysylka_OsobaKontaktowa = new TextEdit();
            this.Wysylka_Telefon = new TextEdit();
            this.Wysylka_KodPocztowy = new TextEdit();
            this.Wysylka_Miasto = new TextEdit();
            this.Wysylka_Ulica = new TextEdit();
            this.Wysylka_NazwaFirmy = new TextEdit();
            this.Notatka = new MemoEdit();
            this.cmbStatus = new ComboBoxEdit();

            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.layoutControlGroup8 = new LayoutControlGroup();
            this.layoutControlGroup9 = new LayoutControlGroup();
            this.layoutControlGroup10 = new LayoutControlGroup();
            this.layoutControlGroup11 = new LayoutControlGroup();
            this.tabbedControlGroup1 = new TabbedControlGroup();

            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();

            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.emptySpaceItem10 = new EmptySpaceItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.emptySpaceItem14 = new EmptySpaceItem();
            this.emptySpaceItem15 = new EmptySpaceItem();

            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();

            this.layoutControl1.Controls.Add(this.Przycisk_OK);
            this.layoutControl1.Controls.Add(this.Przycisk_Anuluj);
            this.layoutControl1.Controls.Add(this.Przycisk_ZapiszKontrahenta);
            this.layoutControl1.Controls.Add(this.Przycisk_ZapiszDane);
            this.layoutControl1.Controls.Add(this.Kupujacy_Identyfikator);
            this.layoutControl1.Controls.Add(this.Kupujacy_Pseudonim);
            this.layoutControl1.Controls.Add(this.Kupujacy_Imie);
            this.layoutControl1.Controls.Add(this.Kupujacy_Nazwisko);
            this.layoutControl1.Controls.Add(this.Kupujacy_AdresEmail);
            this.layoutControl1.Controls.Add(this.Kupujacy_NazwaFirmy);
            this.layoutControl1.Controls.Add(this.Kupujacy_Adres_Ulica);
            this.layoutControl1.Controls.Add(this.Kupujacy_Adres_KodPocztowy);
            this.layoutControl1.Controls.Add(this.Kupujacy_Adres_Miasto);
            this.layoutControl1.Controls.Add(this.Kupujacy_Adres_Telefon);
            this.layoutControl1.Controls.Add(this.Kupujacy_Adres_Telefon2);
            this.layoutControl1.Controls.Add(this.Wiadomosc);
            this.layoutControl1.Controls.Add(this.Oferta_Tytul);
            this.layoutControl1.Controls.Add(this.CenaSztuki);
            this.layoutControl1.Controls.Add(this.WartoscTransakcji);
            this.layoutControl1.Controls.Add(this.KosztDostawy);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.FormaPlatnosci);
            this.layoutControl1.Controls.Add(this.PayU_StatusTransakcji);
            this.layoutControl1.Controls.Add(this.PayU_DataTransakcji);
            this.layoutControl1.Controls.Add(this.PayU_DataAnulowania);
            this.layoutControl1.Controls.Add(this.PayU_DataZakonczenia);
            this.layoutControl1.Controls.Add(this.IloscZakupiona);
            this.layoutControl1.Controls.Add(this.Faktura);
            this.layoutControl1.Controls.Add(this.Faktura_NazwaFirmy);
            this.layoutControl1.Controls.Add(this.Faktura_Ulica);
            this.layoutControl1.Controls.Add(this.Faktura_OsobaKontaktowa);
            this.layoutControl1.Controls.Add(this.Faktura_KodPocztowy);
            this.layoutControl1.Controls.Add(this.Faktura_Miasto);
            this.layoutControl1.Controls.Add(this.Faktura_Telefon);
            this.layoutControl1.Controls.Add(this.Faktura_NIP);
            this.layoutControl1.Controls.Add(this.Wysylka_OsobaKontaktowa);
            this.layoutControl1.Controls.Add(this.Wysylka_Telefon);
            this.layoutControl1.Controls.Add(this.Wysylka_KodPocztowy);
            this.layoutControl1.Controls.Add(this.Wysylka_Miasto);
            this.layoutControl1.Controls.Add(this.Wysylka_Ulica);
            this.layoutControl1.Controls.Add(this.Wysylka_NazwaFirmy);
            this.layoutControl1.Controls.Add(this.Notatka);
            this.layoutControl1.Controls.Add(this.cmbStatus);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Root = this.layoutControlGroup1;

            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.Przycisk_Anuluj;
            this.Przycisk_ZapiszKontrahenta.Click += new EventHandler(this.Przycisk_ZapiszKontrahenta_Click);
            this.Przycisk_ZapiszDane.Click += new EventHandler(this.Przycisk_ZapiszDane_Click);

            this.Controls.Add(this.layoutControl1);
            this.Load += new EventHandler(this.Aukcja_Formularz_Okno_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
