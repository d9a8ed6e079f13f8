using System.Linq;

namespace Allemex.Raporty
{
    public static class MagazynHelper
    {
        /// <summary>The numbers of the program's active warehouses, by name (the reports take a warehouse by its number).</summary>
        public static object[] ListaMagazynow()
        {
            return Allemex.Odpady.Magazyn.Wszystkie.Select(m => (object)m.Id).ToArray();
        }
    }
}
