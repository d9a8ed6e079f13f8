namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// An entry of waste generated on a KEO card, sent to the registry to change it.
    /// </summary>
    public class KEO_PozycjaWytworzona_ViewModel
    {
        public string keoGeneratedId { get; set; }
    }
}
