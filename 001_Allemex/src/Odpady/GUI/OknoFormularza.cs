using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Allemex.Odpady
{
    /// <summary>
    /// The plainest form of an edit window: its editors one under another, each with its caption,
    /// then (optionally) a grid of lines with its buttons, then OK and Anuluj.
    /// </summary>
    public class OknoFormularza : XtraForm
    {
        protected readonly SimpleButton PrzyciskOK = new SimpleButton { Name = "PrzyciskOK", Text = "OK" };
        protected readonly SimpleButton PrzyciskAnuluj = new SimpleButton { Name = "PrzyciskAnuluj", Text = "Anuluj", DialogResult = DialogResult.Cancel };
        private int y = 12;

        /// <summary>Places an editor with its caption under the ones before it.</summary>
        protected void Pole(string Opis, Control Edytor, int Wysokosc = 20, int Szerokosc = 360)
        {
            Controls.Add(new LabelControl { Text = Opis, Location = new System.Drawing.Point(12, y + 3), AutoSize = true });
            Edytor.Location = new System.Drawing.Point(130, y);
            Edytor.Size = new System.Drawing.Size(Szerokosc, Wysokosc);
            Controls.Add(Edytor);
            y += Wysokosc + 6;
        }

        /// <summary>Places a control at the left edge below the ones before it (e.g. a grid of lines).</summary>
        protected void Blok(Control Kontrolka, int Szerokosc, int Wysokosc)
        {
            Kontrolka.Location = new System.Drawing.Point(12, y);
            Kontrolka.Size = new System.Drawing.Size(Szerokosc, Wysokosc);
            Controls.Add(Kontrolka);
            y += Wysokosc + 6;
        }

        /// <summary>Places buttons in one row, each wired to its handler.</summary>
        protected void Przyciski(params (SimpleButton Przycisk, EventHandler Akcja)[] Przyciski)
        {
            int x = 12;
            foreach (var (przycisk, akcja) in Przyciski)
            {
                przycisk.Location = new System.Drawing.Point(x, y);
                przycisk.Size = new System.Drawing.Size(120, 24);
                if (akcja != null) przycisk.Click += akcja;
                Controls.Add(przycisk);
                x += 126;
            }
            y += 30;
        }

        /// <summary>The code and kind of the waste the user picks in the waste catalogue go into the two editors (nothing when cancelled).</summary>
        protected void WybierzKodOdpadu(Control Kod, Control Rodzaj)
        {
            using (var katalog = new KatalogOdpadow_Okno())
            {
                if (katalog.ShowDialog(this) != DialogResult.OK || katalog.xModel == null) return;
                Kod.Text = katalog.xModel.Kod;
                Rodzaj.Text = katalog.xModel.Rodzaj;
            }
        }

        /// <summary>Ends the form: OK (wired to its handler) and Anuluj, the size, name and title.</summary>
        protected void Zakoncz(EventHandler OK, string Nazwa, string Tytul, int Szerokosc = 504)
        {
            Przyciski((PrzyciskOK, OK), (PrzyciskAnuluj, null));
            AcceptButton = PrzyciskOK;
            CancelButton = PrzyciskAnuluj;
            ClientSize = new System.Drawing.Size(Szerokosc, y + 6);
            StartPosition = FormStartPosition.CenterParent;
            Name = Nazwa;
            Text = Tytul;
        }
    }
}
