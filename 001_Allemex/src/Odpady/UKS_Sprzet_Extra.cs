using System;
using System.Collections.Generic;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>The window that changes an equipment purchase document that has left the buffer.</summary>
    public class UKS_Sprzet_Extra : UKS_Sprzet_Edytor
    {
        public UKS_Sprzet_Extra(int Id, Func<IEnumerable<DefinicjaOddzialu>, bool> FiltrOddzialow) : base(Id, FiltrOddzialow)
        {
            Text = "Dokument UKS " + Dokument?.Numer;
        }
    }
}
