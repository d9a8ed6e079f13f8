using Allemex.Dodatki;

namespace Allemex.Odpady.DemontazPojazdow
{
    /// <summary>Texts the part-scrapping series show for their stored codes.</summary>
    public static class Connector
    {
        /// <summary>The description of a document type stored as its number (TypDokumentu), its name when it has none.</summary>
        public static string GetTypDokumentu(int Typ) => ((TypDokumentu)Typ).GetDescription();
    }
}
