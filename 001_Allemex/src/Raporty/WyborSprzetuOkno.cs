using System.Linq;
using DevExpress.Xpo;

namespace Allemex.OdpadyLokalne
{
    /// <summary>
    /// Picks an equipment definition from the program's equipment catalogue; Sprzet is the chosen
    /// one after OK.
    /// </summary>
    public class WyborSprzetuOkno : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public WyborSprzetuOkno()
            : base("Wybierz sprzęt", nameof(Allemex.Odpady.Sprzet.Nazwa), new XPCollection<Allemex.Odpady.Sprzet>(XpoDefault.Session).Cast<object>().ToArray())
        {
        }

        public Allemex.Odpady.Sprzet Sprzet => Lista.SelectedItem as Allemex.Odpady.Sprzet;
    }
}
