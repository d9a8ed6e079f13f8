namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Names an entry of waste generated on a KEO card.
    /// </summary>
    public class KEO_PozycjaWytworzona_Id_ViewModel
    {
        public string keoGeneratedId { get; set; }
    }
}
