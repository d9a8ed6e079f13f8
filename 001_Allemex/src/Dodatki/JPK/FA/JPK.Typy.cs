// Types of the JPK_FA schema named by JPK.cs.
namespace Allemex.Dodatki.JPK.FA
{
    /// <summary>
    /// Country code of a VAT number prefix.
    /// </summary>
    public enum MSCountryCode_Type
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
