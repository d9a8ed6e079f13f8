namespace Allemex.Magazyn
{
    /// <summary>
    /// A line of an RW waste issue as the printout takes it (written as XML for the report); the
    /// lines the RW window edits (Odpady.xRWOdpady_Pozycja_ViewModel) are of this kind.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(Allemex.Odpady.xRWOdpady_Pozycja_ViewModel))]
    public class RWOdpadyPozycja
    {
    }
}
