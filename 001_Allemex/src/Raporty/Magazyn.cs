using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Raporty
{
    /// <summary>The warehouse as the sales reports price it: a product's cost is its recorded net price.</summary>
    public class Magazyn
    {
        public static Magazyn Instancja { get; } = new Magazyn();

        /// <summary>The net price of the product with this code (0 when the catalogue has none).</summary>
        public decimal DajCene(string KodTowaru)
        {
            return DaneSql.Sesja.Query<Allemex.Odpady.Towar>().Where(t => t.KodTowaru == KodTowaru).Select(t => t.CenaNetto).FirstOrDefault();
        }
    }
}
