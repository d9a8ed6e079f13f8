namespace Allemex.Odpady.Faktury
{
    /// <summary>
    /// Kind of a sales document; a correction of an invoice is a Korekta.
    /// </summary>
    public enum Rodzaj
    {
        Korekta
    }

    /// <summary>
    /// What the correction window does once the correction is saved: make its printout
    /// (WygenerujFakturę), as a preview or printed (Wydruk), under the file name Plik.
    /// </summary>
    public class FakturaWE_Korekta_Status
    {
        public bool WygenerujFakturę { get; set; }
        public bool Wydruk { get; set; }
        public string Plik { get; set; }
    }
}
