using System.Collections.Generic;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// What a transfer card (KPOK) produced: waste, or equipment whose items are listed in Sprzet.
    /// </summary>
    public class KPOK_Wytworzony
    {
        public enum TypWytworzonegoEnum { Odpad, Sprzet }

        public TypWytworzonegoEnum Type { get; set; }

        public List<KPOK_ZuzytySprzet> Sprzet { get; set; } = new List<KPOK_ZuzytySprzet>();
    }
}
