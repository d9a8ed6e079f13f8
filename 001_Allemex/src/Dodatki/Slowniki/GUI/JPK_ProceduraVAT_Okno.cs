/*
 * Edits one VAT procedure record in a modal dialog. On load, the Skrot and Opis editors are bound
 * to xModel and its Oid is added to the title. On OK, the bound values are checked and passed with
 * Sesja to JPK_ProceduraVAT.StaticEdit. Sesja and xModel must be set before the form is shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Xpo;

using Allemex.Dodatki.Slowniki.Model;
using Allemex.Dodatki.Interfejs;

namespace Allemex.Dodatki.Slowniki.GUI
{
    public partial class JPK_ProceduraVAT_Okno : dsXtraForm
    {
        public JPK_ProceduraVAT_Okno()
        {
            InitializeComponent();
        }

        public UnitOfWork Sesja { get; set; }
        public JPK_ProceduraVAT xModel { get; set; }

        private void JPK_V7_AtrybutDokumentu_Okno_Load(object sender, EventArgs e)
        {
            this.Skrot.DataBindings.Clear();
            this.Skrot.DataBindings.Add("EditValue", this.xModel, "Skrot");
            this.Skrot.SelectAll();

            this.Opis.DataBindings.Clear();
            this.Opis.DataBindings.Add("EditValue", this.xModel, "Opis");

            this.Text += " - " + this.xModel.Oid;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // Commits the focused editor's text to its binding, so xModel.Skrot and Opis hold what
            // was typed before they are checked and saved.
            this.Validate();

            if (!this.Walidacja()) {
                // The OK button would close the form with OK by itself; resetting to None keeps
                // the dialog open so the code can be entered.
                this.DialogResult = DialogResult.None;
                return;
            }

            JPK_ProceduraVAT.StaticEdit(this.Sesja, this.xModel.Oid, this.xModel.Skrot, this.xModel.Opis);
        }

        /// <summary>
        /// The code must be given; the description may stay empty.
        /// </summary>
        private bool Walidacja()
        {
            // A code of only spaces counts as missing.
            if (!string.IsNullOrWhiteSpace(this.xModel.Skrot)) return true;
            XtraMessageBox.Show("Podaj skrót procedury.", "Procedura VAT", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
