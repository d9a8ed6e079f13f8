// Types of the JPK_FA(4) schema named by JPK_FA_4.cs.
namespace Allemex.Dodatki.JPK.FA_4
{
    /// <summary>
    /// Currency code of an invoice.
    /// </summary>
    public enum TKodWaluty
    {
        PLN
    }
    /// <summary>
    /// Country code of a VAT number prefix.
    /// </summary>
    public enum TKodyKrajowUE
    {
        PL
    }
    /// <summary>
    /// The kind of an invoice in the file: a VAT invoice, a correction or an advance invoice.
    /// </summary>
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
        ZAL
    }
}
