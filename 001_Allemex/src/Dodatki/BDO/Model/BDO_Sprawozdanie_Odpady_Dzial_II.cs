namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// A row of the report's section II as the report window handles it: an export
    /// (BDO_Sprawozdanie_Odpady_Dzial_II_Eksport, table 2.3) or an import
    /// (BDO_Sprawozdanie_Odpady_Dzial_II_Import, table 2.6) of one waste.
    /// </summary>
    public interface BDO_Sprawozdanie_Odpady_Dzial_II
    {
        /// <summary>The waste of the row, as the window names it in its questions.</summary>
        object Odpad { get; }

        /// <summary>The wastes of the row, each edited in its own dialog: a row holds one, itself.</summary>
        System.Collections.IEnumerable Odpady { get; }

        void Save();

        void Delete();
    }
}
