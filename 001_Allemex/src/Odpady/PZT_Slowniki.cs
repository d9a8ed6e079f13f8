using System.Collections.Generic;

namespace Allemex.Odpady
{
    /// <summary>
    /// Kinds of document a PZT record and its bookings stand for (PZT.Typ, KontoFinansowe).
    /// </summary>
    public enum EnumTyp
    {
        DokumentZakupu = 1,
        DokumentSprzedazy = 2,
        DokumentKasowy = 3,
        DokumentHandlowy = 4
    }

    /// <summary>
    /// Labels of PZT.Status for purchase documents, by status number; 0 is not a status.
    /// </summary>
    public static class EnumStatus
    {
        public static List<string> Lista = new List<string> { "", "Otwarty", "W trakcie rozważania", "Zakończony" };
    }

    /// <summary>
    /// Labels of PZT.Status for sale documents, by status number; 0 is not a status.
    /// </summary>
    public static class EnumStatusSprzedaz
    {
        public static List<string> Lista = new List<string> { "", "Otwarty", "W trakcie rozważania", "Zakończony" };
    }

    /// <summary>
    /// Kinds of cash document written by a PZT save (DokumentKasowy.Typ).
    /// </summary>
    public enum EnumTypDokumentuKasowego
    {
        RW = 1
    }

    /// <summary>
    /// What a booking's IdWiazania points to (RodzajWiazania of DokumentKasowy and TowarOperacja).
    /// </summary>
    public static class SluDokRodzajWiazania
    {
        /// <summary>A line of the document: IdWiazania is the line's Id.</summary>
        public const int WSD_MZ_SED_MW = 1;
    }
}
