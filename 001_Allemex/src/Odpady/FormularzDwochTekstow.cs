/*
 * Callers set Tytul, both labels and any starting texts, show the form modally, and read Tekst_1
 * and Tekst_2 afterwards. The properties pass straight through to the caption, the labels and the
 * text edits.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>A dialog asking for two texts, each under its label; OK keeps what was typed.</summary>
    public class FormularzDwochTekstow : XtraForm
    {
        readonly LabelControl Etykieta1 = new LabelControl { Left = 12, Top = 12 };
        readonly TextEdit Pole1 = new TextEdit { Left = 12, Top = 30, Width = 440 };
        readonly LabelControl Etykieta2 = new LabelControl { Left = 12, Top = 62 };
        readonly TextEdit Pole2 = new TextEdit { Left = 12, Top = 80, Width = 440 };

        public FormularzDwochTekstow()
        {
            // Because the buttons carry a DialogResult, a click closes the modal form with that
            // result and needs no click handler.
            SimpleButton PrzyciskOK = new SimpleButton { Text = "OK", Left = 292, Top = 116, Width = 75, DialogResult = DialogResult.OK };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 377, Top = 116, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { Etykieta1, Pole1, Etykieta2, Pole2, PrzyciskOK, PrzyciskAnuluj });
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(464, 152);
            // FixedDialog stops resizing, so the hard-coded positions stay aligned: 440-wide
            // fields in a 464-wide client area.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Tytul { get { return Text; } set { Text = value; } }
        public string Etykieta_1 { get { return Etykieta1.Text; } set { Etykieta1.Text = value; } }
        public string Etykieta_2 { get { return Etykieta2.Text; } set { Etykieta2.Text = value; } }
        /// <summary>
        /// This returns the edit's current text even after Anuluj, so callers must check the dialog
        /// result before using it.
        /// </summary>
        public string Tekst_1 { get { return Pole1.Text; } set { Pole1.Text = value; } }
        public string Tekst_2 { get { return Pole2.Text; } set { Pole2.Text = value; } }
    }
}
