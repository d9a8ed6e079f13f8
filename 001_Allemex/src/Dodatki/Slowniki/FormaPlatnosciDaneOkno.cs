/*
 * The caller sets xModel before showing the dialog. On Load the combo is filled with the payment
 * types of the model's session, and the model's values are copied into the editors. OK writes them
 * back only when a name and a type are given, then saves the model and closes the dialog. Anuluj,
 * as the CancelButton, closes it without writing anything. IdentyfikatoryList turns a list row
 * into an object of the requested persistent type, wrapped in IdentyfikatorObiektu.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki.Slowniki
{
    /// <summary>
    /// Dialog editing one payment form: its name, payment type, days to pay, description and
    /// whether it is the default. xModel must be set before the form is shown; OK saves it in its
    /// session and closes with DialogResult.OK.
    /// </summary>
    public class FormaPlatnosciDaneOkno : XtraForm
    {
        private LabelControl EtykietaNazwa;
        private TextEdit Nazwa;
        private LabelControl EtykietaTyp;
        private ComboBoxEdit Typ;
        private LabelControl EtykietaLiczbaDni;
        private SpinEdit LiczbaDni;
        private LabelControl EtykietaOpis;
        private TextEdit Opis;
        private CheckEdit Domyslna;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public FormaPlatnosciDaneOkno()
        {
            InitializeComponent();
        }

        public FormaPlatnosci xModel { get; set; }

        private void FormaPlatnosciDaneOkno_Load(object sender, EventArgs e)
        {
            // The types are read from xModel.Session, so the type later assigned to the model
            // comes from the same session; a null xModel throws here.
            Typ.Properties.Items.AddRange(TypPlatnosci.UtworzListe(xModel.Session).ToArray());
            Nazwa.Text = xModel.Nazwa;
            Typ.EditValue = xModel.TypPlatnosci;
            LiczbaDni.Value = xModel.LiczbaDni;
            Opis.Text = xModel.Opis;
            Domyslna.Checked = xModel.Domyslna;
        }

        /// <summary>
        /// A form without a name or a payment type is not saved: the dialog stays open.
        /// </summary>
        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The combo accepts no typed text, so anything other than a TypPlatnosci object means
            // nothing was chosen.
            if (string.IsNullOrWhiteSpace(Nazwa.Text) || !(Typ.EditValue is TypPlatnosci))
            {
                XtraMessageBox.Show("Podaj nazwę i typ formy płatności.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            xModel.Nazwa = Nazwa.Text;
            xModel.TypPlatnosci = (TypPlatnosci)Typ.EditValue;
            // The spin takes whole values up to 365, so the cast to int neither truncates nor
            // overflows.
            xModel.LiczbaDni = (int)LiczbaDni.Value;
            xModel.Opis = Opis.Text;
            xModel.Domyslna = Domyslna.Checked;
            xModel.Save();
            // Setting DialogResult closes the modal dialog and tells the caller to use the saved
            // model.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.EtykietaNazwa = new LabelControl();
            this.Nazwa = new TextEdit();
            this.EtykietaTyp = new LabelControl();
            this.Typ = new ComboBoxEdit();
            this.EtykietaLiczbaDni = new LabelControl();
            this.LiczbaDni = new SpinEdit();
            this.EtykietaOpis = new LabelControl();
            this.Opis = new TextEdit();
            this.Domyslna = new CheckEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            this.EtykietaNazwa.Location = new System.Drawing.Point(12, 15);
            this.EtykietaNazwa.Text = "Nazwa";
            this.Nazwa.Location = new System.Drawing.Point(110, 12);
            this.Nazwa.Size = new System.Drawing.Size(260, 20);
            this.EtykietaTyp.Location = new System.Drawing.Point(12, 41);
            this.EtykietaTyp.Text = "Typ płatności";
            this.Typ.Location = new System.Drawing.Point(110, 38);
            this.Typ.Size = new System.Drawing.Size(260, 20);
            this.Typ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.EtykietaLiczbaDni.Location = new System.Drawing.Point(12, 67);
            this.EtykietaLiczbaDni.Text = "Liczba dni";
            this.LiczbaDni.Location = new System.Drawing.Point(110, 64);
            this.LiczbaDni.Size = new System.Drawing.Size(80, 20);
            this.LiczbaDni.Properties.IsFloatValue = false;
            this.LiczbaDni.Properties.MaxValue = 365;
            this.EtykietaOpis.Location = new System.Drawing.Point(12, 93);
            this.EtykietaOpis.Text = "Opis";
            this.Opis.Location = new System.Drawing.Point(110, 90);
            this.Opis.Size = new System.Drawing.Size(260, 20);
            this.Domyslna.Location = new System.Drawing.Point(110, 116);
            this.Domyslna.Properties.Caption = "Domyślna forma płatności";
            this.Domyslna.Size = new System.Drawing.Size(260, 20);
            this.Przycisk_OK.Location = new System.Drawing.Point(196, 146);
            this.Przycisk_OK.Size = new System.Drawing.Size(84, 28);
            this.Przycisk_OK.Text = "Zatwierdź";
            this.Przycisk_OK.Click += new System.EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(286, 146);
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(84, 28);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(384, 186);
            this.Controls.AddRange(new Control[] { this.EtykietaNazwa, this.Nazwa, this.EtykietaTyp, this.Typ,
                this.EtykietaLiczbaDni, this.LiczbaDni, this.EtykietaOpis, this.Opis, this.Domyslna,
                this.Przycisk_OK, this.Przycisk_Anuluj });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Forma płatności";
            this.Load += new System.EventHandler(this.FormaPlatnosciDaneOkno_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The object of a list row as the given persistent type, for an edit window.
    /// </summary>
    public static class IdentyfikatoryList
    {
        /// <summary>
        /// A row already of type T is used as it is; any other row is read again by its key as Typ
        /// from its own session, and the result is cast to T. A null row throws before anything is
        /// read.
        /// </summary>
        public static IdentyfikatorObiektu<T> Create<T>(Type Typ, XPBaseObject Obiekt) where T : XPBaseObject
        {
            if (Obiekt == null)
                throw new InvalidOperationException("Nie wskazano wiersza listy.");
            var wartosc = Obiekt as T ?? (T)Obiekt.Session.GetObjectByKey(Typ, Obiekt.Session.GetKeyValue(Obiekt));
            return new IdentyfikatorObiektu<T>(wartosc);
        }
    }

    /// <summary>
    /// Holds the chosen object read-only for the edit window.
    /// </summary>
    public class IdentyfikatorObiektu<T>
    {
        public IdentyfikatorObiektu(T Wartosc) { this.Wartosc = Wartosc; }
        public T Wartosc { get; }
    }
}
