namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Headers of a place of business as the station's server keeps them: its identifier, its
    /// inventory number (shared by the places of one site) and the identifier of the place that
    /// produces the waste its cards are kept for.
    /// </summary>
    public class Oddzial_Naglowki_ViewModel
    {
        public string IDENTYFIKATOR { get; set; }
        public string NUMERINWENTARZOWY { get; set; }
        public string IDENTYFIKATORODDZIALUWYTWARZAJACEGO { get; set; }
    }
}
