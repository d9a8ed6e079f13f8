using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Allemex.Odpady;

namespace Allemex.Kontrahenci.Interfejs
{
    /// <summary>
    /// Picks an equipment kind from the kinds table (RodzajeSprzetu); the choice is handed to the
    /// caller's callback with its group, once the window closes.
    /// </summary>
    public class fWybierzRodzajSprzetu : XtraForm
    {
        public class Grupa
        {
            public string Numer { get; set; }
            public string Nazwa { get; set; }
        }

        public class RodzajSprzetu
        {
            public string Numer { get; set; }
            public string Nazwa { get; set; }
            public Grupa Grupa { get; set; }
        }

        public class Wynik
        {
            public DialogResult DialogResult { get; set; }
            public RodzajSprzetu Rodzaj { get; set; }
        }

        ListBox Lista;
        SimpleButton PrzyciskOK;
        SimpleButton PrzyciskAnuluj;

        public fWybierzRodzajSprzetu(Session Sesja)
        {
            Text = "Wybierz rodzaj sprzętu";
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            Lista = new ListBox { Dock = DockStyle.Fill, DisplayMember = "NazwaRodzaju" };
            Lista.Items.AddRange(new XPCollection<RodzajeSprzetu>(Sesja).OrderBy(r => r.NumerRodzaju).ToArray());
            Lista.DoubleClick += (s, e) => Zatwierdz();
            Panel Dol = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            PrzyciskOK = new SimpleButton { Text = "OK", Left = 8, Top = 6, Width = 90 };
            PrzyciskAnuluj = new SimpleButton { Text = "Anuluj", Left = 106, Top = 6, Width = 90 };
            PrzyciskOK.Click += (s, e) => Zatwierdz();
            PrzyciskAnuluj.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Dol.Controls.Add(PrzyciskOK);
            Dol.Controls.Add(PrzyciskAnuluj);
            Controls.Add(Lista);
            Controls.Add(Dol);
        }

        /// <summary>The chosen kind, or null.</summary>
        public RodzajeSprzetu Wybrany => Lista.SelectedItem as RodzajeSprzetu;

        void Zatwierdz()
        {
            if (Wybrany == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Shows the picker over Wlasciciel and hands the result to Koniec.</summary>
        public static void WybierzRodzaj_Start(IWin32Window Wlasciciel, Session Sesja, Action<Wynik> Koniec)
        {
            using (var Okno = new fWybierzRodzajSprzetu(Sesja))
            {
                var Wynik = new Wynik { DialogResult = Okno.ShowDialog(Wlasciciel) };
                if (Wynik.DialogResult == DialogResult.OK)
                    Wynik.Rodzaj = new RodzajSprzetu
                    {
                        Numer = Okno.Wybrany.NumerRodzaju,
                        Nazwa = Okno.Wybrany.NazwaRodzaju,
                        Grupa = new Grupa { Numer = Okno.Wybrany.NumerGrupy, Nazwa = Okno.Wybrany.NazwaGrupy }
                    };
                Koniec(Wynik);
            }
        }
    }
}
