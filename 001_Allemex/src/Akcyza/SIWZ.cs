namespace Allemex.Akcyza
{
    /// <summary>
    /// Kinds of excise fuel documents: the value a DokumentDostawy keeps in TypDokumentu (a new
    /// document, 0, is a fuel delivery, as its caption "Dostawa paliw" says).
    /// </summary>
    public static class SIWZ
    {
        public static class Para
        {
            public enum enTyp
            {
                /// <summary>Fuel delivered (issued) to the buyer: printed on DostawaPaliw.repx.</summary>
                WydaniePaliw = 0,
                /// <summary>Fuel taken in on a simplified WZ: printed on WZ_Akcyza.repx.</summary>
                PrzyjeciePaliwWz = 1
            }
        }
    }
}
