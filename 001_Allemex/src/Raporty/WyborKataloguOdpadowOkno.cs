using System.Linq;
using DevExpress.Xpo;

namespace Allemex.OdpadyLokalne
{
    /// <summary>
    /// Picks an entry of the waste catalogue: a group, a subgroup or a waste code.
    /// </summary>
    public class WyborKataloguOdpadowOkno : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public WyborKataloguOdpadowOkno()
            : base("Katalog odpadów", nameof(Allemex.Odpady.xKodOdpadu.Kod), new XPCollection<Allemex.Odpady.xKodOdpadu>(XpoDefault.Session).Cast<object>().ToArray())
        {
        }

        /// <summary>
        /// The chosen entry: its class is the number of digits of its code (2 for a group, 4 for
        /// a subgroup, 6 for a waste code) and its number is the code itself.
        /// </summary>
        public class PozycjaKatalogu
        {
            public PozycjaKatalogu(Allemex.Odpady.xKodOdpadu Kod)
            {
                Numer = Kod.Kod;
                Klasa = (Kod.Kod ?? "").Count(char.IsDigit);
            }

            public int Klasa { get; }
            public string Numer { get; }
        }

        public PozycjaKatalogu Wskazanie => Lista.SelectedItem is Allemex.Odpady.xKodOdpadu Kod ? new PozycjaKatalogu(Kod) : null;

        public PozycjaKatalogu Opis => Wskazanie;
    }
}
