namespace Allemex.MagazynUtil
{
    /// <summary>Bringing the figures of a waste receipt's line up to date.</summary>
    public static class xPZPozycja
    {
        /// <summary>
        /// Recomputes the line's receipt: its warehouse value is the quantity times the net price
        /// and what is not settled is at most the quantity. Przelicz tells whether a figure
        /// changed, so the document's totals need computing again. The other arguments (the
        /// document, its previous line and the goods' options) are used only when given.
        /// </summary>
        public static void AktualizujPZPozycje(object Dokument, object Poprzednia, object Towar, Allemex.Magazyn.PZOdpady_Pozycja Pozycja, object Opcje,
            bool ZmianaCeny, bool ZmianaIlosci, bool ZmianaMagazynu, out bool Przelicz)
        {
            Przelicz = false;
            Allemex.Magazyn.Przyjecie przyjecie = Pozycja?.Przyjecie;
            if (przyjecie == null)
            {
                return;
            }
            decimal wartosc = System.Math.Round(przyjecie.IlAr * przyjecie.CeNeMag, 2);
            if (wartosc != przyjecie.WaNeMag)
            {
                przyjecie.WaNeMag = wartosc;
                Przelicz = true;
            }
            if (przyjecie.NieRozliczono > przyjecie.IlAr)
            {
                przyjecie.NieRozliczono = przyjecie.IlAr;
                Przelicz = true;
            }
        }
    }
}
