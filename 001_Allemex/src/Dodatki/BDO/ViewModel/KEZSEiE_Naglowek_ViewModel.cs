namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Header wrapper; kezs is null until assigned, so readers must check it.
    /// </summary>
    public class KEZSEiE_Naglowek_ViewModel
    {
        /// <summary>
        /// Informacje o właścicielu sprzętu.
        /// </summary>
        public  KEZSEiE_ViewModel kezs { get; set; }

    }
}
