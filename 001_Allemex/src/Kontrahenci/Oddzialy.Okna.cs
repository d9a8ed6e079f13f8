/*
 * Two dialogs built entirely in code for the branch windows. OkDialog_klasa shows a question above
 * a text editor prefilled with the caller's value, and the caller reads the edited text after the
 * dialog closes. Oddzial_Szczegolowo_Okno builds one label and editor row per entry of its Pola
 * table. Each editor is filled by reflection from the same-named property of the branch, and on OK
 * every editor's text is written back by reflection, so the branch object itself is the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Allemex.Kontrahenci
{
    /// <summary>Asks for the database of another branch (its connection string); OddzialID is the one given.</summary>
    public class OkDialog_klasa : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl Pytanie;
        private DevExpress.XtraEditors.TextEdit Baza;
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        /// <summary>
        /// This returns the editor's live text. The caller should read it only after checking that
        /// ShowDialog returned OK, because after Cancel it still holds whatever was typed.
        /// </summary>
        public string OddzialID => Baza.Text;

        public OkDialog_klasa(string BazaDanych, string Tresc, string Tytul)
        {
            this.Pytanie = new DevExpress.XtraEditors.LabelControl { Text = Tresc, Location = new System.Drawing.Point(12, 12) };
            this.Baza = new DevExpress.XtraEditors.TextEdit { Name = "Baza", Text = BazaDanych, Location = new System.Drawing.Point(12, 36), Size = new System.Drawing.Size(376, 20) };
            // A DialogResult on the button closes the modal dialog with that result without any
            // Click handler; Cancel below works the same way.
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_OK", Text = "OK", Location = new System.Drawing.Point(232, 68), DialogResult = DialogResult.OK };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Location = new System.Drawing.Point(313, 68), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { this.Pytanie, this.Baza, this.Przycisk_OK, this.Przycisk_Anuluj });
            // Enter presses OK and Esc presses Cancel.
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(400, 103);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Tytul;
        }
    }

    /// <summary>
    /// A branch's details: its names, address and numbers. The editors work on the branch given, so
    /// OK leaves AktualnyOddzial (that branch) changed; Cancel leaves it as it was.
    /// </summary>
    public class Oddzial_Szczegolowo_Okno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Column 0 is a DefinicjaOddzialu property name, used as the editor's Name, its dictionary
        /// key and the reflection lookup; column 1 is the caption. Row order sets the top-to-bottom
        /// order of the 16 rows.
        /// </summary>
        static readonly string[,] Pola =
        {
            { "Nazwa", "Nazwa" }, { "NazwaPelna", "Nazwa pełna" }, { "Opis", "Opis" }, { "Ulica", "Ulica" },
            { "NumerDomu", "Nr domu" }, { "NumerLokalu", "Nr lokalu" }, { "KodPocztowy", "Kod pocztowy" }, { "Miasto", "Miasto" },
            { "Gmina", "Gmina" }, { "Powiat", "Powiat" }, { "Wojewodztwo", "Województwo" }, { "NIP", "NIP" }, { "REGON", "REGON" },
            { "NrRejestrowyBDO", "Nr rejestrowy BDO" }, { "Telefon", "Telefon" }, { "AdresEmail", "E-mail" }
        };

        private readonly Dictionary<string, DevExpress.XtraEditors.TextEdit> Edytory = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        private DevExpress.XtraEditors.SimpleButton Przycisk_OK;
        private DevExpress.XtraEditors.SimpleButton Przycisk_Anuluj;

        public DefinicjaOddzialu AktualnyOddzial { get; }

        public Oddzial_Szczegolowo_Okno(DefinicjaOddzialu Oddzial, string Tytul)
        {
            AktualnyOddzial = Oddzial;
            // Rows are 26 px apart and labels sit 3 px lower than their editors so the texts line
            // up; for i = 3 the editor is at y = 90 and the label at y = 93.
            for (int i = 0; i < Pola.GetLength(0); i++)
            {
                var etykieta = new DevExpress.XtraEditors.LabelControl { Text = Pola[i, 1], Location = new System.Drawing.Point(12, 15 + i * 26) };
                var edytor = new DevExpress.XtraEditors.TextEdit { Name = Pola[i, 0], Location = new System.Drawing.Point(130, 12 + i * 26), Size = new System.Drawing.Size(258, 20) };
                // Every name in Pola must be a public string property of DefinicjaOddzialu:
                // GetProperty returns null for an unknown name and the cast fails for a non-string
                // value, so construction throws.
                edytor.Text = (string)typeof(DefinicjaOddzialu).GetProperty(Pola[i, 0]).GetValue(Oddzial);
                Edytory.Add(Pola[i, 0], edytor);
                this.Controls.Add(etykieta);
                this.Controls.Add(edytor);
            }
            // The buttons go just below the last row: 12 + 16 × 26 = 428, and the client height
            // becomes 463.
            int dol = 12 + Pola.GetLength(0) * 26;
            // Unlike Cancel, OK has no DialogResult, so the dialog closes only through
            // Przycisk_OK_Click, after the values have been written.
            this.Przycisk_OK = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_OK", Text = "OK", Location = new System.Drawing.Point(232, dol) };
            this.Przycisk_Anuluj = new DevExpress.XtraEditors.SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", Location = new System.Drawing.Point(313, dol), DialogResult = DialogResult.Cancel };
            this.Przycisk_OK.Click += new EventHandler(this.Przycisk_OK_Click);
            this.Controls.Add(this.Przycisk_OK);
            this.Controls.Add(this.Przycisk_Anuluj);
            this.AcceptButton = this.Przycisk_OK;
            this.CancelButton = this.Przycisk_Anuluj;
            this.ClientSize = new System.Drawing.Size(400, dol + 35);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Tytul;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Every editor is written back, including those the user did not touch, so all 16
            // properties are set from the editors' text.
            foreach (var edytor in Edytory)
                typeof(DefinicjaOddzialu).GetProperty(edytor.Key).SetValue(AktualnyOddzial, edytor.Value.Text);
            // Setting DialogResult here is what closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
