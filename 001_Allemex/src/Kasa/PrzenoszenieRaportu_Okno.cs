/*
 * A save dialog built in code: the caller fills SciezkaZapisu and TypZapisu, shows it, and reads
 * them back after OK. Both properties go straight to the editors, so they hold whatever the user
 * typed or picked. The OK click stores the path in program.ini as the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Kasa
{
    /// <summary>
    /// Asks whether, where and as what kind of file a printout is saved. OK keeps the path for the
    /// next time (key PrzenoszenieRaportu_SciezkaZapisuPDF of section Kasa).
    /// </summary>
    public class PrzenoszenieRaportu_Okno : XtraForm
    {
        public LabelControl Pytanie;
        public CheckEdit CheckboxStalaSciezkaDostepu;
        private ButtonEdit PoleSciezka;
        private ComboBoxEdit PoleTyp;
        private SimpleButton Przycisk_OK;
        private SimpleButton Przycisk_Anuluj;

        public string SciezkaZapisu { get => PoleSciezka.Text; set => PoleSciezka.Text = value; }

        public TypPlikuWyjsciowego TypZapisu
        {
            // When nothing is selected, or the text typed does not match a listed kind, Pdf is
            // returned.
            get => PoleTyp.SelectedItem is TypPlikuWyjsciowego Typ ? Typ : TypPlikuWyjsciowego.Pdf;
            set => PoleTyp.SelectedItem = value;
        }

        public PrzenoszenieRaportu_Okno()
        {
            Pytanie = new LabelControl { Name = "Pytanie", Dock = DockStyle.Top, AutoSize = true };
            PoleSciezka = new ButtonEdit { Name = "PoleSciezka", Dock = DockStyle.Top };
            PoleSciezka.ButtonClick += PoleSciezka_ButtonClick;
            PoleTyp = new ComboBoxEdit { Name = "PoleTyp", Dock = DockStyle.Top };
            // The items are the enum values themselves, so the selected item can be read back and
            // set as TypPlikuWyjsciowego.
            foreach (TypPlikuWyjsciowego Typ in Enum.GetValues(typeof(TypPlikuWyjsciowego)))
                PoleTyp.Properties.Items.Add(Typ);
            CheckboxStalaSciezkaDostepu = new CheckEdit { Name = "CheckboxStalaSciezkaDostepu", Dock = DockStyle.Top };
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            Przycisk_Anuluj = new SimpleButton { Name = "Przycisk_Anuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Docked controls are laid out from the last one added. Adding them in reverse puts
            // the question on top, then the path, kind and checkbox, with OK at the very bottom
            // below Anuluj.
            Controls.Add(CheckboxStalaSciezkaDostepu);
            Controls.Add(PoleTyp);
            Controls.Add(PoleSciezka);
            Controls.Add(Pytanie);
            Controls.Add(Przycisk_Anuluj);
            Controls.Add(Przycisk_OK);
            AcceptButton = Przycisk_OK;
            CancelButton = Przycisk_Anuluj;
            ClientSize = new System.Drawing.Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            // This must come after the combo is filled, or no item would match Pdf.
            TypZapisu = TypPlikuWyjsciowego.Pdf;
        }

        private void PoleSciezka_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The browse dialog starts from the current path; cancelling it leaves the path
            // unchanged.
            using (SaveFileDialog Dialog = new SaveFileDialog { FileName = SciezkaZapisu })
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                    SciezkaZapisu = Dialog.FileName;
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The text is stored as it stands, even when it is empty.
            JLib.Parametry.Parametry.Z("Kasa", "PrzenoszenieRaportu_SciezkaZapisuPDF", SciezkaZapisu);
        }
    }
}
