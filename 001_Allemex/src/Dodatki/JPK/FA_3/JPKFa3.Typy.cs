// Types of the JPK_FA(3) schema named by JPKFa3.cs.
namespace Allemex.Dodatki.JPK.FA_3
{
    /// <summary>
    /// Currency code of an invoice.
    /// </summary>
    public enum currCode_Type
    {
        PLN
    }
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
