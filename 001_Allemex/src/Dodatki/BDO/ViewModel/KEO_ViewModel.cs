namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// A waste record card (KEO) as the registry lists it: its number, the site it belongs to, the waste code, its kind (1 generated, 2 collected) and year.
    /// </summary>
    public class KEO_ViewModel
    {
        public string NumerID { get; set; }
        public string IDENTYFIKATORODDZIALU { get; set; }
        public string KODODPADU { get; set; }
        public string TYP { get; set; }
        public int ROK { get; set; }
    }
}
