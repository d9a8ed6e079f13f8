/*
 * Edits the header of one equipment purchase document in a modal dialog. The constructor loads the
 * document by key into a new UnitOfWork, or creates it dated now, then fills the buyer and branch
 * lookups from that same session and copies the header into the fields. OK validates the buyer,
 * lets a subclass complete a new document, writes the fields back, commits, and has the list
 * remember the window. Cancel closes without committing, so nothing the dialog changed reaches the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Allemex.Kontrahenci;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The header editor of an equipment purchase document (UKS_Sprzet) that the equipment document
    /// list opens: number, buyer, branch and dates, in a unit of work of its own over the program's
    /// connection. The branches offered are those the list's filter accepts; OK needs a buyer and
    /// stores the header.
    /// </summary>
    public class UKS_Sprzet_Edytor : XtraForm
    {
        /// <summary>
        /// Called with one branch at a time, wrapped in a one-element array; a null filter accepts
        /// every branch.
        /// </summary>
        readonly Func<IEnumerable<DefinicjaOddzialu>, bool> filtrOddzialow;

        /// <summary>
        /// Only subclasses construct the editor. A null Id makes a new document, and a value loads
        /// the existing one.
        /// </summary>
        protected UKS_Sprzet_Edytor(int? Id, Func<IEnumerable<DefinicjaOddzialu>, bool> FiltrOddzialow)
        {
            InitializeComponent();
            filtrOddzialow = FiltrOddzialow;
            // Edits stay in this unit of work until OK commits it, apart from the list's own
            // session.
            Sesja = new UnitOfWork(XpoDefault.DataLayer);
            Dokument = Id.HasValue ? Sesja.GetObjectByKey<UKS_Sprzet>(Id.Value) : new UKS_Sprzet(Sesja) { DataWystawienia = DateTime.Now };
            // Both lookups hold keys (ValueMember "Id"), so EditValue carries an Id that OK turns
            // back into an object of Sesja.
            Pole_Nabywca.Properties.DataSource = new XPCollection<xKontrahent>(Sesja);
            var oddzialy = new XPCollection<DefinicjaOddzialu>(Sesja).Where(o => filtrOddzialow == null || filtrOddzialow(new[] { o })).ToList();
            Pole_Oddzial.Properties.DataSource = oddzialy;
            Pole_Numer.EditValue = Dokument.Numer;
            Pole_Nabywca.EditValue = Dokument.Kontrahent?.Id;
            // A new document gets the user's default branch when the filter accepts it, else the first accepted one.
            Pole_Oddzial.EditValue = (Dokument.Oddzial ?? oddzialy.FirstOrDefault(o => o.Id == Allemex.Dodatki.Uzytkownik.Zalogowany?.DomyslnyOddzial) ?? oddzialy.FirstOrDefault())?.Id;
            // All three date fields start from the issue date, and only the issue date is written
            // back on OK.
            Pole_DataWystawienia.EditValue = Pole_DataSprzedazy.EditValue = Pole_DataOperacji.EditValue = Dokument.DataWystawienia;
        }

        public UnitOfWork Sesja { get; }
        public UKS_Sprzet Dokument { get; }

        /// <summary>The window's name, under which the list remembers the last confirmed one.</summary>
        public string Nazwa { get => Name; set => Name = value; }

        /// <summary>The document's number.</summary>
        public string NumerWewnetrzny { get => Pole_Numer.EditValue as string; set => Pole_Numer.EditValue = value; }

        public LookUpEdit Pole_Nabywca;
        public LookUpEdit Pole_Oddzial;
        public TextEdit Pole_Numer;
        public DateEdit Pole_DataWystawienia;
        public DateEdit Pole_DataSprzedazy;
        public DateEdit Pole_DataOperacji;
        public SimpleButton Przycisk_OK;
        public SimpleButton Przycisk_Anuluj;

        /// <summary>Fills what a new document gets beyond the header (none here).</summary>
        protected virtual void UzupelnijNowy() { }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            if (Pole_Nabywca.EditValue == null)
            {
                XtraMessageBox.Show("Wybierz nabywcę, zanim zapiszesz dokument.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // DialogResult None keeps the dialog open, so the user can pick a buyer and press
                // OK again.
                DialogResult = DialogResult.None;
                return;
            }
            // IsNewObject is true only before the first commit, so UzupelnijNowy runs once, for a
            // new document, before the header fields are written.
            if (Dokument.Session.IsNewObject(Dokument)) UzupelnijNowy();
            Dokument.Numer = NumerWewnetrzny;
            Dokument.Kontrahent = Sesja.GetObjectByKey<xKontrahent>(Pole_Nabywca.EditValue);
            Dokument.Oddzial = Pole_Oddzial.EditValue == null ? null : Sesja.GetObjectByKey<DefinicjaOddzialu>(Pole_Oddzial.EditValue);
            if (Pole_DataWystawienia.EditValue is DateTime data) Dokument.DataWystawienia = data;
            // Save marks the document in the unit of work, and CommitChanges writes it to the
            // database.
            Dokument.Save();
            Sesja.CommitChanges();
            // The window is remembered only after a successful commit.
            _ObslugaDokumentow.Zapamietaj(this);
            DialogResult = DialogResult.OK;
        }

        private void Pole(Control Pole, string Opis, int Wiersz)
        {
            Pole.Name = Opis;
            // Row n sits at y = 12 + 28n, so row 5 is at 152; its label sits 3 pixels lower to
            // line up with the editor's text.
            Pole.SetBounds(130, 12 + 28 * Wiersz, 220, 20);
            Controls.Add(new LabelControl { Text = Opis, Location = new System.Drawing.Point(12, 15 + 28 * Wiersz), AutoSize = true });
            Controls.Add(Pole);
        }

        private void InitializeComponent()
        {
            this.Pole_Numer = new TextEdit();
            this.Pole_Nabywca = new LookUpEdit();
            this.Pole_Oddzial = new LookUpEdit();
            this.Pole_DataWystawienia = new DateEdit();
            this.Pole_DataSprzedazy = new DateEdit();
            this.Pole_DataOperacji = new DateEdit();
            this.Przycisk_OK = new SimpleButton();
            this.Przycisk_Anuluj = new SimpleButton();
            this.SuspendLayout();
            Pole(this.Pole_Numer, "Numer", 0);
            Pole(this.Pole_Nabywca, "Nabywca", 1);
            Pole(this.Pole_Oddzial, "Oddział", 2);
            Pole(this.Pole_DataWystawienia, "Data wystawienia", 3);
            Pole(this.Pole_DataSprzedazy, "Data sprzedaży", 4);
            Pole(this.Pole_DataOperacji, "Data operacji", 5);
            this.Pole_Nabywca.Properties.ValueMember = "Id";
            this.Pole_Nabywca.Properties.DisplayMember = "Nazwa";
            this.Pole_Oddzial.Properties.ValueMember = "Id";
            this.Pole_Oddzial.Properties.DisplayMember = "Nazwa";
            this.Przycisk_OK.Text = "OK";
            this.Przycisk_OK.SetBounds(190, 184, 75, 23);
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Przycisk_Anuluj.Text = "Anuluj";
            this.Przycisk_Anuluj.DialogResult = DialogResult.Cancel;
            this.Przycisk_Anuluj.SetBounds(275, 184, 75, 23);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(362, 218);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "Dokument UKS";
            this.ResumeLayout(false);
        }
    }
}
