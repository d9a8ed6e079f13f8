using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace Allemex.Kontrahenci.Interfejs
{
    /// <summary>
    /// Picks a participant (a contractor) of a document; the choice is handed to the caller's
    /// callback once the window closes, null when nothing was chosen.
    /// </summary>
    public class fWybierzUczestnika : XtraForm
    {
        public class Wynik
        {
            public xKontrahent KontrahentWybrany { get; set; }
        }

        ListBox Lista;

        public fWybierzUczestnika(Session Sesja)
        {
            Text = "Wybierz kontrahenta";
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Nazwa" };
            Lista.Items.AddRange(new XPCollection<xKontrahent>(Sesja).OrderBy(k => k.Nazwa).ToArray());
            Lista.DoubleClick += (s, e) => Zatwierdz();
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            SimpleButton PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90 };
            PrzyciskOK.Click += (s, e) => Zatwierdz();
            PrzyciskAnuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Dol.Controls.Add(PrzyciskOK);
            Dol.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Lista);
            Controls.Add(Dol);
        }

        /// <summary>The chosen contractor, or null.</summary>
        public xKontrahent Wybrany => Lista.SelectedItem as xKontrahent;

        void Zatwierdz()
        {
            if (Wybrany == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Shows the picker over Wlasciciel and hands the result to Koniec.</summary>
        public static void WybierzUczestnika_Start(IWin32Window Wlasciciel, Session Sesja, Action<Wynik> Koniec)
        {
            using (var Okno = new fWybierzUczestnika(Sesja))
                Koniec(new Wynik { KontrahentWybrany = Okno.ShowDialog(Wlasciciel) == DialogResult.OK ? Okno.Wybrany : null });
        }
    }
}
