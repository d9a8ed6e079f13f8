namespace Allemex.Dodatki
{
    /// <summary>
    /// The annotation a warehouse document's printout carries: what kind of document it is (the
    /// template set it is printed from).
    /// </summary>
    public enum AnotDokumentuMagazynowego
    {
        Brak = 0,
        /// <summary>A record of taking out of use (scrapping) made by the entrepreneur (UKS).</summary>
        UkasowaniePrzezprzedsiebiorce = 1,
    }
}
