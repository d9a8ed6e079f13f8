using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci.GUI
{
    /// <summary>
    /// The contractors, each followed by its places of business; with Pozwol_Wybierac, OK returns
    /// the chosen contractor (<see cref="xKontrahent"/>) or place of business
    /// (<see cref="xKontrahent_MiejsceDzialalnosci"/>) in Wybrany_Element.
    /// </summary>
    public class DrzewoKontrahentow : Allemex.Kontrahenci.Interfejs.OknoWyboruZListy
    {
        public DrzewoKontrahentow()
            : base("Kontrahenci", "Nazwa", new XPQuery<xKontrahent>(Allemex.Odpady.Sesja.Instancja).ToList()
                .SelectMany(k => new object[] { k }.Concat(new XPQuery<xKontrahent_MiejsceDzialalnosci>(k.Session).Where(m => m.Kontrahent == k))).ToArray())
        {
        }

        public bool Pozwol_Wybierac { get; set; }

        public object Wybrany_Element => Lista.SelectedItem;
    }
}
