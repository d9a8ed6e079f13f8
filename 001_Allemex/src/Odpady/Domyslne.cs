namespace Allemex.Odpady
{
    /// <summary>The default values new numbering series of the waste part start with.</summary>
    public static class Domyslne
    {
        /// <summary>Numbering type of a new series: 0, a plain counter with no period.</summary>
        public const int Numerator_Typ = 0;
    }
}
