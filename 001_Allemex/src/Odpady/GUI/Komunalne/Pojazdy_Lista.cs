using System.Linq;
using DevExpress.Xpo;
using Allemex.Odpady.Model;

namespace Allemex.Odpady.GUI.Komunalne
{
    /// <summary>
    /// The vehicles municipal waste is collected with: the fleet's (<see cref="Pojazd_Tabor"/>)
    /// and the weighbridge's (<see cref="Pojazd_Waga"/>); with Pozwol_Wybierac, OK returns the
    /// chosen one in Wybrany_Element.
    /// </summary>
    public class Pojazdy_Lista : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public Pojazdy_Lista()
            : base("Pojazdy", "NumerRejestracyjny", new XPQuery<Pojazd_Tabor>(Sesja.Instancja).Cast<object>().Concat(new XPQuery<Pojazd_Waga>(Sesja.Instancja)).ToArray())
        {
        }

        public bool Pozwol_Wybierac { get; set; }

        public object Wybrany_Element
        {
            get { return Lista.SelectedItem; }
            set { Lista.SelectedItem = value; }
        }
    }
}
