/*
 * Edits one hand-typed line of a payment demand held in xModel. The constructor builds the editors
 * and buttons. Load copies xModel's values into the editors, and only OK writes them back, so
 * Anuluj leaves the line as it was. xModel must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// A line of a payment demand typed by hand (WezwanieDoZaplaty_Okno: Dodaj → Pozycja,
    /// Modyfikuj): the invoice's number and dates, its net and gross amount and what is left to
    /// pay. OK writes the editors into the line (xModel).
    /// </summary>
    public class WezwanieDoZaplaty_Pozycja_Okno : XtraForm
    {
        private TextEdit NumerFaktury;
        private DateEdit DataWystawieniaFaktury;
        private DateEdit DataPlatnosci;
        private CalcEdit KwotaNetto;
        private CalcEdit KwotaBrutto;
        private CalcEdit PozostaloDoZaplaty;
        private SimpleButton Przycisk_OK;

        /// <summary>The line edited.</summary>
        public WezwanieDoZaplaty_Pozycja xModel { get; set; }

        public WezwanieDoZaplaty_Pozycja_Okno()
        {
            NumerFaktury = new TextEdit { Name = "NumerFaktury" };
            DataWystawieniaFaktury = new DateEdit { Name = "DataWystawieniaFaktury" };
            DataPlatnosci = new DateEdit { Name = "DataPlatnosci" };
            KwotaNetto = new CalcEdit { Name = "KwotaNetto" };
            KwotaBrutto = new CalcEdit { Name = "KwotaBrutto" };
            PozostaloDoZaplaty = new CalcEdit { Name = "PozostaloDoZaplaty" };
            // OK has no DialogResult of its own; its handler sets it after writing the line.
            Przycisk_OK = new SimpleButton { Name = "Przycisk_OK", Text = "OK", Dock = DockStyle.Bottom };
            Przycisk_OK.Click += Przycisk_OK_Click;
            // Its DialogResult of Cancel closes the form without any handler.
            var Anuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // The pairs are listed bottom-up because top-docked controls added later sit above
            // earlier ones: the last pair, Numer faktury, ends up topmost. Each field is added
            // before its label, so the label sits above it.
            foreach (var (Etykieta, Pole) in new (string, Control)[] { ("Pozostało do zapłaty:", PozostaloDoZaplaty), ("Kwota brutto:", KwotaBrutto), ("Kwota netto:", KwotaNetto),
                ("Data płatności:", DataPlatnosci), ("Data wystawienia faktury:", DataWystawieniaFaktury), ("Numer faktury:", NumerFaktury) })
            {
                Pole.Dock = DockStyle.Top;
                Controls.Add(Pole);
                Controls.Add(new LabelControl { Text = Etykieta, Dock = DockStyle.Top });
            }
            Controls.Add(Anuluj);
            // Added after Anuluj, OK docks at the very bottom with Anuluj just above it.
            Controls.Add(Przycisk_OK);
            CancelButton = Anuluj;
            ClientSize = new System.Drawing.Size(400, 330);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pozycja wezwania do zapłaty";
            Load += (s, e) =>
            {
                NumerFaktury.Text = xModel.NumerFaktury;
                // DateTime.MinValue marks a date never set, as on a new line; the editor then
                // shows today, and OK writes today back even if the date is left untouched.
                DataWystawieniaFaktury.DateTime = xModel.DataWystawieniaFaktury == DateTime.MinValue ? DateTime.Today : xModel.DataWystawieniaFaktury;
                DataPlatnosci.DateTime = xModel.DataPlatnosci == DateTime.MinValue ? DateTime.Today : xModel.DataPlatnosci;
                KwotaNetto.Value = xModel.KwotaNetto;
                KwotaBrutto.Value = xModel.KwotaBrutto;
                PozostaloDoZaplaty.Value = xModel.PozostaloDoZaplaty;
            };
        }

        private void Przycisk_OK_Click(object sender, EventArgs e)
        {
            // The number is stored as typed, without trimming.
            xModel.NumerFaktury = NumerFaktury.Text;
            xModel.DataWystawieniaFaktury = DataWystawieniaFaktury.DateTime;
            xModel.DataPlatnosci = DataPlatnosci.DateTime;
            xModel.KwotaNetto = KwotaNetto.Value;
            xModel.KwotaBrutto = KwotaBrutto.Value;
            xModel.PozostaloDoZaplaty = PozostaloDoZaplaty.Value;
            // Setting DialogResult closes the form when it is shown modally and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
