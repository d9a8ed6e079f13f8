namespace Allemex.Odpady.dsZamowienia
{
    /// <summary>
    /// The order's customer as the orders web service sends it inside ZamowienieVM (XML type of the
    /// service's namespace); the program reads the customer through IdKontrahenta.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class KontrahentVM
    {
    }

    /// <summary>
    /// The order's salesperson as the orders web service sends it inside ZamowienieVM; the program
    /// reads the salesperson through IdHandlowca.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://allemex.pl/")]
    public class HandlowiecVM
    {
    }
}
