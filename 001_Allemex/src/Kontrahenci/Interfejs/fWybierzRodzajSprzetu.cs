using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using Allemex.Odpady;

namespace Allemex.Kontrahenci.Interfejs
{
    /// <summary>
    /// Picks an equipment kind from the kinds table (RodzajeSprzetu); the choice is handed to the
    /// caller's callback with its group, once the window closes.
    /// </summary>
    public class fWybierzRodzajSprzetu : OknoWyboruZListy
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

        public fWybierzRodzajSprzetu(Session Sesja)
            : base("Wybierz rodzaj sprzętu", "NazwaRodzaju", new XPCollection<RodzajeSprzetu>(Sesja).OrderBy(r => r.NumerRodzaju).ToArray())
        {
        }

        /// <summary>The chosen kind, or null.</summary>
        public RodzajeSprzetu Wybrany => Lista.SelectedItem as RodzajeSprzetu;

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
