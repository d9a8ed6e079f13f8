// Types of the JPK_MAG schema named by JPKPZPZCtrl.cs.
namespace Allemex.Dodatki.JPK.MAG
{
    /// <summary>
    /// A value row of an inter-warehouse transfer (MM).
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWartosc
    {
    }
    /// <summary>
    /// An item row of an inter-warehouse transfer (MM).
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMWiersz
    {
    }
    /// <summary>
    /// The control totals of the MM section.
    /// </summary>
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public class JPKMMMMCtrl
    {
    }
}
