namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// The data of a new KEZSEiE card: the site, the waste code and the year.
    /// </summary>
    public class KEZSEiE_Tworzenie_ViewModel
    {
        public string eupId { get; set; }
        public int wasteCodeId { get; set; }
        public int year { get; set; }
    }
}
