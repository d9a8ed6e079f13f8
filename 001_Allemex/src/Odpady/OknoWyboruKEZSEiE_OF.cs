using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// Picks the KEZSEiE card whose equipment a transfer protocol hands over: the cards of the
    /// session that are not archived (of the waste code of KEO, when one is given). OK (or a double
    /// click) closes with the picked card in zKEZSEiE.
    /// </summary>
    public class OknoWyboruKEZSEiE_OF : XtraForm
    {
        ListBox Lista;

        public Session Sesja { get; set; }
        public xKEO KEO { get; set; }
        public KEZSEiE zKEZSEiE { get; set; }

        public OknoWyboruKEZSEiE_OF()
        {
            Text = "Wybierz kartę ewidencji zużytego sprzętu (KEZSEiE)";
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Lista = new ListBox { Dock = DockStyle.Fill };
            Lista.DoubleClick += (s, e) => Zatwierdz();
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90, DialogResult = DialogResult.Cancel };
            PrzyciskOK.Click += (s, e) => Zatwierdz();
            Dol.Controls.Add(PrzyciskOK);
            Dol.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Lista);
            Controls.Add(Dol);
            Load += (s, e) => Lista.Items.AddRange(new XPCollection<KEZSEiE>(Sesja)
                .Where(k => !k.Archiwalna && (KEO == null || k.KodOdpadu == KEO.KodOdpadu)).Cast<object>().ToArray());
        }

        void Zatwierdz()
        {
            if (Lista.SelectedItem == null) return;
            zKEZSEiE = (KEZSEiE)Lista.SelectedItem;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
