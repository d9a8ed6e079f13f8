using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// The catalogue of waste codes (<see cref="xKodOdpadu"/>) of a session, one window per
    /// session; with Pozwol_Wybor_Elementu, OK returns the chosen code in Wybrany_Element.
    /// </summary>
    public class xKodyOdpadow : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        static xKodyOdpadow Jedyny;
        readonly Session Sesja;

        xKodyOdpadow(Session Sesja)
            : base("Katalog odpadów", "Kod", new XPQuery<xKodOdpadu>(Sesja).ToArray())
        {
            this.Sesja = Sesja;
        }

        /// <summary>The catalogue window of the session: the one already made while it is still there.</summary>
        public static xKodyOdpadow JedenObiekt(Session Sesja)
        {
            if (Jedyny == null || Jedyny.IsDisposed || Jedyny.Sesja != Sesja)
                Jedyny = new xKodyOdpadow(Sesja);
            return Jedyny;
        }

        public bool Pozwol_Wybor_Elementu { get; set; }

        public object Wybrany_Element => Lista.SelectedItem;
    }
}
