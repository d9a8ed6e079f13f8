using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci.Interfejs
{
    /// <summary>
    /// Picks a participant (a contractor) of a document; the choice is handed to the caller's
    /// callback once the window closes, null when nothing was chosen.
    /// </summary>
    public class fWybierzUczestnika : OknoWyboruZListy
    {
        public class Wynik
        {
            public xKontrahent KontrahentWybrany { get; set; }
        }

        public fWybierzUczestnika(Session Sesja)
            : base("Wybierz kontrahenta", "Nazwa", new XPCollection<xKontrahent>(Sesja).OrderBy(k => k.Nazwa).ToArray())
        {
        }

        /// <summary>The chosen contractor, or null.</summary>
        public xKontrahent Wybrany => Lista.SelectedItem as xKontrahent;

        /// <summary>Shows the picker over Wlasciciel and hands the result to Koniec.</summary>
        public static void WybierzUczestnika_Start(IWin32Window Wlasciciel, Session Sesja, Action<Wynik> Koniec)
        {
            using (var Okno = new fWybierzUczestnika(Sesja))
                Koniec(new Wynik { KontrahentWybrany = Okno.ShowDialog(Wlasciciel) == DialogResult.OK ? Okno.Wybrany : null });
        }
    }
}
