using DevExpress.Xpo;
using System;
using System.Linq;

namespace Allemex.Dodatki
{
    public partial class MagazynOdpady_Przyjecie
    {
        /// <summary>
        /// The next external identifier of a receipt, "PO/year/number": one more than the highest
        /// number of that year's identifiers in the session ("PO/2024/000041" after "PO/2024/000040").
        /// </summary>
        public static string Utworz_IdentyfikatorZewnetrzny(Session Sesja)
        {
            string prefiks = "PO/" + DateTime.Today.Year + "/";
            int ostatni = new XPCollection<MagazynOdpady_Przyjecie>(Sesja ?? Session.DefaultSession)
                .Select(p => p.IdentyfikatorZewnetrzny)
                .Where(i => i != null && i.StartsWith(prefiks))
                .Select(i => int.TryParse(i.Substring(prefiks.Length), out int n) ? n : 0)
                .DefaultIfEmpty(0)
                .Max();
            return prefiks + (ostatni + 1).ToString("000000");
        }
    }
}
