using System;

namespace Allemex.Odpady
{
    /// <summary>
    /// A document failed its checks before saving; the save methods catch it and show Message as
    /// the document's error (PZSprzet.Zapisz puts it into Blad).
    /// </summary>
    public class WyjatekWalidacji : Exception
    {
        public WyjatekWalidacji(string komunikat) : base(komunikat) { }
    }
}
