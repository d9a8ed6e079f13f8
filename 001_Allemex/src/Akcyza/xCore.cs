using DevExpress.Xpo;

namespace Allemex.Akcyza
{
    /// <summary>
    /// Sizes of the selection windows: how many rows a page of a lookup holds and how many pages
    /// it fetches at most (their product limits the rows a lookup loads).
    /// </summary>
    public static class xCore
    {
        /// <summary>Rows in one page of a selection window.</summary>
        public static double Rozmiar_Okna_Wyboru { get; set; } = 50;

        /// <summary>Pages of rows a selection window fetches.</summary>
        public static double Rozmiar_Okna_Wyboru_Ilosc { get; set; } = 20;
    }

    /// <summary>Identity of a persistent object independent of the session that loaded it.</summary>
    public static class ReferencjaObiektu
    {
        /// <summary>
        /// The class name and key, e.g. "Allemex.Akcyza.SwiadectwoJakosciPaliw_SeriaNumeracji:3";
        /// null for null, so copies of one row loaded in two sessions give the same text.
        /// </summary>
        public static string Identyfikuj(XPBaseObject Obiekt)
        {
            if (Obiekt == null) return null;
            return Obiekt.GetType().FullName + ":" + Obiekt.Session.GetKeyValue(Obiekt);
        }
    }
}
