// Types of the JPK_V7 schema named by Allemex.Dodatki.JPK.VAT7.cs.
namespace Allemex.Dodatki.JPK.VAT7
{
    /// <summary>
    /// Which of the alternative elements the declaration's Item holds.
    /// </summary>
    [System.Xml.Serialization.XmlType(IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_55,
        P_56,
        P_57,
        P_58
    }
    /// <summary>
    /// A sales row of the VAT register.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public class JPKEwidencjaSprzedazWiersz
    {
    }
    /// <summary>
    /// The control totals of the sales register.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public class JPKEwidencjaSprzedazCtrl
    {
    }
    /// <summary>
    /// A purchase row of the VAT register.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public class JPKEwidencjaZakupWiersz
    {
    }
    /// <summary>
    /// The control totals of the purchase register.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/")]
    public class JPKEwidencjaZakupCtrl
    {
    }
}
