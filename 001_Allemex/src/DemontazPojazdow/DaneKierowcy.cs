namespace Allemex.DemontazPojazdow
{
    /// <summary>
    /// The driver who brought a received vehicle (xPrzyjeciePojazdu.Kierowca): name and identity
    /// document as typed on the receipt.
    /// </summary>
    public class DaneKierowcy
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string NumerDokumentu { get; set; }

        public override string ToString() => (Imie + " " + Nazwisko).Trim();
    }

    /// <summary>
    /// A station's decision setting that xPrzyjeciePojazdu.PoprawDecyzje applies to a receipt.
    /// </summary>
    public class UstawieniaDaneStacjiDecyzja
    {
        public string Numer { get; set; }
        public System.DateTime Data { get; set; }
    }
}
