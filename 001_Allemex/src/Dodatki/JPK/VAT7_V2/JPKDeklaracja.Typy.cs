// Types of the JPK_V7 (2) schema named by JPKDeklaracjaPozycjeSzczegolowe.cs.
namespace Allemex.Dodatki.JPK.VAT7_V2
{
    /// <summary>
    /// Which of the alternative elements the declaration's Item holds.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_560,
        P_57,
        P_56,
        P_540,
        P_55,
        P_58
    }
}
