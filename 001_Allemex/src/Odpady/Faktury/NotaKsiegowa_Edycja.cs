/*
 * The constructors copy the note's values into the editors, with the contractor choice filled from
 * the note's own session. Nothing flows back until Zapisz passes its checks, writes every field
 * into the note and saves it. Both buttons set DialogResult and close, so a caller of ShowDialog
 * gets OK or Cancel beside the Sukces and Zamknij flags. The controls are laid out in code, one
 * row per field.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Allemex.Kasa;
using Allemex.Kontrahenci;

using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// Edit window of one accounting note, opened by NotaKsiegowa_Lista: empty for a new note in the
    /// default session, or over the given note. The fields go into the note only on Zapisz, which
    /// saves it (Sukces); Anuluj leaves the note as it was (Zamknij).
    /// </summary>
    public class NotaKsiegowa_Edycja : XtraForm
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl etSeria;
        private LabelControl etNumer;
        private LabelControl etDataWystawienia;
        private LabelControl etKontrahent;
        private LabelControl etTresc;
        private LabelControl etWartosc;
        private LabelControl etFormaPlatnosci;
        private LabelControl etTerminPlatnosci;
        private ComboBoxEdit Seria;
        private TextEdit Numer;
        private DateEdit DataWystawienia;
        private ComboBoxEdit Kontrahent;
        private MemoEdit Tresc;
        private CalcEdit Wartosc;
        private TextEdit FormaPlatnosci;
        private DateEdit TerminPlatnosci;
        private SimpleButton Przycisk_Zapisz;
        private SimpleButton Przycisk_Anuluj;

        /// <summary>The note the window edits.</summary>
        public NotaKsiegowa xModel { get; private set; }

        /// <summary>True once the note was saved.</summary>
        public bool Sukces { get; private set; }

        /// <summary>True when the window was left without saving.</summary>
        public bool Zamknij { get; private set; }

        /// <summary>A new note of today in the default session.</summary>
        public NotaKsiegowa_Edycja()
            : this(new NotaKsiegowa(XpoDefault.Session) { DataWystawienia = DateTime.Today, TerminPlatnosci = DateTime.Today })
        {
        }

        public NotaKsiegowa_Edycja(NotaKsiegowa xNota)
        {
            // Must come first: the editors filled below exist only after InitializeComponent.
            InitializeComponent();
            xModel = xNota;
            // A note not yet saved in its session has no number to show, so the title says it is
            // new.
            Text = xNota.Session.IsNewObject(xNota) ? "Nota księgowa - nowa" : "Nota księgowa " + xNota.Numer;

            NotaKsiegowa_SeriaNumeracji.Wybierz(Seria, xNota.Seria);
            // Reading the contractors in the note's own session makes the note's contractor the
            // same object as one of the items, so the selection below can find it.
            Kontrahent.Properties.Items.AddRange(new XPCollection<xKontrahent>(xNota.Session).ToArray());
            Kontrahent.SelectedItem = xNota.Kontrahent;
            Numer.Text = xNota.Numer;
            DataWystawienia.DateTime = xNota.DataWystawienia;
            Tresc.Text = xNota.Tresc;
            Wartosc.Value = xNota.Wartosc;
            FormaPlatnosci.Text = xNota.FormaPlatnosci;
            TerminPlatnosci.DateTime = xNota.TerminPlatnosci;
        }

        /// <summary>
        /// Checks the fields (a contractor, a value other than zero, a payment date not before the
        /// issue date), puts them into the note with the value in words, numbers it from its series
        /// when it has no number yet, and saves it.
        /// </summary>
        private void Przycisk_Zapisz_Click(object sender, EventArgs e)
        {
            // Fails both when nothing is chosen and when the item is not a contractor; the pattern
            // also gives the chosen contractor for the write-back.
            if (!(Kontrahent.SelectedItem is xKontrahent xKontrahent))
            {
                XtraMessageBox.Show(this, "Wybierz kontrahenta.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only zero is refused; a negative value passes.
            if (Wartosc.Value == 0)
            {
                XtraMessageBox.Show(this, "Podaj wartość noty.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the dates are compared, so the same day passes whatever the times, while an
            // issue date of the 10th with a payment date of the 9th is refused.
            if (TerminPlatnosci.DateTime.Date < DataWystawienia.DateTime.Date)
            {
                XtraMessageBox.Show(this, "Termin płatności nie może być wcześniejszy niż data wystawienia.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Null when no series is chosen, which also skips the numbering below.
            xModel.Seria = Seria.SelectedItem as NotaKsiegowa_SeriaNumeracji;
            xModel.Kontrahent = xKontrahent;
            xModel.Numer = Numer.Text;
            xModel.DataWystawienia = DataWystawienia.DateTime;
            xModel.Tresc = Tresc.Text;
            xModel.Wartosc = Wartosc.Value;
            xModel.Wartosc_Slownie = xKonwersja.JezykPolski(Wartosc.Value, true, "PLN");
            xModel.FormaPlatnosci = FormaPlatnosci.Text;
            xModel.TerminPlatnosci = TerminPlatnosci.DateTime;
            // Runs after the series and number are written, since GenerujNumer reads them from the
            // note; a number typed by the user is kept.
            if (string.IsNullOrEmpty(xModel.Numer) && xModel.Seria != null)
                NotaKsiegowa_SeriaNumeracji.GenerujNumer(xModel);
            xModel.Save();

            // Set before Close so a caller reading the flag after the window shuts sees it.
            Sukces = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Przycisk_Anuluj_Click(object sender, EventArgs e)
        {
            Zamknij = true;
            DialogResult = DialogResult.Cancel;
            Close();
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
        /// Each label sits 3 points below its field to line up the text. Rows advance by 28, or 90
        /// after the 80-high Tresc, so y goes from 12 to 12 + 7·28 + 90 = 298; the buttons then sit
        /// at 306 and the window is 343 high. Tab order follows the fields, then Zapisz and Anuluj.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.etSeria = new LabelControl();
            this.etNumer = new LabelControl();
            this.etDataWystawienia = new LabelControl();
            this.etKontrahent = new LabelControl();
            this.etTresc = new LabelControl();
            this.etWartosc = new LabelControl();
            this.etFormaPlatnosci = new LabelControl();
            this.etTerminPlatnosci = new LabelControl();
            this.Seria = new ComboBoxEdit();
            this.Numer = new TextEdit();
            this.DataWystawienia = new DateEdit();
            this.Kontrahent = new ComboBoxEdit();
            this.Tresc = new MemoEdit();
            this.Wartosc = new CalcEdit();
            this.FormaPlatnosci = new TextEdit();
            this.TerminPlatnosci = new DateEdit();
            this.Przycisk_Zapisz = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            // etykiety i pola, jedno pod drugim
            LabelControl[] etykiety = { this.etSeria, this.etNumer, this.etDataWystawienia, this.etKontrahent, this.etTresc, this.etWartosc, this.etFormaPlatnosci, this.etTerminPlatnosci };
            string[] teksty = { "Seria:", "Numer:", "Data wystawienia:", "Kontrahent:", "Treść:", "Wartość:", "Forma płatności:", "Termin płatności:" };
            BaseEdit[] pola = { this.Seria, this.Numer, this.DataWystawienia, this.Kontrahent, this.Tresc, this.Wartosc, this.FormaPlatnosci, this.TerminPlatnosci };
            string[] nazwy = { "Seria", "Numer", "DataWystawienia", "Kontrahent", "Tresc", "Wartosc", "FormaPlatnosci", "TerminPlatnosci" };
            int y = 12;
            for (int i = 0; i < pola.Length; i++)
            {
                etykiety[i].Location = new System.Drawing.Point(12, y + 3);
                etykiety[i].Name = "et" + nazwy[i];
                etykiety[i].Text = teksty[i];
                pola[i].Location = new System.Drawing.Point(130, y);
                pola[i].Name = nazwy[i];
                pola[i].Size = new System.Drawing.Size(330, pola[i] == this.Tresc ? 80 : 20);
                pola[i].TabIndex = i;
                y += pola[i] == this.Tresc ? 90 : 28;
                this.Controls.Add(etykiety[i]);
                this.Controls.Add(pola[i]);
            }
            // Przycisk_Zapisz
            this.Przycisk_Zapisz.Location = new System.Drawing.Point(274, y + 8);
            this.Przycisk_Zapisz.Name = "Przycisk_Zapisz";
            this.Przycisk_Zapisz.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_Zapisz.TabIndex = pola.Length;
            this.Przycisk_Zapisz.Text = "Zapisz";
            this.Przycisk_Zapisz.Click += new System.EventHandler(this.Przycisk_Zapisz_Click);
            // Przycisk_Anuluj
            this.Przycisk_Anuluj.Location = new System.Drawing.Point(370, y + 8);
            this.Przycisk_Anuluj.Name = "Przycisk_Anuluj";
            this.Przycisk_Anuluj.Size = new System.Drawing.Size(90, 25);
            this.Przycisk_Anuluj.TabIndex = pola.Length + 1;
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.Click += new System.EventHandler(this.Przycisk_Anuluj_Click);
            // NotaKsiegowa_Edycja
            this.AcceptButton = this.Przycisk_Zapisz;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(474, y + 45);
            this.Controls.Add(this.Przycisk_Zapisz);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotaKsiegowa_Edycja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nota księgowa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
