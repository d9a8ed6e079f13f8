using System;
using System.Collections.Generic;
using Allemex.Kontrahenci;

namespace Allemex.Odpady
{
    /// <summary>The window that adds an equipment purchase document; a new document starts in the buffer (a draft).</summary>
    public class UKS_Sprzet_Extra2 : UKS_Sprzet_Edytor
    {
        public UKS_Sprzet_Extra2() : this(null) { }

        public UKS_Sprzet_Extra2(Func<IEnumerable<DefinicjaOddzialu>, bool> FiltrOddzialow) : base(null, FiltrOddzialow)
        {
            Nazwa = "Dodanie";
            Text = "Nowy dokument UKS";
        }

        protected override void UzupelnijNowy()
        {
            Dokument.Bufor = true;
            Dokument.Firma = Allemex.Ustawienia.xPieczatka.Pobierz(Sesja);
        }
    }
}
