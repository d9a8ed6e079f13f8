using System;
using System.Linq;
using DevExpress.Xpo;

namespace Allemex.Odpady.DaneZStarychBaz
{
    /// <summary>Dictionaries gathered from the data already stored.</summary>
    public static class Slowniki
    {
        /// <summary>The vehicle kinds.</summary>
        public static class PojazdRodzaj
        {
            /// <summary>The vehicle kinds the stored transport orders name, each once, sorted.</summary>
            public static string[] Zbierz(Session Sesja)
            {
                return new XPCollection<ZlecenieTransportowe>(Sesja)
                    .Select(x => x.RodzajSamochodu)
                    .Where(x => !string.IsNullOrEmpty(x))
                    .Distinct()
                    .OrderBy(x => x)
                    .ToArray();
            }
        }
    }
}
